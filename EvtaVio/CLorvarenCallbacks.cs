/*
 * Declares the delegate types that native code calls back through function pointers. For several
 * of the controls it also declares EventArgs classes and (object sender, args) event delegates
 * that carry the same data to managed handlers. Where a callback passes a raw pointer plus a
 * length, the matching Arg class holds a managed byte[] or PlotInfo[] instead. Every delegate with
 * a string or char parameter carries UnmanagedFunctionPointer with CharSet.Unicode; the rest use
 * default marshaling. EPpcNtc and EPpcErr cross the boundary as integers, so renumbering them
 * changes what each incoming value means.
 */
using System;
using System.Runtime.InteropServices;

namespace CLorvarenCustCtrl
{
    // Callback delegates that ZentanorLib calls. They keep the default calling convention;
    // strings and characters cross as UTF-16.

    /// <summary>Attributes of a file found by the search (bits, the Windows FILE_ATTRIBUTE_* values)</summary>
    [Flags]
    public enum EFileAtt
    {
        /// <summary>
        /// Test bits with HasFlag or a mask, not equality. For example, a hidden read-only folder
        /// arrives as 0x01 | 0x02 | 0x10 = 0x13, which matches none of the single members.
        /// </summary>
        ReadOnly = 0x01,
        Hidden = 0x02,
        Directory = 0x10,
        /// <summary>
        /// Normal is its own bit here, not zero, so an empty EFileAtt (0) means no attribute bit
        /// was set.
        /// </summary>
        Normal = 0x80,
    }
    /// <summary>
    /// Numbering starts at 1 and runs in order, so SrhStart = 2 and Output = 8, up to SrcTec = 10.
    /// Each member names one PpcCbkNtc* delegate below, and PpcCbkNtcAnyEvt reports which one
    /// fired. Inserting a member shifts every later value.
    /// </summary>
    public enum EPpcNtc { FileLno = 1, SrhStart, SrhDir, SrhEnd, OptSym, MacDef, MacRef, Output, Error, SrcTec }
    /// <summary>
    /// NoSource = 1 through NoEndif = 4. No member has the value 0, so default(EPpcErr) prints as
    /// the bare number 0.
    /// </summary>
    public enum EPpcErr { NoSource = 1, NoInclude, NoIf, NoEndif }

    //----- Memory ----------------------------------------------------------------------------------
    public delegate void BinCbkOutOfMemory(IntPtr cbp);

    //----- Time chart ------------------------------------------------------------------------------
    public delegate void TchCbkRangeChanged(double low, double high);
    /// <summary>
    /// Time chart callbacks pass only plain values, with no strings, so they need no CharSet
    /// attribute.
    /// </summary>
    public delegate void TchCbkNtcScrollPos(int pos);
    public delegate void TchCbkFileDrop(int n);
    public delegate void TchCbkDirDrop(int n);
    /// <summary>
    /// The same (x, y, shift, ctrl) shape recurs for the 3-D graph, the terminal and the numeric
    /// input, and each has a matching RClick Arg class with the same fields.
    /// </summary>
    public delegate void TchCbkRClick(int x, int y, bool shift, bool ctrl);

    //----- 3-D graph -------------------------------------------------------------------------------
    public delegate void G3dCbkFileDrop(int n);
    public delegate void G3dCbkDirDrop(int n);
    public delegate void G3dCbkRClick(int x, int y, bool shift, bool ctrl);
    /// <summary>
    /// pItem is an unmanaged pointer. G3dArgPltLst carries the same max and num but holds a
    /// PlotInfo array in place of the pointer.
    /// </summary>
    public delegate void G3dCbkPltLst(int max, int num, IntPtr pItem);

    //----- Tip text --------------------------------------------------------------------------------
    public delegate bool TipCbkChkPoint(IntPtr hwnd, int x, int y, IntPtr cbp);
    /// <summary>
    /// Returns nothing. Unlike TipCbkChkPoint, it has no bool result to send back to the caller.
    /// </summary>
    public delegate void TipCbkNeedText(IntPtr hwnd, IntPtr cbp);

