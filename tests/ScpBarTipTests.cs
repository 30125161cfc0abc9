/*
 * Exercises the serial port wrapper through its flat API. A port object is created with only the
 * open/close state callback set, then opened, sent a short text and closed, and the callback must
 * report open and then close in that order. A bar graph's tooltip text is then set on a window
 * handle and read back through a caller-sized buffer. Tooltip text is also added to and removed
 * from that handle.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class ScpBarTipTests
    {
        public ScpBarTipTests()
        {
            // xUnit builds a new instance for each test, so Init runs before every test.
            CLorvarenInit.Init();
        }

        // the communication port, bar graph and tooltip wrappers reach the stand-in
        [Fact]
        public void PortOpensSendsAndClosesAndBarAndTipKeepTheirText()
        {
            var states = new List<bool>();
            // The delegate is held in a local so that GC.KeepAlive below keeps it from being
            // collected while the port object may still call it.
            ScpCbkPortState cbState = open => states.Add(open);
            IntPtr h = CLorvarenApi.AjcScpCreateForMSIL(cbState, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null);
            try
            {
                Assert.True(CLorvarenApi.AjcScpOpen(h, 2, 115200, 8, 0, 1));
                Assert.True(CLorvarenApi.AjcScpIsOpened(h));
                // The length argument 3 is the character count of "AT\r".
                Assert.True(CLorvarenApi.AjcScpSendText(h, "AT\r", 3));
                Assert.True(CLorvarenApi.AjcScpClose(h));
                Assert.False(CLorvarenApi.AjcScpIsOpened(h));
                Assert.Equal(new[] { true, false }, states);
            }
            finally
            {
                CLorvarenApi.AjcScpDelete(h);
                GC.KeepAlive(cbState);
            }

            IntPtr hwnd = new IntPtr(0x7B01);
            var sb = new StringBuilder(64);
            CLorvarenApi.AjcBarSetTipText(hwnd, "Bar tip");
            // sb.Capacity (64) is passed as the size of the buffer the text is copied into.
            CLorvarenApi.AjcBarGetTipText(hwnd, sb, sb.Capacity);
            Assert.Equal("Bar tip", sb.ToString());
            Assert.True(CLorvarenApi.AjcTipTextAdd(hwnd, "Tip"));
            Assert.True(CLorvarenApi.AjcTipTextRemove(hwnd));
        }
    }
}
