using System;
using System.Runtime.InteropServices;

namespace CLorvarenCustCtrl
{
    // Structures passed by ref/out to ZentanorLib. The layouts are sequential and blittable;
    // stubs/ZentanorLib/zentanor.h mirrors them.

    /// <summary>2-D vector</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AJC2DVEC
    {
        public double x, y;
    }

    /// <summary>3-D vector</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AJC3DVEC
    {
        public double x, y, z;
    }

    /// <summary>2-D line vector: a point on the line and its direction</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AJC2DLVEC
    {
        public AJC2DVEC p, v;
    }

    /// <summary>3-D line vector: a point on the line and its direction</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AJC3DLVEC
    {
        public AJC3DVEC p, v;
    }

    /// <summary>3-D line through two points</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AJC3DLINE
    {
        public AJC3DVEC p1, p2;
    }

    /// <summary>3-D triangle (three points of a plane)</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AJC3DTRI
    {
        public AJC3DVEC p1, p2, p3;
    }

    /// <summary>3-D rotation matrix (3x3, row by row)</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AJC3DMAT
    {
        public double m11, m12, m13;
        public double m21, m22, m23;
        public double m31, m32, m33;
    }

    /// <summary>Circle in 3-D: centre, normal of its plane and radius</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AJC3DCIRINFO
    {
        public AJC3DVEC cent, nvec;
        public double radius;
    }

    /// <summary>Sphere: centre and radius</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AJC3DSPHINFO
    {
        public AJC3DVEC cent;
        public double radius;
    }

    /// <summary>Parameters of the sphere point generator</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct AJCSPD_PARAM
    {
        public double cent_x, cent_y, cent_z;
        public double radius;
        public double pitch;
        public double xrot, yrot;
        public double noise;
    }

    //----- Enumerations --------------------------------------------------------------------------
    /// <summary>Windows language id (LANGID)</summary>
    public enum ELangId
    {
        Japanese = 0x0411,
    }

    /// <summary>Flags of ExitWindows (the EWX_* values)</summary>
    [Flags]
    public enum EExitWindows
    {
        Forced = 0x04,
        FORCEIFHUNG = 0x10,
    }

    /// <summary>Registry top keys (HKEY_* handles)</summary>
    public enum EAjcHKey : uint
    {
        HKEY_CLASSES_ROOT = 0x80000000,
        HKEY_CURRENT_USER = 0x80000001,
        HKEY_LOCAL_MACHINE = 0x80000002,
        HKEY_USERS = 0x80000003,
        HKEY_CURRENT_CONFIG = 0x80000005,
    }

    /// <summary>Registry value types (REG_*)</summary>
    public enum ERegType
    {
        Strings = 1,
    }

    /// <summary>
    /// Text encodings. Two sets of names stand for the same encodings where they mean the same:
    /// SJIS = TEC_SJIS, Utf8 = TEC_UTF8, Utf16 = TEC_UTF16_LE.
    /// </summary>
    public enum ETextEncode
    {
        TEC_DEFAULT = 0,
        TEC_SJIS = 1,
        SJIS = TEC_SJIS,
        EUC = 2,
        TEC_UTF8 = 3,
        Utf8 = TEC_UTF8,
        TEC_UTF16_LE = 4,
        Utf16 = TEC_UTF16_LE,
        TEC_DETECT_PERFECT = 5,
        TEC_DETECT_LIKELY = 6,
        Binary = 7,
        Jdcs = 8,
    }

    /// <summary>Byte order mark on creation</summary>
    public enum EBomMode
    {
        BOM_NOT_ADD = 0,
        BOM_ADD = 1,
    }

    /// <summary>Line-feed conversion of the text file</summary>
    public enum ETextLfConv
    {
        TLC_DEFAULT = 0,
        TLC_NOCONV,
        TLC_CR,
        TLC_LF,
        TLC_CRLF,
        TLC_CR_DIRECT,
        TLC_LF_DIRECT,
        TLC_LFCRLF,
        TLC_CRLF32,
        TLC_LFCRLF64,
        TLC_LFCRLF_B2F,
    }

    /// <summary>Text-out mode of the 3-D graph (horizontal and vertical alignment)</summary>
    [Flags]
    public enum EAJCTXOMD
    {
        HRMD_LEFT = 0x00,
        VRMD_TOP = 0x00,
    }

