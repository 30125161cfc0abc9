/*
 * Tests the static profile store SLorvarenReg in its two devices, an ini file and a registry kept
 * as files under HOME, along with the calls built on it for form controls, window placement and
 * environment variables. The store is process-wide static state, so each test restores what it
 * changes. TempIni scopes give the ini tests a file of their own, and WithTempHome points HOME at
 * a throwaway folder and resets the device and record mode afterwards. Close drops what the store
 * holds in memory, after which reads come back from its files; several tests use this to prove
 * persistence.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class ProfileRegTests
    {
        public ProfileRegTests()
        {
            // Per-test initialisation, since xUnit creates the class anew for each test.
            CLorvarenInit.Init();
        }

        /// <summary>Runs body with HOME on a new temporary folder (the registry files' home), then puts it all back.</summary>
        private static void WithTempHome(Action<string> body)
        {
            // Kept so that the finally block can put the caller's HOME back, even if it was unset.
            string home = Environment.GetEnvironmentVariable("HOME");
            string dir = Path.Combine(Path.GetTempPath(), "zreg" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Environment.SetEnvironmentVariable("HOME", dir);
                // Closes before the body so that nothing opened under the old HOME is reused.
                SLorvarenReg.Close();
                body(dir);
            }
            finally
            {
                SLorvarenReg.Close();
                // The body may switch the device or the record mode; these resets give later tests
                // the ini-file device and persistent records again.
                SLorvarenReg.SetProfileDev(EProfileDev.Inifile);
                SLorvarenReg.SetRegistoryMode(ERegRecMode.Persistent);
                Environment.SetEnvironmentVariable("HOME", home);
                // The recursive delete also removes the registry folder and the files the body
                // created.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void IniFileTypedValuesRoundTripAndMissingKeysGiveTheDefault()
        {
            using (var ini = new TempIni())
            {
                SLorvarenReg.SetProfileDev(EProfileDev.Inifile);
                Assert.Equal(EProfileDev.Inifile, SLorvarenReg.GetProfileDev());
                // The store reports the file of the TempIni scope as its ini path.
                Assert.Equal(ini.FilePath, SLorvarenReg.GetIniFilePath());
                SLorvarenReg.Write("S", "b", true);
                SLorvarenReg.Write("S", "i", -5);
                SLorvarenReg.Write("S", "u", 4000000000u);
                SLorvarenReg.Write("S", "l", -9000000000L);
                SLorvarenReg.Write("S", "ul", 18000000000000000000UL);
                SLorvarenReg.Write("S", "d", 0.1);
                SLorvarenReg.Write("S", "s", "text = 1");
                // WriteHex and WriteH64 store fixed-width hex, 8 digits for the 32-bit value and
                // 16 for the 64-bit one, as the file lines below show.
                SLorvarenReg.WriteHex("S", "h", 0xABCDu);
                SLorvarenReg.WriteH64("S", "h64", 0x123456789ABCDEFUL);

                Assert.True(SLorvarenReg.Read("S", "b", false));
                Assert.Equal(-5, SLorvarenReg.Read("S", "i", 0));
                Assert.Equal(4000000000u, SLorvarenReg.Read("S", "u", 0u));
                Assert.Equal(-9000000000L, SLorvarenReg.Read("S", "l", 0L));
                Assert.Equal(18000000000000000000UL, SLorvarenReg.Read("S", "ul", 0UL));
                Assert.Equal(0.1, SLorvarenReg.Read("S", "d", 0.0));
                Assert.Equal("text = 1", SLorvarenReg.Read("S", "s", ""));
                Assert.Equal(0xABCDu, SLorvarenReg.ReadHex("S", "h", 0));
                Assert.Equal(0x123456789ABCDEFUL, SLorvarenReg.ReadH64("S", "h64", 0));

                // A missing key or a missing section gives back the default.
                Assert.Equal(7, SLorvarenReg.Read("S", "none", 7));
                Assert.Equal("def", SLorvarenReg.Read("Other", "s", "def"));
                // "text = 1" does not parse as a double, so the default is returned.
                Assert.Equal(2.5, SLorvarenReg.Read("S", "s", 2.5));     // not a number
                // The file shows the stored forms: true as 1, 0.1 with seventeen significant
                // digits so that it reads back exactly, and the string kept whole after the first
                // "=".
                Assert.Equal(new[] { "[S]", "b=1", "i=-5", "u=4000000000", "l=-9000000000", "ul=18000000000000000000",
                    "d=0.10000000000000001", "s=text = 1", "h=0000ABCD", "h64=0123456789ABCDEF" }, File.ReadAllLines(ini.FilePath));
            }
        }

        [Fact]
        public void DeleteFormsRemoveKeysSectionsSubSectionsAndEmptyKeys()
        {
            using (new TempIni())
            {
                SLorvarenReg.Write("A", "k1", 1);
                SLorvarenReg.Write("A", "k2", 2);
                SLorvarenReg.Write("A", "empty", "");
                // A backslash in the section name makes a sub-section of A.
                SLorvarenReg.Write(@"A\sub", "k", 3);
                SLorvarenReg.Write("B", "k", 4);
                SLorvarenReg.Write(@"B\sub", "k", 5);

                SLorvarenReg.DelKey("A", "k1");
                // CleanupSect removes the key whose value is empty, while k2 stays.
                SLorvarenReg.CleanupSect("A");
                Assert.Equal(-1, SLorvarenReg.Read("A", "k1", -1));
                Assert.Equal("gone", SLorvarenReg.Read("A", "empty", "gone"));
                Assert.Equal(2, SLorvarenReg.Read("A", "k2", -1));

                SLorvarenReg.DelSect("A");              // the section only
                Assert.Equal(-1, SLorvarenReg.Read("A", "k2", -1));
                // The sub-section survives the deletion of its parent section.
                Assert.Equal(3, SLorvarenReg.Read(@"A\sub", "k", -1));
                SLorvarenReg.RemoveSect("B");           // with its sub-sections
                Assert.Equal(-1, SLorvarenReg.Read("B", "k", -1));
                Assert.Equal(-1, SLorvarenReg.Read(@"B\sub", "k", -1));

                SLorvarenReg.Close();                   // what is left comes back from the file
                Assert.Equal(3, SLorvarenReg.Read(@"A\sub", "k", -1));
            }
        }

        [Fact]
        public void RegistryModeKeepsALocationFileAndVolatileKeepsNothingAfterClose()
        {
            // The registry location is static, so it is saved here and put back in the inner
            // finally.
            string root = SLorvarenReg.GetRegRootPath(), mid = SLorvarenReg.GetRegMidPath();
            EAjcHKey top = SLorvarenReg.GetRegTopKey();
            WithTempHome(home =>
            {
                try
                {
                    SLorvarenReg.SetProfileDev(EProfileDev.Registry);
                    SLorvarenReg.SetRegTopKey(EAjcHKey.HKEY_LOCAL_MACHINE);
                    SLorvarenReg.SetRegRootPath(@"Software\Tests");
                    SLorvarenReg.SetRegMidPath("Mid");
                    Assert.Equal(EProfileDev.Registry, SLorvarenReg.GetProfileDev());
                    Assert.Equal(EAjcHKey.HKEY_LOCAL_MACHINE, SLorvarenReg.GetRegTopKey());
                    SLorvarenReg.Write("S", "n", 12);
                    SLorvarenReg.WriteH64("S", "h", 0xFFUL);
                    // After Close, the reads must come from the file written under the temporary
                    // home.
                    SLorvarenReg.Close();
                    Assert.Equal(12, SLorvarenReg.Read("S", "n", 0));
                    Assert.Equal(0xFFUL, SLorvarenReg.ReadH64("S", "h", 0));
                    // The file name joins the top key, the root and the mid path with underscores,
                    // and the backslash in the root becomes one too.
                    string file = Path.Combine(home, ".zentanor-registry", "HKEY_LOCAL_MACHINE_Software_Tests_Mid.ini");
                    Assert.Contains("n=12", File.ReadAllLines(file));

                    // In volatile mode, records live only in memory until Close.
                    SLorvarenReg.SetRegistoryMode(ERegRecMode.Volatile);
                    Assert.Equal(ERegRecMode.Volatile, SLorvarenReg.GetRegistoryMode());
                    SLorvarenReg.SetRegMidPath("Vol");
                    SLorvarenReg.Write("S", "n", 34);
                    Assert.Equal(34, SLorvarenReg.Read("S", "n", 0));
                    SLorvarenReg.Close();
                    // Nothing survives Close, so the default 0 comes back.
                    Assert.Equal(0, SLorvarenReg.Read("S", "n", 0));
                    // Only the persistent Mid file exists: the volatile Vol path wrote none.
                    Assert.Single(Directory.GetFiles(Path.Combine(home, ".zentanor-registry")));
                }
                finally
                {
                    SLorvarenReg.SetRegTopKey(top);
                    SLorvarenReg.SetRegRootPath(root);
                    SLorvarenReg.SetRegMidPath(mid);
                }
            });
        }

        [Fact]
        public void ControlsOfAFormComeBackAfterLoad()
        {
            using (new TempIni())
            using (var form = new Form { Name = "RegForm" })
            {
                var tb = new TextBox { Name = "tb" };
                var ro = new TextBox { Name = "ro", ReadOnly = true };
                var cb = new CheckBox { Name = "cb" };
                var r1 = new RadioButton { Name = "r1", Checked = true };
                var r2 = new RadioButton { Name = "r2" };
                var lb = new ListBox { Name = "lb", SelectionMode = SelectionMode.MultiExtended };
                var clb = new CheckedListBox { Name = "clb" };
                var cbo = new ComboBox { Name = "cbo" };
                var iv = new CLorvarenInpValue { Name = "iv" };
                var vt = new CLorvarenVT100 { Name = "vt" };
                var tch = new CLorvarenTimeChart { Name = "tch" };
                form.Controls.AddRange(new Control[] { tb, ro, cb, r1, r2, lb, clb, cbo, iv, vt, tch });
                form.Show();
                // LoadAllCtrls on an empty profile leaves every value as it was set above.
                SLorvarenReg.LoadAllCtrls(form);        // nothing saved yet: all stays; VT and chart learn their section

                tb.Text = "hello";
                ro.Text = "kept";
                cb.Checked = true;
                r2.Checked = true;
                lb.Items.AddRange(new object[] { "a", "b", "c" });
                lb.SetSelected(1, true);
                clb.Items.AddRange(new object[] { "x", "y" });
                clb.SetItemChecked(1, true);
                cbo.Items.AddRange(new object[] { "p", "", "q" });    // an empty item keeps its place
                cbo.SelectedIndex = 2;
                iv.IntValue = 42;
                vt.LineFeedByCR = true;
                tch.RangeLow = -3;
                tch.RangeHigh = 9;
                // WithoutProtected skips read-only boxes, so ro is not stored.
                SLorvarenReg.SaveAllCtrls(form, ESaveAllOpt.WithoutProtected);

                tb.Text = "changed";
                ro.Text = "other";
                cb.Checked = false;
                r1.Checked = true;
                lb.Items.Clear();
                clb.Items.Clear();
                cbo.Items.Clear();
                iv.IntValue = 0;
                vt.LineFeedByCR = false;
                tch.RangeLow = 0;
                tch.RangeHigh = 1;
                // Every value was changed or cleared first, so each assert below proves that it
                // came back from the profile.
                SLorvarenReg.LoadAllCtrls(form);

                Assert.Equal("hello", tb.Text);
                Assert.Equal("other", ro.Text);         // read-only box not saved
                Assert.True(cb.Checked);
                Assert.True(r2.Checked);
                Assert.Equal(new object[] { "a", "b", "c" }, new object[] { lb.Items[0], lb.Items[1], lb.Items[2] });
                // The one selected list entry, index 1, is restored along with the items.
                Assert.Equal(new[] { 1 }, new[] { lb.SelectedIndex });
                Assert.Equal(2, clb.Items.Count);
                Assert.True(clb.GetItemChecked(1));
                Assert.False(clb.GetItemChecked(0));
                Assert.Equal(new object[] { "p", "", "q" }, new object[] { cbo.Items[0], cbo.Items[1], cbo.Items[2] });
                Assert.Equal("q", cbo.SelectedItem);
                Assert.Equal(42, iv.IntValue);
                Assert.True(vt.LineFeedByCR);
                Assert.Equal(new[] { -3.0, 9.0 }, new[] { tch.RangeLow, tch.RangeHigh });

                tb.Text = "x";
                cb.Checked = false;
                // Exclusions match a control's name or its type name: tb and every CheckBox keep
                // their current values.
                SLorvarenReg.LoadAllCtrlsExc(form, new[] { "tb", "CheckBox" });   // by name and by type
                Assert.Equal("x", tb.Text);
                Assert.False(cb.Checked);
                // TextBoxes are left out of this save, so the stored tb value is still "hello",
                // which the load that names tb then brings back.
                SLorvarenReg.SaveAllCtrlsExc(form, new[] { "TextBox" });
                SLorvarenReg.LoadAllCtrls(form, new[] { "tb" });
                Assert.Equal("hello", tb.Text);
            }
        }

        [Fact]
        public void WindowPositionAndRectangleRunAndReturn()
        {
            using (new TempIni())
            using (var form = new Form())
            {
                form.Show();
                // The test only checks that these calls run on a shown form without throwing.
                SLorvarenReg.SaveWndPos(form);
                SLorvarenReg.LoadWndPos(form, "P");
                SLorvarenReg.SaveWndRect(form.Handle, "Sec", "R");
                SLorvarenReg.LoadWndRect(form);
            }
        }

        [Fact]
        public void EnvironmentItemsOfTheUserAndTheMachine()
        {
            WithTempHome(home =>
            {
                try
                {
                    // PutUserEnv returns false for a new variable and true when it replaces one.
                    Assert.False(SLorvarenReg.PutUserEnv("ZREG_U", "one"));     // new
                    Assert.True(SLorvarenReg.PutUserEnv("ZREG_U", "a;b"));      // updated
                    ERegType type;
                    Assert.Equal("a;b", SLorvarenReg.GetUserEnv("ZREG_U", out type));
                    Assert.Equal(ERegType.Strings, type);
                    Assert.False(SLorvarenReg.AddUserEnvItem("ZREG_U", "c", ';'));
                    // With true, the item goes in front, giving "z;a;b;c".
                    Assert.False(SLorvarenReg.AddUserEnvItem("ZREG_U", "z", ';', true));
                    // Matching ignores case: "A" finds "a", which is removed and added again at
                    // the end with the new spelling, giving "z;b;c;A".
                    Assert.True(SLorvarenReg.AddUserEnvItem("ZREG_U", "A", ';'));  // there already: moves to the end
                    Assert.Equal("z;b;c;A", SLorvarenReg.GetUserEnv("ZREG_U"));
                    // "B" removes "b" in the same way; the call for the absent "none" returns true
                    // as well.
                    Assert.True(SLorvarenReg.DelUserEnvItem("ZREG_U", "B"));
                    Assert.True(SLorvarenReg.DelUserEnvItem("ZREG_U", "none"));
                    Assert.Equal("z;c;A", SLorvarenReg.GetUserEnv("ZREG_U"));

                    Assert.False(SLorvarenReg.PutSysEnv("ZREG_M", "m"));
                    Assert.Equal("m", SLorvarenReg.GetSysEnv("ZREG_M"));
                    // User and machine variables are kept apart: ZREG_M is not seen as a user
                    // value.
                    Assert.Equal("", SLorvarenReg.GetUserEnv("ZREG_M"));
                    // With false, the emptied variable is kept with the Strings type.
                    Assert.True(SLorvarenReg.DelSysEnvItem("ZREG_M", "m", ';', false));
                    Assert.Equal("", SLorvarenReg.GetSysEnv("ZREG_M", out type));
                    Assert.Equal(ERegType.Strings, type);                       // kept, empty
                    SLorvarenReg.AddSysEnvItem("ZREG_M", "m", ':');
                    // With true, the emptied variable is erased, and its type reads as 0.
                    Assert.True(SLorvarenReg.DelSysEnvItem("ZREG_M", "m", ':', true));
                    Assert.Equal("", SLorvarenReg.GetSysEnv("ZREG_M", out type));
                    Assert.Equal(0, (int)type);                                 // erased
                    SLorvarenReg.PutSysEnv("ZREG_M", "machine");

                    // EnableEnvironment copies the stored user and machine values into the process
                    // environment.
                    SLorvarenReg.EnableEnvironment();
                    Assert.Equal("z;c;A", Environment.GetEnvironmentVariable("ZREG_U"));
                    Assert.Equal("machine", Environment.GetEnvironmentVariable("ZREG_M"));

                    Assert.True(SLorvarenReg.DelUserEnv("ZREG_U"));
                    // A second delete finds nothing and returns false.
                    Assert.False(SLorvarenReg.DelUserEnv("ZREG_U"));
                    SLorvarenReg.Close();
                    Assert.Equal("machine", SLorvarenReg.GetSysEnv("ZREG_M"));  // kept in its file
                }
                finally
                {
                    // Clears what EnableEnvironment put into this process so that other tests
                    // don't see it.
                    Environment.SetEnvironmentVariable("ZREG_U", null);
                    Environment.SetEnvironmentVariable("ZREG_M", null);
                }
            });
        }
    }
}