    //----- Communication port ----------------------------------------------------------------------
    public delegate void ScpCbkPortState(bool open);
    /// <summary>
    /// Any instance of these delegates handed to native code must stay referenced from managed code
    /// for as long as it may be called, because the marshaled function pointer does not keep the
    /// delegate alive.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void ScpCbkRxChunkTxt(string text);
    /// <summary>
    /// No CharSet is needed, because the data arrives as a raw pointer and a byte count. Reading it
    /// means copying with Marshal, e.g. Marshal.Copy(bin, buf, 0, len) into a byte[len].
    /// </summary>
    public delegate void ScpCbkRxChunkBin(IntPtr bin, int len);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void ScpCbkRxText(string text);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void ScpCbkRxEsc(string esc);
    /// <summary>
    /// With CharSet.Unicode the char crosses as one 2-byte UTF-16 unit. Without the attribute,
    /// delegate marshaling would treat it as a 1-byte ANSI character.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void ScpCbkRxCtrl(char ctrl);
    /// <summary>
    /// Like the binary chunk, the packet arrives as a pointer plus length, not as a marshaled
    /// array.
    /// </summary>
    public delegate void ScpCbkRxPacket(IntPtr pkt, int len);
    public delegate void ScpCbkTxEmpty();
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void ScpCbkRxNoPkt(string text);
    public delegate void ScpCbkRxWord14(int code);
    public delegate void ScpCbkError(int err);
    /// <summary>
    /// These four modem-status notices each pass a single bool, so a handler of one line receives
    /// nothing about the other three.
    /// </summary>
    public delegate void ScpCbkNtcRING(bool state);
    public delegate void ScpCbkNtcRLSD(bool state);
    public delegate void ScpCbkNtcDSR(bool state);
    public delegate void ScpCbkNtcCTS(bool state);

    //----- Socket client ---------------------------------------------------------------------------
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void SctCbkRxText(string text);
    /// <summary>
    /// The socket client mirrors the serial port's text, escape, control and chunk callbacks, with
    /// the same Unicode marshaling on every string or char parameter.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void SctCbkRxEsc(string esc);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void SctCbkRxCtrl(char ctrl);
    public delegate void SctCbkRxPacket(IntPtr pkt, int len);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void SctCbkRxNoPkt(string text);
    public delegate void SctCbkTxEmpty();
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void SctCbkRxChunkTxt(string text);
    public delegate void SctCbkRxChunkBin(IntPtr bin, int len);
    /// <summary>
    /// Connect and Disconnect carry no arguments. A failed connect arrives separately through
    /// SctCbkCnFail with an int error code.
    /// </summary>
    public delegate void SctCbkConnect();
    public delegate void SctCbkDisconnect();
    public delegate void SctCbkCnFail(int err);
    public delegate void SctCbkRecvError(bool overlapped);
    public delegate void SctCbkSendError(bool overlapped);
    public delegate void SctCbkGeneralError(ESctErrorCode code);

    //----- Socket server ---------------------------------------------------------------------------
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void SsvCbkRxText(IntPtr hClient, string text);
    /// <summary>
    /// Each server receive callback puts hClient first, ahead of the parameters the client-side
    /// form carries.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void SsvCbkRxEsc(IntPtr hClient, string esc);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void SsvCbkRxCtrl(IntPtr hClient, char ctrl);
    public delegate void SsvCbkRxPacket(IntPtr hClient, IntPtr pkt, int len);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void SsvCbkRxNoPkt(IntPtr hClient, string text);
    public delegate void SsvCbkTxEmpty(IntPtr hClient);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void SsvCbkRxChunkTxt(IntPtr hClient, string text);
    public delegate void SsvCbkRxChunkBin(IntPtr hClient, IntPtr bin, int len);
    /// <summary>
    /// Connect and Disconnect pass only the client handle, which identifies the connection that
    /// later Rx and Tx callbacks for the same client also carry.
    /// </summary>
    public delegate void SsvCbkConnect(IntPtr hClient);
    public delegate void SsvCbkDisconnect(IntPtr hClient);
    public delegate void SsvCbkRecvError(IntPtr hClient, bool overlapped);
    public delegate void SsvCbkSendError(IntPtr hClient, bool overlapped);
    /// <summary>
    /// Start, Stop and GeneralError are the only server callbacks without an hClient parameter.
    /// </summary>
    public delegate void SsvCbkStart();
    public delegate void SsvCbkStop();
    public delegate void SsvCbkGeneralError(ESsvErrorCode code);
    /// <summary>
    /// The bool result returns to the native caller. Its Evt counterpart SsvEvtEnumClients keeps
    /// the bool return, and its Arg class names the cbp value param.
    /// </summary>
    public delegate bool SsvCbkEnumClients(IntPtr hClient, IntPtr cbp);

