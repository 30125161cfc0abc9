/*
 * Wraps a native socket library behind platform-switching static methods, in three handle families
 * and one creator. The Scp methods read and write names, slots, a profile section and a remote
 * host on an hScp handle. The Sct methods create, connect, configure, feed and delete a client
 * handle. The Ssv methods do the same for a server handle and for the per-client hCli handles it
 * yields, and AjcSpdCreate builds a handle from a seed. Every method checks Is32Bit() on each call
 * and passes its arguments, changed only by simple casts or by splitting a byte array into first
 * element and length, to the A32 or A64 function of the same shape. The handles are opaque IntPtr
 * values that no wrapper here inspects, and this code keeps no state of its own.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CLorvarenCustCtrl;

namespace EvtaVio
{
    public static partial class CLorvarenApi
    {
        /// <summary>
        /// Reads the port name of hScp into a 512-character StringBuilder, passing st.Capacity as
        /// the buffer size so the managed buffer and the size the native side is told always agree;
        /// the other Scp string getters below repeat this exact pattern.
        /// </summary>
        public static string AjcScpGetPortNameForMSIL(IntPtr hScp)
        {
            StringBuilder st = new StringBuilder(512);
            if (Is32Bit())
                A32ScpGetPortNameForMSIL(hScp, st, st.Capacity);
            else
                A64ScpGetPortNameForMSIL(hScp, st, st.Capacity);
            // Any value returned by the native call is discarded, so the method cannot report
            // failure: it returns whatever text the callee left in the buffer, which is an empty
            // string if nothing was written.
            return st.ToString();
        }
        /// <summary>
        /// Same 512-character buffer pattern as the port-name getter, asking the native side for
        /// the port path name instead.
        /// </summary>
        public static string AjcScpGetPortPathNameForMSIL(IntPtr hScp)
        {
            StringBuilder st = new StringBuilder(512);
            if (Is32Bit())
                A32ScpGetPortPathNameForMSIL(hScp, st, st.Capacity);
            else
                A64ScpGetPortPathNameForMSIL(hScp, st, st.Capacity);
            return st.ToString();
        }
        /// <summary>
        /// Reads the path name of this handle's own slot through the same 512-character buffer,
        /// with the same ignored native return value.
        /// </summary>
        public static string AjcScpGetMySlotPathNameForMSIL(IntPtr hScp)
        {
            StringBuilder st = new StringBuilder(512);
            if (Is32Bit())
                A32ScpGetMySlotPathNameForMSIL(hScp, st, st.Capacity);
            else
                A64ScpGetMySlotPathNameForMSIL(hScp, st, st.Capacity);
            return st.ToString();
        }
        public static void AjcScpDeleteForMSIL(IntPtr hScp)
        {
            // hScp is passed by value, so the caller's variable still holds the old handle after
            // deletion; nothing here clears it or blocks further calls with it.
            if (Is32Bit())
                A32ScpDeleteForMSIL(hScp);
            else
                A64ScpDeleteForMSIL(hScp);
        }
        public static void AjcScpSetProfileSectForMSIL(IntPtr hScp, string pSect)
        {
            // pSect is forwarded as a managed string with no null or length check here; reading it
            // back goes through AjcScpGetProfileSectForMSIL and its 512-character buffer.
            if (Is32Bit())
                A32ScpSetProfileSectForMSIL(hScp, pSect);
            else
                A64ScpSetProfileSectForMSIL(hScp, pSect);
        }
        public static string AjcScpGetProfileSectForMSIL(IntPtr hScp)
        {
            StringBuilder st = new StringBuilder(512);
            if (Is32Bit())
                A32ScpGetProfileSectForMSIL(hScp, st, st.Capacity);
            else
                A64ScpGetProfileSectForMSIL(hScp, st, st.Capacity);
            return st.ToString();
        }
        public static void AjcScpSetMySlotForMSIL(IntPtr hScp, string MySlot)
        {
            // Setter paired with AjcScpGetMySlotForMSIL below; both act on the same hScp and the
            // wrapper does no validation of MySlot.
            if (Is32Bit())
                A32ScpSetMySlotForMSIL(hScp, MySlot);
            else
                A64ScpSetMySlotForMSIL(hScp, MySlot);
        }
        public static string AjcScpGetMySlotForMSIL(IntPtr hScp)
        {
            StringBuilder st = new StringBuilder(512);
            if (Is32Bit())
                A32ScpGetMySlotForMSIL(hScp, st, st.Capacity);
            else
                A64ScpGetMySlotForMSIL(hScp, st, st.Capacity);
            return st.ToString();
        }
        public static void AjcScpSetRmtHostForMSIL(IntPtr hScp, string RmtHost)
        {
            // RmtHost is forwarded unchanged; AjcScpGetRmtHostForMSIL reads it back through a
            // 512-character buffer.
            if (Is32Bit())
                A32ScpSetRmtHostForMSIL(hScp, RmtHost);
            else
                A64ScpSetRmtHostForMSIL(hScp, RmtHost);
        }
        public static string AjcScpGetRmtHostForMSIL(IntPtr hScp)
        {
            StringBuilder st = new StringBuilder(512);
            if (Is32Bit())
                A32ScpGetRmtHostForMSIL(hScp, st, st.Capacity);
            else
                A64ScpGetRmtHostForMSIL(hScp, st, st.Capacity);
            return st.ToString();
        }
        public static void AjcScpSetRmtSlotForMSIL(IntPtr hScp, string RmtSlot)
        {
            // Setter for the remote slot, paired with AjcScpGetRmtSlotForMSIL below, with the same
            // unchecked string pass-through.
            if (Is32Bit())
                A32ScpSetRmtSlotForMSIL(hScp, RmtSlot);
            else
                A64ScpSetRmtSlotForMSIL(hScp, RmtSlot);
        }
        public static string AjcScpGetRmtSlotForMSIL(IntPtr hScp)
        {
            StringBuilder st = new StringBuilder(512);
            if (Is32Bit())
                A32ScpGetRmtSlotForMSIL(hScp, st, st.Capacity);
            else
                A64ScpGetRmtSlotForMSIL(hScp, st, st.Capacity);
            return st.ToString();
        }

        //AjcSctDisconnectEx
        //Disconnect(CloseConnection) the client
        public static bool AjcSctDisconnectEx(IntPtr hSct, int msTimeout)
        {
            bool AjcSctDisconnectExRet;
            // msTimeout is forwarded without any range check, so zero or negative values reach the
            // native call as given, and its bool result is returned unchanged.
            if (Is32Bit())
                AjcSctDisconnectExRet = A32SctDisconnectEx(hSct, msTimeout);
            else
                AjcSctDisconnectExRet = A64SctDisconnectEx(hSct, msTimeout);
            return AjcSctDisconnectExRet;
        }

        //AjcSctGetState
        public static ESctState AjcSctGetState(IntPtr hSct)
        {
            ESctState AjcSctGetStateRet;
            // The native function already returns ESctState, so no cast is needed, unlike the
            // event-mask and text-code getters below, which cast an integer return.
            if (Is32Bit())
                AjcSctGetStateRet = A32SctGetState(hSct);
            else
                AjcSctGetStateRet = A64SctGetState(hSct);
            return AjcSctGetStateRet;
        }

        //AjcSctSetChunkMode
        public static bool AjcSctSetChunkMode(IntPtr hSct, ESctChunkMode ChunkMode)
        {
            bool AjcSctSetChunkModeRet;
            // ChunkMode is passed as the enum itself, whereas the text-code setters below cast to
            // int; C# enums accept any value of their underlying type, so an unnamed value is
            // forwarded too.
            if (Is32Bit())
                AjcSctSetChunkModeRet = A32SctSetChunkMode(hSct, ChunkMode);
            else
                AjcSctSetChunkModeRet = A64SctSetChunkMode(hSct, ChunkMode);
            return  AjcSctSetChunkModeRet;
        }

        //AjcSctGetChunkMode
        public static ESctChunkMode AjcSctGetChunkMode(IntPtr hSct)
        {
            ESctChunkMode AjcSctGetChunkModeRet;
            if (Is32Bit())
                AjcSctGetChunkModeRet = A32SctGetChunkMode(hSct);
            else
                AjcSctGetChunkModeRet = A64SctGetChunkMode(hSct);
            return AjcSctGetChunkModeRet;
        }

        //AjcSctSetEvtMask
        public static bool AjcSctSetEvtMask(IntPtr hSct, ESctEvt evt)
        {
            bool AjcSctSetEvtMaskRet;
            // The mask is passed as ESctEvt here; AjcSctGetEvtMask reads it back as an integer and
            // casts it.
            if (Is32Bit())
                AjcSctSetEvtMaskRet = A32SctSetEvtMask(hSct, evt);
            else
                AjcSctSetEvtMaskRet = A64SctSetEvtMask(hSct, evt);
            return AjcSctSetEvtMaskRet;
        }

        //AjcSctGetEvtMask
        public static ESctEvt AjcSctGetEvtMask(IntPtr hSct)
        {
            ESctEvt AjcSctGetEvtMaskRet;
            // The integer from the native getter is cast to ESctEvt without checking, so a value
            // that matches no named member is returned as is.
            if (Is32Bit())
                AjcSctGetEvtMaskRet = (ESctEvt)A32SctGetEvtMask(hSct);
            else
                AjcSctGetEvtMaskRet = (ESctEvt)A64SctGetEvtMask(hSct);
            return AjcSctGetEvtMaskRet;
        }

        //AjcSctSetRxTextCode
        public static bool AjcSctSetRxTextCode(IntPtr hSct, ESctRxTextCode code)
        {
            bool AjcSctSetRxTextCodeRet;
            // code is cast to int before the call, so the native side receives the enum's numeric
            // value; AjcSctGetRxTextCode below reverses this with a cast back to ESctRxTextCode.
            if (Is32Bit())
                AjcSctSetRxTextCodeRet = A32SctSetRxTextCode(hSct, (int)code);
            else
                AjcSctSetRxTextCodeRet = A64SctSetRxTextCode(hSct, (int)code);
            return AjcSctSetRxTextCodeRet;

        }

        //AjcSctGetRxTextCode
        public static ESctRxTextCode AjcSctGetRxTextCode(IntPtr hSct)
        {
            ESctRxTextCode AjcSctGetRxTextCodeRet;
            if (Is32Bit())
                AjcSctGetRxTextCodeRet = (ESctRxTextCode)A32SctGetRxTextCode(hSct);
            else
                AjcSctGetRxTextCodeRet = (ESctRxTextCode)A64SctGetRxTextCode(hSct);
            return AjcSctGetRxTextCodeRet;
        }

        //AjcSctGetActualRxTextCode
        public static ESctRxTextCode AjcSctGetActualRxTextCode(IntPtr hSct)
        {
            ESctRxTextCode AjcSctGetActualRxTextCodeRet;
            // Unlike AjcSctGetRxTextCode, which casts an integer, this calls a native function
            // whose return type is already ESctRxTextCode.
            if (Is32Bit())
                AjcSctGetActualRxTextCodeRet = A32SctGetActualRxTextCode(hSct);
            else
                AjcSctGetActualRxTextCodeRet = A64SctGetActualRxTextCode(hSct);
            return AjcSctGetActualRxTextCodeRet;
        }

        //AjcSctGetActualTxTextCode
        public static ESctTxTextCode AjcSctGetActualTxTextCode(IntPtr hSct)
        {
            ESctTxTextCode AjcSctGetActualTxTextCodeRet;
            // Same typed-return pattern as AjcSctGetActualRxTextCode, for the Tx side.
            if (Is32Bit())
                AjcSctGetActualTxTextCodeRet = A32SctGetActualTxTextCode(hSct);
            else
                AjcSctGetActualTxTextCodeRet = A64SctGetActualTxTextCode(hSct);
            return AjcSctGetActualTxTextCodeRet;
        }

        //AjcSctSetTxTextCode
        public static bool AjcSctSetTxTextCode(IntPtr hSct, ESctTxTextCode code)
        {
            bool AjcSctSetTxTextCodeRet;
            // Mirror of AjcSctSetRxTextCode: the enum goes out as an int and AjcSctGetTxTextCode
            // casts the integer back.
            if (Is32Bit())
                AjcSctSetTxTextCodeRet = A32SctSetTxTextCode(hSct, (int)code);
            else
                AjcSctSetTxTextCodeRet = A64SctSetTxTextCode(hSct, (int)code);
            return AjcSctSetTxTextCodeRet;
        }

        //AjcSctGetTxTextCode
        public static ESctTxTextCode AjcSctGetTxTextCode(IntPtr hSct)
        {
            ESctTxTextCode AjcSctGetTxTextCodeRet;
            if (Is32Bit())
                AjcSctGetTxTextCodeRet = (ESctTxTextCode)A32SctGetTxTextCode(hSct);
            else
                AjcSctGetTxTextCodeRet = (ESctTxTextCode)A64SctGetTxTextCode(hSct);
            return AjcSctGetTxTextCodeRet;
        }
        //AjcSctWaitEvent
        public static bool AjcSctWaitEvent(IntPtr hSct, ref IntPtr wParam, ref IntPtr lParam, int msTime)
        {
            bool AjcSctWaitEventRet;
            // wParam and lParam are passed by ref, so when the call returns the caller's variables
            // hold whatever the native side wrote; the lParam has the same IntPtr type that
            // AjcSctGetEventData and AjcSctRelEventData take as their second argument.
            if (Is32Bit())
                AjcSctWaitEventRet = A32SctWaitEvent(hSct, ref wParam, ref lParam, msTime);
            else
                AjcSctWaitEventRet = A64SctWaitEvent(hSct, ref wParam, ref lParam, msTime);
            return AjcSctWaitEventRet;
        }

        //AjcSctGetEventData
        public static bool AjcSctGetEventData(IntPtr hSct, IntPtr lParam, out IntPtr pDat, out int lDat, out int Param)
        {
            bool AjcSctGetEventDataRet;
            // pDat, lDat and Param are out values filled only by the native call on either branch,
            // which satisfies C# definite assignment; pDat is a raw pointer, and the wrapper
            // copies nothing from it into managed memory, so the caller reads it through Marshal
            // or unsafe code.
            if (Is32Bit())
                AjcSctGetEventDataRet = A32SctGetEventData(hSct, lParam, out pDat, out lDat, out Param);
            else
                AjcSctGetEventDataRet = A64SctGetEventData(hSct, lParam, out pDat, out lDat, out Param);
            return AjcSctGetEventDataRet;
        }

        //AjcSctRelEventData
        public static bool AjcSctRelEventData(IntPtr hSct, IntPtr lParam)
        {
            bool AjcSctRelEventDataRet;
            // Takes the same lParam as AjcSctGetEventData; the wrapper keeps no record of which
            // lParam values were already passed, so a repeated value is forwarded again.
            if (Is32Bit())
                AjcSctRelEventDataRet = A32SctRelEventData(hSct, lParam);
            else
                AjcSctRelEventDataRet = A64SctRelEventData(hSct, lParam);
            return AjcSctRelEventDataRet;
        }

        //AjcSctSetPktCtrlCode
        public static bool AjcSctSetPktCtrlCode(IntPtr hSct, int stx, int etx, int dle)
        {
            bool result;
            // stx, etx and dle are full ints with no range check here, so a value above 255 is
            // forwarded as is rather than narrowed to a byte.
            if (Is32Bit())
                result = A32SctSetPktCtrlCode(hSct, stx, etx, dle);
            else
                result = A64SctSetPktCtrlCode(hSct, stx, etx, dle);
            return result;
        }

        //AjcSctSetPktTimeout
        public static bool AjcSctSetPktTimeout(IntPtr hSct, int msTime)
        {
            bool result;
            // msTime goes to the native call unchecked, including zero or negative values.
            if (Is32Bit())
                result = A32SctSetPktTimeout(hSct, msTime);
            else
                result = A64SctSetPktTimeout(hSct, msTime);
            return result;
        }

        //AjcSctSendChar
        public static bool AjcSctSendChar(IntPtr hSct, Byte code)
        {
            bool result;
            // This Byte overload uses the A variant; a char or int argument has no implicit
            // conversion to Byte and binds to the int overload below, so AjcSctSendChar(h, 'A') or
            // AjcSctSendChar(h, 65) goes through the W variant.
            if (Is32Bit())
                result = A32SctSendCharA(hSct, code);
            else
                result = A64SctSendCharA(hSct, code);
            return result;
        }
        public static bool AjcSctSendChar(IntPtr hSct, int code)
        {
            bool result;
            // In an unchecked context, the C# default, (ushort)code keeps only the low 16 bits:
            // 0x41 stays 0x41, but 0x10041 becomes 0x0041.
            if (Is32Bit())
                result = A32SctSendCharW(hSct, (ushort)code);
            else
                result = A64SctSendCharW(hSct, (ushort)code);
            return result;
        }

        //AjcSctSendText
        public static bool AjcSctSendText(IntPtr hSct, string pTxt, int lTxt)
        {
            bool result;
            // lTxt is passed separately and never compared with pTxt.Length here, so the caller
            // alone decides what length the native side is given.
            if (Is32Bit())
                result = A32SctSendText(hSct, pTxt, lTxt);
            else
                result = A64SctSendText(hSct, pTxt, lTxt);
            return result;
        }

        //AjcSctSendBinData
        public static bool AjcSctSendBinData(IntPtr hSct, Byte[] bin)
        {
            bool result;
            // ref bin[0] hands the native call the address of the first element, with bin.Length
            // as the size; an empty array throws IndexOutOfRangeException and a null one
            // NullReferenceException before any native call is made.
            if (Is32Bit())
                result = A32SctSendBinData(hSct, ref bin[0], bin.Length);
            else
                result = A64SctSendBinData(hSct, ref bin[0], bin.Length);
            return result;
        }
        //AjcSctSendBinData
        unsafe public static bool AjcSctSendBinData(IntPtr hSct, void* p, int len)
        {
            bool result;
            // Raw-pointer overload for unsafe callers: p and len pass straight through, so the
            // memory at p must stay valid for the call, and len is not checked against it.
            if (Is32Bit())
                result = A32SctSendBinData(hSct, p, len);
            else
                result = A64SctSendBinData(hSct, p, len);
            return result;
        }
        //AjcSctSendBinData
        public static bool AjcSctSendBinData(IntPtr hSct, IntPtr p, int len)
        {
            bool result;
            // IntPtr form of the same send, for memory the caller already owns outside the managed
            // heap or has pinned; p and len are not checked.
            if (Is32Bit())
                result = A32SctSendBinData(hSct, p, len);
            else
                result = A64SctSendBinData(hSct, p, len);
            return result;
        }

        //AjcSctSendPacket
        public static int AjcSctSendPacket(IntPtr hSct, Byte[] bin)
        {
            int result;
            // Returns the native int result unchanged, unlike the bool returned by
            // AjcSctSendBinData; ref bin[0] gives the same exceptions for an empty or null array.
            if (Is32Bit())
                result = A32SctSendPacket(hSct, ref bin[0], bin.Length);
            else
                result = A64SctSendPacket(hSct, ref bin[0], bin.Length);
            return result;
        }
        public static int AjcSctSendPacket(IntPtr hSct, IntPtr p, int len)
        {
            int result;
            // IntPtr overload of the packet send; p and len are forwarded without checks.
            if (Is32Bit())
                result = A32SctSendPacket(hSct, p, len);
            else
                result = A64SctSendPacket(hSct, p, len); 
            return result;
        }
        unsafe public static int AjcSctSendPacket(IntPtr hSct, void* p, int len)
        {
            int result;
            // Raw-pointer overload of the packet send, with the same unchecked p and len.
            if (Is32Bit())
                result = A32SctSendPacket(hSct, p, len);
            else
                result = A64SctSendPacket(hSct, p, len);
            return result;
        }

        //AjcSctPurgeRecvData
        public static bool AjcSctPurgeRecvData(IntPtr hSct)
        {
            bool result;
            // Each purge is its own native call; AjcSctPurgeAllData below is not built from this
            // and AjcSctPurgeSendData.
            if (Is32Bit())
                result = A32SctPurgeRecvData(hSct);
            else
                result = A64SctPurgeRecvData(hSct);
            return result;
        }

        //AjcSctPurgeSendData
        public static bool AjcSctPurgeSendData(IntPtr hSct)
        {
            bool result;
            if (Is32Bit())
                result = A32SctPurgeSendData(hSct);
            else
                result = A64SctPurgeSendData(hSct);
            return result;
        }
        
        //AjcSctPurgeAllData
        public static bool AjcSctPurgeAllData(IntPtr hSct)
        {
            bool result;
            // Calls the native purge-all function directly rather than chaining the receive and
            // send purges.
            if (Is32Bit())
                result = A32SctPurgeAllData(hSct);
            else
                result = A64SctPurgeAllData(hSct);
            return result;
        }

        //AjcSctCreateForMSIL
        public static IntPtr AjcSctCreateForMSIL(                                   
                    SctCbkRxText      CbkRxText,
                    SctCbkRxEsc       CbkRxEsc,
                    SctCbkRxCtrl      CbkRxCtrl,
                    SctCbkRxPacket    CbkRxPacket,
                    SctCbkRxNoPkt     CbkRxNoPkt,
                    SctCbkTxEmpty     CbkTxEmpty,
                    SctCbkRxChunkTxt  CbkRxChunkTxt,
                    SctCbkRxChunkBin  CbkRxChunkBin,
                    SctCbkConnect     CbkConnect,
                    SctCbkDisconnect  CbkDisconnect,
                    SctCbkCnFail      CbkCnFail,
                    SctCbkRecvError   CbkRecvError,
                    SctCbkSendError   CbkSendError,
                    SctCbkGeneralError CbkGeneralError)
		{
        // The 14 delegates go to the native creator in a fixed positional order that must match
        // its parameter list; CbkCnFail appears only in this Sct set. None of them is stored here,
        // so if the native side keeps them as callbacks, the caller must hold references for as
        // long as the handle lives, or the garbage collector may collect them.
        IntPtr result;
        if (Is32Bit())
            result = A32SctCreateForMSIL(
                        CbkRxText, CbkRxEsc, CbkRxCtrl, CbkRxPacket,
                        CbkRxNoPkt, CbkTxEmpty, CbkRxChunkTxt, CbkRxChunkBin,
                        CbkConnect, CbkDisconnect, CbkCnFail, CbkRecvError,
                        CbkSendError, CbkGeneralError);
        else
            result = A64SctCreateForMSIL(
                        CbkRxText, CbkRxEsc, CbkRxCtrl, CbkRxPacket,
                        CbkRxNoPkt, CbkTxEmpty, CbkRxChunkTxt, CbkRxChunkBin,
                        CbkConnect, CbkDisconnect, CbkCnFail, CbkRecvError,
                        CbkSendError, CbkGeneralError);
            // The returned IntPtr is passed on without a comparison to IntPtr.Zero.
            return result;
		}

        //AjcSctConnectForMSIL
        public static bool AjcSctConnectForMSIL(IntPtr hSct, string pServ, string pPort, ESctFamily Family, bool fOnEvent)
		{
            bool result;
            // pServ and pPort are both strings, so the port is not parsed to a number here; Family
            // and fOnEvent are forwarded as given.
            if (Is32Bit())
                result = A32SctConnectForMSIL(hSct, pServ, pPort, Family, fOnEvent);
            else
                result = A64SctConnectForMSIL(hSct, pServ, pPort, Family, fOnEvent);
            return result;
        }

	    //AjcSctDeleteForMSIL
public static bool AjcSctDeleteForMSIL(IntPtr hSct)
{
    bool result;
    // Returns the native bool, whereas AjcScpDeleteForMSIL returns nothing; hSct in the caller is
    // left unchanged.
    if (Is32Bit())
        result = A32SctDeleteForMSIL(hSct);
    else
        result = A64SctDeleteForMSIL(hSct);
    return result;
}

        //LorvarenSsvSetOpt
        public static bool AjcSsvSetOpt(IntPtr hSsv, ESsvServOpt opt)
        {
            bool result;
            // opt is forwarded as the ESsvServOpt enum, and AjcSsvGetOpt reads it back with the
            // same type and no cast.
            if (Is32Bit())
                result = A32SsvSetOpt(hSsv, opt);
            else
                result = A64SsvSetOpt(hSsv, opt);
            return result;
        }

        //LorvarenSsvGetOpt
        public static ESsvServOpt AjcSsvGetOpt(IntPtr hSsv)
        {
            ESsvServOpt result;
            if (Is32Bit())
                result = A32SsvGetOpt(hSsv);
            else
                result = A64SsvGetOpt(hSsv);
            return result;
        }

        //LorvarenSsvStop
        public static bool AjcSsvStop(IntPtr hSsv, int msTimeout)
        {
            bool result;
            // msTimeout is forwarded unchecked, as in AjcSctDisconnectEx.
            if (Is32Bit())
                result = A32SsvStop(hSsv, msTimeout);
            else
                result = A64SsvStop(hSsv, msTimeout);
            return result;
        }

        //LorvarenSsvSetChunkMode
        public static bool AjcSsvSetChunkMode(IntPtr hSsv, ESsvChunkMode ChunkMode)
        {
            bool result;
            // ChunkMode is passed as the enum with no cast, and AjcSsvGetChunkMode returns the
            // same type directly.
            if (Is32Bit())
                result = A32SsvSetChunkMode(hSsv, ChunkMode);
            else
                result = A64SsvSetChunkMode(hSsv, ChunkMode);
            return result;
        }

        //LorvarenSsvGetChunkMode
        public static ESsvChunkMode AjcSsvGetChunkMode(IntPtr hSsv)
        {
            ESsvChunkMode result;
            if (Is32Bit())
                result = A32SsvGetChunkMode(hSsv);
            else
                result = A64SsvGetChunkMode(hSsv);
            return result;
        }

        //LorvarenSsvSetEvtMask
        public static bool AjcSsvSetEvtMask(IntPtr hSsv, int evt)
        {
            bool result;
            // Takes an int rather than the ESsvEvt that AjcSsvGetEvtMask returns, so a mask read
            // with the getter needs an (int) cast before it can be written back.
            if (Is32Bit())
                result = A32SsvSetEvtMask(hSsv, evt);
            else
                result = A64SsvSetEvtMask(hSsv, evt);
            return result;
        }

        //LorvarenSsvGetEvtMask
        public static ESsvEvt AjcSsvGetEvtMask(IntPtr hSsv)
        {
            ESsvEvt result;
            // The native integer is cast to ESsvEvt without checking that it matches a named
            // member.
            if (Is32Bit())
                result = (ESsvEvt)A32SsvGetEvtMask(hSsv);
            else
                result = (ESsvEvt)A64SsvGetEvtMask(hSsv);
            return result;
        }

        //LorvarenSsvSetRxTextCode
        public static bool AjcSsvSetRxTextCode(IntPtr hSsv, ESsvRxTextCode code)
        {
            bool result;
            // The enum is sent as its int value; the one-argument overload below casts it back.
            if (Is32Bit())
                result = A32SsvSetRxTextCode(hSsv, (int)code);
            else
                result = A64SsvSetRxTextCode(hSsv, (int)code);
            return result;
        }

        //LorvarenSsvGetRxTextCode
        public static ESsvRxTextCode AjcSsvSetRxTextCode(IntPtr hSsv)
        {
            ESsvRxTextCode result;
            // Despite the Set name, this one-argument overload calls the native Get function; the
            // parameter count alone separates it from the two-argument setter above, and the
            // integer result is cast to ESsvRxTextCode.
            if (Is32Bit())
                result = (ESsvRxTextCode)A32SsvGetRxTextCode(hSsv);
            else
                result = (ESsvRxTextCode)A64SsvGetRxTextCode(hSsv);
            return result;
        }

        //LorvarenSsvSetTxTextCode
        public static bool AjcSsvSetTxTextCode(IntPtr hSsv, ESsvTxTextCode code)
        {
            bool result;
            // Tx setter: the enum goes out as an int, and AjcSsvGetTxTextCode casts the integer
            // back.
            if (Is32Bit())
                result = A32SsvSetTxTextCode(hSsv, (int)code);
            else
                result = A64SsvSetTxTextCode(hSsv, (int)code);
            return result;
        }

        //LorvarenSsvGetTxTextCode
        public static ESsvTxTextCode AjcSsvGetTxTextCode(IntPtr hSsv)
        {
            ESsvTxTextCode result;
            if (Is32Bit())
                result = (ESsvTxTextCode)A32SsvGetTxTextCode(hSsv);
            else
                result = (ESsvTxTextCode)A64SsvGetTxTextCode(hSsv);
            return result;
        }

        //LorvarenSsvWaitEvent
        public static bool AjcSsvWaitEvent(IntPtr hSsv, ref IntPtr wParam, ref IntPtr lParam, int msTime)
        {
            bool result;
            // Same by-ref wParam and lParam handling as AjcSctWaitEvent, on the server handle.
            if (Is32Bit())
                result = A32SsvWaitEvent(hSsv, ref wParam, ref lParam, msTime);
            else
                result = A64SsvWaitEvent(hSsv, ref wParam, ref lParam, msTime);
            return result;
        }

        //LorvarenSsvGetEventData
        public static bool AjcSsvGetEventData(IntPtr hSsv, IntPtr lParam, out IntPtr pDat, out int lDat, out int Param)
        {
            bool result;
            // As with the Sct form, pDat is a raw pointer filled by the native call and nothing is
            // copied into managed memory here.
            if (Is32Bit())
                result = A32SsvGetEventData(hSsv, lParam, out pDat, out lDat, out Param);
            else
                result = A64SsvGetEventData(hSsv, lParam, out pDat, out lDat, out Param);
            return result;
        }

        //LorvarenSsvGetClient
        public static bool AjcSsvGetClient(IntPtr hSsv, IntPtr lParam, ref IntPtr hCli)
        {
            bool result;
            // Takes an lParam of the kind AjcSsvWaitEvent fills and writes an IntPtr into hCli by
            // ref; that is the handle type the per-client send, purge and getter methods below
            // take.
            if (Is32Bit())
                result = A32SsvGetClient(hSsv, lParam, ref hCli);
            else
                result = A64SsvGetClient(hSsv, lParam, ref hCli);
            return result;
        }

        //LorvarenSsvIsClientValid
        public static bool AjcSsvIsClientValid(IntPtr hSsv, IntPtr hCli)
        {
            bool result;
            // Takes both the server handle and the client handle, unlike the per-client methods
            // below, which take hCli alone.
            if (Is32Bit())
                result = A32SsvIsClientValid(hSsv, hCli);
            else
                result = A64SsvIsClientValid(hSsv, hCli);
            return result;
        }

        //LorvarenSsvRelEventData
        public static bool AjcSsvRelEventData(IntPtr hSsv, IntPtr lParam)
        {
            bool result;
            // Same lParam type as AjcSsvGetEventData; repeated values are not filtered here.
            if (Is32Bit())
                result = A32SsvRelEventData(hSsv, lParam);
            else
                result = A64SsvRelEventData(hSsv, lParam);
            return result;
        }

        //LorvarenSsvSetPktCtrlCode
        public static bool AjcSsvSetPktCtrlCode(IntPtr hSsv, int stx, int etx, int dle)
        {
            bool result;
            // stx, etx and dle are forwarded as full ints without narrowing or range checks.
            if (Is32Bit())
                result = A32SsvSetPktCtrlCode(hSsv, stx, etx, dle);
            else
                result = A64SsvSetPktCtrlCode(hSsv, stx, etx, dle);
            return result;
        }

        //LorvarenSsvSetPktTimeout
        public static bool AjcSsvSetPktTimeout(IntPtr hSsv, int msTime)
        {
            bool result;
            // msTime goes to the native call unchecked.
            if (Is32Bit())
                result = A32SsvSetPktTimeout(hSsv, msTime);
            else
                result = A64SsvSetPktTimeout(hSsv, msTime);
            return result;
        }

        //LorvarenSsvGetClientCount
        public static int AjcSsvGetClientCount(IntPtr hSsv)
        {
            int result;
            // The native int count is returned unchanged; nothing here tracks clients.
            if (Is32Bit())
                result = A32SsvGetClientCount(hSsv);
            else
                result = A64SsvGetClientCount(hSsv);
            return result;
        }

        //LorvarenSsvIsStarted
        public static bool AjcSsvIsStarted(IntPtr hSsv)
        {
            bool result;
            // The bool comes straight from the native call; no start or stop flag is kept in this
            // code.
            if (Is32Bit())
                result = A32SsvIsStarted(hSsv);
            else
                result = A64SsvIsStarted(hSsv);
            return result;
      }

        //LorvarenSsvDisconnect
        public static int AjcSsvDisconnect(IntPtr hCli)
        {
            int result;
            // Takes only hCli, no server handle, and returns an int rather than the bool of
            // AjcSctDisconnectEx.
            if (Is32Bit())
                result = A32SsvDisconnect(hCli);
            else
                result = A64SsvDisconnect(hCli);
            return result;
        }

        //********************************************************
        //*　P-10.　データ送信関数
        //********************************************************
        //LorvarenSsvSendChar
        public static bool AjcSsvSendChar(IntPtr hCli, Byte code)
        {
            bool result;
            // Same overload rule as AjcSctSendChar: only a Byte argument reaches this A variant,
            // while char and int arguments bind to the W overload below.
            if (Is32Bit())
                result = A32SsvSendCharA(hCli, code);
            else
                result = A64SsvSendCharA(hCli, code);
            return result;
        }
        public static bool AjcSsvSendChar(IntPtr hCli, int code)
        {
            bool result;
            // (ushort)code keeps the low 16 bits in an unchecked context, so 0x10041 is sent as
            // 0x0041.
            if (Is32Bit())
                result = A32SsvSendCharW(hCli, (ushort)code);
            else
                result = A64SsvSendCharW(hCli, (ushort)code);
            return result;
        }

        //LorvarenSsvSendText
        public static bool AjcSsvSendText(IntPtr hCli, string pTxt, int lTxt)
        {
            bool result;
            // lTxt is not compared with pTxt.Length, so the caller's value alone sets what length
            // the native side is given.
            if (Is32Bit())
                result = A32SsvSendText(hCli, pTxt, lTxt);
            else
                result = A64SsvSendText(hCli, pTxt, lTxt);
            return result;
        }

        //LorvarenSsvSendBinData
        public static bool AjcSsvSendBinData(IntPtr hCli, Byte[] bin)
        {
            bool result;
            // ref bin[0] throws IndexOutOfRangeException for an empty array and
            // NullReferenceException for null, before the native call.
            if (Is32Bit())
                result = A32SsvSendBinData(hCli, ref bin[0], bin.Length);
            else
                result = A64SsvSendBinData(hCli, ref bin[0], bin.Length);
            return result;
        }
        unsafe public static bool AjcSsvSendBinData(IntPtr hCli, void* p, int len)
        {
            bool result;
            // Raw-pointer overload: p must stay valid during the call, and len is not checked
            // against it.
            if (Is32Bit())
                result = A32SsvSendBinData(hCli, p, len);
            else
                result = A64SsvSendBinData(hCli, p, len);
            return result;
        }
        public static bool AjcSsvSendBinData(IntPtr hCli, IntPtr p, int len)
        {
            bool result;
            // IntPtr overload with the same unchecked p and len.
            if (Is32Bit())
                result = A32SsvSendBinData(hCli, p, len);
            else
                result = A64SsvSendBinData(hCli, p, len);
            return result;
        }

        //LorvarenSsvSendPacket
    public static int AjcSsvSendPacket(IntPtr hCli, Byte[] bin)
        {
            int result;
            // Returns the native int unchanged; an empty or null bin fails on ref bin[0] as in the
            // bin-data overload.
            if (Is32Bit())
                result = A32SsvSendPacket(hCli, ref bin[0], bin.Length);
            else
                result = A64SsvSendPacket(hCli, ref bin[0], bin.Length);
            return result;
        }
        unsafe public static int AjcSsvSendPacket(IntPtr hCli, void* p, int len)
        {
            int result;
            // Unsafe pointer form of the packet send, forwarding p and len as given.
            if (Is32Bit())
                result = A32SsvSendPacket(hCli, p, len);
            else
                result = A64SsvSendPacket(hCli, p, len);
            return result;
        }
        public static int AjcSsvSendPacket(IntPtr hCli, IntPtr p, int len)
        {
            int result;
            // IntPtr form of the packet send, forwarding p and len as given.
            if (Is32Bit())
                result = A32SsvSendPacket(hCli, p, len);
            else
                result = A64SsvSendPacket(hCli, p, len);
            return result;
        }

        //LorvarenSsvPurgeRecvData
        public static bool AjcSsvPurgeRecvData(IntPtr hCli)
        {
            bool result;
            // Each purge is a separate native call on one client handle; AjcSsvPurgeAllData does
            // not chain the other two.
            if (Is32Bit())
                result = A32SsvPurgeRecvData(hCli);
            else
                result = A64SsvPurgeRecvData(hCli);
            return result;
        }

        //LorvarenSsvPurgeSendData
        public static bool AjcSsvPurgeSendData(IntPtr hCli)
        {
            bool result;
            // Send-side purge for one client, returning the native bool unchanged.
            if (Is32Bit())
                result = A32SsvPurgeSendData(hCli);
            else
                result = A64SsvPurgeSendData(hCli);
            return result;
        }
        
        //LorvarenSsvPurgeAllData
        public static bool AjcSsvPurgeAllData(IntPtr hCli)
        {
            bool result;
            // Calls the native purge-all function directly.
            if (Is32Bit())
                result = A32SsvPurgeAllData(hCli);
            else
                result = A64SsvPurgeAllData(hCli);
            return result;
        }

        //********************************************************
        //* P-11.　ユーティリティー関数
        //********************************************************
        //LorvarenSsvSetClientData
        public static bool AjcSsvSetClientData(IntPtr hCli, ref IntPtr data)
        {
            bool result;
            // data is passed by ref, so the native call receives the address of the caller's
            // variable; the wrapper never reads or interprets the IntPtr.
            if (Is32Bit())
                result = A32SsvSetClientData(hCli, ref data);
            else
                result = A64SsvSetClientData(hCli, ref data);
            return result;
        }

        //LorvarenSsvGetClientData
        public static bool AjcSsvGetClientData(IntPtr hCli, ref IntPtr data)
        {
            bool result;
            // After the call, the caller's data variable holds whatever the native side wrote into
            // it through the ref.
            if (Is32Bit())
                result = A32SsvGetClientData(hCli, ref data);
            else
                result = A64SsvGetClientData(hCli, ref data);
            return result;
        }

        //LorvarenSsvGetSeqNo
        public static int AjcSsvGetSeqNo(IntPtr hCli)
        {
            int result;
            // The sequence number is returned as the native int with no conversion.
            if (Is32Bit())
                result = A32SsvGetSeqNo(hCli);
            else
                result = A64SsvGetSeqNo(hCli);
            return result;
        }

        //LorvarenSsvGetIndex
        public static int AjcSsvGetIndex(IntPtr hCli)
        {
            int result;
            // The index is returned as the native int with no conversion.
            if (Is32Bit())
                result = A32SsvGetIndex(hCli);
            else
                result = A64SsvGetIndex(hCli);
            return result;
        }

        //LorvarenSsvGetIpAddrStr
        public static string AjcSsvGetIpAddrStr(IntPtr hCli)
        {
            // Uses a 256-character buffer and passes the literal 256 as its size instead of
            // result.Capacity, as the Scp getters do, so the two numbers must be changed together;
            // any native return value is ignored.
            StringBuilder result = new StringBuilder(256);
            if (Is32Bit())
                A32SsvGetIpAddrStr(hCli, result, 256);
            else
                A64SsvGetIpAddrStr(hCli, result, 256);
            return result.ToString();
        }

        //LorvarenSsvGetThreadId
        public static uint AjcSsvGetThreadId(IntPtr hCli)
        {
            // result starts at 0, but both branches overwrite it, so the initial value is never
            // what is returned.
            uint result = 0;
            if (Is32Bit())
                result = A32SsvGetThreadId(hCli);
            else
                result = A64SsvGetThreadId(hCli);
            return result;
        }

        //LorvarenSsvGetSocket
        public static IntPtr AjcSsvGetSocket(IntPtr hCli)
        {
            // The IntPtr is returned as the native side gives it; the initial zero is always
            // overwritten by one branch.
            IntPtr result = (IntPtr)0;
            if (Is32Bit())
                result = A32SsvGetSocket(hCli);
            else
                result = A64SsvGetSocket(hCli);
            return result;
        }
        //LorvarenSsvGetActualRxTextCode
        public static ESsvRxTextCode AjcSsvGetActualRxTextCode(IntPtr hCli)
        {
            ESsvRxTextCode result;
            // The native function returns ESsvRxTextCode directly, so no cast is applied, unlike
            // the integer-returning Rx getter above.
            if (Is32Bit())
                result = A32SsvGetActualRxTextCode(hCli);
            else
                result = A64SsvGetActualRxTextCode(hCli);
            return result;
        }

        //LorvarenSsvGetActualTxTextCode
        public static ESsvTxTextCode AjcSsvGetActualTxTextCode(IntPtr hCli)
        {
            ESsvTxTextCode result;
            // Typed return with no cast, matching the Rx form just above.
            if (Is32Bit())
                result = A32SsvGetActualTxTextCode(hCli);
            else
                result = A64SsvGetActualTxTextCode(hCli);
            return result;
        }

        //********************************************************
        //* P-12.　インスタンス関数
        //********************************************************
        //LorvarenSsvCreateForMSIL
        public static IntPtr AjcSsvCreateForMSIL(
                  SsvCbkRxText         CbkRxText,
                  SsvCbkRxEsc          CbkRxEsc,
                  SsvCbkRxCtrl         CbkRxCtrl,
                  SsvCbkRxPacket       CbkRxPacket,
                  SsvCbkRxNoPkt        CbkRxNoPkt,
                  SsvCbkTxEmpty        CbkTxEmpty,
                  SsvCbkRxChunkTxt     CbkRxChunkTxt,
                  SsvCbkRxChunkBin     CbkRxChunkBin,
                  SsvCbkConnect        CbkConnect,
                  SsvCbkDisconnect     CbkDisconnect,
                  SsvCbkRecvError      CbkRecvError,
                  SsvCbkSendError      CbkSendError,
                  SsvCbkStart          CbkStart,
                  SsvCbkStop           CbkStop,
                  SsvCbkGeneralError   CbkGeneralError,
                  SsvCbkEnumClients    CbkEnumClients)
        {
            // The 16 delegates must stay in this positional order to match the native creator.
            // Compared with the Sct set, this one lacks CbkCnFail and adds CbkStart, CbkStop and
            // CbkEnumClients. None is stored here, so any callback the native side keeps must be
            // kept alive by the caller.
            IntPtr result;
            if (Is32Bit())
                result = A32SsvCreateForMSIL(
                    CbkRxText, CbkRxEsc, CbkRxCtrl, CbkRxPacket,
                    CbkRxNoPkt, CbkTxEmpty, CbkRxChunkTxt, CbkRxChunkBin,
                    CbkConnect, CbkDisconnect, CbkRecvError,
                    CbkSendError, CbkStart, CbkStop, CbkGeneralError,
                    CbkEnumClients);
            else
                result = A64SsvCreateForMSIL(
                    CbkRxText, CbkRxEsc, CbkRxCtrl, CbkRxPacket,
                    CbkRxNoPkt, CbkTxEmpty, CbkRxChunkTxt, CbkRxChunkBin,
                    CbkConnect, CbkDisconnect, CbkRecvError,
                    CbkSendError, CbkStart, CbkStop, CbkGeneralError,
                    CbkEnumClients);
            // The handle is returned without a comparison to IntPtr.Zero.
            return result;
        }

        //LorvarenSsvStartForMSIL
        public static bool AjcSsvStartForMSIL(IntPtr hSsv, String PortNo, ESsvFamily AddressFamily, int MaxClients, bool fOnEvent)
        {
            bool result;
            // PortNo is a string, not a number, and MaxClients is forwarded without range checks,
            // so zero or negative values reach the native call.
            if (Is32Bit())
                result = A32SsvStartForMSIL(hSsv, PortNo, AddressFamily, MaxClients, fOnEvent);
            else
                result = A64SsvStartForMSIL(hSsv, PortNo, AddressFamily, MaxClients, fOnEvent);
            return result;
        }

        //LorvarenSsvEnumClientsForMSIL
        public static int AjcSsvEnumClientsForMSIL(IntPtr hSsv, IntPtr cbp)
        {
            int result;
            // cbp is an IntPtr forwarded as given; it is separate from the CbkEnumClients delegate
            // supplied at creation, and the int result is returned unchanged.
            if (Is32Bit())
                result = A32SsvEnumClientsForMSIL(hSsv, cbp);
            else
                result = A64SsvEnumClientsForMSIL(hSsv, cbp);
            return result;
        }

        //LorvarenSsvDeleteForMSIL
        public static bool AjcSsvDeleteForMSIL(IntPtr hSsv)
        {
            bool result;
            // Returns the native bool; the caller's hSsv keeps its old value afterwards.
            if(Is32Bit())
                result = A32SsvDeleteForMSIL(hSsv);
            else
                result = A64SsvDeleteForMSIL(hSsv);
            return result;
        }

        //AjcSpdCreate
        public static IntPtr AjcSpdCreate(int seed)
        {
            // The only method here that takes no handle: seed goes to the native creator as given,
            // and the new IntPtr is returned without a zero check.
            IntPtr result;
            if (Is32Bit())
                result = A32SpdCreate(seed);
            else
                result = A64SpdCreate(seed);
            return result;
        }
    }
}
