using System;
using EvtaVio;

namespace CLorvarenCustCtrl
{
    /// <summary>
    /// Stateless facade: every member forwards its arguments unchanged to the CLorvarenApi member
    /// with the same name plus the Ajc prefix. Nothing is checked here, so a null pointer, a
    /// zero or negative len, or a len past the end of the buffer reaches CLorvarenApi as it is.
    /// What then happens depends on that layer alone.
    /// </summary>
    public static class SLorvarenCrc
    {
        /// <summary>
        /// CRC-16(Reversed,0x0000)の計算(1byte)
        /// </summary>
        /// <param name="ByteData">データ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 Crc16L(byte ByteData, UInt16 ini)
        {
            // The return value is handed back as CLorvarenApi gives it, with no masking or byte
            // swap. The byte order of the 16-bit value is therefore the same as in the Part and
            // Blk forms of this variant.
            UInt16 ans = CLorvarenApi.AjcCrc16L(ByteData, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reversed,0x0000)の計算(部分データ)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static unsafe UInt16 PartCrc16L(void* p, int len, UInt16 ini)
        {
            // p is a raw pointer, so if it points into a managed array, the caller must keep that
            // array pinned (for example with fixed) until this call returns. Otherwise the garbage
            // collector may move the data while it is being read.
            UInt16 ans = CLorvarenApi.AjcPartCrc16L(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reversed,0x0000)の計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static unsafe UInt16 BlkCrc16L(void* p, int len, UInt16 ini)
        {
            // This takes the same arguments as PartCrc16L and is forwarded the same way. Which one
            // to use depends on the different CLorvarenApi member each calls, not on any work done
            // here.
            UInt16 ans = CLorvarenApi.AjcBlkCrc16L(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(0x0000)のチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrc16L(void* p, int len, UInt16 ini)
        {
            // This writes through p, so the memory at p must be writable and pinned for the whole
            // call. len is passed on as given, so the caller must size the buffer the way
            // CLorvarenApi expects for the check characters.
            CLorvarenApi.AjcSetCrc16L(p, len, ini);
        }

        /// <summary>
        /// CRC-16(0x0000)のチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrc16L_BE(void* p, int len, UInt16 ini)
        {
            // Set and Chk must be paired by the same suffix (none, _BE or _LE) and the same ini.
            // Writing with one byte order and checking with another compares different bytes, and
            // the check can then fail on good data.
            CLorvarenApi.AjcSetCrc16L_BE(p, len, ini);
        }

        /// <summary>
        /// CRC-16(0x0000)のチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrc16L_LE(void* p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrc16L_LE(p, len, ini);
        }

        /// <summary>
        /// CRC-16(Reversed,0x0000)のチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrc16L(void* p, int len, UInt16 ini)
        {
            // The bool result passes straight through, so true and false mean exactly what
            // CLorvarenApi reports. This method adds no other failure path.
            bool ans = CLorvarenApi.AjcChkCrc16L(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reversed,0x0000)のチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrc16L_BE(void* p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrc16L_BE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reversed,0x0000)のチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrc16L_LE(void* p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrc16L_LE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Refrected,0xFFFF)の計算(1byte)
        /// </summary>
        /// <param name="ByteData">データ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 Crc16R(byte ByteData, UInt16 ini)
        {
            // The R family is a separate set of CLorvarenApi members from the L family. A value
            // computed with one family cannot be fed as ini into the other, or checked by it, and
            // still give a matching result.
            UInt16 ans = CLorvarenApi.AjcCrc16R(ByteData, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reflected,0xFFFF)の計算(部分データ)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static unsafe UInt16 PartCrc16R(void* p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcPartCrc16R(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reflected,0xFFFF)の計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static unsafe UInt16 BlkCrc16R(void* p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcBlkCrc16R(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrc16R(void* p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrc16R(p, len, ini);
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrc16R_BE(void* p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrc16R_BE(p, len, ini);
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrc16R_LE(void* p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrc16R_LE(p, len, ini);
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrc16R(void* p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrc16R(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrc16R_BE(void* p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrc16R_BE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrc16R_LE(void* p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrc16R_LE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reversed,0x0000)の計算(1byte)
        /// </summary>
        /// <param name="ByteData">データ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 CrcItL(byte ByteData, UInt16 ini)
        {
            // The CCITT members keep the same pattern as the CRC-16 ones: a single-byte form,
            // Part, Blk, Set and Chk, with plain, _BE and _LE variants. The ini rules are the same
            // too.
            UInt16 ans = CLorvarenApi.AjcCrcItL(ByteData, ini);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reversed,0x0000)の計算(部分データ)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static unsafe UInt16 PartCrcItL(void* p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcPartCrcItL(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reversed,0x0000)の計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static unsafe UInt16 BlkCrcItL(void* p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcBlkCrcItL(p, len, ini);
            return ans;
        }

        /// <summary>
        /// XMODEMの計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>XMODEM値</returns>
        public static unsafe UInt16 BlkXMODEM(void* p, int len)
        {
            // XMODEM has no ini parameter, so its starting value is fixed inside CLorvarenApi and
            // the caller cannot choose or continue it. Use the CrcItL forms when a chosen starting
            // value is needed.
            UInt16 ans = CLorvarenApi.AjcBlkXMODEM(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(0x0000)のチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrcItL(void* p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItL(p, len, ini);
        }

        /// <summary>
        /// XMODEMのチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static unsafe void SetXMODEM(void* p, int len)
        {
            // The matching ChkXMODEM form, with the same suffix, must be used to verify a buffer
            // written here, because neither takes an ini to line the two up.
            CLorvarenApi.AjcSetXMODEM(p, len);
        }

        /// <summary>
        /// CRC-CCITT(0x0000)のチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrcItL_BE(void* p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItL_BE(p, len, ini);
        }

        /// <summary>
        /// XMODEMのチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static unsafe void SetXMODEM_BE(void* p, int len)
        {
            CLorvarenApi.AjcSetXMODEM_BE(p, len);
        }

        /// <summary>
        /// CRC-CCITT(0x0000)のチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrcItL_LE(void* p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItL_LE(p, len, ini);
        }

        /// <summary>
        /// XMODEMのチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static unsafe void SetXMODEM_LE(void* p, int len)
        {
            CLorvarenApi.AjcSetXMODEM_LE(p, len);
        }

        /// <summary>
        /// CRC-CCITT(Reversed,0x0000)のチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrcItL(void* p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItL(p, len, ini);
            return ans;
        }

        /// <summary>
        /// XMODEMのチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkXMODEM(void* p, int len)
        {
            bool ans = CLorvarenApi.AjcChkXMODEM(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reversed,0x0000)のチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrcItL_BE(void* p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItL_BE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// XMODEMのチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkXMODEM_BE(void* p, int len)
        {
            bool ans = CLorvarenApi.AjcChkXMODEM_BE(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reversed,0x0000)のチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrcItL_LE(void* p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItL_LE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// XMODEMのチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkXMODEM_LE(void* p, int len)
        {
            bool ans = CLorvarenApi.AjcChkXMODEM_LE(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Refrected,0xFFFF)の計算(1byte)
        /// </summary>
        /// <param name="ByteData">データ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 CrcItR(byte ByteData, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcCrcItR(ByteData, ini);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reflected,0xFFFF)の計算(部分データ)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static unsafe UInt16 PartCrcItR(void* p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcPartCrcItR(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reflected,0xFFFF)の計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static unsafe UInt16 BlkCrcItR(void* p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcBlkCrcItR(p, len, ini);
            return ans;
        }

        /// <summary>
        /// FCSの計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>ini＋データのCRC値</returns>
        public static unsafe UInt16 BlkFCS(void* p, int len)
        {
            // Like XMODEM, FCS takes no ini, so the start value belongs to CLorvarenApi. Set, Chk
            // and Blk for FCS stay consistent only as long as they all use that same internal
            // value.
            UInt16 ans = CLorvarenApi.AjcBlkFCS(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrcItR(void* p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItR(p, len, ini);
        }

        /// <summary>
        /// FCSのチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static unsafe void SetFCS(void* p, int len)
        {
            // This writes into the buffer at p, so it needs a writable, pinned area. Pair it with
            // ChkFCS with the same suffix.
            CLorvarenApi.AjcSetFCS(p, len);
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrcItR_BE(void* p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItR_BE(p, len, ini);
        }

        /// <summary>
        /// FCSのチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static unsafe void SetFCS_BE(void* p, int len)
        {
            CLorvarenApi.AjcSetFCS_BE(p, len);
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static unsafe void SetCrcItR_LE(void* p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItR_LE(p, len, ini);
        }

        /// <summary>
        /// FCSのチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static unsafe void SetFCS_LE(void* p, int len)
        {
            CLorvarenApi.AjcSetFCS_LE(p, len);
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrcItR(void* p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItR(p, len, ini);
            return ans;
        }

        /// <summary>
        /// FCSのチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkFCS(void* p, int len)
        {
            bool ans = CLorvarenApi.AjcChkFCS(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrcItR_BE(void* p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItR_BE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// FCSのチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkFCS_BE(void* p, int len)
        {
            bool ans = CLorvarenApi.AjcChkFCS_BE(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkCrcItR_LE(void* p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItR_LE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// FCSのチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static unsafe bool ChkFCS_LE(void* p, int len)
        {
            bool ans = CLorvarenApi.AjcChkFCS_LE(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reversed,0x0000)の計算(部分データ)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 PartCrc16L(IntPtr p, int len, UInt16 ini)
        {
            // The IntPtr overloads mirror the void* ones one for one and need no unsafe context
            // from the caller. The address must still stay valid and unmoved for the call, as with
            // memory from Marshal.AllocHGlobal or a pinned GCHandle.
            UInt16 ans = CLorvarenApi.AjcPartCrc16L(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reversed,0x0000)の計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 BlkCrc16L(IntPtr p, int len, UInt16 ini)
        {
            // The IntPtr and void* forms of the same name reach the same-named CLorvarenApi
            // member. The result should therefore not depend on which one the caller uses for the
            // same address and length.
            UInt16 ans = CLorvarenApi.AjcBlkCrc16L(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(0x0000)のチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrc16L(IntPtr p, int len, UInt16 ini)
        {
            // This writes through the handle address. IntPtr.Zero or a read-only region is passed
            // on unchecked.
            CLorvarenApi.AjcSetCrc16L(p, len, ini);
        }

        /// <summary>
        /// CRC-16(0x0000)のチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrc16L_BE(IntPtr p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrc16L_BE(p, len, ini);
        }

        /// <summary>
        /// CRC-16(0x0000)のチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrc16L_LE(IntPtr p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrc16L_LE(p, len, ini);
        }

        /// <summary>
        /// CRC-16(Reversed,0x0000)のチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrc16L(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrc16L(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reversed,0x0000)のチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrc16L_BE(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrc16L_BE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reversed,0x0000)のチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrc16L_LE(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrc16L_LE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reflected,0xFFFF)の計算(部分データ)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 PartCrc16R(IntPtr p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcPartCrc16R(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(Reflected,0xFFFF)の計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 BlkCrc16R(IntPtr p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcBlkCrc16R(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrc16R(IntPtr p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrc16R(p, len, ini);
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrc16R_BE(IntPtr p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrc16R_BE(p, len, ini);
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrc16R_LE(IntPtr p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrc16R_LE(p, len, ini);
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrc16R(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrc16R(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrc16R_BE(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrc16R_BE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-16(0xFFFF)のチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrc16R_LE(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrc16R_LE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reversed,0x0000)の計算(部分データ)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 PartCrcItL(IntPtr p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcPartCrcItL(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reversed,0x0000)の計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 BlkCrcItL(IntPtr p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcBlkCrcItL(p, len, ini);
            return ans;
        }

        /// <summary>
        /// XMODEMの計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>XMODEM値</returns>
        public static UInt16 BlkXMODEM(IntPtr p, int len)
        {
            // The IntPtr XMODEM form also takes no ini. It must be paired with the IntPtr or void*
            // ChkXMODEM of the same suffix.
            UInt16 ans = CLorvarenApi.AjcBlkXMODEM(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(0x0000)のチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrcItL(IntPtr p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItL(p, len, ini);
        }

        /// <summary>
        /// XMODEMのチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static void SetXMODEM(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetXMODEM(p, len);
        }

        /// <summary>
        /// CRC-CCITT(0x0000)のチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrcItL_BE(IntPtr p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItL_BE(p, len, ini);
        }

        /// <summary>
        /// XMODEMのチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static void SetXMODEM_BE(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetXMODEM_BE(p, len);
        }

        /// <summary>
        /// CRC-CCITT(0x0000)のチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrcItL_LE(IntPtr p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItL_LE(p, len, ini);
        }

        /// <summary>
        /// XMODEMのチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static void SetXMODEM_LE(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetXMODEM_LE(p, len);
        }

        /// <summary>
        /// CRC-CCITT(Reversed,0x0000)のチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrcItL(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItL(p, len, ini);
            return ans;
        }

        /// <summary>
        /// XMODEMのチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkXMODEM(IntPtr p, int len)
        {
            bool ans = CLorvarenApi.AjcChkXMODEM(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reversed,0x0000)のチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrcItL_BE(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItL_BE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// XMODEMのチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkXMODEM_BE(IntPtr p, int len)
        {
            bool ans = CLorvarenApi.AjcChkXMODEM_BE(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reversed,0x0000)のチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrcItL_LE(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItL_LE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// XMODEMのチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkXMODEM_LE(IntPtr p, int len)
        {
            bool ans = CLorvarenApi.AjcChkXMODEM_LE(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reflected,0xFFFF)の計算(部分データ)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 PartCrcItR(IntPtr p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcPartCrcItR(p, len, ini);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(Reflected,0xFFFF)の計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 BlkCrcItR(IntPtr p, int len, UInt16 ini)
        {
            UInt16 ans = CLorvarenApi.AjcBlkCrcItR(p, len, ini);
            return ans;
        }

        /// <summary>
        /// FCSの計算(ブロックデータ前半)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>ini＋データのCRC値</returns>
        public static UInt16 BlkFCS(IntPtr p, int len)
        {
            UInt16 ans = CLorvarenApi.AjcBlkFCS(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrcItR(IntPtr p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItR(p, len, ini);
        }

        /// <summary>
        /// FCSのチェック用文字のセット
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static void SetFCS(IntPtr p, int len)
        {
            // The IntPtr form of FCS write has the same pairing rule as the pointer form. Check
            // with ChkFCS, ChkFCS_BE or ChkFCS_LE, using the suffix that matches the one used
            // here.
            CLorvarenApi.AjcSetFCS(p, len);
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrcItR_BE(IntPtr p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItR_BE(p, len, ini);
        }

        /// <summary>
        /// FCSのチェック用文字のセット(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static void SetFCS_BE(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetFCS_BE(p, len);
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        public static void SetCrcItR_LE(IntPtr p, int len, UInt16 ini)
        {
            CLorvarenApi.AjcSetCrcItR_LE(p, len, ini);
        }

        /// <summary>
        /// FCSのチェック用文字のセット(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        public static void SetFCS_LE(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetFCS_LE(p, len);
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrcItR(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItR(p, len, ini);
            return ans;
        }

        /// <summary>
        /// FCSのチェック
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkFCS(IntPtr p, int len)
        {
            bool ans = CLorvarenApi.AjcChkFCS(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrcItR_BE(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItR_BE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// FCSのチェック(MSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkFCS_BE(IntPtr p, int len)
        {
            bool ans = CLorvarenApi.AjcChkFCS_BE(p, len);
            return ans;
        }

        /// <summary>
        /// CRC-CCITT(0xFFFF)のチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <param name="ini">初期値</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkCrcItR_LE(IntPtr p, int len, UInt16 ini)
        {
            bool ans = CLorvarenApi.AjcChkCrcItR_LE(p, len, ini);
            return ans;
        }

        /// <summary>
        /// FCSのチェック(LSB First)
        /// </summary>
        /// <param name="p">ポインタ</param>
        /// <param name="len">長さ</param>
        /// <returns>true:正常 false:異常</returns>
        public static bool ChkFCS_LE(IntPtr p, int len)
        {
            // This is the last of the forwarders. Any new variant added to CLorvarenApi needs both
            // a void* and an IntPtr entry here to keep the two overload sets in step.
            bool ans = CLorvarenApi.AjcChkFCS_LE(p, len);
            return ans;
        }
    }
}