    //----- C preprocessor --------------------------------------------------------------------------
    public delegate void PpcCbkNtcAnyEvt(EPpcNtc EvtId);
    /// <summary>
    /// Every string parameter in this group is marshaled as UTF-16. The int lno and nest values
    /// pass unchanged.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void PpcCbkNtcFileLno(string FileName, int lno, int nest);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void PpcCbkNtcSrhStart(string IncName, string TopPath);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void PpcCbkNtcSrhDir(string IncName, string DirPath);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void PpcCbkNtcSrhEnd(string IncName, bool fFind);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void PpcCbkNtcOptSym(string FilePath, int lno, string OptSym);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void PpcCbkNtcMacDef(string FilePath, int lno, string MacName);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void PpcCbkNtcMacRef(string FilePath, int lno, string MacName);
    public delegate void PpcCbkNtcOutput();
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void PpcCbkNtcError(EPpcErr err, string FilePath, int lno, string param);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void PpcCbkNtcSrcTec(string FilePath, ETextEncode tec, EBomMode bom);

    //----- String pool, file search, C tokenizer ---------------------------------------------------
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate bool SplCbkNtcStr(string str, IntPtr cbp);
    /// <summary>
    /// ftime is a uint of seconds since 1970. CLorvarenApi.AjcMsilTime1970ToSysTime turns it into a
    /// UTC DateTime.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate bool FsrCbkFindFile(int nest, string path, string file, EFileAtt att, uint ftime, IntPtr cbp);
    /// <summary>
    /// This delegate has no string marshaling. pBuf is a raw buffer of size lBuf, so the handler
    /// writes into it itself, e.g. through Marshal, and must stay within lBuf.
    /// </summary>
    public delegate bool CtkCbkGetS(IntPtr pBuf, int lBuf, IntPtr cbp);

    //----- Socket server: event arguments and events (CLorvarenSockServer) ---------------------------
    public class SsvArgRxText : EventArgs { public IntPtr hClient; public string text; }
    public class SsvArgRxEsc : EventArgs { public IntPtr hClient; public string esc; }
    public class SsvArgRxCtrl : EventArgs { public IntPtr hClient; public char ctrl; }
    /// <summary>
    /// pkt replaces the callback's pointer and length pair, so pkt.Length plays the role of len.
    /// </summary>
    public class SsvArgRxPacket : EventArgs { public IntPtr hClient; public byte[] pkt; }
    public class SsvArgRxNoPkt : EventArgs { public IntPtr hClient; public string text; }
    public class SsvArgTxEmpty : EventArgs { public IntPtr hClient; }
    public class SsvArgRxChunkTxt : EventArgs { public IntPtr hClient; public string text; }
    /// <summary>
    /// Like SsvArgRxPacket, the chunk's bytes are held in a managed array, not as a pointer into
    /// native memory.
    /// </summary>
    public class SsvArgRxChunkBin : EventArgs { public IntPtr hClient; public byte[] bin; }
    public class SsvArgConnect : EventArgs { public IntPtr hClient; }
    public class SsvArgDisconnect : EventArgs { public IntPtr hClient; }
    public class SsvArgStart : EventArgs { }
    public class SsvArgStop : EventArgs { }
    public class SsvArgRecvError : EventArgs { public IntPtr hClient; public bool overlapped; }
    public class SsvArgSendError : EventArgs { public IntPtr hClient; public bool overlapped; }
    /// <summary>
    /// Unlike the other server Arg classes, this one carries no client handle; it matches
    /// SsvCbkGeneralError.
    /// </summary>
    public class SsvArgGeneralError : EventArgs { public ESsvErrorCode ErrorCode; }
    /// <summary>
    /// param occupies the place of the callback's cbp argument.
    /// </summary>
    public class SsvArgEnumClients : EventArgs { public IntPtr hClient; public IntPtr param; }

