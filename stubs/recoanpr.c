/* Stand-in for recoanpr.dll, the plate recognition library that ANPRDemo.cs declares; only the
 * calls the form makes, and the alternative-character query. Real plate finding is not rebuilt:
 * Tesseract reads the DIB, and each non-empty line of text it finds is one plate, with the line's
 * confidence (0-100); each character has one alternative, the character read. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <tesseract/capi.h>

#define ANPR_ERR_OK 0
#define ANPR_ERR_INTERNALERROR -1
#define ANPR_ERR_INVALIDSESSION -2
#define ANPR_ERR_INVALIDDIBHANDLE -3
#define ANPR_ERR_INVALIDPLATEINDEX -4
#define ANPR_ERR_INVALIDCHARINDEX -5
#define ANPR_ERR_INVALIDCHARALTERNATIVEINDEX -6

#define MAX_SESSIONS 64

void *GlobalLock(int hMem); /* libuser32.so */

struct session {
    int open;
    int count;
    char **values;
    int *confidences;
};

static struct session sessions[MAX_SESSIONS];

static struct session *find(int handle)
{
    if (handle < 1 || handle > MAX_SESSIONS || !sessions[handle - 1].open)
        return NULL;
    return &sessions[handle - 1];
}

static void clear_plates(struct session *s)
{
    for (int i = 0; i < s->count; i++)
        free(s->values[i]);
    free(s->values);
    free(s->confidences);
    s->values = NULL;
    s->confidences = NULL;
    s->count = 0;
}

int ANPR_Init(const char *Name, const char *Key, int *SessionHandle)
{
    (void)Name;
    (void)Key;
    for (int i = 0; i < MAX_SESSIONS; i++) {
        if (!sessions[i].open) {
            sessions[i].open = 1;
            *SessionHandle = i + 1;
            return ANPR_ERR_OK;
        }
    }
    return ANPR_ERR_INTERNALERROR;
}

int ANPR_Done(int Session)
{
    struct session *s = find(Session);
    if (!s)
        return ANPR_ERR_INVALIDSESSION;
    clear_plates(s);
    s->open = 0;
    return ANPR_ERR_OK;
}

static int32_t le32(const unsigned char *p)
{
    return (int32_t)(p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24);
}

/* Unpacks a 24 or 32 bits a pixel DIB into top-down RGB rows; NULL for any other kind. */
static unsigned char *dib_to_rgb(const unsigned char *dib, int *width, int *height)
{
    int32_t header = le32(dib), w = le32(dib + 4), h = le32(dib + 8);
    int bits = dib[14] | dib[15] << 8, compression = le32(dib + 16), colors = le32(dib + 32);
    int top_down = h < 0, masks = compression == 3 && header == 40 ? 12 : 0;
    if (h < 0)
        h = -h;
    if ((bits != 24 && bits != 32) || (compression != 0 && compression != 3) || w <= 0 || h <= 0)
        return NULL;
    const unsigned char *pixels = dib + header + masks + 4 * colors;
    size_t stride = ((size_t)w * bits + 31) / 32 * 4;
    unsigned char *rgb = malloc((size_t)w * h * 3);
    for (int y = 0; y < h; y++) {
        const unsigned char *src = pixels + stride * (top_down ? y : h - 1 - y);
        unsigned char *dst = rgb + (size_t)w * 3 * y;
        for (int x = 0; x < w; x++, src += bits / 8, dst += 3) {
            dst[0] = src[2];
            dst[1] = src[1];
            dst[2] = src[0];
        }
    }
    *width = w;
    *height = h;
    return rgb;
}

static void add_plate(struct session *s, char *text, int confidence)
{
    size_t n = strlen(text);
    while (n > 0 && (text[n - 1] == '\n' || text[n - 1] == ' '))
        text[--n] = '\0';
    if (n == 0)
        return;
    s->values = realloc(s->values, (s->count + 1) * sizeof *s->values);
    s->confidences = realloc(s->confidences, (s->count + 1) * sizeof *s->confidences);
    s->values[s->count] = strdup(text);
    s->confidences[s->count] = confidence;
    s->count++;
}

int ANPR_Recognize(int Session, int DIBHandle)
{
    struct session *s = find(Session);
    const unsigned char *dib = GlobalLock(DIBHandle);
    int width, height;
    if (!s)
        return ANPR_ERR_INVALIDSESSION;
    clear_plates(s);
    unsigned char *rgb = dib ? dib_to_rgb(dib, &width, &height) : NULL;
    if (!rgb)
        return ANPR_ERR_INVALIDDIBHANDLE;
    TessBaseAPI *api = TessBaseAPICreate();
    if (TessBaseAPIInit3(api, NULL, "eng") != 0) {
        TessBaseAPIDelete(api);
        free(rgb);
        return ANPR_ERR_INTERNALERROR;
    }
    TessBaseAPISetImage(api, rgb, width, height, 3, width * 3);
    int result = TessBaseAPIRecognize(api, NULL) == 0 ? ANPR_ERR_OK : ANPR_ERR_INTERNALERROR;
    TessResultIterator *it = result == ANPR_ERR_OK ? TessBaseAPIGetIterator(api) : NULL;
    if (it) {
        do {
            char *text = TessResultIteratorGetUTF8Text(it, RIL_TEXTLINE);
            if (text)
                add_plate(s, text, (int)TessResultIteratorConfidence(it, RIL_TEXTLINE));
            TessDeleteText(text);
        } while (TessResultIteratorNext(it, RIL_TEXTLINE));
        TessResultIteratorDelete(it);
    }
    TessBaseAPIEnd(api);
    TessBaseAPIDelete(api);
    free(rgb);
    return result == ANPR_ERR_OK ? s->count : result;
}

int ANPR_GetNumPlates(int Session, int *NumPlates)
{
    struct session *s = find(Session);
    if (!s)
        return ANPR_ERR_INVALIDSESSION;
    *NumPlates = s->count;
    return ANPR_ERR_OK;
}

static int check_plate(const struct session *s, int PlateIndex)
{
    if (!s)
        return ANPR_ERR_INVALIDSESSION;
    if (PlateIndex < 0 || PlateIndex >= s->count)
        return ANPR_ERR_INVALIDPLATEINDEX;
    return ANPR_ERR_OK;
}

int ANPR_GetPlateValue(int Session, int PlateIndex, char *Buffer)
{
    struct session *s = find(Session);
    int err = check_plate(s, PlateIndex);
    if (err == ANPR_ERR_OK)
        strcpy(Buffer, s->values[PlateIndex]);
    return err;
}

int ANPR_GetPlateConfidence(int Session, int PlateIndex, int *Confidence)
{
    struct session *s = find(Session);
    int err = check_plate(s, PlateIndex);
    if (err == ANPR_ERR_OK)
        *Confidence = s->confidences[PlateIndex];
    return err;
}

int ANPR_GetAltCharacterValue(int Session, int PlateIndex, int CharIndex, int AlternativeIndex,
                              char *Buffer)
{
    struct session *s = find(Session);
    int err = check_plate(s, PlateIndex);
    if (err == ANPR_ERR_OK && (CharIndex < 0 || CharIndex >= (int)strlen(s->values[PlateIndex])))
        err = ANPR_ERR_INVALIDCHARINDEX;
    else if (err == ANPR_ERR_OK && AlternativeIndex != 0)
        err = ANPR_ERR_INVALIDCHARALTERNATIVEINDEX;
    if (err == ANPR_ERR_OK) {
        Buffer[0] = s->values[PlateIndex][CharIndex];
        Buffer[1] = '\0';
    }
    return err;
}
