/*
 * Tests the console helpers: line input read from a substituted standard input, and window,
 * cursor, colour and palette settings that are written and read back. WithStdin swaps file
 * descriptor 0 for a pipe through libc calls, runs the test body, and then restores the saved
 * descriptor.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class ConsoleTests
    {
        public ConsoleTests()
        {
            CLorvarenInit.Init();
        }

        [DllImport("libc")] static extern int pipe(int[] fds);
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr n);

        // The native reads file descriptor 0: a pipe holding the text stands in for it during f.
        static void WithStdin(string text, Action f)
        {
            var fds = new int[2];
            Assert.Equal(0, pipe(fds));
            byte[] b = Encoding.UTF8.GetBytes(text);
            write(fds[1], b, (IntPtr)b.Length);
            // Closing the write end before reading lets the reader meet the end of input after the
            // text instead of waiting for more.
            close(fds[1]);
            // Descriptor 0 is saved with dup before dup2 replaces it. It is restored in finally so
            // that later tests read the real input.
            int saved = dup(0);
            dup2(fds[0], 0);
            close(fds[0]);
            try { f(); }
            finally { dup2(saved, 0); close(saved); }
        }

        [Fact]
        public void GetLineReadsALineOfStandardInput()
        {
            string notified = null;
            WithStdin("héllo 日本\n\nabcdefgh\r\nx y\n", () =>
            {
                Assert.Equal("héllo 日本", SLorvarenCon.GetLine());
                Assert.Equal("init", SLorvarenCon.GetLine("init", 10));     // empty line
                // Only the first 5 characters are kept. The rest of the line, fgh and its carriage
                // return, is dropped, because the next call reads x y.
                Assert.Equal("abcde", SLorvarenCon.GetLine(5));
                Assert.Equal("x y", SLorvarenCon.GetLine(null, 0, 0, ECInGetLineOpt.A60_BASIC,
                    Color.Red, Color.Empty, "help", s => notified = s));
                Assert.Null(SLorvarenCon.GetLine());                        // end of input
            });
            Assert.Equal("x y", notified);
        }

        [Fact]
        public void StoredSettingsAreReadBack()
        {
            SLorvarenCon.SetBufSize(new Size(120, 40));
            Assert.Equal(new Size(120, 40), SLorvarenCon.GetBufSize());
            Assert.Equal(new Size(120, 40), SLorvarenCon.GetMaxWndSize());
            SLorvarenCon.SetWndRect(new Rectangle(2, 3, 80, 25));
            Assert.Equal(new Rectangle(2, 3, 80, 25), SLorvarenCon.GetWndRect());
            SLorvarenCon.SetCursorPos(new Point(7, 9));
            Assert.Equal(new Point(7, 9), SLorvarenCon.GetCursorPos());

            Color fore = Color.FromArgb(0x12, 0x34, 0x56), back = Color.FromArgb(1, 2, 3);
            SLorvarenCon.SetColor(fore, back);
            SLorvarenCon.SetColor(Color.Empty, Color.Empty);                // leaves both
            Color f, b;
            SLorvarenCon.GetColor(out f, out b);
            // Colours are compared by ToArgb because Color equality also compares names and
            // known-colour state, not just the value.
            Assert.Equal(fore.ToArgb(), f.ToArgb());
            Assert.Equal(back.ToArgb(), b.ToArgb());

            Color[] pal = SLorvarenCon.GetPalette();
            pal[3] = Color.FromArgb(10, 20, 30);
            SLorvarenCon.SetPalette(pal);
            SLorvarenCon.SetPalette(4, Color.FromArgb(40, 50, 60));
            Assert.Equal(pal[3].ToArgb(), SLorvarenCon.GetPalette()[3].ToArgb());
            // SelectPalette sets the foreground from entry 3 and the background from entry 4.
            SLorvarenCon.SelectPalette(3, 4);
            Assert.Equal(pal[3].ToArgb(), SLorvarenCon.GetForeColor().ToArgb());
            Assert.Equal(Color.FromArgb(40, 50, 60).ToArgb(), SLorvarenCon.GetPalette(4).ToArgb());
            Assert.Equal(SLorvarenCon.GetPalette(4).ToArgb(), SLorvarenCon.GetBackColor().ToArgb());
            // An array of 15 colours is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => SLorvarenCon.SetPalette(new Color[15]));
        }
    }
}