    /// <summary>
    /// Each SsvEvt delegate takes the Arg class of the same suffix. All of them return void except
    /// SsvEvtEnumClients.
    /// </summary>
    public delegate void SsvEvtRxText(object sender, SsvArgRxText e);
    public delegate void SsvEvtRxEsc(object sender, SsvArgRxEsc e);
    public delegate void SsvEvtRxCtrl(object sender, SsvArgRxCtrl e);
    public delegate void SsvEvtRxPacket(object sender, SsvArgRxPacket e);
    public delegate void SsvEvtRxNoPkt(object sender, SsvArgRxNoPkt e);
    public delegate void SsvEvtTxEmpty(object sender, SsvArgTxEmpty e);
    public delegate void SsvEvtRxChunkTxt(object sender, SsvArgRxChunkTxt e);
    public delegate void SsvEvtRxChunkBin(object sender, SsvArgRxChunkBin e);
    public delegate void SsvEvtConnect(object sender, SsvArgConnect e);
    public delegate void SsvEvtDisconnect(object sender, SsvArgDisconnect e);
    public delegate void SsvEvtStart(object sender, SsvArgStart e);
    public delegate void SsvEvtStop(object sender, SsvArgStop e);
    public delegate void SsvEvtRecvError(object sender, SsvArgRecvError e);
    public delegate void SsvEvtSendError(object sender, SsvArgSendError e);
    public delegate void SsvEvtGeneralError(object sender, SsvArgGeneralError e);
    /// <summary>
    /// Returns bool, matching SsvCbkEnumClients.
    /// </summary>
    public delegate bool SsvEvtEnumClients(object sender, SsvArgEnumClients e);
    //----- File search (CLorvarenFileSearch) -------------------------------------------------------
    /// <summary>A file found: its nest below the searched folder, folder, name, attributes and time</summary>
    public class FsrArgFindFile : EventArgs
    {
        /// <summary>
        /// Depth below the searched folder, taken from the callback's nest argument.
        /// </summary>
        public int nest;
        public string PathName;
        public string FileName;
        public EFileAtt FileAtt;
        /// <summary>
        /// A uint reaches about 136 years past the epoch. For example, 86400 converts to exactly
        /// one day after it.
        /// </summary>
        public uint FTime;          // seconds since 1970
        /// <summary>
        /// Opaque pointer carried over from the callback's cbp argument.
        /// </summary>
        public IntPtr cbp;
    }
    /// <summary>Notice of a file found; returning false stops the search</summary>
    public delegate bool FsrEvtFindFile(object sender, FsrArgFindFile e);

    //----- File operations (SLorvarenFop) ----------------------------------------------------------
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void FopCbkScpNtc(string path, IntPtr cbp);
    /// <summary>
    /// The Qry callbacks return bool to the native caller, while the Ntc callbacks return nothing.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate bool FopCbkScpQry(string path, IntPtr cbp);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void FopCbkFcpNtc(string path, IntPtr cbp);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate bool FopCbkFcpQry(string path, IntPtr cbp);
    /// <summary>
    /// The only file-operation callback without a string parameter, so it has no CharSet attribute.
    /// A handler that shows a percentage computes done * 100 / total, e.g. 512 of 2048 gives 25,
    /// and must guard against total == 0.
    /// </summary>
    public delegate void FopCbkFcpPgs(long done, long total, IntPtr cbp);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void FopCbkRmvDir(string path, IntPtr cbp);
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate bool FopCbkFmlQuery(string path, IntPtr cbp);
    /// <summary>
    /// Two paths in one call. Both are marshaled as UTF-16.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void FopCbkFmlEnum(string path1, string path2, IntPtr cbp);
    //----- String pool events ----------------------------------------------------------------------
    public class SplArgNtcStr : EventArgs
    {
        /// <summary>
        /// Same content as SplCbkNtcStr's str argument.
        /// </summary>
        public string str;
        public IntPtr cbp;
    }
    /// <summary>
    /// Returns bool, like SplCbkNtcStr.
    /// </summary>
    public delegate bool SplEvtNtcStr(object sender, SplArgNtcStr e);

    //----- Console ---------------------------------------------------------------------------------
    /// <summary>Console line input: notified of the line that was entered</summary>
    [UnmanagedFunctionPointer(CallingConvention.Winapi, CharSet = CharSet.Unicode)]
    public delegate void ConCbkNtcArgs(string args);

