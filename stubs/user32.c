/* Stand-in for the Windows clipboard calls of user32.dll that Clipbrd.cs makes, on X.
 * The clipboard is the X display's CLIPBOARD selection, read with xclip; CF_DIB (8) is its
 * image/bmp target less the 14-byte BMP file header. Handles are small numbers: GlobalLock
 * turns one into the DIB's address, which stays valid until CloseClipboard. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define CF_DIB 8
#define DIB_HANDLE 1
#define BMP_FILE_HEADER 14

static int opened;
static unsigned char *bmp;

int OpenClipboard(int hwnd)
{
    (void)hwnd;
    opened = 1;
    return 1;
}

static unsigned char *read_clipboard_bmp(void)
{
    FILE *in = popen("xclip -selection clipboard -t image/bmp -o 2>/dev/null", "r");
    unsigned char *data = NULL;
    size_t size = 0, got;
    if (!in)
        return NULL;
    do {
        data = realloc(data, size + 65536);
        got = fread(data + size, 1, 65536, in);
        size += got;
    } while (got > 0);
    if (pclose(in) != 0 || size <= BMP_FILE_HEADER + 40 || memcmp(data, "BM", 2) != 0) {
        free(data);
        return NULL;
    }
    return data;
}

int GetClipboardData(int wFormat)
{
    if (!opened || wFormat != CF_DIB)
        return 0;
    if (!bmp)
        bmp = read_clipboard_bmp();
    return bmp ? DIB_HANDLE : 0;
}

void *GlobalLock(int hMem)
{
    return hMem == DIB_HANDLE && bmp ? bmp + BMP_FILE_HEADER : NULL;
}

int CloseClipboard(void)
{
    if (!opened)
        return 0;
    free(bmp);
    bmp = NULL;
    opened = 0;
    return 1;
}
