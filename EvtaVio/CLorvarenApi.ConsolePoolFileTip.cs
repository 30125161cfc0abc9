/*
 * These are static wrappers over a native library, and each one calls Is32Bit() and forwards its
 * arguments to the matching A32 or A64 entry point. They cover several handle families: Spd
 * parameters, the console window, buffer, colours, palette and cursor, string helpers, a string
 * pool (Spl), text files and tip texts. Colours go to the native side as ints packed B<<16|G<<8|R,
 * with -1 for Color.Empty, and come back unpacked as opaque colours. Strings come back through a
 * StringBuilder sized here, and its capacity is passed as the buffer length. A handle from a
 * create, open or attach call is passed to the later calls and is released by the matching Delete,
 * Close or Detach call.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using CLorvarenCustCtrl;

////////////////////////// CLorvarenApi /////////////////////////////////////////////

namespace EvtaVio
{
public static partial class CLorvarenApi
{
    //////////////////////////////////////////////////////

    public static bool AjcSpdDelete(System.IntPtr hSpd){
        bool r;
        // Each wrapper uses this shape: Is32Bit() picks the entry set on every call, and the
        // native result is returned unchanged, so false comes straight from the native side.
        if(Is32Bit()){r = A32SpdDelete(hSpd);}else{r = A64SpdDelete(hSpd);}
        return(r);
    }

    public static bool AjcSpdSetParam
        (System.IntPtr hSpd, ref AJCSPD_PARAM param){
        bool r;
        // param is passed by ref, so the native call reads the struct the caller filled; nothing
        // is copied back into a local first.
        if(Is32Bit()){r = A32SpdSetParam(hSpd, ref param);}
        else{r = A64SpdSetParam(hSpd, ref param);}
        return(r);
    }

    public static bool AjcSpdGetParam
        (System.IntPtr hSpd, ref AJCSPD_PARAM param){
        bool r;
        // Because param is ref, the caller gets the struct as the native call left it, even when
        // false is returned.
        if(Is32Bit()){r = A32SpdGetParam(hSpd, ref param);}
        else{r = A64SpdGetParam(hSpd, ref param);}
        return(r);
    }

    public static bool AjcSpdCalc
        (System.IntPtr hSpd, ref double x, ref double y, ref double z){
        bool r;
        // x, y and z go in with the caller's values and come back holding whatever the native call
        // wrote, so the caller's own variables are overwritten.
        if(Is32Bit()){r = A32SpdCalc(hSpd, ref x, ref y, ref z);}
        else{r = A64SpdCalc(hSpd, ref x, ref y, ref z);}
        return(r);
    }

    //////////////////////////////////////////////////////

    public static void AjcGetConsoleMaxWndSize(out int cx, out int cy){
        // The out values are assigned by the native call alone; the wrapper does no checks or unit
        // conversion.
        if(Is32Bit()){A32GetConsoleMaxWndSize(out cx, out cy);return;}
        A64GetConsoleMaxWndSize(out cx, out cy);
    }

    public static void AjcSetConsoleBufSize(int cx, int cy){
        // The width and height go through as given, with no clamping against the size that
        // AjcGetConsoleMaxWndSize reports.
        if(Is32Bit()){A32SetConsoleScreenBufferSize(cx, cy);return;}
        A64SetConsoleScreenBufferSize(cx, cy);
    }

    public static void AjcGetConsoleBufSize(out int cx, out int cy){
        if(Is32Bit()){A32GetConsoleBufSize(out cx, out cy);return;}
        A64GetConsoleBufSize(out cx, out cy);
    }

    public static void AjcSetConsoleWndRect(int left, int top, int right, int bottom){
        // The rectangle is given as four edges, not as a position and a size, and
        // AjcGetConsoleWndRect returns it in the same order.
        if(Is32Bit()){A32SetConsoleWindowInfo(left, top, right, bottom);return;}
        A64SetConsoleWindowInfo(left, top, right, bottom);
    }

    public static void AjcGetConsoleWndRect
        (out int left, out int top, out int right, out int bottom){
        if(Is32Bit()){A32GetConsoleWndRect(out left, out top, out right, out bottom);return;}
        A64GetConsoleWndRect(out left, out top, out right, out bottom);
    }

    public static void AjcSetConsoleColor(Color TextColor, Color BackColor){
        // Packing puts red in the low byte and drops alpha. For example, Color.FromArgb(255, 0x12,
        // 0x34, 0x56) packs to 0x563412. Only Color.Empty itself maps to -1; a transparent colour
        // built with FromArgb is packed like any other colour.
        int fc = (TextColor == Color.Empty)? -1 : TextColor.B<<16|TextColor.G<<8|TextColor.R;
        int bc = (BackColor == Color.Empty)? -1 : BackColor.B<<16|BackColor.G<<8|BackColor.R;
        if(Is32Bit()){A32SetConsoleColor(fc, bc);return;}
        A64SetConsoleColor(fc, bc);
    }

    public static void AjcGetConsoleColor(out Color TextColor, out Color BackColor){
        int fc = 0;int bc = 0;
        if(Is32Bit()){A32GetConsoleColor(out fc, out bc);}
        else{A64GetConsoleColor(out fc, out bc);}
        // Unpacking reverses the layout: the low byte is red, the next is green and bits 16 to 23
        // are blue, and alpha is always set to 0xFF. A native value of -1 unpacks to opaque white,
        // not to Color.Empty, so a -1 from the native side does not come back as the value that
        // made it.
        TextColor = Color.FromArgb(0xFF, fc&0xFF, (fc>>8)&0xFF, (fc>>16)&0xFF);
        BackColor = Color.FromArgb(0xFF, bc&0xFF, (bc>>8)&0xFF, (bc>>16)&0xFF);
    }

    public static Color AjcGetConsoleForeColor(){
        int fc = 0;
        if(Is32Bit()){fc = A32GetConsoleForeColor();}
        else{fc = A64GetConsoleForeColor();}
        // Decoded the same way as AjcGetConsoleColor, so 0x563412 becomes R 0x12, G 0x34, B 0x56.
        Color con = Color.FromArgb(0xFF, fc&0xFF, (fc>>8)&0xFF, (fc>>16)&0xFF);
        return(con);
    }

    public static Color AjcGetConsoleBackColor(){
        int bc = 0;
        if(Is32Bit()){bc = A32GetConsoleBackColor();}
        else{bc = A64GetConsoleBackColor();}
        Color con = Color.FromArgb(0xFF, bc&0xFF, (bc>>8)&0xFF, (bc>>16)&0xFF);
        return(con);
    }

    public static void AjcSelConsolePalette(int ForePalette, int BackPalette){
        // The two palette numbers are forwarded as raw ints; no range is checked here.
        if(Is32Bit()){A32SelConsolePalette(ForePalette, BackPalette);return;}
        A64SelConsolePalette(ForePalette, BackPalette);
    }
    

    public static void AjcGetConsolePalette(out Color[] Palette){
        // The native call fills exactly 16 packed entries, so both arrays have fixed length 16,
        // and the wrapper always returns a new 16-entry array.
        int[] i = new int[16];
        Color[] pal = new Color[16];
        // ref i[0] passes the address of the first element, so the native side writes all 16 ints
        // straight into this managed array.
        if(Is32Bit()){A32GetConsolePalette(ref i[0]);}
        else{A64GetConsolePalette(ref i[0]);}
        for(int j=0; j<16; j++){
            // Each entry is unpacked like a single colour, with alpha forced to 0xFF.
            pal[j] = Color.FromArgb(0xFF, i[j]&0xFF, (i[j]>>8)&0xFF, (i[j]>>16)&0xFF);
        }
        Palette = pal;
    }

    public static void AjcSetConsolePalette(Color[] Palette){
        // The caller's array must hold at least 16 colours, or the loop throws
        // IndexOutOfRangeException; entries past index 15 are ignored, and a null array throws
        // before any native call.
        int[] i = new int[16];
        for(int j=0; j<16; j++){
            // A Color.Empty entry becomes -1, while the other entries are packed B<<16|G<<8|R, so
            // the native side can tell an entry marked Empty apart from one that is black.
            i[j] = (Palette[j] == Color.Empty)? -1: Palette[j].B<<16|Palette[j].G<<8|Palette[j].R;
        }
        // The native side reads the 16 ints through the address of i[0], in the same layout that
        // AjcGetConsolePalette fills.
        if(Is32Bit()){A32SetConsolePalette(ref i[0]);}
        else{A64SetConsolePalette(ref i[0]);}
    }
    

    public static void AjcSetConsolePalByIx(int ix, Color color){
        // Packed the same way as AjcSetConsolePalette, with -1 for Color.Empty; ix is not checked
        // against the 16 slots here.
        int i = (color == Color.Empty)? -1: color.B<<16|color.G<<8|color.R;
        if(Is32Bit()){A32SetConsolePalByIx(ix, i);return;}
        A64SetConsolePalByIx(ix, i);
    }

    public static Color AjcGetConsolePalByIx(int ix){
        Color color;
        int i;
        if(Is32Bit()){i = A32GetConsolePalByIx(ix);}
        else{i = A64GetConsolePalByIx(ix);}
        // The returned colour is always opaque, so it does not show whether the slot was set from
        // Color.Empty.
        color = Color.FromArgb(0xFF, i&0xFF, (i>>8)&0xFF, (i>>16)&0xFF);
        return(color);
    }
    
    
    public static void AjcSetConsoleCursor(int x, int y){
        // x and y are forwarded as given; AjcGetConsoleCursor returns the same pair.
        if(Is32Bit()){A32SetConsoleCursor(x, y);return;}
        A64SetConsoleCursor(x, y);
    }

    public static void AjcGetConsoleCursor(out int x, out int y){
        if(Is32Bit()){A32GetConsoleCursor(out x, out y);return;}
        A64GetConsoleCursor(out x, out y);
    }

    public static string AjcConInputForMSIL(string InitialText, int FieldLen, int len, ECInGetLineOpt opt,
        Color fore, Color back, string HelpText, ConCbkNtcArgs cbNtcArgs){
        // The line gets at most len characters; len 0 sets no length, and 256 are taken then.
        // The colours are packed as for AjcSetConsoleColor.
        StringBuilder sb = new StringBuilder((len > 0)? len + 1 : 257);
        int fc = (fore == Color.Empty)? -1 : fore.B<<16|fore.G<<8|fore.R;
        int bc = (back == Color.Empty)? -1 : back.B<<16|back.G<<8|back.R;
        bool r;
        // sb.Capacity is the buffer size that the native call may fill. len 10 gives capacity 11,
        // and len 0 gives 257, one more than the 256 characters in the existing note. cbNtcArgs is
        // handed to the native side as a delegate.
        if(Is32Bit()){r = A32ConInputForMSIL(InitialText, FieldLen, sb, sb.Capacity, opt, fc, bc, HelpText, cbNtcArgs);}
        else{r = A64ConInputForMSIL(InitialText, FieldLen, sb, sb.Capacity, opt, fc, bc, HelpText, cbNtcArgs);}
        // false: the input has ended before a line
        if(!r){return(null);}
        // Only the characters the native call put into sb are returned; the initial text is not
        // appended here.
        return(sb.ToString());
    }

    //////////////////////////////////////////////////////

    public static string AjcPathCat(string s1, string s2){
        // The capacity is the sum of both lengths plus 2, so "C:\a" and "b" give 4+1+2 = 7. A null
        // s1 or s2 throws NullReferenceException here, before any native call.
        StringBuilder sb = new StringBuilder(s1.Length+s2.Length+2);
        // s1 is placed in the builder first, and the native call then joins s2 onto it inside the
        // same buffer, bounded by the capacity it is given.
        sb.Append(s1);
        if(Is32Bit()){A32PathCat(sb, s2, sb.Capacity);}
        else{A64PathCat(sb, s2, sb.Capacity);}
        return(sb.ToString());
    }

    public static bool AjcStrCpy(string str, IntPtr pBuf, int lBuf){
        IntPtr r;
        // The native argument order is buffer, length, string, which differs from this wrapper's
        // order (string, buffer, length).
        if(Is32Bit()){r = A32StrCpy(pBuf, lBuf, str);}
        else{r = A64StrCpy(pBuf, lBuf, str);}
        // Only a zero pointer counts as failure; any non-zero return means the copy is reported as
        // done.
        if(r == IntPtr.Zero){return(false);}
        return(true);
    }

    public static string AjcStrSepDecimal(string str){
        // The builder starts out holding str, with capacity twice its length, so "1234567" gives
        // 14. The native call rewrites the text in place within that room.
        StringBuilder sb = new StringBuilder(str, str.Length*2);
        bool r;
        if(Is32Bit()){r = A32StrSepDecimal(sb, sb.Capacity);}
        else{r = A64StrSepDecimal(sb, sb.Capacity);}
        // null means the native call reported failure.
        if(!r){return(null);}
        return(sb.ToString());
    }

    public static string AjcStrRmvSepChar(string str){
        // The builder starts with str and no explicit capacity, and no buffer length is passed;
        // the native result replaces the text in the same builder.
        StringBuilder sb = new StringBuilder(str);
        bool r;
        if(Is32Bit()){r = A32StrRmvSepChar(sb);}
        else{r = A64StrRmvSepChar(sb);}
        if(!r){return(null);}
        return(sb.ToString());
    }

    public static string AjcGetAfterPrefix
        (string str, string prefix, out int val){
        // The buffer is as long as str, since the text after a prefix cannot be longer than str
        // itself; val is set by the native call.
        StringBuilder sb = new StringBuilder(str.Length);
        bool r;
        if(Is32Bit()){r = A32GetAfterPrefix(str, prefix, out val, sb, sb.Capacity);}
        else{r = A64GetAfterPrefix(str, prefix, out val, sb, sb.Capacity);}
        // On failure the string result is null; val still holds whatever the native call wrote to
        // the out parameter.
        if(!r){return(null);}
        return(sb.ToString());
    }

    //////////////////////////////////////////////////////

    public static IntPtr AjcSplCreate(ESplComp CmpMode){
        IntPtr r;
        // The returned IntPtr is the pool handle that every other Spl call takes, and it is
        // released with AjcSplDelete.
        if(Is32Bit()){r = A32SplCreate(CmpMode);}else{r = A64SplCreate(CmpMode);}
        return(r);
    }

    public static bool AjcSplDelete(IntPtr hSpl){
        bool r;
        if(Is32Bit()){r = A32SplDelete(hSpl);}else{r = A64SplDelete(hSpl);}
        return(r);
    }

    public static bool AjcSplSetCompMode(IntPtr hSpl, ESplComp CmpMode){
        bool r;
        // The comparison mode can be changed after creation; AjcSplGetCompMode reads back the
        // current mode.
        if(Is32Bit()){r = A32SplSetCompMode(hSpl, CmpMode);}
        else{r = A64SplSetCompMode(hSpl, CmpMode);}
        return(r);
    }

    public static ESplComp AjcSplGetCompMode(IntPtr hSpl){
        ESplComp r;
        if(Is32Bit()){r = A32SplGetCompMode(hSpl);}else{r = A64SplGetCompMode(hSpl);}
        return(r);
    }

    public static IntPtr AjcSplRegist(IntPtr hSpl, string pStr){
        IntPtr r;
        // Registration returns a pointer rather than a managed string; that is the form the IntPtr
        // overload of AjcSplRemove accepts.
        if(Is32Bit()){r = A32SplRegist(hSpl, pStr);}else{r = A64SplRegist(hSpl, pStr);}
        return(r);
    }

    public static IntPtr AjcSplFind(IntPtr hSpl, string pStr){
        IntPtr r;
        if(Is32Bit()){r = A32SplFind(hSpl, pStr);}else{r = A64SplFind(hSpl, pStr);}
        return(r);
    }

    public static IntPtr AjcSplPartStrInPool(IntPtr hSpl, string pPartStr, ESplInStr InStrOpt){
        IntPtr r;
        // The two search calls differ only in their native entry; both pass InStrOpt through and
        // return a pointer without converting it.
        if(Is32Bit()){r = A32SplPartStrInPool(hSpl, pPartStr, InStrOpt);}
        else{r = A64SplPartStrInPool(hSpl, pPartStr, InStrOpt);}
        return(r);
    }

    public static IntPtr AjcSplPoolStrInStr(IntPtr hSpl, string pPartStr, ESplInStr InStrOpt){
        IntPtr r;
        if(Is32Bit()){r = A32SplPoolStrInStr(hSpl, pPartStr, InStrOpt);}
        else{r = A64SplPoolStrInStr(hSpl, pPartStr, InStrOpt);}
        return(r);
    }

    public static bool AjcSplRemove(IntPtr hSpl, string pStr){
        bool r;
        // This overload identifies the entry by its text, and the native side does the matching.
        if(Is32Bit()){r = A32SplRemove(hSpl, pStr);}else{r = A64SplRemove(hSpl, pStr);}
        return(r);
    }

    public static bool AjcSplRemove(IntPtr hSpl, IntPtr pStr){
        bool r;
        // This overload identifies the entry by pointer, such as a value returned by AjcSplRegist,
        // AjcSplFind or the two search calls.
        if(Is32Bit()){r = A32SplRemove(hSpl, pStr);}else{r = A64SplRemove(hSpl, pStr);}
        return(r);
    }

    public static int AjcSplNumber(IntPtr hSpl){
        int r;
        if(Is32Bit()){r = A32SplNumber(hSpl);}else{r = A64SplNumber(hSpl);}
        return(r);
    }

    public static bool AjcSplReset(IntPtr hSpl){
        bool r;
        if(Is32Bit()){r = A32SplReset(hSpl);}else{r = A64SplReset(hSpl);}
        return(r);
    }

    public static int AjcSplEnumStr(IntPtr hSpl, IntPtr cbp, ESplSeq seq, SplCbkNtcStr cb){
        int i;
        // The native entry takes the callback before seq, the reverse of this wrapper's order. cbp
        // is passed through untouched to the native side together with cb.
        if(Is32Bit()){i = A32SplEnumStr(hSpl, cbp, cb, seq);}
        else{i = A64SplEnumStr(hSpl, cbp, cb, seq);}
        return(i);
    }

    //////////////////////////////////////////////////////

    public static IntPtr AjcFOpen(string FilePath, ETextEncode tec){
        IntPtr r;
        // The returned handle drives every AjcF read call and is released with AjcFClose or
        // AjcFDetach; tec selects the text encoding the native side applies.
        if(Is32Bit()){r = A32FOpen(FilePath, tec);}else{r = A64FOpen(FilePath, tec);}
        return(r);
    }

    public static IntPtr AjcFOpenShare(string FilePath, ETextEncode tec, FileShare share){
        IntPtr r;
        if(Is32Bit()){r = A32FOpenShare(FilePath, tec, share);}
        else{r = A64FOpenShare(FilePath, tec, share);}
        return(r);
    }

    public static IntPtr AjcFAttachOpened(IntPtr hFile, ETextEncode tec){
        IntPtr r;
        // This call wraps a handle that is already open instead of opening a path; AjcFDetach is
        // its counterpart for release.
        if(Is32Bit()){r = A32FAttachOpened(hFile, tec);}
        else{r = A64FAttachOpened(hFile, tec);}
        return(r);
    }

    public static string AjcFGetS(IntPtr hFile, int MaxLen){
        IntPtr r;
        // MaxLen becomes both the builder capacity and the buffer length passed to the native
        // call, so a line longer than MaxLen cannot be returned whole in one call.
        StringBuilder sb = new StringBuilder(MaxLen);
        if(Is32Bit()){r = A32FGetS(hFile, sb, sb.Capacity);}
        else{r = A64FGetS(hFile, sb, sb.Capacity);}
        // A zero pointer from the native call becomes null, and any other result returns the
        // builder's text. Callers read lines until they get null.
        if(r != IntPtr.Zero){return(sb.ToString());}
        return(null);
    }

    public static bool AjcFGetS(IntPtr hFile, IntPtr pBuf, int lBuf){
        IntPtr r;
        // The raw-buffer form leaves sizing and decoding of pBuf to the caller and reports only
        // whether the native call returned non-zero.
        if(Is32Bit()){r = A32FGetS(hFile, pBuf, lBuf);}
        else{r = A64FGetS(hFile, pBuf, lBuf);}
        if(r != IntPtr.Zero){return(true);}
        return(false);
    }

    public static char AjcFGetC(IntPtr hFile){
        char c;
        if(Is32Bit()){c = A32FGetC(hFile);}else{c = A64FGetC(hFile);}
        return(c);
    }

    public static long AjcFSavePoint(IntPtr hFile){
        long p = -1;
        // The position saved here is the one the later AjcFRecvPoint call restores, so the two
        // must be used in that order on the same handle.
        if(Is32Bit()){p = A32FSavePoint(hFile);}else{p = A64FSavePoint(hFile);}
        return(p);
    }

    public static void AjcFRecvPoint(IntPtr hFile){
        if(Is32Bit()){A32FRecvPoint(hFile);return;}
        A64FRecvPoint(hFile);
    }

    public static long AjcFGetPoint(IntPtr hFile){
        long p;
        if(Is32Bit()){p = A32FGetPoint(hFile);}else{p = A64FGetPoint(hFile);}
        return(p);
    }

    public static bool AjcFSetPoint(IntPtr hFile, long point){
        bool r;
        // point is passed unchanged; the wrapper does not check it against AjcFGetPoint or
        // AjcFGetBytePoint values.
        if(Is32Bit()){r = A32FSetPoint(hFile, point);}else{r = A64FSetPoint(hFile, point);}
        return(r);
    }

    public static long AjcFGetBytePoint(IntPtr hFile){
        long p;
        if(Is32Bit()){p = A32FGetBytePoint(hFile);}else{p = A64FGetBytePoint(hFile);}
        return(p);
    }

    public static bool AjcFEof(IntPtr hFile){
        bool r = true;
        if(Is32Bit()){r = A32FEof(hFile);}else{r = A64FEof(hFile);}
        return(r);
    }

    //////////////////////////////////////////////////////

    public static IntPtr AjcFCreate(string FilePath, ETextEncode tec, bool fBOM){
        IntPtr r;
        // fBOM chooses whether a byte order mark is written, as a plain bool; the EBomMode
        // overload below forwards the same way, and overload resolution picks one by the argument
        // type.
        if(Is32Bit()){r = A32FCreate(FilePath, tec, fBOM);}
        else{r = A64FCreate(FilePath, tec, fBOM);}
        return(r);
    }

    public static IntPtr AjcFCreate(string FilePath, ETextEncode tec, EBomMode fBOM){
        IntPtr r;
        if(Is32Bit()){r = A32FCreate(FilePath, tec, fBOM);}
        else{r = A64FCreate(FilePath, tec, fBOM);}
        return(r);
    }

    public static IntPtr AjcFCreateShare
        (string FilePath, ETextEncode tec, bool fBOM, FileShare share){
        IntPtr r;
        // These share variants add a FileShare argument for the native call; apart from that they
        // forward like AjcFCreate.
        if(Is32Bit()){r = A32FCreateShare(FilePath, tec, fBOM, share);}
        else{r = A64FCreateShare(FilePath, tec, fBOM, share);}
        return(r);
    }

    public static IntPtr AjcFCreateShare
        (string FilePath, ETextEncode tec, EBomMode fBOM, FileShare share){
        IntPtr r;
        if(Is32Bit()){r = A32FCreateShare(FilePath, tec, fBOM, share);}
        else{r = A64FCreateShare(FilePath, tec, fBOM, share);}
        return(r);
    }
    
    public static IntPtr AjcFAppendShare
        (string FilePath, ETextEncode tec, bool fBOM, FileShare share){
        IntPtr r;
        // Append variants take the same arguments as the create variants, and both hand back a
        // handle for AjcFPutS, AjcFPutC, AjcFFlush and AjcFClose.
        if(Is32Bit()){r = A32FAppendShare(FilePath, tec, fBOM, share);}
        else{r = A64FAppendShare(FilePath, tec, fBOM, share);}
        return(r);
    }

    public static IntPtr AjcFAppendShare
        (string FilePath, ETextEncode tec, EBomMode fBOM, FileShare share){
        IntPtr r;
        if(Is32Bit()){r = A32FAppendShare(FilePath, tec, fBOM, share);}
        else{r = A64FAppendShare(FilePath, tec, fBOM, share);}
        return(r);
    }

    public static IntPtr AjcFAttachCreated(IntPtr hFile, ETextEncode tec, bool fBOM){
        IntPtr r;
        if(Is32Bit()){r = A32FAttachCreated(hFile, tec, fBOM);}
        else{r = A64FAttachCreated(hFile, tec, fBOM);}
        return(r);
    }

    public static IntPtr AjcFAttachCreated(IntPtr hFile, ETextEncode tec, EBomMode fBOM){
        IntPtr r;
        if(Is32Bit()){r = A32FAttachCreated(hFile, tec, fBOM);}
        else{r = A64FAttachCreated(hFile, tec, fBOM);}
        return(r);
    }

    public static IntPtr AjcFAppend(string FilePath, ETextEncode tec, bool fBOM){
        IntPtr r;
        if(Is32Bit()){r = A32FAppend(FilePath, tec, fBOM);}
        else{r = A64FAppend(FilePath, tec, fBOM);}
        return(r);
    }

    public static IntPtr AjcFAppend(string FilePath, ETextEncode tec, EBomMode fBOM){
        IntPtr r;
        if(Is32Bit()){r = A32FAppend(FilePath, tec, fBOM);}
        else{r = A64FAppend(FilePath, tec, fBOM);}
        return(r);
    }

    public static bool AjcFPutS(IntPtr hFile, string text, int len){
        bool r;
        // len is forwarded with text as given, so the wrapper does not compare it with
        // text.Length.
        if(Is32Bit()){r = A32FPutS(hFile, text, len);}else{r = A64FPutS(hFile, text, len);}
        return(r);
    }

    public static bool AjcFPutC(IntPtr hFile, char c){
        bool r;
        if(Is32Bit()){r = A32FPutC(hFile, c);}else{r = A64FPutC(hFile, c);}
        return(r);
    }

    public static bool AjcFFlush(IntPtr hFile){
        bool r;
        if(Is32Bit()){r = A32FFlush(hFile);}else{r = A64FFlush(hFile);}
        return(r);
    }

    public static bool AjcFClose(IntPtr hFile){
        bool r;
        // After this returns, the handle is not used by any wrapper here; a handle made with
        // AjcFAttachOpened or AjcFAttachCreated can be released with AjcFDetach instead.
        if(Is32Bit()){r = A32FClose(hFile);}else{r = A64FClose(hFile);}
        return(r);
    }

    //////////////////////////////////////////////////////

    public static bool AjcFDetach(IntPtr hFile){
        bool r;
        if(Is32Bit()){r = A32FDetach(hFile);}else{r = A64FDetach(hFile);}
        return(r);
    }

    public static ETextEncode AjcFGetTec(IntPtr hFile){
        ETextEncode r;
        if(Is32Bit()){r = A32FGetTec(hFile);}else{r = A64FGetTec(hFile);}
        return(r);
    }

    public static bool AjcFIsModeInput(IntPtr hFile){
        bool r;
        if(Is32Bit()){r = A32FIsModeInput(hFile);}else{r = A64FIsModeInput(hFile);}
        return(r);
    }

    public static bool AjcFSetLfConv(IntPtr hFile, ETextLfConv mode){
        bool r;
        // mode sets the line-feed conversion on this handle only; AjcFGetLfConv reads back the
        // mode in use.
        if(Is32Bit()){r = A32FSetLfConv(hFile, mode);}else{r = A64FSetLfConv(hFile, mode);}
        return(r);
    }

    public static ETextLfConv AjcFGetLfConv(IntPtr hFile){
        ETextLfConv r;
        if(Is32Bit()){r = A32FGetLfConv(hFile);}else{r = A64FGetLfConv(hFile);}
        return(r);
    }

    //////////////////////////////////////////////////////

    public static bool AjcTipTextEnableMultiThread(bool fEnable){
        bool r = false;
        // This is a process-wide switch with no handle, unlike most tip calls, which take the
        // window handle.
        if(Is32Bit()){r = A32TipTextEnableMultiThread(fEnable);}
        else{r = A64TipTextEnableMultiThread(fEnable);}
        return(r);
    }

    public static bool AjcTipTextAdd(IntPtr hwnd, string text) {
        bool r = false;
        if(Is32Bit()){r = A32TipTextAdd(hwnd, text);}
        else{r = A64TipTextAdd(hwnd, text);}
        return(r);
    }

    public static bool AjcTipTextAddEx
        (IntPtr hwnd, string text, int msDelay, int msShow,
        Font TextFont, Color TextColor, Color BackColor, Color BordColor) {
        bool r = false;
        // A null font sends IntPtr.Zero; otherwise ToHfont creates a new GDI font handle on every
        // call, and that handle is passed to the native call.
        IntPtr hFont = (TextFont == null)? IntPtr.Zero : TextFont.ToHfont();
        // All three colours use the B<<16|G<<8|R layout with -1 for Color.Empty; for example, a
        // blue border 0x0000FF packs to 0xFF0000.
        int fc = (TextColor == Color.Empty)? -1 : TextColor.B<<16|TextColor.G<<8|TextColor.R;
        int bc = (BackColor == Color.Empty)? -1 : BackColor.B<<16|BackColor.G<<8|BackColor.R;
        int bdc = (BordColor == Color.Empty)? -1 : BordColor.B<<16|BordColor.G<<8|BordColor.R;
        if(Is32Bit()){r = A32TipTextAddEx(hwnd, text, msDelay, msShow, hFont, fc, bc, bdc);}
        else{r = A64TipTextAddEx(hwnd, text, msDelay, msShow, hFont, fc, bc, bdc);}
        return(r);
    }

    public static bool AjcTipTextAddEx
        (IntPtr hwnd, string text, int msDelay, int msShow,
        Font TextFont, Color TextColor, Color BackColor, int BorderColor) {
        bool r = false;
        IntPtr hFont = (TextFont == null)? IntPtr.Zero : TextFont.ToHfont();
        int fc = (TextColor == Color.Empty)? -1 : TextColor.B<<16|TextColor.G<<8|TextColor.R;
        int bc = (BackColor == Color.Empty)? -1 : BackColor.B<<16|BackColor.G<<8|BackColor.R;
        // In this overload the border colour is already an int and is passed without packing, so
        // the caller must give it as B<<16|G<<8|R or -1.
        if(Is32Bit()){r = A32TipTextAddEx(hwnd, text, msDelay, msShow, hFont, fc, bc, BorderColor);}
        else{r = A64TipTextAddEx(hwnd, text, msDelay, msShow, hFont, fc, bc, BorderColor);}
        return(r);
    }

    public static void AjcTipTextSetShowAlways(IntPtr hwnd, bool fShowAlways) {
        if(Is32Bit()){A32TipTextSetShowAlways(hwnd, fShowAlways);return;}
        A64TipTextSetShowAlways(hwnd, fShowAlways);
    }

    public static bool AjcTipTextGetShowAlways(IntPtr hwnd) {
        bool r;
        if(Is32Bit()){r = A32TipTextGetShowAlways(hwnd);}
        else{r = A64TipTextGetShowAlways(hwnd);}
        return(r);
    }

    public static void AjcTipTextSetShowForActive(bool fShowForActive) {
        if(Is32Bit()){A32TipTextSetShowForActive(fShowForActive);return;}
        A64TipTextSetShowForActive(fShowForActive);
    }

    public static bool AjcTipTextGetShowForActive() {
        bool r;
        if(Is32Bit()){r = A32TipTextGetShowForActive();}
        else{r = A64TipTextGetShowForActive();}
        return(r);
    }

    public static bool AjcTipTextSetCallBack
        (IntPtr hwnd, IntPtr cbp, TipCbkChkPoint cbChkPoint, TipCbkNeedText cbNeedText) {
        bool r = false;
        // This wrapper forwards to the NoBuf native entry. If the native side keeps cbChkPoint or
        // cbNeedText past this call, the caller must keep references to those delegates so the
        // garbage collector cannot reclaim them.
        if(Is32Bit()){r = A32TipTextSetCallBackNoBuf(hwnd, cbp, cbChkPoint, cbNeedText);}
        else{r = A64TipTextSetCallBackNoBuf(hwnd, cbp, cbChkPoint, cbNeedText);}
        return(r);
    }

    public static void AjcTipTextEnableAll(bool fEnable) {
        // This is a global switch over all registered tips; AjcTipTextGetEnableAllState reads it
        // back.
        if(Is32Bit()){A32TipTextEnableAll(fEnable);return;}
        A64TipTextEnableAll(fEnable);
    }

    public static bool AjcTipTextGetEnableAllState() {
        bool r;
        if(Is32Bit()){r = A32TipTextGetEnableAllState();}
        else{r = A64TipTextGetEnableAllState();}
        return(r);
    }

    public static bool AjcTipTextRemove(IntPtr hwnd) {
        bool r = false;
        if(Is32Bit()){r = A32TipTextRemove(hwnd);}
        else{r = A64TipTextRemove(hwnd);}
        return(r);
    }

    public static bool AjcTipTextRemoveAll() {
        bool r = false;
        if(Is32Bit()){r = A32TipTextRemoveAll();}
        else{r = A64TipTextRemoveAll();}
        return(r);
    }

    public static void AjcTipTextSetWindowTime(int msTime) {
        // Times are in milliseconds and are forwarded without range checks, the same as
        // AjcTipTextSetDefMsDelay.
        if(Is32Bit()){A32TipTextSetWindowTime(msTime);return;}
        A64TipTextSetWindowTime(msTime);
    }

    public static int AjcTipTextGetWindowTime() {
        int t;
        if(Is32Bit()){t = A32TipTextGetWindowTime();}
        else{t = A64TipTextGetWindowTime();}
        return(t);
    }

    public static void AjcTipTextSetDefMsDelay(int msDelay) {
        if(Is32Bit()){A32TipTextSetDefMsDelay(msDelay);return;}
        A64TipTextSetDefMsDelay(msDelay);
    }

    public static int AjcTipTextGetDefMsDelay() {
        int t;
        if(Is32Bit()){t = A32TipTextGetDefMsDelay();}
        else{t = A64TipTextGetDefMsDelay();}
        return(t);
    }

    public static int AjcTipTextRegistBitmap
        (IntPtr hBmp, uint id, int x, int y, int cx, int cy) {
        int r;
        // The int result from the native call is returned as is; id is the value later passed to
        // AjcTipTextUnregistImage.
        if(Is32Bit()){r = A32TipTextRegistBitmap(hBmp, id, x, y, cx, cy);}
        else{r = A64TipTextRegistBitmap(hBmp, id, x, y, cx, cy);}
        return(r);
    }

    public static int AjcTipTextRegistIcon
        (IntPtr hIco, uint id, int x, int y, int cx, int cy) {
        int r;
        if(Is32Bit()){r = A32TipTextRegistIcon(hIco, id, x, y, cx, cy);}
        else{r = A64TipTextRegistIcon(hIco, id, x, y, cx, cy);}
        return(r);
    }

    public static int AjcTipTextUnregistImage(uint id) {
        int r;
        if(Is32Bit()){r = A32TipTextUnregistImage(id);}
        else{r = A64TipTextUnregistImage(id);}
        return(r);
    }

    public static bool AjcTipTextShowEx
        (int x, int y, int cx, int cy, string text, int msTime,
        Font TextFont, Color TextColor, Color BackColor, Color BordColor) {
        bool r = false;
        // The font and colours are converted as in AjcTipTextAddEx, but this call places the tip
        // at x, y with size cx, cy, not on a window.
        IntPtr hFont = (TextFont == null)? IntPtr.Zero : TextFont.ToHfont();
        int fc = (TextColor == Color.Empty)? -1 : TextColor.B<<16|TextColor.G<<8|TextColor.R;
        int bc = (BackColor == Color.Empty)? -1 : BackColor.B<<16|BackColor.G<<8|BackColor.R;
        int bdc = (BordColor == Color.Empty)? -1 : BordColor.B<<16|BordColor.G<<8|BordColor.R;
        if(Is32Bit()){r = A32TipTextShowEx(x, y, cx, cy, text, msTime, hFont, fc, bc, bdc);}
        else{r = A64TipTextShowEx(x, y, cx, cy, text, msTime, hFont, fc, bc, bdc);}
        return(r);        
    }

    public static bool AjcTipTextShowEx
        (int x, int y, int cx, int cy, string text, int msTime,
        Font TextFont, Color TextColor, Color BackColor, int BorderColor) {
        bool r = false;
        IntPtr hFont = (TextFont == null)? IntPtr.Zero : TextFont.ToHfont();
        int fc = (TextColor == Color.Empty)? -1 : TextColor.B<<16|TextColor.G<<8|TextColor.R;
        int bc = (BackColor == Color.Empty)? -1 : BackColor.B<<16|BackColor.G<<8|BackColor.R;
        // BorderColor skips packing here too and must already be in B<<16|G<<8|R form or -1.
        if(Is32Bit()){r = A32TipTextShowEx(x, y, cx, cy, text, msTime, hFont, fc, bc, BorderColor);}
        else{r = A64TipTextShowEx(x, y, cx, cy, text, msTime, hFont, fc, bc, BorderColor);}
        return(r);        
    }

    public static bool AjcTipTextShowCenterEx
        (IntPtr hwnd, int cx, int cy, string text, int msTime,
        Font TextFont, Color TextColor, Color BackColor, Color BordColor) {
        bool r = false;
        IntPtr hFont = (TextFont == null)? IntPtr.Zero : TextFont.ToHfont();
        int fc = (TextColor == Color.Empty)? -1 : TextColor.B<<16|TextColor.G<<8|TextColor.R;
        int bc = (BackColor == Color.Empty)? -1 : BackColor.B<<16|BackColor.G<<8|BackColor.R;
        int bdc = (BordColor == Color.Empty)? -1 : BordColor.B<<16|BordColor.G<<8|BordColor.R;
        // This call takes a window handle in place of x and y, and it converts the font and
        // colours like the other Ex methods.
        if(Is32Bit()){r = A32TipTextShowCenterEx(hwnd, cx, cy, text, msTime, hFont, fc, bc, bdc);}
        else{r = A64TipTextShowCenterEx(hwnd, cx, cy, text, msTime, hFont, fc, bc, bdc);}
        return(r);        
    }

    public static bool AjcTipTextShowCenterEx
        (IntPtr hwnd, int cx, int cy, string text, int msTime,
        Font TextFont, Color TextColor, Color BackColor, int BorderColor) {
        bool r = false;
        IntPtr hFont = (TextFont == null)? IntPtr.Zero : TextFont.ToHfont();
        int fc = (TextColor == Color.Empty)? -1 : TextColor.B<<16|TextColor.G<<8|TextColor.R;
        int bc = (BackColor == Color.Empty)? -1 : BackColor.B<<16|BackColor.G<<8|BackColor.R;
        // The same as the Color overload above, except that BorderColor goes through unpacked.
        if(Is32Bit()){r = A32TipTextShowCenterEx(hwnd, cx, cy, text, msTime, hFont, fc, bc, BorderColor);}
        else{r = A64TipTextShowCenterEx(hwnd, cx, cy, text, msTime, hFont, fc, bc, BorderColor);}
        return(r);        
    }

    }
}