    /// <summary>Line style of the time chart</summary>
    public enum ETchLineStyle
    {
    }

    /// <summary>C tokenizer: token code (reserved words from 0x100 and delimiters from 0x200, in
    /// the order of ZentanorLib's tables; the C++ ones count only with optCPlusPlus)</summary>
    public enum ECtkCode
    {
        EOF = 0, SPACE, NEWLINE, COMMENT, OTHER,
        USRSYM = 0x10, VALUE, CHAR, STRING, PATHNAME,
        RSV_AUTO = 0x100, RSV_BREAK, RSV_CASE, RSV_CHAR, RSV_CONST, RSV_CONTINUE, RSV_DEFAULT,
        RSV_DO, RSV_DOUBLE, RSV_ELSE, RSV_ENUM, RSV_EXTERN, RSV_FLOAT, RSV_FOR, RSV_GOTO, RSV_IF,
        RSV_INT, RSV_LONG, RSV_REGISTER, RSV_RETURN, RSV_SHORT, RSV_SIGNED, RSV_SIZEOF,
        RSV_STATIC, RSV_STRUCT, RSV_SWITCH, RSV_TYPEDEF, RSV_UNION, RSV_UNSIGNED, RSV_VOID,
        RSV_VOLATILE, RSV_WHILE,
        RSV_ASM, RSV_BOOL, RSV_CATCH, RSV_CLASS, RSV_CONST_CAST, RSV_DELETE, RSV_DYNAMIC_CAST,
        RSV_EXPLICIT, RSV_FALSE, RSV_FRIEND, RSV_INLINE, RSV_MUTABLE, RSV_NAMESPACE, RSV_NEW,
        RSV_OPERATOR, RSV_PRIVATE, RSV_PROTECTED, RSV_PUBLIC, RSV_REINTERPRET_CAST,
        RSV_STATIC_CAST, RSV_TEMPLATE, RSV_THIS, RSV_THROW, RSV_TRUE, RSV_TRY, RSV_TYPEID,
        RSV_TYPENAME, RSV_USING, RSV_VIRTUAL, RSV_WCHAR_T,
        DLM_LBRACKET = 0x200, DLM_RBRACKET, DLM_LPAREN, DLM_RPAREN, DLM_LBRACE, DLM_RBRACE,
        DLM_DOT, DLM_ARROW, DLM_INC, DLM_DEC, DLM_AMP, DLM_STAR, DLM_PLUS, DLM_MINUS, DLM_TILDE,
        DLM_NOT, DLM_SLASH, DLM_PERCENT, DLM_SHL, DLM_SHR, DLM_LT, DLM_GT, DLM_LE, DLM_GE,
        DLM_EQ, DLM_NE, DLM_XOR, DLM_OR, DLM_ANDAND, DLM_OROR, DLM_QUEST, DLM_COLON, DLM_SEMI,
        DLM_ELLIPSIS, DLM_ASSIGN, DLM_MUL_ASSIGN, DLM_DIV_ASSIGN, DLM_MOD_ASSIGN, DLM_ADD_ASSIGN,
        DLM_SUB_ASSIGN, DLM_SHL_ASSIGN, DLM_SHR_ASSIGN, DLM_AND_ASSIGN, DLM_XOR_ASSIGN,
        DLM_OR_ASSIGN, DLM_COMMA, DLM_SHARP, DLM_SHARP2,
        DLM_SCOPE, DLM_DOTSTAR, DLM_ARROWSTAR,
    }

    /// <summary>C tokenizer: number suffix</summary>
    public enum ECtkSuf
    {
        NONE = 0, U, L, UL, LL, ULL, F,
    }

    /// <summary>C tokenizer: token flags</summary>
    [Flags]
    public enum ECtkFlg
    {
        NONE = 0x00,
        HEX = 0x01,
        OCT = 0x02,
        REAL = 0x04,
        WIDE = 0x08,
    }

    /// <summary>C tokenizer: error (an unterminated literal or comment)</summary>
    public enum ECtkError
    {
        NONE = 0,
        STRING = 1,
        CHAR = 2,
        COMMENT = 3,
    }

    /// <summary>C preprocessor options</summary>
    [Flags]
    public enum EPpcOption
    {
        KNR = 0x01,
        VC = 0x02,
        VS = 0x04,
        WINDOWS = 0x08,
    }