    //----- VT100 terminal (CLorvarenVT100) ---------------------------------------------------------
    public delegate void VthCbkNtcDblClk(bool shift, bool ctrl);
    /// <summary>
    /// key is a plain int, while VthCbkNtcVKeyIn below passes a System.Windows.Forms.Keys value, so
    /// these delegates need a Windows Forms reference.
    /// </summary>
    public delegate void VthCbkNtcKeyIn(int key, int rep);
    public delegate void VthCbkNtcVKeyIn(System.Windows.Forms.Keys vkey, int rep);
    public delegate void VthCbkNtcVKeyOut(System.Windows.Forms.Keys vkey);
    public delegate void VthCbkFileDrop(int n);
    public delegate void VthCbkDirDrop(int n);
    /// <summary>
    /// Passes a single int height.
    /// </summary>
    public delegate void VthCbkCharInfo(int LineHeight);
    public delegate void VthCbkRClick(int x, int y, bool shift, bool ctrl);

    // Arguments of the VthEvt* events (declared in CLorvarenVT100.cs)
    public class VthArgDblClk : EventArgs { public bool shift, ctrl; }
    /// <summary>
    /// Fields share the names of the VthCbkNtcKeyIn parameters.
    /// </summary>
    public class VthArgNtcKeyIn : EventArgs { public int key, rep; }
    /// <summary>
    /// vkey keeps the Keys type, so handlers can compare it with Keys members directly.
    /// </summary>
    public class VthArgNtcVKeyIn : EventArgs { public System.Windows.Forms.Keys vkey; public int rep; }
    public class VthArgNtcVKeyOut : EventArgs { public System.Windows.Forms.Keys vkey; }
    public class VthArgFileDrop : EventArgs { public int n; }
    public class VthArgDirDrop : EventArgs { public int n; }
    public class VthArgCharInfo : EventArgs { public int LineHeight; }
    /// <summary>
    /// Same fields as TchArgRClick, G3dArgRClick and IvArgNtcRClick.
    /// </summary>
    public class VthArgRClick : EventArgs { public int x, y; public bool shift, ctrl; }

    /// <summary>The designer's editor of CLorvarenVT100.FontVt100: the property grid's own text editing.</summary>
    public class FontVt100Editor : System.Drawing.Design.UITypeEditor { }
    //----- Numeric input (CLorvarenInpValue) -------------------------------------------------------
    public delegate void IvCbkNtcIntValue(int value);
    /// <summary>
    /// Integer and real values go through separate delegates, so a handler registered for one type
    /// does not receive the other.
    /// </summary>
    public delegate void IvCbkNtcRealValue(double value);
    public delegate void IvCbkNtcRClick(int x, int y, bool shift, bool ctrl);
    public class IvArgNtcIntValue : EventArgs { public int value; }
    public class IvArgNtcRealValue : EventArgs { public double value; }
    public class IvArgNtcRClick : EventArgs { public int x, y; public bool shift, ctrl; }
    /// <summary>
    /// Each IvEvt delegate takes the Arg class of the same suffix.
    /// </summary>
    public delegate void IvEvtNtcIntValue(object sender, IvArgNtcIntValue e);
    public delegate void IvEvtNtcRealValue(object sender, IvArgNtcRealValue e);
    public delegate void IvEvtNtcRClick(object sender, IvArgNtcRClick e);
    //----- Time chart events -----------------------------------------------------------------------
    public class TchArgRangeChanged : EventArgs { public double low, high; }
    /// <summary>
    /// pos is the int from TchCbkNtcScrollPos.
    /// </summary>
    public class TchArgNtcScrollPos : EventArgs { public int pos; }
    public class TchArgFileDrop : EventArgs { public int n; }
    public class TchArgDirDrop : EventArgs { public int n; }
    public class TchArgRClick : EventArgs { public int x, y; public bool shift, ctrl; }
    /// <summary>
    /// Each TchEvt delegate pairs with the TchArg class of the same suffix.
    /// </summary>
    public delegate void TchEvtRangeChanged(object sender, TchArgRangeChanged e);
    public delegate void TchEvtNtcScrollPos(object sender, TchArgNtcScrollPos e);
    public delegate void TchEvtFileDrop(object sender, TchArgFileDrop e);
    public delegate void TchEvtDirDrop(object sender, TchArgDirDrop e);
    public delegate void TchEvtRClick(object sender, TchArgRClick e);

