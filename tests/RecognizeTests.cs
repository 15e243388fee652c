/*
 * Draws two plate strings onto a bitmap and uses xclip to put it on the clipboard, then reads it
 * back as a DIB handle and feeds it through a recognition session. The session number filled in by
 * ANPR_Init is passed to every later call until ANPR_Done ends it. Every call is expected to
 * return 0 except ANPR_Recognize, which returns the plate count. For each plate, the test checks
 * its value, its first alternative character and its confidence.
 */
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Xunit;
using Anpr = WindowsApplication1.ANPRDemo.ANPRDemo;
using WindowsApplication1.ANPRDemo;

namespace WindowsApplication1.Tests
{
    public class RecognizeTests
    {
        /// <summary>
        /// This is the standard Windows clipboard format number for a device-independent bitmap.
        /// </summary>
        private const int CF_DIB = 8;

        [Fact]
        public void PasteAndRecognizeReadsEachPlateOnTheClipboard()
        {
            var file = Path.Combine(Path.GetTempPath(), "plates.bmp");
            using (var bitmap = new Bitmap(640, 260, PixelFormat.Format24bppRgb))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 48, FontStyle.Bold))
            {
                graphics.Clear(Color.White);
                graphics.DrawString("ABC 123", font, Brushes.Black, 30, 20);
                // At y = 140 the second line sits well below the 48-point first line, so the two
                // plates stay apart.
                graphics.DrawString("XYZ 789", font, Brushes.Black, 30, 140);
                bitmap.Save(file, ImageFormat.Bmp);
            }
            // Waiting for xclip to exit ensures the image is on the clipboard before it is read.
            Process.Start(new ProcessStartInfo("xclip", "-selection clipboard -t image/bmp -i \"" + file + "\"") { UseShellExecute = false }).WaitForExit();

            int session = 0, count = 0;
            var values = new string[2];
            // One buffer is reused for every plate value, so each value is copied out with
            // ToString straight away.
            var buffer = new StringBuilder(65536);
            // The clipboard stays open until after ANPR_Done, so the handle stays in use for the
            // whole session.
            Clipbrd.OpenClipboard(0);
            int dib = Clipbrd.GetClipboardData(CF_DIB);
            Assert.Equal(0, Anpr.ANPR_Init("demo", "demo", ref session));
            // The result is the number of plates found, not a status code.
            Assert.Equal(2, Anpr.ANPR_Recognize(session, dib));
            Assert.Equal(0, Anpr.ANPR_GetNumPlates(session, ref count));
            Assert.Equal(2, count);
            for (int i = 0; i < count; i++)
            {
                int confidence = -1;
                Assert.Equal(0, Anpr.ANPR_GetPlateValue(session, i, buffer));
                values[i] = buffer.ToString();
                var alternative = new StringBuilder(16);
                // Alternative 0 of character 0 should equal the first letter of the plate, for
                // example "A" for "ABC 123".
                Assert.Equal(0, Anpr.ANPR_GetAltCharacterValue(session, i, 0, 0, alternative));
                Assert.Equal(values[i].Substring(0, 1), alternative.ToString());
                Assert.Equal(0, Anpr.ANPR_GetPlateConfidence(session, i, ref confidence));
                // Because confidence starts at -1, a value the call never wrote fails the 0 to 100
                // check.
                Assert.InRange(confidence, 0, 100);
            }
            Assert.Equal(0, Anpr.ANPR_Done(session));
            Clipbrd.CloseClipboard();
            // The order is by plate index, so the upper plate is expected first.
            Assert.Equal(new[] { "ABC 123", "XYZ 789" }, values);
        }
    }
}
