/*
 * Tests the numeric input control on a shown form: clamping to MinValue and MaxValue, which of
 * Value and IntValue applies in each mode, when change events fire, and how Text formats and
 * parses the number. xUnit builds a fresh form and control for each test and calls Dispose after
 * it, so no setting carries over from one test to the next.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class InpValueTests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly CLorvarenInpValue iv = new CLorvarenInpValue();

        public InpValueTests()
        {
            CLorvarenInit.Init();
            form.Controls.Add(iv);
            form.Show();
        }

        public void Dispose()
        {
            // Disposing the form also disposes the control it holds.
            form.Dispose();
        }

        [Fact]
        public void ValuesAreClampedToMinAndMax()
        {
            iv._RealMode = true;
            iv.MinValue = -10.5;
            iv.MaxValue = 20.25;
            iv.Value = 3.75;
            Assert.Equal(3.75, iv.Value);
            iv.Value = 99;
            Assert.Equal(20.25, iv.Value);
            iv.Value = -99;
            Assert.Equal(-10.5, iv.Value);

            // Back in integer mode, the new MaxValue of 50 bounds IntValue, and ToString gives the
            // clamped number as text.
            iv._RealMode = false;
            iv.MaxValue = 50;
            iv.IntValue = 42;
            Assert.Equal(42, iv.IntValue);
            iv.IntValue = 51;
            Assert.Equal(50, iv.IntValue);
            Assert.Equal("50", iv.ToString());
        }

        [Fact]
        public void ValueAndIntValueKeepToTheirMode()
        {
            iv._RealMode = false;
            iv.IntValue = 7;
            // In integer mode a real value is ignored: Value reads 0 and the integer stays at 7.
            iv.Value = 9.5;
            Assert.Equal(0, iv.Value);
            Assert.Equal(7, iv.IntValue);

            iv._RealMode = true;
            iv.IntValue = 3;
            Assert.Equal(0, iv.IntValue);
            // After the switch to real mode the stored 7 shows through Value, while IntValue reads
            // 0 and ignores the 3.
            Assert.Equal(7, iv.Value);
        }

        [Fact]
        public void NotificationsOnlyWhenAsked()
        {
            var ints = new List<int>();
            var reals = new List<double>();
            iv.OnNtcIntValue += (s, e) => { Assert.Same(iv, s); ints.Add(e.value); };
            iv.OnNtcRealValue += (s, e) => reals.Add(e.value);

            // Set before NotifyWhenSet is turned on, so no event is raised.
            iv.IntValue = 5;
            iv.NotifyWhenSet = true;
            // No MaxValue is set in this test, so 120 is clamped to 100 and the event carries the
            // clamped value.
            iv.IntValue = 120;
            Assert.Equal(new[] { 100 }, ints);

            iv._RealMode = true;
            // SetValue without its flag raises nothing even with NotifyWhenSet on; the flagged
            // call and the Value setter both notify.
            iv.SetValue(1.5);
            iv.SetValue(2.5, true);
            iv.Value = 4.25;
            Assert.Equal(new[] { 2.5, 4.25 }, reals);
        }

        [Fact]
        public void TextGivesAndSetsTheValue()
        {
            iv.MaxValue = 1e7;
            iv.IntValue = 42;
            Assert.Equal("42", iv.Text);
            iv.Text = "1,234";
            Assert.Equal(1234, iv.IntValue);
            // Text that is not a number, "nan" included, leaves the value unchanged.
            iv.Text = "abc";
            Assert.Equal(1234, iv.IntValue);
            iv.Text = "nan";
            Assert.Equal(1234, iv.IntValue);

            iv.Separate = true;
            iv.IntValue = 1234567;
            Assert.Equal("1,234,567", iv.Text);

            iv._RealMode = true;
            iv.Precision = 3;
            // Lowers the floor so that -1234.5 is kept as it is; Precision 3 then pads it to three
            // decimals.
            iv.MinValue = -1e7;
            iv.Value = -1234.5;
            Assert.Equal("-1,234.500", iv.Text);
            iv.Text = "12.125";
            Assert.Equal(12.125, iv.Value);
        }

        [Fact]
        public void HexadecimalText()
        {
            iv.MaxValue = 1000;
            iv.IntValue = 255;
            iv.ShowHexaDecimal = true;
            // HexLen pads the text to four digits, and in this mode assigned text is read as
            // hexadecimal.
            iv.HexLen = 4;
            Assert.Equal("00FF", iv.Text);
            iv.Text = "1A";
            Assert.Equal(26, iv.IntValue);
        }
    }
}
