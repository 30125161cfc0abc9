/*
 * Exercises CLorvarenTimeChart with xUnit facts covering the value range built from stored
 * samples, averaging, texts and display settings, and profile round trips. The range facts read
 * results through Range, which hooks OnRangeChanged, calls AdjustRange and returns the low/high
 * pair the event reported, or null when no event fired. Each fact builds its own chart after the
 * constructor has run CLorvarenInit.Init.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class TimeChartTests
    {
        public TimeChartTests()
        {
            CLorvarenInit.Init();
        }

        private static double[] Range(CLorvarenTimeChart tch)
        {
            double[] got = null;
            // got stays null when AdjustRange raises no event, and the purge check relies on that.
            tch.OnRangeChanged += (s, e) => got = new[] { e.low, e.high };
            tch.AdjustRange();
            return got;
        }

        [Fact]
        public void AdjustRangeCoversTheDataTakenWhileStarted()
        {
            using (var form = new Form())
            using (var tch = new CLorvarenTimeChart())
            {
                form.Controls.Add(tch);
                form.Show();
                // Only samples put between Start and Stop are stored: item 0 gets 1 and -2, item 1
                // gets 5 and 3, so the range is -2 to 5.
                tch.Start();
                tch.PutData(1, 5);
                tch.PutData(-2, 3);
                tch.Stop();
                tch.PutData(100, -100);         // not taken
                Assert.Equal(new[] { -2.0, 5.0 }, Range(tch));
                Assert.Equal(-2.0, tch.RangeLow);
                Assert.Equal(5.0, tch.RangeHigh);

                // With item 0 filtered out only item 1's 5 and 3 remain, and the offset of 10
                // turns them into 15 and 13, so the range is 13 to 15.
                tch.SetFilter(0, false);        // item 0 left out
                tch.SetItemOffset(1, 10);       // item 1 moved up
                Assert.Equal(new[] { 13.0, 15.0 }, Range(tch));

                // After Purge nothing is stored, so no event fires and RangeLow keeps its earlier
                // 13.
                tch.Purge();
                Assert.Null(Range(tch));        // nothing stored: no change
                Assert.Equal(13.0, tch.RangeLow);
            }
        }

        [Fact]
        public void SamplesAreAveragedEveryAverageNumber()
        {
            using (var tch = new CLorvarenTimeChart())
            {
                // With AverageNumber 2, samples 0 and 4 become one point of 2, while 10 waits for
                // a second sample and is left out, so low and high are both 2.
                tch.AverageNumber = 2;
                tch.PutData(0);
                tch.PutData(4);                 // one point: 2
                tch.PutData(10);                // still being averaged
                Assert.Equal(new[] { 2.0, 2.0 }, Range(tch));
            }
        }

        [Fact]
        public void TextsLinesAndDisplaySettingsAreKept()
        {
            using (var tch = new CLorvarenTimeChart())
            {
                // Each TextOut returns its own id. PurgeText with an id removes that text once and
                // returns false on a second call, and the no-argument form returns true while b is
                // still there.
                int a = tch.TextOut(1, 2, "a"), b = tch.TextOut(3, 4, "b");
                Assert.NotEqual(a, b);
                Assert.True(tch.PurgeText(a));
                Assert.False(tch.PurgeText(a));
                Assert.True(tch.PurgeText());
                tch.SetItemColor(2, System.Drawing.Color.FromArgb(1, 2, 3));
                Assert.Equal(System.Drawing.Color.FromArgb(1, 2, 3).ToArgb(), tch.GetItemColor(2).ToArgb());
                tch.SetScrollPos(7);
                Assert.Equal(7, tch.GetGcrollPos());
                tch.ShowBorder = false;
                tch.ToolTipText = "tip";
                tch.ToolTipFilter3 = "f3";
                Assert.False(tch.ShowBorder);
                Assert.Equal("tip", tch.ToolTipText);
                Assert.Equal("f3", tch.ToolTipFilter3);
            }
        }

        [Fact]
        public void SettingsComeBackFromTheProfile()
        {
            using (new TempIni())
            {
                using (var tch = new CLorvarenTimeChart())
                {
                    tch.Name = "chart";
                    tch.RangeHigh = 42;
                    tch.DataItems = 3;
                    tch.SetItemOffset(1, 1.5);
                    // Tch holds RangeHigh, DataItems and the item offset. LoadPermInfoFromProfile
                    // picks Perm as the section that the later argument-less SavePermInfoToProfile
                    // writes the filter to.
                    tch.SaveToProfile("Tch");
                    tch.LoadPermInfoFromProfile("Perm");
                    tch.SetFilter(2, false);
                    tch.SavePermInfoToProfile();
                }
                using (var tch = new CLorvarenTimeChart())
                {
                    tch.Name = "chart";
                    tch.LoadFromProfile("Tch");
                    Assert.Equal(42.0, tch.RangeHigh);
                    Assert.Equal(3, tch.DataItems);
                    Assert.Equal(1.5, tch.GetItemOffset(1));
                    // The filter is not part of Tch: it reads true until Perm is loaded.
                    Assert.True(tch.GetFilter(2));
                    tch.LoadPermInfoFromProfile("Perm");
                    Assert.False(tch.GetFilter(2));
                }
            }
        }
    }
}