    //----- C preprocessor events (CLorvarenCPrePro) ------------------------------------------------
    public class PpcArgNtcAnyEvt : EventArgs { public EPpcNtc EvtId; }
    /// <summary>
    /// Fields are matched by name, not position. Here the callback's order is FileName, lno, nest.
    /// </summary>
    public class PpcArgNtcFileLno : EventArgs { public string FileName; public int lno, nest; }
    public class PpcArgNtcSrhStart : EventArgs { public string IncName, TopPath; }
    public class PpcArgNtcSrhDir : EventArgs { public string IncName, DirPath; }
    public class PpcArgNtcSrhEnd : EventArgs { public string IncName; public bool fFind; }
    /// <summary>
    /// Field order differs from PpcCbkNtcOptSym, which passes lno before OptSym; handlers read
    /// fields by name.
    /// </summary>
    public class PpcArgNtcOptSym : EventArgs { public string FilePath, OptSym; public int lno; }
    public class PpcArgNtcMacDef : EventArgs { public string FilePath, MacName; public int lno; }
    public class PpcArgNtcMacRef : EventArgs { public string FilePath, MacName; public int lno; }
    public class PpcArgNtcOutput : EventArgs { public int dummy; }
    /// <summary>
    /// err holds one of the four EPpcErr values. param carries the callback's string of the same
    /// name.
    /// </summary>
    public class PpcArgNtcError : EventArgs { public EPpcErr err; public string FilePath, param; public int lno; }
    /// <summary>
    /// ETextEncode and EBomMode cross as their underlying integers, as in PpcCbkNtcSrcTec.
    /// </summary>
    public class PpcArgNtcSrcTec : EventArgs { public string FilePath; public ETextEncode tec; public EBomMode bom; }
    /// <summary>
    /// Each PpcEvt delegate pairs with the PpcArg class of the same suffix.
    /// </summary>
    public delegate void PpcEvtNtcAnyEvt(object sender, PpcArgNtcAnyEvt e);
    public delegate void PpcEvtNtcFileLno(object sender, PpcArgNtcFileLno e);
    public delegate void PpcEvtNtcSrhStart(object sender, PpcArgNtcSrhStart e);
    public delegate void PpcEvtNtcSrhDir(object sender, PpcArgNtcSrhDir e);
    public delegate void PpcEvtNtcSrhEnd(object sender, PpcArgNtcSrhEnd e);
    public delegate void PpcEvtNtcOptSym(object sender, PpcArgNtcOptSym e);
    public delegate void PpcEvtNtcMacDef(object sender, PpcArgNtcMacDef e);
    public delegate void PpcEvtNtcMacRef(object sender, PpcArgNtcMacRef e);
    public delegate void PpcEvtNtcOutput(object sender, PpcArgNtcOutput e);
    public delegate void PpcEvtNtcError(object sender, PpcArgNtcError e);
    public delegate void PpcEvtNtcSrcTec(object sender, PpcArgNtcSrcTec e);
    //----- 3-D graph events ------------------------------------------------------------------------
    public class G3dArgFileDrop : EventArgs { public int n; }
    public class G3dArgDirDrop : EventArgs { public int n; }
    public class G3dArgRClick : EventArgs { public int x, y; public bool shift, ctrl; }
    /// <summary>
    /// p replaces G3dCbkPltLst's pItem pointer. max and num are copied from that callback's
    /// arguments of the same names.
    /// </summary>
    public class G3dArgPltLst : EventArgs { public int max, num; public PlotInfo[] p; }
    public delegate void G3dEvtFileDrop(object sender, G3dArgFileDrop e);
    public delegate void G3dEvtDirDrop(object sender, G3dArgDirDrop e);
    public delegate void G3dEvtRClick(object sender, G3dArgRClick e);
    /// <summary>
    /// Each G3dEvt delegate pairs with the G3dArg class of the same suffix.
    /// </summary>
    public delegate void G3dEvtPltLst(object sender, G3dArgPltLst e);
}
