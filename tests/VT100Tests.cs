/*
 * Exercises CLorvarenVT100 as a line buffer: text, formats and hex dumps, control characters, line
 * limits, search, settings with profile round trips, and character cell sizes. xUnit builds a new
 * instance for each fact, so every fact gets a fresh terminal on a shown form after
 * CLorvarenInit.Init, and Dispose frees the form together with its child control. Lines reads the
 * buffer back with one GetLineText result for each of LineCount lines.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    /// <summary>
    /// xUnit runs classes in the Profile collection one after another, not in parallel.
    /// </summary>
    [Collection("Profile")]
    public class VT100Tests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly CLorvarenVT100 vt = new CLorvarenVT100();

        public VT100Tests()
        {
            CLorvarenInit.Init();
            form.Controls.Add(vt);
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private string[] Lines(CLorvarenVT100 v)
        {
            var lines = new string[v.LineCount];
            for (int i = 0; i < lines.Length; i++) lines[i] = v.GetLineText(i);
            return lines;
        }

        [Fact]
        public void TextFormatAndHexDumpAreKeptAsLines()
        {
            vt.PutText("line one\nline two\n");
            vt.PutFormat("{0} + {1:D2}", new object[] { 1, 2 });
            Assert.Equal(new[] { "line one", "line two", "1 + 02" }, Lines(vt));
            Assert.Equal(2, vt.CursouLine);
            Assert.Equal(6, vt.CursorPos);

            // 17 bytes make two dump lines, and 0x0A shows as '.' in the text column. The second
            // line is padded with 45 spaces, three for each of the 15 missing bytes, so its text
            // column lines up with the first.
            byte[] bin = Encoding.ASCII.GetBytes("ABCDEFGHIJKLMNOPQ");
            bin[1] = 0x0A;
            vt.PrintHexDump(bin);
            Assert.Equal(5, vt.LineCount);
            Assert.Equal("0000 : 41 0A 43 44 45 46 47 48 49 4A 4B 4C 4D 4E 4F 50 A.CDEFGHIJKLMNOP", vt.GetLineText(3));
            Assert.Equal("0010 : 51" + new string(' ', 45) + " Q", vt.GetLineText(4));
            Assert.Equal(5, vt.CursouLine);
            Assert.Equal(0, vt.CursorPos);

            // Purge empties the buffer and resets the cursor, and GetLineText on a line that does
            // not exist gives an empty string.
            vt.Purge();
            Assert.Equal(0, vt.LineCount);
            Assert.Equal(0, vt.CursouLine);
            Assert.Equal("", vt.GetLineText(0));
        }

        [Fact]
        public void LineFeedsTabsAndMaxLines()
        {
            // A bare CR returns to column 0, so X overwrites a. With LineFeedByCR set, CR also
            // breaks the line, but CR LF still counts as one break.
            vt.PutText("ab\rX");
            Assert.Equal(new[] { "Xb" }, Lines(vt));

            vt.Purge();
            vt.LineFeedByCR = true;
            vt.PutText("a\r\nb\rc");
            Assert.Equal(new[] { "a", "b", "c" }, Lines(vt));

            vt.Purge();
            vt.TabStep = 4;
            // Only the first 3 characters are written, so "a\tb" is output and the tab after a
            // pads b to column 4.
            vt.PutText("a\tb\t\tc", 3);
            Assert.Equal(new[] { "a   b" }, Lines(vt));

            vt.Purge();
            // MaxLines caps the stored lines: of the five written, only the last three stay, and
            // the cursor sits on the empty line after them.
            vt.VRamHeight = 2;
            vt.MaxLines = 3;
            vt.PutText("1\n2\n3\n4\n5\n");
            Assert.Equal(new[] { "3", "4", "5" }, Lines(vt));
            Assert.Equal(3, vt.CursouLine);
        }

        [Fact]
        public void SearchFindsTheLineBelowAndAbove()
        {
            vt.PutText("alpha\nbeta\ngamma\nbeta2\n");
            Assert.Equal(1, vt.SearchBelow("beta", '|'));
            Assert.Equal(3, vt.SearchBelow("beta", '|'));
            Assert.Equal(-1, vt.SearchBelow("beta", '|'));
            Assert.Equal(1, vt.SearchAbove("beta", '|'));
            Assert.Equal(-1, vt.SearchAbove("gamma", '|'));
            Assert.Equal(2, vt.SearchBelow("zeta|gam", '|'));
            Assert.Equal(-1, vt.SearchBelow("nothing", '|'));
            Assert.Equal(0, vt.SearchAbove(" alp , x ", ",", "", "", true, false));
        }

        [Fact]
        public void SettingsReadBackAndComeBackFromTheProfile()
        {
            using (new TempIni())
            {
                vt.ForegroundColor = 3;
                vt.BackgroundColor = 4;
                vt.WndBkColor = 5;
                vt.SetPaletteColor(2, Color.FromArgb(0x12, 0x34, 0x56));
                vt.VRamWidth = 100;
                vt.VRamHeight = 30;
                vt.MaxLines = 500;
                vt.TabStep = 4;
                vt.LineSpace = 2;
                vt.FixedPitch = true;
                vt.EnableClsBtn = false;
                vt.FontVt100 = "P: FN=MS Gothic, LF=20/0/0/0/0/0/0/0/128/3/2/1/49";
                vt.ToolTipText = "tip";
                vt.TitleText = "title";
                Assert.Equal(new[] { 3, 4, 5 }, new[] { vt.ForegroundColor, vt.BackgroundColor, vt.WndBkColor });
                Assert.Equal(Color.FromArgb(0x12, 0x34, 0x56), vt.GetPaletteColor(2));
                Assert.Equal(new[] { 100, 30, 500, 4, 2 }, new[] { vt.VRamWidth, vt.VRamHeight, vt.MaxLines, vt.TabStep, vt.LineSpace });
                Assert.True(vt.FixedPitch);
                Assert.False(vt.EnableClsBtn);
                // ShowBorder is never set in this fact, so this checks its default.
                Assert.True(vt.ShowBorder);
                Assert.StartsWith("P: FN=MS Gothic, LF=20", vt.FontVt100);
                Assert.Equal("tip", vt.ToolTipText);
                Assert.Equal("title", vt.TitleText);
                // LineFeedByCR goes to the VtPerm section, not Vt, so vt2 reads false until it
                // loads VtPerm.
                vt.SaveToProfile("Vt");
                vt.Name = "term";
                vt.LoadPermInfoFromProfile("VtPerm");
                vt.LineFeedByCR = true;
                vt.SavePermInfoToProfile();

                using (var vt2 = new CLorvarenVT100())
                {
                    vt2.Name = "term";
                    vt2.LoadFromProfile("Vt");
                    Assert.Equal(new[] { 3, 4, 5 }, new[] { vt2.ForegroundColor, vt2.BackgroundColor, vt2.WndBkColor });
                    Assert.Equal(Color.FromArgb(0x12, 0x34, 0x56), vt2.GetPaletteColor(2));
                    Assert.Equal(new[] { 100, 4, 2, 20 }, new[] { vt2.VRamWidth, vt2.TabStep, vt2.LineSpace, vt2.CharHeight });
                    Assert.True(vt2.FixedPitch);
                    Assert.False(vt2.EnableClsBtn);
                    Assert.False(vt2.LineFeedByCR);
                    vt2.LoadPermInfoFromProfile("VtPerm");
                    Assert.True(vt2.LineFeedByCR);
                }
            }
        }

        [Fact]
        public void CharacterCellFollowsFontAndLineSpace()
        {
            int fired = -1;
            vt.OnCharInfo += (s, e) => fired = e.LineHeight;
            // At 120 by 96 pixels the cell is 6 by 12. LineSpace 4 raises LineHeight to 16 and
            // fires OnCharInfo, which gives 120/6 = 20 columns and 96/16 = 6 rows.
            vt.Size = new Size(120, 96);
            Assert.Equal(new[] { 6, 12, 12 }, new[] { vt.CharWidth, vt.CharHeight, vt.LineHeight });
            vt.LineSpace = 4;
            Assert.Equal(16, fired);
            Assert.Equal(new[] { 20, 6 }, new[] { vt.WndWidth, vt.WndHeight });
            // Setting the same LineSpace again raises no event.
            fired = -1;
            vt.LineSpace = 4;
            Assert.Equal(-1, fired);
        }
    }
}
