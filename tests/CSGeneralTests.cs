/*
 * Checks the general helpers, the memory routines and the checksum routines through xUnit,
 * asserting fixed results for fixed inputs. Each test class calls CLorvarenInit.Init in its
 * constructor, and xUnit builds a fresh instance for each test, so the library is set up before
 * every test. The checksum tests share one packet of four data bytes followed by two spare bytes:
 * the Set methods store their result in the spare bytes and the Chk methods read it back from
 * there. Every MAlloc is paired with MFree. The language test puts the global language back in a
 * finally block.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class SLorvarenGsrTests
    {
        public SLorvarenGsrTests()
        {
            CLorvarenInit.Init();
        }

        [Fact]
        public void VersionAndLanguage()
        {
            Assert.False(string.IsNullOrEmpty(SLorvarenGsr.GetVersion()));
            // The language is static state that later tests in the process also read. The current
            // value is saved here and restored in the finally block, even if an assertion fails.
            ELangId saved = SLorvarenGsr.GetLang();
            try
            {
                SLorvarenGsr.SetLang(ELangId.Japanese);
                Assert.Equal(ELangId.Japanese, SLorvarenGsr.GetLang());
                // With Japanese selected, LangSel returns its first argument.
                Assert.Equal("jpn", SLorvarenGsr.LangSel("jpn", "eng"));
            }
            finally
            {
                SLorvarenGsr.SetLang(saved);
            }
        }

        [Fact]
        public void DialogsGiveNothingWhenCancelled()
        {
            // In this run every dialog is expected to come back without a choice. The single-file
            // pickers and GetFolder give an empty string, while GetOpenFiles gives null rather
            // than an empty array.
            Assert.Equal("", SLorvarenGsr.GetOpenFile("t", "*.*", "txt"));
            Assert.Equal("", SLorvarenGsr.GetSaveFile("/tmp", "t", "*.*", "txt"));
            Assert.Null(SLorvarenGsr.GetOpenFiles("t", "*.*", "txt"));
            Assert.Equal("", SLorvarenGsr.GetFolder("w", "b"));
        }

        [Fact]
        public void AppPathIsTheProgramsFolder()
        {
            string path = SLorvarenGsr.GetAppPath();
            // The path is passed as the failure message, so a wrong folder shows up in the test
            // output. The folder must also hold at least one .exe file.
            Assert.True(Directory.Exists(path), path);
            Assert.NotEmpty(Directory.GetFiles(path, "*.exe"));
        }

        [Fact]
        public void StringHelpers()
        {
            Assert.Equal("/a/b/c.txt", SLorvarenGsr.PathCat("/a/b", "c.txt"));
            // A trailing separator on the folder is not doubled. A folder written with backslashes
            // gets a backslash before the name.
            Assert.Equal("/a/b/c.txt", SLorvarenGsr.PathCat("/a/b/", "c.txt"));
            Assert.Equal(@"C:\a\c.txt", SLorvarenGsr.PathCat(@"C:\a", "c.txt"));

            int val;
            // AfterPrefix returns the text after the prefix and parses its leading digits into
            // val, so COM12abc gives the rest 12abc and the value 12. When the prefix is absent
            // the result is null, and val is not checked.
            Assert.Equal("12abc", SLorvarenGsr.AfterPrefix("COM12abc", "COM", out val));
            Assert.Equal(12, val);
            Assert.Null(SLorvarenGsr.AfterPrefix("LPT1", "COM", out val));

            Assert.Equal("1,234,567", SLorvarenGsr.SepDecimal("1234567"));
            // Existing commas are dropped and the integer part is regrouped in threes, keeping the
            // sign and the fraction, so -12,3456.789 becomes -123,456.789. A non-numeric
            // character, such as the a in 12a, makes the result null.
            Assert.Equal("-123,456.789", SLorvarenGsr.SepDecimal("-12,3456.789"));
            Assert.Equal("123", SLorvarenGsr.SepDecimal("123"));
            Assert.Null(SLorvarenGsr.SepDecimal("12a"));
            Assert.Equal("1234567", SLorvarenGsr.RmvSepChar("1,234,567"));
        }

        [Fact]
        public void DifferenceOfThetaGoesTheShortWay()
        {
            // The difference is the shorter arc, so the order of the two angles does not matter:
            // 350 to 10 is 20, not 340. 540 lies at 180 from 0, the largest difference possible.
            // The last argument compares to 12 decimal places.
            Assert.Equal(20.0, SLorvarenGsr.DifferenceOfTheta(350, 10), 12);
            Assert.Equal(20.0, SLorvarenGsr.DifferenceOfTheta(10, 350), 12);
            Assert.Equal(180.0, SLorvarenGsr.DifferenceOfTheta(0, 540), 12);
        }

        [Fact]
        public void TimeConversionsRoundTrip()
        {
            var utc = new DateTime(2024, 2, 29, 12, 34, 56, DateTimeKind.Utc);
            // 2024-02-29 12:34:56 UTC is 1709210096 seconds after the start of 1970 UTC. The leap
            // day checks that February 29 is counted.
            uint t = SLorvarenGsr.DateAndTimeToTime1970(utc);
            Assert.Equal(1709210096u, t);
            Assert.Equal(utc, SLorvarenGsr.Time1970ToDateAndTime(t));
            // The L form takes local time and still yields the UTC-based count. The ulong overload
            // of Time1970ToDateAndTime gives the same instant back. DateTime equality compares
            // ticks only, so these asserts do not check the Kind of the result.
            Assert.Equal(1709210096ul, SLorvarenGsr.DateAndTimeToTime1970L(utc.ToLocalTime()));
            Assert.Equal(utc, SLorvarenGsr.Time1970ToDateAndTime(1709210096ul));
            Assert.Equal(utc.ToLocalTime(), SLorvarenGsr.UtcTimeToLocalTime(utc));
        }

        [Fact]
        public void ExitWindowsRefuses()
        {
            // Asked for a forced shutdown, ExitWindows is expected to return false in the test run
            // rather than end the session.
            Assert.False(SLorvarenGsr.ExitWindows(EExitWindows.Forced, true));
        }
    }

    public class SLorvarenBinTests
    {
        public SLorvarenBinTests()
        {
            CLorvarenInit.Init();
        }

        [Fact]
        public void AllocCopyFree()
        {
            // MAlloc takes its size as an IntPtr. The four bytes placed in src are carried over to
            // dst by MemCopy, which returns its destination pointer.
            IntPtr src = SLorvarenBin.MAlloc((IntPtr)16);
            IntPtr dst = SLorvarenBin.MAlloc((IntPtr)16);
            Assert.NotEqual(IntPtr.Zero, src);
            Marshal.Copy(new byte[] { 1, 2, 3, 4 }, 0, src, 4);
            Assert.Equal(dst, SLorvarenBin.MemCopy(dst, src, 4));
            var back = new byte[4];
            Marshal.Copy(dst, back, 0, 4);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, back);
            // MFree returns IntPtr.Zero, which lets a caller clear its pointer by assigning the
            // result back.
            Assert.Equal(IntPtr.Zero, SLorvarenBin.MFree(src));
            Assert.Equal(IntPtr.Zero, SLorvarenBin.MFree(dst));
        }

        [Fact]
        public void StrCopyAndLen()
        {
            IntPtr buf = SLorvarenBin.MAlloc((IntPtr)32);
            try
            {
                // The 32-byte buffer holds 16 UTF-16 characters, and the limit 16 is counted in
                // characters. StrLen also counts characters, so the accented é counts as one.
                Assert.True(SLorvarenBin.StrCopy(buf, "héllo", 16));
                Assert.Equal(5, SLorvarenBin.StrLen(buf));
                var sb = new StringBuilder(16);
                Assert.True(SLorvarenBin.StrCopy(sb, buf));
                Assert.Equal("héllo", sb.ToString());
                // a destination too short takes what fits and says so
                Assert.False(SLorvarenBin.StrCopy(buf, "abcdef", 4));
                // With room for 4 characters the copy keeps 3 plus a terminator, so abc is read
                // back and StrCopy returns false.
                Assert.Equal("abc", Marshal.PtrToStringUni(buf));
            }
            finally
            {
                SLorvarenBin.MFree(buf);
            }
        }
    }

    public class SLorvarenCSTests
    {
        public SLorvarenCSTests()
        {
            CLorvarenInit.Init();
        }

        // data: 0x01 0x02 0xFF 0x10 -> byte sum 0x12, word sum 0x0112
        private static byte[] Packet()
        {
            // Bytes 4 and 5 are the spare slots where the Set methods write for a length of 4: one
            // byte for the byte sums, two for the word sums.
            return new byte[] { 0x01, 0x02, 0xFF, 0x10, 0, 0 };
        }

        [Fact]
        public unsafe void ByteSumsThroughPointers()
        {
            byte[] d = Packet();
            fixed (byte* p = d)
            {
                // The byte sum of 01 02 FF 10 is 0x112, kept as 0x12. The N form is its two's
                // complement, 0x100 - 0x12 = 0xEE. The S form is its one's complement, 0xED. The X
                // form is 0x12 % 0x5F + 0x20 = 0x32.
                Assert.Equal((byte)0xEE, SLorvarenCS.CalcByteSumN(p, 4));
                Assert.Equal((byte)0xED, SLorvarenCS.CalcByteSumS(p, 4));
                Assert.Equal((byte)(0x12 % 0x5F + 0x20), SLorvarenCS.CalcByteSumX(p, 4));

                SLorvarenCS.SetByteSum(p, 4);
                Assert.Equal(0x12, d[4]);
                Assert.True(SLorvarenCS.ChkByteSum(p, 4));
                SLorvarenCS.SetByteSumN(p, 4);
                Assert.True(SLorvarenCS.ChkByteSumN(p, 4));
                SLorvarenCS.SetByteSumS(p, 4);
                Assert.True(SLorvarenCS.ChkByteSumS(p, 4));
                SLorvarenCS.SetByteSumX(p, 4);
                Assert.True(SLorvarenCS.ChkByteSumX(p, 4));
                // Flipping bit 6 of the second byte raises the sum to 0x52. The X value becomes
                // 0x72 and no longer matches the stored 0x32.
                d[1] ^= 0x40;
                Assert.False(SLorvarenCS.ChkByteSumX(p, 4));
            }
        }

        [Fact]
        public unsafe void WordSumsThroughPointers()
        {
            byte[] d = Packet();
            fixed (byte* p = d)
            {
                // The word sums give 0x0112, its two's complement 0xFEEE and its one's complement
                // 0xFEED. The X value 0x2132 equals 0x01 and 0x12 each taken modulo 0x5F plus
                // 0x20. The R forms give the same values and differ only in how they store them.
                Assert.Equal((ushort)0x0112, SLorvarenCS.CalcWordSum(p, 4));
                Assert.Equal((ushort)0xFEEE, SLorvarenCS.CalcWordSumN(p, 4));
                Assert.Equal((ushort)0xFEED, SLorvarenCS.CalcWordSumS(p, 4));
                Assert.Equal((ushort)0x2132, SLorvarenCS.CalcWordSumX(p, 4));
                Assert.Equal((ushort)0x0112, SLorvarenCS.CalcWordSumR(p, 4));
                Assert.Equal((ushort)0xFEEE, SLorvarenCS.CalcWordSumNR(p, 4));
                Assert.Equal((ushort)0xFEED, SLorvarenCS.CalcWordSumSR(p, 4));
                Assert.Equal((ushort)0x2132, SLorvarenCS.CalcWordSumXR(p, 4));

                SLorvarenCS.SetWordSum(p, 4);
                // SetWordSum stores the low byte first and SetWordSumR the high byte first. After
                // the R form, the plain check reads the bytes the other way round and fails.
                Assert.Equal(new byte[] { 0x12, 0x01 }, new[] { d[4], d[5] });
                Assert.True(SLorvarenCS.ChkWordSum(p, 4));
                SLorvarenCS.SetWordSumR(p, 4);
                Assert.Equal(new byte[] { 0x01, 0x12 }, new[] { d[4], d[5] });
                Assert.True(SLorvarenCS.ChkWordSumR(p, 4));
                Assert.False(SLorvarenCS.ChkWordSum(p, 4));

                SLorvarenCS.SetWordSumN(p, 4); Assert.True(SLorvarenCS.ChkWordSumN(p, 4));
                SLorvarenCS.SetWordSumS(p, 4); Assert.True(SLorvarenCS.ChkWordSumS(p, 4));
                SLorvarenCS.SetWordSumX(p, 4); Assert.True(SLorvarenCS.ChkWordSumX(p, 4));
                SLorvarenCS.SetWordSumNR(p, 4); Assert.True(SLorvarenCS.ChkWordSumNR(p, 4));
                SLorvarenCS.SetWordSumSR(p, 4); Assert.True(SLorvarenCS.ChkWordSumSR(p, 4));
                SLorvarenCS.SetWordSumXR(p, 4); Assert.True(SLorvarenCS.ChkWordSumXR(p, 4));
                // Clearing the low bit of the first byte lowers the sum, so the XR check that just
                // passed now fails.
                d[0] ^= 0x01;
                Assert.False(SLorvarenCS.ChkWordSumXR(p, 4));
            }
        }

        [Fact]
        public void SumsThroughIntPtr()
        {
            byte[] d = Packet();
            IntPtr p = Marshal.AllocHGlobal(d.Length);
            try
            {
                Marshal.Copy(d, 0, p, d.Length);
                // The IntPtr overloads of the byte sums return char rather than byte, with the
                // same values as the pointer forms.
                Assert.Equal((char)0xEE, SLorvarenCS.CalcByteSumN(p, 4));
                Assert.Equal((char)0xED, SLorvarenCS.CalcByteSumS(p, 4));
                Assert.Equal((char)0x32, SLorvarenCS.CalcByteSumX(p, 4));
                Assert.Equal((ushort)0x0112, SLorvarenCS.CalcWordSum(p, 4));
                Assert.Equal((ushort)0xFEEE, SLorvarenCS.CalcWordSumNR(p, 4));

                SLorvarenCS.SetByteSum(p, 4); Assert.True(SLorvarenCS.ChkByteSum(p, 4));
                SLorvarenCS.SetByteSumN(p, 4); Assert.True(SLorvarenCS.ChkByteSumN(p, 4));
                SLorvarenCS.SetByteSumS(p, 4); Assert.True(SLorvarenCS.ChkByteSumS(p, 4));
                SLorvarenCS.SetByteSumX(p, 4); Assert.True(SLorvarenCS.ChkByteSumX(p, 4));
                SLorvarenCS.SetWordSum(p, 4); Assert.True(SLorvarenCS.ChkWordSum(p, 4));
                SLorvarenCS.SetWordSumN(p, 4); Assert.True(SLorvarenCS.ChkWordSumN(p, 4));
                SLorvarenCS.SetWordSumS(p, 4); Assert.True(SLorvarenCS.ChkWordSumS(p, 4));
                SLorvarenCS.SetWordSumX(p, 4); Assert.True(SLorvarenCS.ChkWordSumX(p, 4));
                SLorvarenCS.SetWordSumR(p, 4); Assert.True(SLorvarenCS.ChkWordSumR(p, 4));
                SLorvarenCS.SetWordSumNR(p, 4); Assert.True(SLorvarenCS.ChkWordSumNR(p, 4));
                SLorvarenCS.SetWordSumSR(p, 4); Assert.True(SLorvarenCS.ChkWordSumSR(p, 4));
                SLorvarenCS.SetWordSumXR(p, 4); Assert.True(SLorvarenCS.ChkWordSumXR(p, 4));
                // Replacing the 0xFF at offset 2 with 0 changes the data sum, so the last stored
                // check fails.
                Marshal.WriteByte(p, 2, 0x00);
                Assert.False(SLorvarenCS.ChkWordSumXR(p, 4));
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }
    }
}
