/*
 * Writes and reads temporary files through the text file wrapper. It checks the raw bytes that
 * each encoding, BOM setting and line-end conversion produce, encoding detection on read,
 * character and byte positions, and writing through file handles owned by a FileStream. TempFile
 * records each path, and Dispose, which xUnit calls after each test, deletes them. One
 * CLorvarenTextFile is reused across Create, Open and Append within a test, each one closed before
 * the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class TextFileTests : IDisposable
    {
        /// <summary>
        /// Paths made by TempFile for this test instance, deleted in Dispose.
        /// </summary>
        readonly List<string> files = new List<string>();

        public TextFileTests()
        {
            CLorvarenInit.Init();
        }

        public void Dispose()
        {
            foreach (string f in files)
                File.Delete(f);
        }

        /// <summary>
        /// Called with no bytes, it leaves an empty file for the code under test to write.
        /// </summary>
        string TempFile(params byte[] content)
        {
            string path = Path.Combine(Path.GetTempPath(), "tf-" + Guid.NewGuid().ToString("N") + ".txt");
            files.Add(path);
            File.WriteAllBytes(path, content);
            return path;
        }

        static List<string> ReadLines(CLorvarenTextFile tf)
        {
            var lines = new List<string>();
            string s;
            // GetS returns null at end of file, ending the loop; each line keeps its line end.
            while ((s = tf.GetS()) != null)
                lines.Add(s);
            return lines;
        }

        // "日本" in each encoding: what the file must begin with (after the BOM, if any)
        [Theory]
        [InlineData(ETextEncode.TEC_UTF8, EBomMode.BOM_ADD, "EF-BB-BF-E6-97-A5-E6-9C-AC")]
        [InlineData(ETextEncode.TEC_UTF16_LE, EBomMode.BOM_ADD, "FF-FE-E5-65-2C-67")]
        [InlineData(ETextEncode.TEC_SJIS, EBomMode.BOM_ADD, "93-FA-96-7B")]
        [InlineData(ETextEncode.EUC, EBomMode.BOM_NOT_ADD, "C6-FC-CB-DC")]
        public void WrittenTextReadsBackInItsEncoding(ETextEncode tec, EBomMode bom, string head)
        {
            // head covers only the BOM and the first two characters, so the check below uses
            // StartsWith.
            string path = TempFile();
            var tf = new CLorvarenTextFile();
            tf.Create(path, tec, bom);
            Assert.Equal(tec, tf.TextEncodeAtWrite);
            tf.PutS("日本語のテキスト\n");
            tf.PutC('半');
            tf.PutC('\n');
            // {1:D3} pads 7 to "007", as the expected third line shows.
            tf.PutFormat("{0}行目 {1:D3}\n", "三", 7);
            tf.Flush();
            tf.Close();
            // The EUC case writes no BOM, so its bytes start directly with the text.
            Assert.StartsWith(head, BitConverter.ToString(File.ReadAllBytes(path)));

            tf.Open(path, tec);
            Assert.Equal(new[] { "日本語のテキスト\n", "半\n", "三行目 007\n" }, ReadLines(tf));
            Assert.True(tf.IsEof());
            tf.Close();
        }

        [Fact]
        public void AppendAddsTextAndNoSecondBom()
        {
            string path = TempFile();
            var tf = new CLorvarenTextFile();
            tf.TextEncodeAtWrite = ETextEncode.TEC_UTF8;
            tf.BOM = EBomMode.BOM_ADD;
            tf.Append(path);
            tf.PutS("one\n");
            tf.Close();
            tf.Append(path);
            tf.PutS("two\n");
            tf.Close();
            // The first Append writes the BOM into the empty file, and the second, to a non-empty
            // file, adds none. Each "\n" is written as 0D-0A, CRLF being the writing default.
            Assert.Equal("EF-BB-BF-6F-6E-65-0D-0A-74-77-6F-0D-0A", BitConverter.ToString(File.ReadAllBytes(path)));
        }

        [Fact]
        public void DetectionFindsBomUtf8ShiftJisAndEuc()
        {
            var cases = new (byte[] bytes, ETextEncode tec, string text)[]
            {
                (new byte[] { 0xFF, 0xFE, 0xE5, 0x65, 0x2C, 0x67 }, ETextEncode.TEC_UTF16_LE, "日本"),
                (new byte[] { 0xEF, 0xBB, 0xBF, 0xE6, 0x97, 0xA5, 0xE6, 0x9C, 0xAC }, ETextEncode.TEC_UTF8, "日本"),
                (new byte[] { 0xE6, 0x97, 0xA5, 0xE6, 0x9C, 0xAC }, ETextEncode.TEC_UTF8, "日本"),
                (new byte[] { 0x93, 0xFA, 0x96, 0x7B }, ETextEncode.TEC_SJIS, "日本"),
                (new byte[] { 0xC6, 0xFC, 0xCB, 0xDC }, ETextEncode.EUC, "日本"),
                // valid Shift-JIS too, but there four half-width katakana
                (new byte[] { 0xA4, 0xAB, 0xA4, 0xCA }, ETextEncode.EUC, "かな"),
            };
            var tf = new CLorvarenTextFile();
            // In detection mode TextEncodeAtRead reports the found encoding while a file is open
            // and is back to TEC_DETECT_PERFECT after Close.
            tf.TextEncodeAtRead = ETextEncode.TEC_DETECT_PERFECT;
            foreach (var c in cases)
            {
                tf.Open(TempFile(c.bytes));
                Assert.Equal(c.tec, tf.TextEncodeAtRead);
                Assert.Equal(c.text, tf.GetS());
                tf.Close();
            }
            Assert.Equal(ETextEncode.TEC_DETECT_PERFECT, tf.TextEncodeAtRead);
        }

        [Fact]
        public void LineEndsAreConvertedOnWriteAndRead()
        {
            string path = TempFile();
            var tf = new CLorvarenTextFile();
            tf.Create(path, ETextEncode.TEC_UTF8, EBomMode.BOM_NOT_ADD);   // writing default: CRLF
            // The last "\r" and the separately put '\n' make a single CRLF, not two line ends, as
            // the expected "c\r\n" shows.
            tf.PutS("a\nb\rc\r");
            tf.PutC('\n');
            tf.Close();
            Assert.Equal("a\r\nb\r\nc\r\n", File.ReadAllText(path));

            tf.Open(path, ETextEncode.TEC_UTF8);                           // reading default: LF
            Assert.Equal(new[] { "a\n", "b\n", "c\n" }, ReadLines(tf));
            tf.Close();
            // Without conversion, reading keeps the CRLF written above.
            tf.TextLfConvAtRead = ETextLfConv.TLC_NOCONV;
            tf.Open(path, ETextEncode.TEC_UTF8);
            Assert.Equal("a\r\n", tf.GetS());
            tf.Close();

            // With TLC_CR both "\r\n" and "\n" are written as a lone CR.
            tf.TextLfConvAtWrite = ETextLfConv.TLC_CR;
            tf.Create(path, ETextEncode.TEC_UTF8, EBomMode.BOM_NOT_ADD);
            tf.PutS("x\r\ny\n");
            tf.Close();
            Assert.Equal("x\ry\r", File.ReadAllText(path));
        }

        [Fact]
        public void PointsRepositionTheReading()
        {
            // UTF-8 BOM, "ab\n日x\n": a at byte 3, 日 at 6, x at 9
            string path = TempFile(0xEF, 0xBB, 0xBF, 0x61, 0x62, 0x0A, 0xE6, 0x97, 0xA5, 0x78, 0x0A);
            var tf = new CLorvarenTextFile();
            tf.Open(path, ETextEncode.TEC_UTF8);
            // The reading starts at byte 3, just after the three-byte BOM.
            Assert.Equal(3, tf.GetBytePoint());
            Assert.Equal('a', tf.GetC());
            // SavePoint returns the character position, 1, right after 'a'.
            Assert.Equal(1, tf.SavePoint());
            Assert.Equal("b\n", tf.GetS());
            // Points count characters, not bytes: after "ab\n" the point is 3, while the byte
            // point after 日 is 9.
            Assert.Equal(3, tf.GetPoint());
            Assert.Equal('日', tf.GetC());
            Assert.Equal(9, tf.GetBytePoint());
            // RecvPoint returns the reading to the point saved above, so 'b' is read again.
            tf.RecvPoint();
            Assert.Equal(1, tf.GetPoint());
            Assert.Equal('b', tf.GetC());

            // Character 4 is 'x' (a 0, b 1, LF 2, 日 3).
            tf.SetPoint(4);
            Assert.Equal("x\n", tf.GetS());
            Assert.True(tf.IsEof());
            Assert.Null(tf.GetS());
            tf.Close();
        }

        [Fact]
        public void AttachedFilesAreReadAndWrittenAndLeftOpen()
        {
            string path = TempFile(0x6C, 0x31, 0x0A, 0x6C, 0x32, 0x0A);
            var tf = new CLorvarenTextFile();
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                // The FileStream keeps ownership of the handle; Detach leaves it open, with its
                // position 3 bytes in, just past "l1\n".
                tf.AttachOpenedFile(fs.SafeFileHandle.DangerousGetHandle(), ETextEncode.TEC_UTF8);
                Assert.Equal("l1\n", tf.GetS());
                tf.Detach();
                Assert.Equal(3, fs.Seek(0, SeekOrigin.Current));
            }

            string outPath = TempFile();
            using (var fs = new FileStream(outPath, FileMode.Open, FileAccess.Write))
            {
                tf.AttachCreatedFile(fs.SafeFileHandle.DangerousGetHandle(), ETextEncode.TEC_SJIS, false);
                tf.PutS("漢字\n");
                tf.Detach();
            }
            // Shift-JIS text with CR LF, and nothing written before it.
            Assert.Equal("8A-BF-8E-9A-0D-0A", BitConverter.ToString(File.ReadAllBytes(outPath)));
        }

        [Fact]
        public void MissingFileAndReadingAWriteFileThrow()
        {
            var tf = new CLorvarenTextFile();
            // A path that does not exist throws FileOpenFailureException.
            Assert.Throws<FileOpenFailureException>(() => tf.Open(Path.Combine(Path.GetTempPath(), "tf-missing-" + Guid.NewGuid().ToString("N"))));
            // a handle that is not open for writing is refused
            Assert.Throws<FileAccessFailureException>(() => tf.AttachCreatedFile((IntPtr)(-1), ETextEncode.TEC_UTF8, false));
            tf.Create(TempFile());
            // After Create the object is writing, so reading or opening again throws
            // InvalidOperationException until Close.
            Assert.Throws<InvalidOperationException>(() => tf.GetS());
            Assert.Throws<InvalidOperationException>(() => tf.Open(TempFile()));
            tf.Close();
        }
    }
}
