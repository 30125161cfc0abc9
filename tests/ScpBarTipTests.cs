using System;
using System.Collections.Generic;
using System.Text;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    [Collection("Profile")]
    public class ScpBarTipTests
    {
        public ScpBarTipTests()
        {
            CLorvarenInit.Init();
        }

        [Fact]
        public void ScpSettingsReadBack()
        {
            IntPtr h = CLorvarenApi.AjcScpCreate();
            try
            {
                Assert.True(CLorvarenApi.AjcScpSetChunkMode(h, (EScpChunkMode)2));
                Assert.True(CLorvarenApi.AjcScpSetRxTextCode(h, (EScpRxTextCode)3));
                Assert.True(CLorvarenApi.AjcScpSetTxTextCode(h, (EScpTxTextCode)1));
                Assert.True(CLorvarenApi.AjcScpSetByteSeqRxWord14(h, (EScpByteSeq)1));
                Assert.True(CLorvarenApi.AjcScpSetEvtMask(h, 0x15));
                Assert.True(CLorvarenApi.AjcScpSetTxSpeedLimit(h, true, 19200));
                Assert.True(CLorvarenApi.AjcScpSetRTS(h, true));
                CLorvarenApi.AjcScpSetRmtHostForMSIL(h, "host1");
                CLorvarenApi.AjcScpSetProfileSectForMSIL(h, "Scp\\Port1");

                Assert.Equal((EScpChunkMode)2, CLorvarenApi.AjcScpGetChunkMode(h));
                Assert.Equal((EScpRxTextCode)3, CLorvarenApi.AjcScpGetActualRxTextCode(h));
                Assert.Equal((EScpTxTextCode)1, CLorvarenApi.AjcScpGetActualTxTextCode(h));
                Assert.Equal((EScpByteSeq)1, CLorvarenApi.AjcScpGetByteSeqRxWord14(h));
                Assert.Equal((EScpEvt)0x15, CLorvarenApi.AjcScpGetEvtMask(h));
                Assert.True(CLorvarenApi.AjcScpGetTxSpeedLimit(h, out int bps));
                Assert.Equal(19200, bps);
                Assert.Equal(2, CLorvarenApi.AjcScpGetSigState(h));
                Assert.Equal("host1", CLorvarenApi.AjcScpGetRmtHostForMSIL(h));
                Assert.Equal("Scp\\Port1", CLorvarenApi.AjcScpGetProfileSectForMSIL(h));
                // the previous selection comes back
                Assert.Equal(0, CLorvarenApi.AjcScpSetSelectedPort(h, 4));
                Assert.Equal(4, CLorvarenApi.AjcScpSetSelectedPort(h, 5));
            }
            finally
            {
                CLorvarenApi.AjcScpDelete(h);
            }
        }

        [Fact]
        public void ScpOpenSendAndClose()
        {
            var states = new List<bool>();
            ScpCbkPortState cbState = open => states.Add(open);
            IntPtr h = CLorvarenApi.AjcScpCreateForMSIL(cbState, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null);
            try
            {
                Assert.True(CLorvarenApi.AjcScpOpen(h, 2, 115200, 8, 0, 1));
                Assert.True(CLorvarenApi.AjcScpIsOpened(h));
                Assert.Equal("COM3", CLorvarenApi.AjcScpGetPortNameForMSIL(h));
                Assert.Equal("\\\\.\\COM3", CLorvarenApi.AjcScpGetPortPathNameForMSIL(h));
                Assert.True(CLorvarenApi.AjcScpSendText(h, "AT\r", 3));
                Assert.True(CLorvarenApi.AjcScpSendChar(h, (byte)0x41));
                Assert.True(CLorvarenApi.AjcScpSendBinData(h, new byte[] { 1, 2, 3 }));
                Assert.Equal(3, CLorvarenApi.AjcScpSendPacket(h, new byte[] { 1, 2, 3 }));
                // nothing is ever received: the wait times out
                IntPtr wp = IntPtr.Zero, lp = IntPtr.Zero;
                Assert.False(CLorvarenApi.AjcScpWaitEvent(h, ref wp, ref lp, 20));
                Assert.True(CLorvarenApi.AjcScpClose(h));
                Assert.False(CLorvarenApi.AjcScpIsOpened(h));
                Assert.Equal(new[] { true, false }, states);
            }
            finally
            {
                CLorvarenApi.AjcScpDelete(h);
                GC.KeepAlive(cbState);
            }
        }

        [Fact]
        public void ScpRefusesSendsAndCloseWhileClosed()
        {
            IntPtr h = CLorvarenApi.AjcScpCreate();
            try
            {
                Assert.False(CLorvarenApi.AjcScpSendText(h, "x", 1));
                Assert.Equal(0, CLorvarenApi.AjcScpSendPacket(h, new byte[] { 1 }));
                Assert.False(CLorvarenApi.AjcScpClose(h));
            }
            finally
            {
                CLorvarenApi.AjcScpDelete(h);
            }
        }

        [Fact]
        public void ScpMySlotNeedsANameAndGivesItsPath()
        {
            IntPtr h = CLorvarenApi.AjcScpCreate();
            try
            {
                Assert.False(CLorvarenApi.AjcScpCreateMySlot(h));
                Assert.True(CLorvarenApi.AjcScpSetMailSlotNames(h, "mine", "peer", "theirs"));
                Assert.True(CLorvarenApi.AjcScpCreateMySlot(h));
                Assert.True(CLorvarenApi.AjcScpMySlotIsCreated(h));
                Assert.True(CLorvarenApi.AjcScpIsServerStarted(h));
                Assert.Equal("\\\\.\\mailslot\\mine", CLorvarenApi.AjcScpGetMySlotPathNameForMSIL(h));
                Assert.Equal("theirs", CLorvarenApi.AjcScpGetRmtSlotForMSIL(h));
                Assert.True(CLorvarenApi.AjcScpDeleteMySlot(h));
                Assert.False(CLorvarenApi.AjcScpDeleteMySlot(h));
            }
            finally
            {
                CLorvarenApi.AjcScpDelete(h);
            }
        }

        [Fact]
        public void ScpParamsSaveToAndLoadFromProfile()
        {
            string sect = "ScpBarTipTests\\" + Guid.NewGuid().ToString("N");
            IntPtr h = CLorvarenApi.AjcScpCreate();
            try
            {
                // a section that holds nothing loads nothing
                Assert.False(CLorvarenApi.AjcScpLoadParamFromProfile(h, sect));
                CLorvarenApi.AjcScpSetChunkMode(h, (EScpChunkMode)1);
                CLorvarenApi.AjcScpSetRmtHostForMSIL(h, "host2");
                CLorvarenApi.AjcScpSetProfileSectForMSIL(h, sect);
                // with no section given, the handle's own is used
                Assert.True(CLorvarenApi.AjcScpSaveParamToProfile(h, ""));
                CLorvarenApi.AjcScpSetChunkMode(h, (EScpChunkMode)0);
                CLorvarenApi.AjcScpSetRmtHostForMSIL(h, "");
                Assert.True(CLorvarenApi.AjcScpLoadParamFromProfile(h, sect));
                Assert.Equal((EScpChunkMode)1, CLorvarenApi.AjcScpGetChunkMode(h));
                Assert.Equal("host2", CLorvarenApi.AjcScpGetRmtHostForMSIL(h));
            }
            finally
            {
                CLorvarenApi.AjcScpDelete(h);
            }
        }

        private static string BarTip(IntPtr hwnd, int n = -1)
        {
            var sb = new StringBuilder(64);
            if (n < 0) CLorvarenApi.AjcBarGetTipText(hwnd, sb, sb.Capacity);
            else CLorvarenApi.AjcBarGetChkBoxTipText(hwnd, n, sb, sb.Capacity);
            return sb.ToString();
        }

        [Fact]
        public void BarTextsAndSettingsReadBack()
        {
            IntPtr hwnd = new IntPtr(0x7B01);
            CLorvarenApi.AjcBarSetTipText(hwnd, "Bar tip");
            CLorvarenApi.AjcBarSetChkBoxTipText(hwnd, 3, "Box 3");
            CLorvarenApi.AjcBarSetScrollPos(hwnd, 12);
            CLorvarenApi.AjcBarSetFilter(hwnd, 2, true);
            Assert.Equal("Bar tip", BarTip(hwnd));
            Assert.Equal("Box 3", BarTip(hwnd, 3));
            Assert.Equal("", BarTip(hwnd, 4));
            Assert.Equal(12, CLorvarenApi.AjcBarGetScrollPos(hwnd));
            Assert.True(CLorvarenApi.AjcBarGetFilter(hwnd, 2));
            Assert.False(CLorvarenApi.AjcBarGetFilter(hwnd, 1));
            // another window keeps its own state
            Assert.Equal("", BarTip(new IntPtr(0x7B02)));
            // an index outside the check boxes and lines
            Assert.Equal("", BarTip(hwnd, 99));
            Assert.False(CLorvarenApi.AjcBarSetHLinePos(hwnd, 99, 1.5));
            Assert.True(CLorvarenApi.AjcBarSetHLinePos(hwnd, 1, 1.5));
        }

        [Fact]
        public void BarPropSavesToAndLoadsFromProfile()
        {
            string sect = "ScpBarTipTests\\" + Guid.NewGuid().ToString("N");
            IntPtr hwnd = new IntPtr(0x7B03);
            CLorvarenApi.AjcBarSetFilter(hwnd, 5, true);
            Assert.True(CLorvarenApi.AjcBarSaveProp(hwnd, sect));
            CLorvarenApi.AjcBarSetFilter(hwnd, 5, false);
            Assert.True(CLorvarenApi.AjcBarLoadProp(hwnd, sect, IntPtr.Zero));
            Assert.True(CLorvarenApi.AjcBarGetFilter(hwnd, 5));
            Assert.False(CLorvarenApi.AjcBarLoadPropEx(hwnd, sect + "x", IntPtr.Zero));
        }

        [Fact]
        public void TipTextsAndSettingsReadBack()
        {
            IntPtr hwnd = new IntPtr(0x7C01);
            int delay = CLorvarenApi.AjcTipTextGetDefMsDelay(), wtime = CLorvarenApi.AjcTipTextGetWindowTime();
            try
            {
                Assert.True(CLorvarenApi.AjcTipTextAdd(hwnd, "Tip"));
                CLorvarenApi.AjcTipTextSetShowAlways(hwnd, true);
                Assert.True(CLorvarenApi.AjcTipTextGetShowAlways(hwnd));
                Assert.True(CLorvarenApi.AjcTipTextRemove(hwnd));
                Assert.False(CLorvarenApi.AjcTipTextRemove(hwnd));
                // a window without a tip keeps no setting
                CLorvarenApi.AjcTipTextSetShowAlways(hwnd, true);
                Assert.False(CLorvarenApi.AjcTipTextGetShowAlways(hwnd));

                CLorvarenApi.AjcTipTextSetDefMsDelay(250);
                CLorvarenApi.AjcTipTextSetWindowTime(3000);
                CLorvarenApi.AjcTipTextSetShowForActive(true);
                Assert.Equal(250, CLorvarenApi.AjcTipTextGetDefMsDelay());
                Assert.Equal(3000, CLorvarenApi.AjcTipTextGetWindowTime());
                Assert.True(CLorvarenApi.AjcTipTextGetShowForActive());
                // nothing is shown while all tips are disabled
                CLorvarenApi.AjcTipTextEnableAll(false);
                Assert.False(CLorvarenApi.AjcTipTextGetEnableAllState());
                Assert.False(CLorvarenApi.AjcTipTextShowEx(0, 0, 10, 10, "x", 100, null,
                    System.Drawing.Color.Empty, System.Drawing.Color.Empty, -1));
            }
            finally
            {
                CLorvarenApi.AjcTipTextEnableAll(true);
                CLorvarenApi.AjcTipTextSetShowForActive(false);
                CLorvarenApi.AjcTipTextSetDefMsDelay(delay);
                CLorvarenApi.AjcTipTextSetWindowTime(wtime);
            }
        }
    }
}