    /// <summary>C preprocessor result</summary>
    public enum EPpcResult
    {
        Ok = 0,
        ErrFileOutput,
    }

    /// <summary>String pool: comparison</summary>
    public enum ESplComp
    {
        SPL_COMP_CASE_SENSITIVE = 0,
        SPL_COMP_CASE_INSENSITIVE = 1,
    }

    /// <summary>String pool: search of a string in the pool</summary>
    public enum ESplInStr
    {
        SPL_STR_INSENSITIVELY = 0,
        SPL_STR_SENSITIVELY = 1,
    }

    /// <summary>String pool: enumeration order</summary>
    public enum ESplSeq
    {
        SPL_SEQ_INPOOLORDER = 0,
        SPL_SEQ_SORTED = 1,
    }

    //----- Communication port ----------------------------------------------------------------------
    public enum EScpByteSeq { }
    public enum EScpChunkMode { }
    public enum EScpRxTextCode { }
    public enum EScpTxTextCode { }
    [Flags]
    public enum EScpEvt { }

    //----- Socket client ---------------------------------------------------------------------------
    /// <summary>Events of the socket client (bit flags)</summary>
    [Flags]
    public enum ESctEvt
    {
        ESCT_EVT_RX_TEXT = 0x0001,
        ESCT_EVT_RX_ESC = 0x0002,
        ESCT_EVT_RX_CTRL = 0x0004,
        ESCT_EVT_RX_PACKET = 0x0008,
        ESCT_EVT_RX_NO_PKT = 0x0010,
        ESCT_EVT_TX_EMPTY = 0x0020,
        ESCT_EVT_RX_CHUNK_TXT = 0x0040,
        ESCT_EVT_RX_CHUNK_BIN = 0x0080,
        ESCT_EVT_CONNECT = 0x0100,
        ESCT_EVT_DISCONNECT = 0x0200,
        ESCT_EVT_CNFAIL = 0x0400,
        ESCT_EVT_RECV_ERROR = 0x0800,
        ESCT_EVT_SEND_ERROR = 0x1000,
    }
    /// <summary>Received chunks: none, binary, text (decoded per RxTextCode) or both</summary>
    public enum ESctChunkMode { ESCT_CHUNK_NONE = 0, ESCT_CHUNK_BIN = 1, ESCT_CHUNK_TXT = 2, ESCT_CHUNK_BIN_TXT = 3 }
    public enum ESctFamily { ESCT_ADDRESS_FAMILY_IPV4 = 0 }
    /// <summary>Callback mode, or event mode: events outside the event mask wait for WaitEvent</summary>
    public enum ESctMode { ESCT_CALLBACK_MODE = 0, ESCT_EVENT_MODE = 1 }
    public enum ESctRxTextCode { ESCT_RXTEXT_ASCII = 0, ESCT_RXTEXT_SJIS = 1, ESCT_RXTEXT_EUC = 2, ESCT_RXTEXT_UTF8 = 3, ESCT_RXTEXT_AUTO = 4 }
    public enum ESctTxTextCode { ESCT_TXTEXT_AS_IS = 0, ESCT_TXTEXT_SJIS = 1, ESCT_TXTEXT_EUC = 2, ESCT_TXTEXT_UTF8 = 3 }
    public enum ESctState { ESCT_STATE_DISCONNECTED = 0, ESCT_STATE_CONNECTING = 1, ESCT_STATE_CONNECTED = 2 }

    //----- Socket server ---------------------------------------------------------------------------
    /// <summary>Events of the socket server (bit flags)</summary>
    [Flags]
    public enum ESsvEvt
    {
        EVT_RxText = 0x0001,
        EVT_RxEsc = 0x0002,
        EVT_RxCtrl = 0x0004,
        EVT_RxPacket = 0x0008,
        EVT_RxNoPkt = 0x0010,
        EVT_TxEmpty = 0x0020,
        EVT_RxChunkTxt = 0x0040,
        EVT_RxChunkBin = 0x0080,
        EVT_Connect = 0x0100,
        EVT_Disconnect = 0x0200,
        EVT_Start = 0x0400,
        EVT_Stop = 0x0800,
        EVT_RecvError = 0x1000,
        EVT_SendError = 0x2000,
        EVT_GeneralError = 0x4000,
    }
    /// <summary>Received chunks: none, binary, text (decoded per RxTextCode) or both</summary>
    public enum ESsvChunkMode { ASM_None = 0, ASM_Bin = 1, ASM_Txt = 2, ASM_BinTxt = 3 }
    public enum ESsvFamily { SSF_InterNet = 0 }
    /// <summary>Callback mode, or event mode: events outside the event mask wait for WaitEvent</summary>
    public enum ESsvMode { SSM_Callback = 0, SSM_Event = 1 }
    public enum ESsvRxTextCode { SRTC_Ascii = 0, SRTC_Sjis = 1, SRTC_Euc = 2, SRTC_Utf8 = 3, SRTC_Auto = 4 }
    public enum ESsvTxTextCode { STTC_Ascii = 0, STTC_Sjis = 1, STTC_Euc = 2, STTC_Utf8 = 3 }
    public enum ESsvServOpt { }
    /// <summary>General errors of the socket server</summary>
    public enum ESsvErrorCode { SEC_Listen = 1 }
    public enum ESctErrorCode { }

    //----- File operations (SLorvarenFop) ----------------------------------------------------------
    /// <summary>Options of the folder structure copy</summary>
    public enum EFscOpt { Default = 0 }
    /// <summary>Options of the file copy (MM = the default)</summary>
    public enum ECpyfOpt { MM = 0 }
    /// <summary>Options of the file matching list</summary>
    public enum EFmlOpt { Default = 0 }
    //----- String pool -----------------------------------------------------------------------------
    /// <summary>The pool refused a string (CLorvarenStrPool.Regist)</summary>
    public class RegistrationFailureException : Exception
    {
        public RegistrationFailureException(string message) : base(message) { }
    }

    //----- Console ---------------------------------------------------------------------------------
    /// <summary>Console line input options</summary>
    public enum ECInGetLineOpt
    {
        A60_BASIC = 0,
    }

    //----- Text file -------------------------------------------------------------------------------
    /// <summary>A file could not be opened for reading</summary>
    public class FileOpenFailureException : Exception
    {
        public FileOpenFailureException(string message) : base(message) { }
    }

    /// <summary>A file could not be created or opened for appending</summary>
    public class FileCreationFailureException : Exception
    {
        public FileCreationFailureException(string message) : base(message) { }
    }

    /// <summary>A write, flush or attach failed</summary>
    public class FileAccessFailureException : Exception
    {
        public FileAccessFailureException(string message) : base(message) { }
    }

    /// <summary>A close or detach failed</summary>
    public class FileCloseFailureException : Exception
    {
        public FileCloseFailureException(string message) : base(message) { }
    }
    //----- Time chart ------------------------------------------------------------------------------
    /// <summary>Time chart: kind of interpolation view (the native side's number)</summary>
    public enum ETchIpKind { }

    /// <summary>Designer editor of the text-out font (FontTxo) of the time chart and the 3-D graph</summary>
    public class FontTxoEditor : System.Drawing.Design.UITypeEditor { }

    //----- Profile and registry (SLorvarenReg) ------------------------------------------------------
    /// <summary>Where the profile is kept</summary>
    public enum EProfileDev { Inifile = 0, Registry = 1 }

    /// <summary>How the registry mode writes: kept, or in memory only until CloseProfile</summary>
    public enum ERegRecMode { Persistent = 0, Volatile = 1 }

    /// <summary>Options of SLorvarenReg.SaveAllCtrls (bit flags)</summary>
    [Flags]
    public enum ESaveAllOpt { None = 0, WithoutProtected = 0x01 }

    /// <summary>Options of SLorvarenReg.LoadAllCtrls (bit flags)</summary>
    [Flags]
    public enum ELoadAllOpt { None = 0, DoOnClickChange = 0x01 }
    //----- 3-D graph -------------------------------------------------------------------------------
    /// <summary>3-D graph: axis of a plane view (ZP: Z plus, ZM: Z minus)</summary>
    public enum EAJCPLANEAXIS
    {
        PLANE_X = 0,
        PLANE_Y = 1,
        PLANE_ZP = 2,
        PLANE_ZM = 3,
    }

    /// <summary>3-D graph: 2D or 3D display</summary>
    public enum EDIMMODE
    {
        Dim2D,
        Dim3D,
    }

    /// <summary>3-D graph: a plot point given with the plot-click event</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PlotInfo
    {
        public int ix;
        public AJC3DVEC v;
    }
}
