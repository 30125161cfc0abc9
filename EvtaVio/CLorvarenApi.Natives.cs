using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using CLorvarenCustCtrl;

namespace EvtaVio
{
    /// <summary>
    /// The native entry points of ZentanorLib that the wrappers call: A32Xxx in ZentanorLib32.dll
    /// for a 32-bit process, A64Xxx in ZentanorLib64.dll for a 64-bit one. Strings cross as
    /// UTF-16 unless a parameter says otherwise.
    /// </summary>
    public static partial class CLorvarenApi
    {
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32ACos(double x);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64ACos(double x);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32AjcBarSetChkBoxTipShowAlways(IntPtr hwnd, int n, bool fShowAlways);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64AjcBarSetChkBoxTipShowAlways(IntPtr hwnd, int n, bool fShowAlways);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32AjcBarSetTipShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64AjcBarSetTipShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32AjcG3dSetChkBoxTipShowAlways(IntPtr hwnd, int n, bool fShowAlways);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64AjcG3dSetChkBoxTipShowAlways(IntPtr hwnd, int n, bool fShowAlways);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32AjcG3dSetTipShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64AjcG3dSetTipShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32AjcTchSetChkBoxTipShowAlways(IntPtr hwnd, int n, bool fShowAlways);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64AjcTchSetChkBoxTipShowAlways(IntPtr hwnd, int n, bool fShowAlways);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32AjcTchSetTipShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64AjcTchSetTipShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32ASin(double x);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64ASin(double x);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32ATan(double x);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64ATan(double x);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32ATan2(double y, double x);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64ATan2(double y, double x);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarEnableHLine(IntPtr hwnd, int id, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarEnableHLine(IntPtr hwnd, int id, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32BarEnablePopupMenu(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64BarEnablePopupMenu(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32BarGetChkBoxTipText(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64BarGetChkBoxTipText(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarGetFilter(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarGetFilter(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32BarGetScrollPos(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64BarGetScrollPos(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32BarGetTipText(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64BarGetTipText(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarLoadProp(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarLoadProp(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarLoadPropEx(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarLoadPropEx(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarPurge(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarPurge(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarPutRealData(IntPtr hwnd, double dat);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarPutRealData(IntPtr hwnd, double dat);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarSaveProp(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarSaveProp(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarSavePropEx(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarSavePropEx(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarSetBarTtl(IntPtr hwnd, string pTtl);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarSetBarTtl(IntPtr hwnd, string pTtl);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32BarSetChkBoxTipText(IntPtr hwnd, int n, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64BarSetChkBoxTipText(IntPtr hwnd, int n, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32BarSetFilter(IntPtr hwnd, int n, bool state);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64BarSetFilter(IntPtr hwnd, int n, bool state);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarSetHLineAtt(IntPtr hwnd, int id, int color, int width, int style);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarSetHLineAtt(IntPtr hwnd, int id, int color, int width, int style);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarSetHLinePos(IntPtr hwnd, int id, double pos);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarSetHLinePos(IntPtr hwnd, int id, double pos);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32BarSetScrollPos(IntPtr hwnd, int pos);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64BarSetScrollPos(IntPtr hwnd, int pos);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32BarSetTipText(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64BarSetTipText(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32BarSetVUnit(IntPtr hwnd, string pUnit);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64BarSetVUnit(IntPtr hwnd, string pUnit);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32BarShowBorder(IntPtr hwnd, bool fShow, int rgb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64BarShowBorder(IntPtr hwnd, bool fShow, int rgb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32BlkCrc16L(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64BlkCrc16L(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32BlkCrc16L(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64BlkCrc16L(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32BlkCrc16R(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64BlkCrc16R(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32BlkCrc16R(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64BlkCrc16R(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32BlkCrcItL(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64BlkCrcItL(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32BlkCrcItL(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64BlkCrcItL(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32BlkCrcItR(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64BlkCrcItR(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32BlkCrcItR(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64BlkCrcItR(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32BlkFCS(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64BlkFCS(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32BlkFCS(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64BlkFCS(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32BlkXMODEM(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64BlkXMODEM(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32BlkXMODEM(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64BlkXMODEM(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A32ByteCharToWideChar(void* pSrc, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A64ByteCharToWideChar(void* pSrc, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe byte A32CalcByteSumN(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe byte A64CalcByteSumN(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern char A32CalcByteSumN(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern char A64CalcByteSumN(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe byte A32CalcByteSumS(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe byte A64CalcByteSumS(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern char A32CalcByteSumS(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern char A64CalcByteSumS(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe byte A32CalcByteSumX(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe byte A64CalcByteSumX(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern char A32CalcByteSumX(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern char A64CalcByteSumX(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32CalcWordSum(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64CalcWordSum(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32CalcWordSum(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64CalcWordSum(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32CalcWordSumN(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64CalcWordSumN(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32CalcWordSumN(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64CalcWordSumN(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32CalcWordSumNR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64CalcWordSumNR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32CalcWordSumNR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64CalcWordSumNR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32CalcWordSumR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64CalcWordSumR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32CalcWordSumR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64CalcWordSumR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32CalcWordSumS(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64CalcWordSumS(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32CalcWordSumS(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64CalcWordSumS(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32CalcWordSumSR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64CalcWordSumSR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32CalcWordSumSR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64CalcWordSumSR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32CalcWordSumX(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64CalcWordSumX(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32CalcWordSumX(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64CalcWordSumX(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32CalcWordSumXR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64CalcWordSumXR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32CalcWordSumXR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64CalcWordSumXR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ChangeIconToMsil();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ChangeIconToMsil();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkByteSum(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkByteSum(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkByteSum(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkByteSum(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkByteSumN(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkByteSumN(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkByteSumN(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkByteSumN(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkByteSumS(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkByteSumS(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkByteSumS(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkByteSumS(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkByteSumX(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkByteSumX(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkByteSumX(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkByteSumX(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrc16L(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrc16L(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrc16L(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrc16L(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrc16L_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrc16L_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrc16L_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrc16L_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrc16L_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrc16L_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrc16L_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrc16L_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrc16R(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrc16R(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrc16R(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrc16R(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrc16R_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrc16R_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrc16R_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrc16R_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrc16R_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrc16R_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrc16R_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrc16R_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrcItL(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrcItL(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrcItL(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrcItL(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrcItL_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrcItL_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrcItL_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrcItL_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrcItL_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrcItL_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrcItL_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrcItL_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrcItR(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrcItR(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrcItR(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrcItR(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrcItR_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrcItR_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrcItR_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrcItR_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkCrcItR_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkCrcItR_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkCrcItR_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkCrcItR_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkFCS(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkFCS(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkFCS(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkFCS(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkFCS_BE(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkFCS_BE(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkFCS_BE(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkFCS_BE(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkFCS_LE(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkFCS_LE(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkFCS_LE(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkFCS_LE(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkWordSum(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkWordSum(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkWordSum(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkWordSum(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkWordSumN(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkWordSumN(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkWordSumN(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkWordSumN(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkWordSumNR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkWordSumNR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkWordSumNR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkWordSumNR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkWordSumR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkWordSumR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkWordSumR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkWordSumR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkWordSumS(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkWordSumS(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkWordSumS(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkWordSumS(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkWordSumSR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkWordSumSR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkWordSumSR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkWordSumSR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkWordSumX(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkWordSumX(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkWordSumX(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkWordSumX(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkWordSumXR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkWordSumXR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkWordSumXR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkWordSumXR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkXMODEM(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkXMODEM(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkXMODEM(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkXMODEM(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkXMODEM_BE(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkXMODEM_BE(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkXMODEM_BE(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkXMODEM_BE(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ChkXMODEM_LE(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ChkXMODEM_LE(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ChkXMODEM_LE(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ChkXMODEM_LE(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CleanFolder(string path, IntPtr cbp, FopCbkRmvDir cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CleanFolder(string path, IntPtr cbp, FopCbkRmvDir cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32CleanupProfileSect(string sec);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64CleanupProfileSect(string sec);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32CloseProfile();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64CloseProfile();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32LoadWndPosEx(IntPtr hWnd, string sec, string prefix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64LoadWndPosEx(IntPtr hWnd, string sec, string prefix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SaveWndPosEx(IntPtr hWnd, string sec, string prefix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SaveWndPosEx(IntPtr hWnd, string sec, string prefix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32LoadWndRectEx(IntPtr hWnd, string sec, string prefix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64LoadWndRectEx(IntPtr hWnd, string sec, string prefix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SaveWndRectEx(IntPtr hWnd, string sec, string prefix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SaveWndRectEx(IntPtr hWnd, string sec, string prefix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CopyFilesEx(string PathFrom, string PathTo, string WildCard, ECpyfOpt opt, IntPtr cbp, FopCbkFcpNtc cbNtc, FopCbkFcpQry cbQry, FopCbkFcpPgs cbPgs);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CopyFilesEx(string PathFrom, string PathTo, string WildCard, ECpyfOpt opt, IntPtr cbp, FopCbkFcpNtc cbNtc, FopCbkFcpQry cbQry, FopCbkFcpPgs cbPgs);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CopyFolderStructEx(string dirFrom, string dirTo, EFscOpt opt, IntPtr cbp, FopCbkScpNtc cbNtc, FopCbkScpQry cbQry);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CopyFolderStructEx(string dirFrom, string dirTo, EFscOpt opt, IntPtr cbp, FopCbkScpNtc cbNtc, FopCbkScpQry cbQry);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ConInputForMSIL(string InitialText, int FieldLen, StringBuilder pBuf, int lBuf, ECInGetLineOpt opt, int fc, int bc, string HelpText, ConCbkNtcArgs cbNtcArgs);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ConInputForMSIL(string InitialText, int FieldLen, StringBuilder pBuf, int lBuf, ECInGetLineOpt opt, int fc, int bc, string HelpText, ConCbkNtcArgs cbNtcArgs);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32Cos(double degree);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64Cos(double degree);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32Cosh(double degree);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64Cosh(double degree);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32Crc16L(byte ByteData, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64Crc16L(byte ByteData, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32Crc16R(byte ByteData, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64Crc16R(byte ByteData, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32CrcItL(byte ByteData, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64CrcItL(byte ByteData, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32CrcItR(byte ByteData, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64CrcItR(byte ByteData, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32CtkCreate(int flag, CtkCbkGetS cbGetS, IntPtr cbp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64CtkCreate(int flag, CtkCbkGetS cbGetS, IntPtr cbp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkDelete(IntPtr hCtk);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkDelete(IntPtr hCtk);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ECtkError A32CtkGetCurError(IntPtr hCtk);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ECtkError A64CtkGetCurError(IntPtr hCtk);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32CtkGetCurFlag(IntPtr hCtk);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64CtkGetCurFlag(IntPtr hCtk);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32CtkGetCurLineNumber(IntPtr hCtk);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64CtkGetCurLineNumber(IntPtr hCtk);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32CtkGetCurPosition(IntPtr hCtk, int TabWidth);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64CtkGetCurPosition(IntPtr hCtk, int TabWidth);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ECtkSuf A32CtkGetCurSuffix(IntPtr hCtk);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ECtkSuf A64CtkGetCurSuffix(IntPtr hCtk);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ECtkCode A32CtkGetCurToken(IntPtr hCtk);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ECtkCode A64CtkGetCurToken(IntPtr hCtk);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern uint A32CtkGetFlag(IntPtr hCtk);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern uint A64CtkGetFlag(IntPtr hCtk);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32CtkGetReplicatedHandle(IntPtr hCtk);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64CtkGetReplicatedHandle(IntPtr hCtk);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkGetToken(IntPtr hCtk, StringBuilder CtkSyl, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkGetToken(IntPtr hCtk, StringBuilder CtkSyl, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern string A32CtkGetTokenString(ECtkCode tkn);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern string A64CtkGetTokenString(ECtkCode tkn);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkIsDelimit(ECtkCode tkn);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkIsDelimit(ECtkCode tkn);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkIsPathName(ECtkCode tkn);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkIsPathName(ECtkCode tkn);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkIsRsvSym(ECtkCode tkn);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkIsRsvSym(ECtkCode tkn);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkIsSpace(ECtkCode tkn);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkIsSpace(ECtkCode tkn);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkIsString(ECtkCode tkn);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkIsString(ECtkCode tkn);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkIsSymbol(ECtkCode tkn);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkIsSymbol(ECtkCode tkn);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkIsUsrSym(ECtkCode tkn);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkIsUsrSym(ECtkCode tkn);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkIsValSym(ECtkCode tkn);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkIsValSym(ECtkCode tkn);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkIsValue(ECtkCode tkn);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkIsValue(ECtkCode tkn);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkPeekToken(IntPtr hCtk, StringBuilder CtkSyl, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkPeekToken(IntPtr hCtk, StringBuilder CtkSyl, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkReset(IntPtr hCtk);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkReset(IntPtr hCtk);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkSetCallBack(IntPtr hCtk, CtkCbkGetS cbGetS, IntPtr cbp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkSetCallBack(IntPtr hCtk, CtkCbkGetS cbGetS, IntPtr cbp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32CtkSetFlag(IntPtr hCtk, uint flag);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64CtkSetFlag(IntPtr hCtk, uint flag);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32DelProfileKey(string sec, string key);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64DelProfileKey(string sec, string key);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32DelProfileSect(string sec);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64DelProfileSect(string sec);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32DifferenceOfTheta(double t1, double t2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64DifferenceOfTheta(double t1, double t2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32EnumFileMatchingListMsil(string path1, string path2, EFmlOpt opt, IntPtr cbp, FopCbkFmlQuery cbQuery, FopCbkFmlEnum cbEnum);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64EnumFileMatchingListMsil(string path1, string path2, EFmlOpt opt, IntPtr cbp, FopCbkFmlQuery cbQuery, FopCbkFmlEnum cbEnum);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ExitWindows(EExitWindows flag);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ExitWindows(EExitWindows flag);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FAppend(string FilePath, ETextEncode tec, EBomMode fBOM);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FAppend(string FilePath, ETextEncode tec, EBomMode fBOM);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FAppend(string FilePath, ETextEncode tec, bool fBOM);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FAppend(string FilePath, ETextEncode tec, bool fBOM);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FAppendShare(string FilePath, ETextEncode tec, EBomMode fBOM, FileShare share);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FAppendShare(string FilePath, ETextEncode tec, EBomMode fBOM, FileShare share);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FAppendShare(string FilePath, ETextEncode tec, bool fBOM, FileShare share);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FAppendShare(string FilePath, ETextEncode tec, bool fBOM, FileShare share);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FAttachCreated(IntPtr hFile, ETextEncode tec, EBomMode fBOM);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FAttachCreated(IntPtr hFile, ETextEncode tec, EBomMode fBOM);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FAttachCreated(IntPtr hFile, ETextEncode tec, bool fBOM);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FAttachCreated(IntPtr hFile, ETextEncode tec, bool fBOM);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FAttachOpened(IntPtr hFile, ETextEncode tec);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FAttachOpened(IntPtr hFile, ETextEncode tec);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32FClose(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64FClose(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FCreate(string FilePath, ETextEncode tec, EBomMode fBOM);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FCreate(string FilePath, ETextEncode tec, EBomMode fBOM);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FCreate(string FilePath, ETextEncode tec, bool fBOM);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FCreate(string FilePath, ETextEncode tec, bool fBOM);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FCreateShare(string FilePath, ETextEncode tec, EBomMode fBOM, FileShare share);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FCreateShare(string FilePath, ETextEncode tec, EBomMode fBOM, FileShare share);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FCreateShare(string FilePath, ETextEncode tec, bool fBOM, FileShare share);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FCreateShare(string FilePath, ETextEncode tec, bool fBOM, FileShare share);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32FDetach(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64FDetach(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32FEof(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64FEof(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32FFlush(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64FFlush(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern long A32FGetBytePoint(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern long A64FGetBytePoint(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern char A32FGetC(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern char A64FGetC(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ETextLfConv A32FGetLfConv(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ETextLfConv A64FGetLfConv(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern long A32FGetPoint(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern long A64FGetPoint(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FGetS(IntPtr hFile, IntPtr pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FGetS(IntPtr hFile, IntPtr pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FGetS(IntPtr hFile, StringBuilder sb, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FGetS(IntPtr hFile, StringBuilder sb, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ETextEncode A32FGetTec(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ETextEncode A64FGetTec(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32FileCompare(string File1, string File2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64FileCompare(string File1, string File2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32FIsModeInput(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64FIsModeInput(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FOpen(string FilePath, ETextEncode tec);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FOpen(string FilePath, ETextEncode tec);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32FOpenShare(string FilePath, ETextEncode tec, FileShare share);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64FOpenShare(string FilePath, ETextEncode tec, FileShare share);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32FPutC(IntPtr hFile, char c);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64FPutC(IntPtr hFile, char c);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32FPutS(IntPtr hFile, string text, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64FPutS(IntPtr hFile, string text, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32FRecvPoint(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64FRecvPoint(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern long A32FSavePoint(IntPtr hFile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern long A64FSavePoint(IntPtr hFile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32FSetLfConv(IntPtr hFile, ETextLfConv mode);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64FSetLfConv(IntPtr hFile, ETextLfConv mode);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32FSetPoint(IntPtr hFile, long point);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64FSetPoint(IntPtr hFile, long point);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dAdjustRange(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dAdjustRange(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dArrow(IntPtr hwnd, int id, double x1, double y1, double x2, double y2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dArrow(IntPtr hwnd, int id, double x1, double y1, double x2, double y2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dArrowTo(IntPtr hwnd, int id, double x, double y);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dArrowTo(IntPtr hwnd, int id, double x, double y);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dClearAllShape(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dClearAllShape(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dClearPlot(IntPtr hwnd, int id);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dClearPlot(IntPtr hwnd, int id);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dClearShape(IntPtr hwnd, int id);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dClearShape(IntPtr hwnd, int id);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dEllipse(IntPtr hwnd, int id, double xc, double yc, double rx, double ry);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dEllipse(IntPtr hwnd, int id, double xc, double yc, double rx, double ry);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dFillB(IntPtr hwnd, int id, int idBorder, double x, double y);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dFillB(IntPtr hwnd, int id, int idBorder, double x, double y);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dFillS(IntPtr hwnd, int id, double x, double y);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dFillS(IntPtr hwnd, int id, double x, double y);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32G2dGetPixel(IntPtr hwnd, double x, double y);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64G2dGetPixel(IntPtr hwnd, double x, double y);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dInit(IntPtr hwnd, double x1, double y1, double x2, double y2, int style);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dInit(IntPtr hwnd, double x1, double y1, double x2, double y2, int style);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dLine(IntPtr hwnd, int id, double x1, double y1, double x2, double y2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dLine(IntPtr hwnd, int id, double x1, double y1, double x2, double y2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dLineTo(IntPtr hwnd, int id, double x, double y);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dLineTo(IntPtr hwnd, int id, double x, double y);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dLoadProp(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dLoadProp(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dLoadPropEx(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dLoadPropEx(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dMoveTo(IntPtr hwnd, int id, double x, double y);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dMoveTo(IntPtr hwnd, int id, double x, double y);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dPixel(IntPtr hwnd, int id, double x, double y, int PixelSize);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dPixel(IntPtr hwnd, int id, double x, double y, int PixelSize);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dPutPlotData(IntPtr hwnd, int id, double x, double y);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dPutPlotData(IntPtr hwnd, int id, double x, double y);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dRectangle(IntPtr hwnd, int id, double x1, double y1, double x2, double y2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dRectangle(IntPtr hwnd, int id, double x1, double y1, double x2, double y2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dSaveProp(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dSaveProp(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dSavePropEx(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dSavePropEx(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dSetCenter(IntPtr hwnd, double xc, double yc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dSetCenter(IntPtr hwnd, double xc, double yc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dSetColor(IntPtr hwnd, int id, int rgb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dSetColor(IntPtr hwnd, int id, int rgb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dSetFixedAspect(IntPtr hwnd, bool fFixed);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dSetFixedAspect(IntPtr hwnd, bool fFixed);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dSetPlotNumber(IntPtr hwnd, int id, int PlotNumber);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dSetPlotNumber(IntPtr hwnd, int id, int PlotNumber);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dSetPlotSize(IntPtr hwnd, int id, int PixelSize, int PixelSizeE);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dSetPlotSize(IntPtr hwnd, int id, int PixelSize, int PixelSizeE);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dSetRange(IntPtr hwnd, double x1, double y1, double x2, double y2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dSetRange(IntPtr hwnd, double x1, double y1, double x2, double y2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dSetSameRangeWidth(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dSetSameRangeWidth(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dSetWidth(IntPtr hwnd, double xr, double yr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dSetWidth(IntPtr hwnd, double xr, double yr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dSquare(IntPtr hwnd, int id, double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dSquare(IntPtr hwnd, int id, double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dStarEx(IntPtr hwnd, int id, double xc, double yc, double r1, double r2, int nVertex, double rot, bool fInscribedLine);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dStarEx(IntPtr hwnd, int id, double xc, double yc, double r1, double r2, int nVertex, double rot, bool fInscribedLine);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G2dTriangle(IntPtr hwnd, int id, double x1, double y1, double x2, double y2, double x3, double y3);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G2dTriangle(IntPtr hwnd, int id, double x1, double y1, double x2, double y2, double x3, double y3);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dAdjustRange(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dAdjustRange(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dArrow(IntPtr hwnd, int id, double x1, double y1, double z1, double x2, double y2, double z2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dArrow(IntPtr hwnd, int id, double x1, double y1, double z1, double x2, double y2, double z2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dArrowTo(IntPtr hwnd, int id, double x, double y, double z);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dArrowTo(IntPtr hwnd, int id, double x, double y, double z);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dClearAllShape(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dClearAllShape(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dClearAllText(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dClearAllText(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dClearPlot(IntPtr hwnd, int id);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dClearPlot(IntPtr hwnd, int id);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dClearShape(IntPtr hwnd, int id);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dClearShape(IntPtr hwnd, int id);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dClearText(IntPtr hwnd, int key);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dClearText(IntPtr hwnd, int key);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32G3dCreateForMSIL(IntPtr hOwner, G3dCbkFileDrop CbkFileDrop, G3dCbkDirDrop CbkDirDrop, G3dCbkRClick CbkRClick, G3dCbkPltLst CbkPltLst);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64G3dCreateForMSIL(IntPtr hOwner, G3dCbkFileDrop CbkFileDrop, G3dCbkDirDrop CbkDirDrop, G3dCbkRClick CbkRClick, G3dCbkPltLst CbkPltLst);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dCube(IntPtr hwnd, int id, double xc, double yc, double zc, double xr, double yr, double zr, int division);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dCube(IntPtr hwnd, int id, double xc, double yc, double zc, double xr, double yr, double zr, int division);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dDefPlane(IntPtr hwnd, int id, double xc, double yc, double zc, double xv, double yv, double zv, double xo, double yo, double zo);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dDefPlane(IntPtr hwnd, int id, double xc, double yc, double zc, double xv, double yv, double zv, double xo, double yo, double zo);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dEnableMesDraw(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dEnableMesDraw(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dEnablePopupMenu(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dEnablePopupMenu(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dGetChkBoxTipText(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dGetChkBoxTipText(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dGetChkBoxTipTextForMSIL(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dGetChkBoxTipTextForMSIL(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetDroppedDir(IntPtr hwnd, StringBuilder dirNameBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetDroppedDir(IntPtr hwnd, StringBuilder dirNameBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetDroppedFile(IntPtr hwnd, StringBuilder fileNameBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetDroppedFile(IntPtr hwnd, StringBuilder fileNameBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetFilter(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetFilter(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32G3dGetPlotEvtInfo(IntPtr pItem, int ix, out double x, out double y, out double z);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64G3dGetPlotEvtInfo(IntPtr pItem, int ix, out double x, out double y, out double z);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetProp_AcceptFiles(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetProp_AcceptFiles(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32G3dGetProp_Cent_x(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64G3dGetProp_Cent_x(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32G3dGetProp_Cent_y(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64G3dGetProp_Cent_y(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32G3dGetProp_Cent_z(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64G3dGetProp_Cent_z(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetProp_fAspect1(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetProp_fAspect1(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetProp_fPlotLine(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetProp_fPlotLine(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32G3dGetProp_MaxPlot(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64G3dGetProp_MaxPlot(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32G3dGetProp_PlotSize(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64G3dGetProp_PlotSize(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32G3dGetProp_PlotSizeE(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64G3dGetProp_PlotSizeE(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32G3dGetProp_ratio(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64G3dGetProp_ratio(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32G3dGetProp_rgbN(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64G3dGetProp_rgbN(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32G3dGetProp_rgbP(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64G3dGetProp_rgbP(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32G3dGetProp_Rot_x(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64G3dGetProp_Rot_x(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32G3dGetProp_Rot_y(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64G3dGetProp_Rot_y(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32G3dGetProp_Rot_z(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64G3dGetProp_Rot_z(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32G3dGetProp_xr(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64G3dGetProp_xr(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32G3dGetProp_yr(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64G3dGetProp_yr(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32G3dGetProp_zr(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64G3dGetProp_zr(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_ELPSSCALE(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_ELPSSCALE(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_NOANGLE(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_NOANGLE(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_NOBORDER(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_NOBORDER(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_NODEPTHCTRL(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_NODEPTHCTRL(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_NOFILTER(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_NOFILTER(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_RECTSCALE(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_RECTSCALE(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_SCALE_XY(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_SCALE_XY(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_SCALE_XZ(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_SCALE_XZ(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_SCALE_YZ(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_SCALE_YZ(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_SCALEVALUE_X(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_SCALEVALUE_X(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_SCALEVALUE_Y(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_SCALEVALUE_Y(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_SCALEVALUE_Z(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_SCALEVALUE_Z(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_SHOWAXIS_X(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_SHOWAXIS_X(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_SHOWAXIS_Y(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_SHOWAXIS_Y(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_SHOWAXIS_Z(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_SHOWAXIS_Z(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dGetSty_SPHERESCALE(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dGetSty_SPHERESCALE(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dGetTipText(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dGetTipText(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dInit(IntPtr hwnd, double x1, double y1, double z1, double x2, double y2, double z2, int style);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dInit(IntPtr hwnd, double x1, double y1, double z1, double x2, double y2, double z2, int style);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dLine(IntPtr hwnd, int id, double x1, double y1, double z1, double x2, double y2, double z2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dLine(IntPtr hwnd, int id, double x1, double y1, double z1, double x2, double y2, double z2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dLineTo(IntPtr hwnd, int id, double x, double y, double z);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dLineTo(IntPtr hwnd, int id, double x, double y, double z);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dLoadProp(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dLoadProp(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dLoadPropEx(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dLoadPropEx(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dMoveTo(IntPtr hwnd, int id, double x, double y, double z);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dMoveTo(IntPtr hwnd, int id, double x, double y, double z);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dPause(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dPause(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dPixel(IntPtr hwnd, int id, double x, double y, double z, int PixelSize);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dPixel(IntPtr hwnd, int id, double x, double y, double z, int PixelSize);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dPutPlotData(IntPtr hwnd, int id, double x, double y, double z);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dPutPlotData(IntPtr hwnd, int id, double x, double y, double z);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSaveProp(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSaveProp(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSavePropEx(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSavePropEx(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetAngle(IntPtr hwnd, double rtx, double rty, double rtz);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetAngle(IntPtr hwnd, double rtx, double rty, double rtz);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetAngle3D(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetAngle3D(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetAngleV(IntPtr hwnd, ref AJC3DVEC pVSiten);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetAngleV(IntPtr hwnd, ref AJC3DVEC pVSiten);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetAngleXY(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetAngleXY(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetAngleXZ(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetAngleXZ(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetAngleYZ(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetAngleYZ(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetCenter(IntPtr hwnd, double xc, double yc, double zc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetCenter(IntPtr hwnd, double xc, double yc, double zc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetChkBoxTipText(IntPtr hwnd, int n, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetChkBoxTipText(IntPtr hwnd, int n, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetChkBoxTipTextForMSIL(IntPtr hwnd, int n, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetChkBoxTipTextForMSIL(IntPtr hwnd, int n, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetColor(IntPtr hwnd, int id, int rgbP, int rgbN);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetColor(IntPtr hwnd, int id, int rgbP, int rgbN);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetFilter(IntPtr hwnd, int n, bool state);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetFilter(IntPtr hwnd, int n, bool state);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetFixedAspect(IntPtr hwnd, bool fFixed);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetFixedAspect(IntPtr hwnd, bool fFixed);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetPlane(IntPtr hwnd, int HoriAxis, int VertAxis);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetPlane(IntPtr hwnd, int HoriAxis, int VertAxis);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetPlotNumber(IntPtr hwnd, int id, int PlotNumber);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetPlotNumber(IntPtr hwnd, int id, int PlotNumber);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetPlotSize(IntPtr hwnd, int id, int PixelSize, int PixelSizeE);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetPlotSize(IntPtr hwnd, int id, int PixelSize, int PixelSizeE);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_AcceptFiles(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_AcceptFiles(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_Cent_x(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_Cent_x(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_Cent_y(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_Cent_y(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_Cent_z(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_Cent_z(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_fAspect1(IntPtr hwnd, bool n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_fAspect1(IntPtr hwnd, bool n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_fPlotLine(IntPtr hwnd, bool n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_fPlotLine(IntPtr hwnd, bool n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_MaxPlot(IntPtr hwnd, int ix, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_MaxPlot(IntPtr hwnd, int ix, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_PlotSize(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_PlotSize(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_PlotSizeE(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_PlotSizeE(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_ratio(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_ratio(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_rgbN(IntPtr hwnd, int ix, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_rgbN(IntPtr hwnd, int ix, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_rgbP(IntPtr hwnd, int ix, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_rgbP(IntPtr hwnd, int ix, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_Rot_x(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_Rot_x(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_Rot_y(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_Rot_y(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_Rot_z(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_Rot_z(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_Set2dMode(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_Set2dMode(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_WndSize(IntPtr hwnd, int width, int height);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_WndSize(IntPtr hwnd, int width, int height);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_xr(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_xr(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_yr(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_yr(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetProp_zr(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetProp_zr(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetRange(IntPtr hwnd, double x1, double y1, double z1, double x2, double y2, double z2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetRange(IntPtr hwnd, double x1, double y1, double z1, double x2, double y2, double z2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetSameRangeWidth(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetSameRangeWidth(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_ELPSSCALE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_ELPSSCALE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_NOANGLE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_NOANGLE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_NOBORDER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_NOBORDER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_NODEPTHCTRL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_NODEPTHCTRL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_NOFILTER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_NOFILTER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_RECTSCALE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_RECTSCALE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_SCALE_XY(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_SCALE_XY(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_SCALE_XZ(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_SCALE_XZ(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_SCALE_YZ(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_SCALE_YZ(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_SCALEVALUE_X(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_SCALEVALUE_X(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_SCALEVALUE_Y(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_SCALEVALUE_Y(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_SCALEVALUE_Z(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_SCALEVALUE_Z(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_SHOWAXIS_X(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_SHOWAXIS_X(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_SHOWAXIS_Y(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_SHOWAXIS_Y(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_SHOWAXIS_Z(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_SHOWAXIS_Z(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetSty_SPHERESCALE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetSty_SPHERESCALE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32G3dSetTextFont(IntPtr hwnd, IntPtr hFont);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64G3dSetTextFont(IntPtr hwnd, IntPtr hFont);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetTipText(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetTipText(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32G3dSetTipTextForMSIL(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64G3dSetTipTextForMSIL(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetTitleText(IntPtr hwnd, string Text, int TextColorRef, int BackColorRef, IntPtr hFont);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetTitleText(IntPtr hwnd, string Text, int TextColorRef, int BackColorRef, IntPtr hFont);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSetWidth(IntPtr hwnd, double xr, double yr, double zr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSetWidth(IntPtr hwnd, double xr, double yr, double zr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSphere(IntPtr hwnd, int id, double xc, double yc, double zc, double xr, double yr, double zr, int slice, int stack);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSphere(IntPtr hwnd, int id, double xc, double yc, double zc, double xr, double yr, double zr, int slice, int stack);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dSquare(IntPtr hwnd, int id, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, double x4, double y4, double z4);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dSquare(IntPtr hwnd, int id, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, double x4, double y4, double z4);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32G3dTextOut2DForMSIL(IntPtr hwnd, EAJCTXOMD md, double x, double y, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64G3dTextOut2DForMSIL(IntPtr hwnd, EAJCTXOMD md, double x, double y, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32G3dTextOut3DForMSIL(IntPtr hwnd, EAJCTXOMD md, double x, double y, double z, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64G3dTextOut3DForMSIL(IntPtr hwnd, EAJCTXOMD md, double x, double y, double z, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32G3dTextOutW(IntPtr hwnd, int x, int y, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64G3dTextOutW(IntPtr hwnd, int x, int y, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32G3dTriangle(IntPtr hwnd, int id, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64G3dTriangle(IntPtr hwnd, int id, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32GetAfterPrefix(string str, string prefix, out int val, StringBuilder sb, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64GetAfterPrefix(string str, string prefix, out int val, StringBuilder sb, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetAppPath(StringBuilder sbPath, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetAppPath(StringBuilder sbPath, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32GetConsoleBackColor();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64GetConsoleBackColor();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetConsoleBufSize(out int cx, out int cy);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetConsoleBufSize(out int cx, out int cy);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetConsoleColor(out int fc, out int bc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetConsoleColor(out int fc, out int bc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetConsoleCursor(out int x, out int y);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetConsoleCursor(out int x, out int y);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32GetConsoleForeColor();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64GetConsoleForeColor();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetConsoleMaxWndSize(out int cx, out int cy);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetConsoleMaxWndSize(out int cx, out int cy);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32GetConsolePalByIx(int ix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64GetConsolePalByIx(int ix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetConsolePalette(ref int palette);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetConsolePalette(ref int palette);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetConsoleWndRect(out int left, out int top, out int right, out int bottom);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetConsoleWndRect(out int left, out int top, out int right, out int bottom);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern long A32GetFileSize(string FilePath);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern long A64GetFileSize(string FilePath);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern uint A32GetFileTime1970(string FilePath);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern uint A64GetFileTime1970(string FilePath);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32GetFolderName(IntPtr hOwner, string wndTitle, string boxTitle, StringBuilder s, bool fTailIsDelimiter);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64GetFolderName(IntPtr hOwner, string wndTitle, string boxTitle, StringBuilder s, bool fTailIsDelimiter);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetIniFilePath(StringBuilder sbIniFileName, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetIniFilePath(StringBuilder sbIniFileName, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ELangId A32GetLangId();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ELangId A64GetLangId();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32GetOpenFile(IntPtr hOwner, string title, string filter, string defExt, StringBuilder s, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64GetOpenFile(IntPtr hOwner, string title, string filter, string defExt, StringBuilder s, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe IntPtr* A32GetOpenFiles(IntPtr hOwner, string initialPath, string title, string filter, string defExt, bool fMulti, out int nFiles);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe IntPtr* A64GetOpenFiles(IntPtr hOwner, string initialPath, string title, string filter, string defExt, bool fMulti, out int nFiles);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode, EntryPoint = "A32GetProfileDouble")]
        private static extern double A32GetProfile(string sec, string key, double defValue);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode, EntryPoint = "A64GetProfileDouble")]
        private static extern double A64GetProfile(string sec, string key, double defValue);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode, EntryPoint = "A32GetProfileInt")]
        private static extern int A32GetProfile(string sec, string key, int defValue);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode, EntryPoint = "A64GetProfileInt")]
        private static extern int A64GetProfile(string sec, string key, int defValue);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode, EntryPoint = "A32GetProfileLong")]
        private static extern long A32GetProfile(string sec, string key, long defValue);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode, EntryPoint = "A64GetProfileLong")]
        private static extern long A64GetProfile(string sec, string key, long defValue);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode, EntryPoint = "A32GetProfileUInt")]
        private static extern uint A32GetProfile(string sec, string key, uint defValue);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode, EntryPoint = "A64GetProfileUInt")]
        private static extern uint A64GetProfile(string sec, string key, uint defValue);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode, EntryPoint = "A32GetProfileULong")]
        private static extern ulong A32GetProfile(string sec, string key, ulong defValue);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode, EntryPoint = "A64GetProfileULong")]
        private static extern ulong A64GetProfile(string sec, string key, ulong defValue);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32GetProfileBool(string sec, string key, bool defValue);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64GetProfileBool(string sec, string key, bool defValue);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ulong A32GetProfileH64(string sec, string key, ulong defValue);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ulong A64GetProfileH64(string sec, string key, ulong defValue);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern uint A32GetProfileHex(string sec, string key, uint defValue);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern uint A64GetProfileHex(string sec, string key, uint defValue);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32GetProfilePath(StringBuilder sbProfile, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64GetProfilePath(StringBuilder sbProfile, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetProfileStr(string sec, string key, string defValue, StringBuilder sbContents, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetProfileStr(string sec, string key, string defValue, StringBuilder sbContents, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetRegMidPath(StringBuilder sbMidPath, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetRegMidPath(StringBuilder sbMidPath, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32GetRegOptionVolatile();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64GetRegOptionVolatile();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetRegRootPath(StringBuilder sbRootPath, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetRegRootPath(StringBuilder sbRootPath, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern EAjcHKey A32GetRegTopKey();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern EAjcHKey A64GetRegTopKey();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32GetSaveFile(IntPtr hOwner, string title, string filter, string defExt, StringBuilder s, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64GetSaveFile(IntPtr hOwner, string title, string filter, string defExt, StringBuilder s, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetVersion(StringBuilder sbVersion, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetVersion(StringBuilder sbVersion, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32Init(int p1, int p2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64Init(int p1, int p2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32MAlloc(IntPtr size, string file, int line);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64MAlloc(IntPtr size, string file, int line);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32MemCopy(IntPtr pDest, IntPtr pSrc, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64MemCopy(IntPtr pDest, IntPtr pSrc, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe IntPtr A32MemCopy(IntPtr pDest, void* pSrc, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe IntPtr A64MemCopy(IntPtr pDest, void* pSrc, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32MemCopy(ref byte pDest, IntPtr pSrc, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64MemCopy(ref byte pDest, IntPtr pSrc, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe IntPtr A32MemCopy(void* pDest, IntPtr pSrc, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe IntPtr A64MemCopy(void* pDest, IntPtr pSrc, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe IntPtr A32MemCopy(void* pDest, void* pSrc, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe IntPtr A64MemCopy(void* pDest, void* pSrc, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern sbyte A32MemPeekSB(IntPtr pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern sbyte A64MemPeekSB(IntPtr pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe sbyte A32MemPeekSB(void* pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe sbyte A64MemPeekSB(void* pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32MemPeekSI(IntPtr pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64MemPeekSI(IntPtr pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A32MemPeekSI(void* pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A64MemPeekSI(void* pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern long A32MemPeekSLL(IntPtr pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern long A64MemPeekSLL(IntPtr pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe long A32MemPeekSLL(void* pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe long A64MemPeekSLL(void* pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern short A32MemPeekSW(IntPtr pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern short A64MemPeekSW(IntPtr pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe short A32MemPeekSW(void* pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe short A64MemPeekSW(void* pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern byte A32MemPeekUB(IntPtr pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern byte A64MemPeekUB(IntPtr pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe byte A32MemPeekUB(void* pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe byte A64MemPeekUB(void* pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32MemPeekUI(IntPtr pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64MemPeekUI(IntPtr pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A32MemPeekUI(void* pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A64MemPeekUI(void* pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ulong A32MemPeekULL(IntPtr pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ulong A64MemPeekULL(IntPtr pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ulong A32MemPeekULL(void* pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ulong A64MemPeekULL(void* pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32MemPeekUW(IntPtr pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64MemPeekUW(IntPtr pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32MemPeekUW(void* pMem);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64MemPeekUW(void* pMem);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32MFree(IntPtr Addr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64MFree(IntPtr Addr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32MsilEncBrkt(string str, StringBuilder sbAns);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64MsilEncBrkt(string str, StringBuilder sbAns);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32MsilEncDblBrkt(string fmt, StringBuilder sbAns);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64MsilEncDblBrkt(string fmt, StringBuilder sbAns);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32MsilFormatIxToZero(string fmt, StringBuilder sbAns);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64MsilFormatIxToZero(string fmt, StringBuilder sbAns);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32MsilGetFormatItem(string fmt, StringBuilder sbAns);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64MsilGetFormatItem(string fmt, StringBuilder sbAns);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32MsilRcvBrkt(string str, StringBuilder sbAns);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64MsilRcvBrkt(string str, StringBuilder sbAns);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32PartCrc16L(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64PartCrc16L(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32PartCrc16L(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64PartCrc16L(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32PartCrc16R(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64PartCrc16R(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32PartCrc16R(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64PartCrc16R(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32PartCrcItL(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64PartCrcItL(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32PartCrcItL(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64PartCrcItL(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A32PartCrcItR(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ushort A64PartCrcItR(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A32PartCrcItR(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe ushort A64PartCrcItR(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PathCat(StringBuilder sb, string s2, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PathCat(StringBuilder sb, string s2, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PathExists(string path);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PathExists(string path);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PathIsDirectory(string DirPath);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PathIsDirectory(string DirPath);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PathIsFile(string FilePath);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PathIsFile(string FilePath);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PathMatchSpec(string path, string WildCards);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PathMatchSpec(string path, string WildCards);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PathMatchStr(string path, string WildCards);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PathMatchStr(string path, string WildCards);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern EPpcResult A32PpcCompileForMSIL(IntPtr hPpc, string SrcPath);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern EPpcResult A64PpcCompileForMSIL(IntPtr hPpc, string SrcPath);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32PpcCreateForMSIL();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64PpcCreateForMSIL();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcDeleteForMSIL(IntPtr hPpc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcDeleteForMSIL(IntPtr hPpc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcGetErrMsgTextForMSIL(StringBuilder errsymbuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcGetErrMsgTextForMSIL(StringBuilder errsymbuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern EPpcOption A32PpcGetOption(IntPtr hPpc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern EPpcOption A64PpcGetOption(IntPtr hPpc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcGetTextEncode(IntPtr hPpc, out ETextEncode tec, out EBomMode bom);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcGetTextEncode(IntPtr hPpc, out ETextEncode tec, out EBomMode bom);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcIncPathCreate(IntPtr hPpc, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcIncPathCreate(IntPtr hPpc, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcIncPathReset(IntPtr hPpc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcIncPathReset(IntPtr hPpc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcIncPathSet(IntPtr hPpc, int ix, string IncPath);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcIncPathSet(IntPtr hPpc, int ix, string IncPath);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcOptSymCreate(IntPtr hPpc, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcOptSymCreate(IntPtr hPpc, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcOptSymReset(IntPtr hPpc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcOptSymReset(IntPtr hPpc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcOptSymSet(IntPtr hPpc, int ix, string OptSym);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcOptSymSet(IntPtr hPpc, int ix, string OptSym);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcReleaseObject(IntPtr hPpc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcReleaseObject(IntPtr hPpc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcSetBasePath(IntPtr hPpc, string BasePath);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcSetBasePath(IntPtr hPpc, string BasePath);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcSetCbNtcAnyEvt(IntPtr hPpc, PpcCbkNtcAnyEvt cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcSetCbNtcAnyEvt(IntPtr hPpc, PpcCbkNtcAnyEvt cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcSetCbNtcError(IntPtr hPpc, PpcCbkNtcError cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcSetCbNtcError(IntPtr hPpc, PpcCbkNtcError cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcSetCbNtcFileLno(IntPtr hPpc, PpcCbkNtcFileLno cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcSetCbNtcFileLno(IntPtr hPpc, PpcCbkNtcFileLno cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcSetCbNtcMacDef(IntPtr hPpc, PpcCbkNtcMacDef cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcSetCbNtcMacDef(IntPtr hPpc, PpcCbkNtcMacDef cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcSetCbNtcMacRef(IntPtr hPpc, PpcCbkNtcMacRef cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcSetCbNtcMacRef(IntPtr hPpc, PpcCbkNtcMacRef cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcSetCbNtcOptSym(IntPtr hPpc, PpcCbkNtcOptSym cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcSetCbNtcOptSym(IntPtr hPpc, PpcCbkNtcOptSym cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcSetCbNtcOutput(IntPtr hPpc, PpcCbkNtcOutput cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcSetCbNtcOutput(IntPtr hPpc, PpcCbkNtcOutput cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcSetCbNtcSrcTec(IntPtr hPpc, PpcCbkNtcSrcTec cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcSetCbNtcSrcTec(IntPtr hPpc, PpcCbkNtcSrcTec cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcSetCbNtcSrhDir(IntPtr hPpc, PpcCbkNtcSrhDir cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcSetCbNtcSrhDir(IntPtr hPpc, PpcCbkNtcSrhDir cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcSetCbNtcSrhEnd(IntPtr hPpc, PpcCbkNtcSrhEnd cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcSetCbNtcSrhEnd(IntPtr hPpc, PpcCbkNtcSrhEnd cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PpcSetCbNtcSrhStart(IntPtr hPpc, PpcCbkNtcSrhStart cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PpcSetCbNtcSrhStart(IntPtr hPpc, PpcCbkNtcSrhStart cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcSetOption(IntPtr hPpc, EPpcOption opt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcSetOption(IntPtr hPpc, EPpcOption opt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcSetTecAtTokenStreamToFile(IntPtr hPpc, ETextEncode tec, EBomMode bom);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcSetTecAtTokenStreamToFile(IntPtr hPpc, ETextEncode tec, EBomMode bom);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcSetTextEncode(IntPtr hPpc, ETextEncode tec);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcSetTextEncode(IntPtr hPpc, ETextEncode tec);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcStop(IntPtr hPpc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcStop(IntPtr hPpc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32PpcTokenStreamToFileForMSIL(IntPtr hPpc, string OutPath, bool fExpInc, int p4);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64PpcTokenStreamToFileForMSIL(IntPtr hPpc, string OutPath, bool fExpInc, int p4);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PtrToString(IntPtr pStr, StringBuilder sbAccept, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PtrToString(IntPtr pStr, StringBuilder sbAccept, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32PtrToStrLen(IntPtr pStr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64PtrToStrLen(IntPtr pStr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode, EntryPoint = "A32PutProfileDouble")]
        private static extern void A32PutProfile(string sec, string key, double value);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode, EntryPoint = "A64PutProfileDouble")]
        private static extern void A64PutProfile(string sec, string key, double value);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode, EntryPoint = "A32PutProfileInt")]
        private static extern void A32PutProfile(string sec, string key, int value);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode, EntryPoint = "A64PutProfileInt")]
        private static extern void A64PutProfile(string sec, string key, int value);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode, EntryPoint = "A32PutProfileLong")]
        private static extern void A32PutProfile(string sec, string key, long value);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode, EntryPoint = "A64PutProfileLong")]
        private static extern void A64PutProfile(string sec, string key, long value);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode, EntryPoint = "A32PutProfileUInt")]
        private static extern void A32PutProfile(string sec, string key, uint value);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode, EntryPoint = "A64PutProfileUInt")]
        private static extern void A64PutProfile(string sec, string key, uint value);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode, EntryPoint = "A32PutProfileULong")]
        private static extern void A32PutProfile(string sec, string key, ulong value);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode, EntryPoint = "A64PutProfileULong")]
        private static extern void A64PutProfile(string sec, string key, ulong value);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PutProfileBool(string sec, string key, bool value);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PutProfileBool(string sec, string key, bool value);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PutProfileH64(string sec, string key, ulong value);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PutProfileH64(string sec, string key, ulong value);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PutProfileHex(string sec, string key, uint value);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PutProfileHex(string sec, string key, uint value);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32PutProfileStr(string sec, string key, string value);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64PutProfileStr(string sec, string key, string value);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegEnableEnvironment();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegEnableEnvironment();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkCuEnvAddItem(string name, string item, char dlm, bool fFront, ERegType type);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkCuEnvAddItem(string name, string item, char dlm, bool fFront, ERegType type);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkCuEnvAddPathItem(string path, bool fFront, ERegType type);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkCuEnvAddPathItem(string path, bool fFront, ERegType type);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkCuEnvDel(string name);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkCuEnvDel(string name);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkCuEnvDelItem(string name, string item, char dlm, bool fErase);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkCuEnvDelItem(string name, string item, char dlm, bool fErase);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkCuEnvDelPathItem(string path, bool fErase);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkCuEnvDelPathItem(string path, bool fErase);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32RegHkCuEnvGet(string name, out ERegType type, StringBuilder valbuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64RegHkCuEnvGet(string name, out ERegType type, StringBuilder valbuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkCuEnvPut(string name, ERegType type, string text);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkCuEnvPut(string name, ERegType type, string text);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkLmEnvAddItem(string name, string item, char dlm, bool fFront, ERegType type);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkLmEnvAddItem(string name, string item, char dlm, bool fFront, ERegType type);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkLmEnvAddPathItem(string path, bool fFront, ERegType type);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkLmEnvAddPathItem(string path, bool fFront, ERegType type);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkLmEnvDel(string name);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkLmEnvDel(string name);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkLmEnvDelItem(string name, string item, char dlm, bool fErase);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkLmEnvDelItem(string name, string item, char dlm, bool fErase);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkLmEnvDelPathItem(string path, bool fErase);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkLmEnvDelPathItem(string path, bool fErase);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32RegHkLmEnvGet(string name, out ERegType type, StringBuilder valbuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64RegHkLmEnvGet(string name, out ERegType type, StringBuilder valbuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RegHkLmEnvPut(string name, ERegType type, string text);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RegHkLmEnvPut(string name, ERegType type, string text);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32ReleaseOpenedFilesArray(IntPtr* pArr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64ReleaseOpenedFilesArray(IntPtr* pArr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32RemoveFolder(string path, IntPtr cbp, FopCbkRmvDir cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64RemoveFolder(string path, IntPtr cbp, FopCbkRmvDir cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32RemoveProfileSect(string sec);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64RemoveProfileSect(string sec);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpClose(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpClose(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32ScpCreate();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64ScpCreate();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32ScpCreateForMSIL(ScpCbkPortState CbkPortState, ScpCbkRxChunkTxt CbkRxChunkTxt, ScpCbkRxChunkBin CbkRxChunkBin, ScpCbkRxText CbkRxText, ScpCbkRxEsc CbkRxEsc, ScpCbkRxCtrl CbkRxCtrl, ScpCbkRxPacket CbkRxPacket, ScpCbkTxEmpty CbkTxEmpty, ScpCbkRxNoPkt CbkRxNoPkt, ScpCbkRxWord14 CbkRxWord14, ScpCbkError CbkError, ScpCbkNtcRING CbkNtcRING, ScpCbkNtcRLSD CbkNtcRLSD, ScpCbkNtcDSR CbkNtcDSR, ScpCbkNtcCTS CbkNtcCTS);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64ScpCreateForMSIL(ScpCbkPortState CbkPortState, ScpCbkRxChunkTxt CbkRxChunkTxt, ScpCbkRxChunkBin CbkRxChunkBin, ScpCbkRxText CbkRxText, ScpCbkRxEsc CbkRxEsc, ScpCbkRxCtrl CbkRxCtrl, ScpCbkRxPacket CbkRxPacket, ScpCbkTxEmpty CbkTxEmpty, ScpCbkRxNoPkt CbkRxNoPkt, ScpCbkRxWord14 CbkRxWord14, ScpCbkError CbkError, ScpCbkNtcRING CbkNtcRING, ScpCbkNtcRLSD CbkNtcRLSD, ScpCbkNtcDSR CbkNtcDSR, ScpCbkNtcCTS CbkNtcCTS);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpCreateMySlot(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpCreateMySlot(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpCreateMySlotForMSIL(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpCreateMySlotForMSIL(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpDelete(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpDelete(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpDeleteForMSIL(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpDeleteForMSIL(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpDeleteMySlot(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpDeleteMySlot(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpDlgParamDetail(IntPtr hScp, IntPtr hWndOwner);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpDlgParamDetail(IntPtr hScp, IntPtr hWndOwner);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpDlgParamEasy(IntPtr hScp, IntPtr hWndOwner);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpDlgParamEasy(IntPtr hScp, IntPtr hWndOwner);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern EScpRxTextCode A32ScpGetActualRxTextCode(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern EScpRxTextCode A64ScpGetActualRxTextCode(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern EScpTxTextCode A32ScpGetActualTxTextCode(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern EScpTxTextCode A64ScpGetActualTxTextCode(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern EScpByteSeq A32ScpGetByteSeqRxWord14(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern EScpByteSeq A64ScpGetByteSeqRxWord14(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern EScpChunkMode A32ScpGetChunkMode(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern EScpChunkMode A64ScpGetChunkMode(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpGetDefaultParam(IntPtr pDcb, IntPtr pTmo);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpGetDefaultParam(IntPtr pDcb, IntPtr pTmo);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpGetEventData(IntPtr hScp, IntPtr lParam, out IntPtr pDat, out int lDat, out int Param);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpGetEventData(IntPtr hScp, IntPtr lParam, out IntPtr pDat, out int lDat, out int Param);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32ScpGetEvtMask(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64ScpGetEvtMask(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32ScpGetGrayRbt(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64ScpGetGrayRbt(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpGetMySlotForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpGetMySlotForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpGetMySlotPathNameForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpGetMySlotPathNameForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpGetPortDevName(string ComPortName, StringBuilder namebuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpGetPortDevName(string ComPortName, StringBuilder namebuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32ScpGetPortName(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64ScpGetPortName(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpGetPortNameForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpGetPortNameForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32ScpGetPortPathName(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64ScpGetPortPathName(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpGetPortPathNameForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpGetPortPathNameForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpGetProfileSectForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpGetProfileSectForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpGetRmtHostForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpGetRmtHostForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpGetRmtSlotForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpGetRmtSlotForMSIL(IntPtr hScp, StringBuilder st, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32ScpGetSelectedPort(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64ScpGetSelectedPort(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32ScpGetSigState(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64ScpGetSigState(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32ScpGetSsepHandle(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64ScpGetSsepHandle(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpGetTxSpeedLimit(IntPtr hScp, out int bps);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpGetTxSpeedLimit(IntPtr hScp, out int bps);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpIsOpened(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpIsOpened(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpIsServerStarted(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpIsServerStarted(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpLoadParamFromProfile(IntPtr hScp, string pSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpLoadParamFromProfile(IntPtr hScp, string pSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpMySlotIsCreated(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpMySlotIsCreated(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpOpen(IntPtr hScp, int Port, int Rate, int DataBits, int Parity, int StopBit);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpOpen(IntPtr hScp, int Port, int Rate, int DataBits, int Parity, int StopBit);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpOpenDefault(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpOpenDefault(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpOpenEx(IntPtr hScp, int Port, IntPtr pDcb, IntPtr pTmo);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpOpenEx(IntPtr hScp, int Port, IntPtr pDcb, IntPtr pTmo);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpOpenSelect(IntPtr hScp, int sel);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpOpenSelect(IntPtr hScp, int sel);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpOpenServ(IntPtr hScp, uint PortNo);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpOpenServ(IntPtr hScp, uint PortNo);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpOpenSlot(IntPtr hScp, string pRemoteHostName, string pRemoteSlotName);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpOpenSlot(IntPtr hScp, string pRemoteHostName, string pRemoteSlotName);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpOpenSock(IntPtr hScp, string pServName, uint PortNo);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpOpenSock(IntPtr hScp, string pServName, uint PortNo);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpPurgeAllData(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpPurgeAllData(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpPurgeRecvData(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpPurgeRecvData(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpPurgeSendData(IntPtr hScp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpPurgeSendData(IntPtr hScp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpRelEventData(IntPtr hScp, IntPtr lParam);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpRelEventData(IntPtr hScp, IntPtr lParam);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSaveParamToProfile(IntPtr hScp, string pSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSaveParamToProfile(IntPtr hScp, string pSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSendBinData(IntPtr hScp, IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSendBinData(IntPtr hScp, IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSendBinData(IntPtr hScp, ref byte p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSendBinData(IntPtr hScp, ref byte p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32ScpSendBinData(IntPtr hScp, void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64ScpSendBinData(IntPtr hScp, void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSendBreak(IntPtr hScp, bool fBreak);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSendBreak(IntPtr hScp, bool fBreak);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSendCharA(IntPtr hScp, byte code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSendCharA(IntPtr hScp, byte code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSendCharW(IntPtr hScp, ushort code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSendCharW(IntPtr hScp, ushort code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32ScpSendPacket(IntPtr hScp, IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64ScpSendPacket(IntPtr hScp, IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32ScpSendPacket(IntPtr hScp, ref byte p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64ScpSendPacket(IntPtr hScp, ref byte p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A32ScpSendPacket(IntPtr hScp, void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A64ScpSendPacket(IntPtr hScp, void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSendText(IntPtr hScp, string pTxt, int lTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSendText(IntPtr hScp, string pTxt, int lTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSendWord14HF(IntPtr hScp, int code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSendWord14HF(IntPtr hScp, int code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSendWord14LF(IntPtr hScp, int code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSendWord14LF(IntPtr hScp, int code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetByteSeqRxWord14(IntPtr hScp, EScpByteSeq ByteSequence);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetByteSeqRxWord14(IntPtr hScp, EScpByteSeq ByteSequence);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetChunkMode(IntPtr hScp, EScpChunkMode ChunkMode);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetChunkMode(IntPtr hScp, EScpChunkMode ChunkMode);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetDTR(IntPtr hScp, bool fActive);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetDTR(IntPtr hScp, bool fActive);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetEvtMask(IntPtr hScp, int evt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetEvtMask(IntPtr hScp, int evt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetGrayRbt(IntPtr hScp, int mask);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetGrayRbt(IntPtr hScp, int mask);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetMailSlotNames(IntPtr hScp, string pMySlot, string pRmtHost, string pRmtSlot);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetMailSlotNames(IntPtr hScp, string pMySlot, string pRmtHost, string pRmtSlot);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetMode(IntPtr hScp, IntPtr hWndNtc, int WndMsgNtc, bool fTextChunk);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetMode(IntPtr hScp, IntPtr hWndNtc, int WndMsgNtc, bool fTextChunk);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetModeForMSIL(IntPtr hScp, bool fEventMode);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetModeForMSIL(IntPtr hScp, bool fEventMode);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpSetMySlotForMSIL(IntPtr hScp, string MySlot);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpSetMySlotForMSIL(IntPtr hScp, string MySlot);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetPktCtrlCode(IntPtr hScp, int stx, int etx, int dle);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetPktCtrlCode(IntPtr hScp, int stx, int etx, int dle);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetPktTimeout(IntPtr hScp, int msTime);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetPktTimeout(IntPtr hScp, int msTime);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpSetProfileSectForMSIL(IntPtr hScp, string pSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpSetProfileSectForMSIL(IntPtr hScp, string pSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpSetRmtHostForMSIL(IntPtr hScp, string RmtHost);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpSetRmtHostForMSIL(IntPtr hScp, string RmtHost);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ScpSetRmtSlotForMSIL(IntPtr hScp, string RmtSlot);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ScpSetRmtSlotForMSIL(IntPtr hScp, string RmtSlot);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetRTS(IntPtr hScp, bool fActive);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetRTS(IntPtr hScp, bool fActive);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetRxTextCode(IntPtr hScp, int code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetRxTextCode(IntPtr hScp, int code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32ScpSetSelectedPort(IntPtr hScp, int pno);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64ScpSetSelectedPort(IntPtr hScp, int pno);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetTxSpeedLimit(IntPtr hScp, bool flag, int bps);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetTxSpeedLimit(IntPtr hScp, bool flag, int bps);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpSetTxTextCode(IntPtr hScp, int code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpSetTxTextCode(IntPtr hScp, int code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32ScpWaitEvent(IntPtr hScp, ref IntPtr wParam, ref IntPtr lParam, int msTime);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64ScpWaitEvent(IntPtr hScp, ref IntPtr wParam, ref IntPtr lParam, int msTime);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctConnectForMSIL(IntPtr hSct, string pServ, string pPort, ESctFamily Family, bool fOnEvent);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctConnectForMSIL(IntPtr hSct, string pServ, string pPort, ESctFamily Family, bool fOnEvent);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32SctCreateForMSIL(SctCbkRxText CbkRxText, SctCbkRxEsc CbkRxEsc, SctCbkRxCtrl CbkRxCtrl, SctCbkRxPacket CbkRxPacket, SctCbkRxNoPkt CbkRxNoPkt, SctCbkTxEmpty CbkTxEmpty, SctCbkRxChunkTxt CbkRxChunkTxt, SctCbkRxChunkBin CbkRxChunkBin, SctCbkConnect CbkConnect, SctCbkDisconnect CbkDisconnect, SctCbkCnFail CbkCnFail, SctCbkRecvError CbkRecvError, SctCbkSendError CbkSendError, SctCbkGeneralError CbkGeneralError);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64SctCreateForMSIL(SctCbkRxText CbkRxText, SctCbkRxEsc CbkRxEsc, SctCbkRxCtrl CbkRxCtrl, SctCbkRxPacket CbkRxPacket, SctCbkRxNoPkt CbkRxNoPkt, SctCbkTxEmpty CbkTxEmpty, SctCbkRxChunkTxt CbkRxChunkTxt, SctCbkRxChunkBin CbkRxChunkBin, SctCbkConnect CbkConnect, SctCbkDisconnect CbkDisconnect, SctCbkCnFail CbkCnFail, SctCbkRecvError CbkRecvError, SctCbkSendError CbkSendError, SctCbkGeneralError CbkGeneralError);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctDeleteForMSIL(IntPtr hSct);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctDeleteForMSIL(IntPtr hSct);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctDisconnectEx(IntPtr hSct, int msTimeout);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctDisconnectEx(IntPtr hSct, int msTimeout);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ESctRxTextCode A32SctGetActualRxTextCode(IntPtr hSct);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ESctRxTextCode A64SctGetActualRxTextCode(IntPtr hSct);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ESctTxTextCode A32SctGetActualTxTextCode(IntPtr hSct);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ESctTxTextCode A64SctGetActualTxTextCode(IntPtr hSct);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ESctChunkMode A32SctGetChunkMode(IntPtr hSct);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ESctChunkMode A64SctGetChunkMode(IntPtr hSct);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctGetEventData(IntPtr hSct, IntPtr lParam, out IntPtr pDat, out int lDat, out int Param);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctGetEventData(IntPtr hSct, IntPtr lParam, out IntPtr pDat, out int lDat, out int Param);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SctGetEvtMask(IntPtr hSct);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SctGetEvtMask(IntPtr hSct);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SctGetRxTextCode(IntPtr hSct);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SctGetRxTextCode(IntPtr hSct);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ESctState A32SctGetState(IntPtr hSct);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ESctState A64SctGetState(IntPtr hSct);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SctGetTxTextCode(IntPtr hSct);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SctGetTxTextCode(IntPtr hSct);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctPurgeAllData(IntPtr hSct);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctPurgeAllData(IntPtr hSct);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctPurgeRecvData(IntPtr hSct);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctPurgeRecvData(IntPtr hSct);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctPurgeSendData(IntPtr hSct);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctPurgeSendData(IntPtr hSct);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctRelEventData(IntPtr hSct, IntPtr lParam);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctRelEventData(IntPtr hSct, IntPtr lParam);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctSendBinData(IntPtr hSct, IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctSendBinData(IntPtr hSct, IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctSendBinData(IntPtr hSct, ref byte p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctSendBinData(IntPtr hSct, ref byte p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32SctSendBinData(IntPtr hSct, void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64SctSendBinData(IntPtr hSct, void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctSendCharA(IntPtr hSct, byte code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctSendCharA(IntPtr hSct, byte code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctSendCharW(IntPtr hSct, ushort code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctSendCharW(IntPtr hSct, ushort code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SctSendPacket(IntPtr hSct, IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SctSendPacket(IntPtr hSct, IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SctSendPacket(IntPtr hSct, ref byte p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SctSendPacket(IntPtr hSct, ref byte p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A32SctSendPacket(IntPtr hSct, void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A64SctSendPacket(IntPtr hSct, void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctSendText(IntPtr hSct, [MarshalAs(UnmanagedType.LPStr)] string pTxt, int lTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctSendText(IntPtr hSct, [MarshalAs(UnmanagedType.LPStr)] string pTxt, int lTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctSetChunkMode(IntPtr hSct, ESctChunkMode ChunkMode);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctSetChunkMode(IntPtr hSct, ESctChunkMode ChunkMode);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctSetEvtMask(IntPtr hSct, ESctEvt evt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctSetEvtMask(IntPtr hSct, ESctEvt evt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctSetPktCtrlCode(IntPtr hSct, int stx, int etx, int dle);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctSetPktCtrlCode(IntPtr hSct, int stx, int etx, int dle);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctSetPktTimeout(IntPtr hSct, int msTime);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctSetPktTimeout(IntPtr hSct, int msTime);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctSetRxTextCode(IntPtr hSct, int code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctSetRxTextCode(IntPtr hSct, int code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctSetTxTextCode(IntPtr hSct, int code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctSetTxTextCode(IntPtr hSct, int code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SctWaitEvent(IntPtr hSct, ref IntPtr wParam, ref IntPtr lParam, int msTime);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SctWaitEvent(IntPtr hSct, ref IntPtr wParam, ref IntPtr lParam, int msTime);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SearchFiles(string dir, string wild, bool fSubDir, IntPtr cbp, FsrCbkFindFile cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SearchFiles(string dir, string wild, bool fSubDir, IntPtr cbp, FsrCbkFindFile cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SearchMyComputer(string path, string wild, bool fRemote, IntPtr cbp, FsrCbkFindFile cb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SearchMyComputer(string path, string wild, bool fRemote, IntPtr cbp, FsrCbkFindFile cb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SelConsolePalette(int ForePalette, int BackPalette);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SelConsolePalette(int ForePalette, int BackPalette);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetByteSum(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetByteSum(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetByteSum(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetByteSum(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetByteSumN(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetByteSumN(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetByteSumN(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetByteSumN(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetByteSumS(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetByteSumS(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetByteSumS(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetByteSumS(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetByteSumX(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetByteSumX(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetByteSumX(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetByteSumX(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetConsoleColor(int fc, int bc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetConsoleColor(int fc, int bc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetConsoleCursor(int x, int y);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetConsoleCursor(int x, int y);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetConsolePalByIx(int ix, int i);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetConsolePalByIx(int ix, int i);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetConsolePalette(ref int palette);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetConsolePalette(ref int palette);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetConsoleScreenBufferSize(int cx, int cy);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetConsoleScreenBufferSize(int cx, int cy);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetConsoleWindowInfo(int left, int top, int right, int bottom);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetConsoleWindowInfo(int left, int top, int right, int bottom);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrc16L(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrc16L(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrc16L(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrc16L(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrc16L_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrc16L_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrc16L_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrc16L_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrc16L_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrc16L_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrc16L_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrc16L_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrc16R(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrc16R(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrc16R(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrc16R(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrc16R_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrc16R_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrc16R_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrc16R_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrc16R_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrc16R_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrc16R_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrc16R_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrcItL(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrcItL(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrcItL(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrcItL(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrcItL_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrcItL_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrcItL_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrcItL_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrcItL_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrcItL_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrcItL_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrcItL_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrcItR(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrcItR(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrcItR(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrcItR(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrcItR_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrcItR_BE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrcItR_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrcItR_BE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetCrcItR_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetCrcItR_LE(IntPtr p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetCrcItR_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetCrcItR_LE(void* p, int len, ushort ini);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetFCS(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetFCS(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetFCS(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetFCS(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetFCS_BE(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetFCS_BE(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetFCS_BE(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetFCS_BE(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetFCS_LE(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetFCS_LE(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetFCS_LE(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetFCS_LE(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetIniFilePath(string IniFilePath);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetIniFilePath(string IniFilePath);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetLangId(ELangId Lid);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetLangId(ELangId Lid);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetMemError(IntPtr cbp, BinCbkOutOfMemory CbkNtcMemError);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetMemError(IntPtr cbp, BinCbkOutOfMemory CbkNtcMemError);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetNtcSearchingDir(bool fNotify);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetNtcSearchingDir(bool fNotify);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SetProfileIsRegistory(bool fRegistory);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SetProfileIsRegistory(bool fRegistory);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetRegMidPath(string MidPath);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetRegMidPath(string MidPath);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetRegOptionVolatile(bool fVolatile);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetRegOptionVolatile(bool fVolatile);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetRegRootPath(string RootPath);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetRegRootPath(string RootPath);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetRegTopKey(IntPtr hKey);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetRegTopKey(IntPtr hKey);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetWordSum(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetWordSum(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetWordSum(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetWordSum(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetWordSumN(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetWordSumN(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetWordSumN(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetWordSumN(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetWordSumNR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetWordSumNR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetWordSumNR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetWordSumNR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetWordSumR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetWordSumR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetWordSumR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetWordSumR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetWordSumS(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetWordSumS(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetWordSumS(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetWordSumS(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetWordSumSR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetWordSumSR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetWordSumSR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetWordSumSR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetWordSumX(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetWordSumX(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetWordSumX(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetWordSumX(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetWordSumXR(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetWordSumXR(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetWordSumXR(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetWordSumXR(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetXMODEM(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetXMODEM(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetXMODEM(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetXMODEM(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetXMODEM_BE(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetXMODEM_BE(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetXMODEM_BE(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetXMODEM_BE(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SetXMODEM_LE(IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SetXMODEM_LE(IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A32SetXMODEM_LE(void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe void A64SetXMODEM_LE(void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32Sin(double degree);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64Sin(double degree);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32Sinh(double degree);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64Sinh(double degree);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SpdCalc(IntPtr hSpd, ref double x, ref double y, ref double z);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SpdCalc(IntPtr hSpd, ref double x, ref double y, ref double z);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32SpdCreate(int seed);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64SpdCreate(int seed);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SpdDelete(IntPtr hSpd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SpdDelete(IntPtr hSpd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SpdGetParam(IntPtr hSpd, ref AJCSPD_PARAM param);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SpdGetParam(IntPtr hSpd, ref AJCSPD_PARAM param);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SpdSetParam(IntPtr hSpd, ref AJCSPD_PARAM param);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SpdSetParam(IntPtr hSpd, ref AJCSPD_PARAM param);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32SplCreate(ESplComp CmpMode);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64SplCreate(ESplComp CmpMode);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SplDelete(IntPtr hSpl);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SplDelete(IntPtr hSpl);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SplEnumStr(IntPtr hSpl, IntPtr cbp, SplCbkNtcStr cb, ESplSeq seq);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SplEnumStr(IntPtr hSpl, IntPtr cbp, SplCbkNtcStr cb, ESplSeq seq);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32SplFind(IntPtr hSpl, string pStr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64SplFind(IntPtr hSpl, string pStr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ESplComp A32SplGetCompMode(IntPtr hSpl);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ESplComp A64SplGetCompMode(IntPtr hSpl);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SplNumber(IntPtr hSpl);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SplNumber(IntPtr hSpl);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32SplPartStrInPool(IntPtr hSpl, string pPartStr, ESplInStr InStrOpt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64SplPartStrInPool(IntPtr hSpl, string pPartStr, ESplInStr InStrOpt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32SplPoolStrInStr(IntPtr hSpl, string pPartStr, ESplInStr InStrOpt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64SplPoolStrInStr(IntPtr hSpl, string pPartStr, ESplInStr InStrOpt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32SplRegist(IntPtr hSpl, string pStr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64SplRegist(IntPtr hSpl, string pStr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SplRemove(IntPtr hSpl, IntPtr pStr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SplRemove(IntPtr hSpl, IntPtr pStr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SplRemove(IntPtr hSpl, string pStr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SplRemove(IntPtr hSpl, string pStr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SplReset(IntPtr hSpl);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SplReset(IntPtr hSpl);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SplSetCompMode(IntPtr hSpl, ESplComp CmpMode);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SplSetCompMode(IntPtr hSpl, ESplComp CmpMode);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32SsvCreateForMSIL(SsvCbkRxText CbkRxText, SsvCbkRxEsc CbkRxEsc, SsvCbkRxCtrl CbkRxCtrl, SsvCbkRxPacket CbkRxPacket, SsvCbkRxNoPkt CbkRxNoPkt, SsvCbkTxEmpty CbkTxEmpty, SsvCbkRxChunkTxt CbkRxChunkTxt, SsvCbkRxChunkBin CbkRxChunkBin, SsvCbkConnect CbkConnect, SsvCbkDisconnect CbkDisconnect, SsvCbkRecvError CbkRecvError, SsvCbkSendError CbkSendError, SsvCbkStart CbkStart, SsvCbkStop CbkStop, SsvCbkGeneralError CbkGeneralError, SsvCbkEnumClients CbkEnumClients);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64SsvCreateForMSIL(SsvCbkRxText CbkRxText, SsvCbkRxEsc CbkRxEsc, SsvCbkRxCtrl CbkRxCtrl, SsvCbkRxPacket CbkRxPacket, SsvCbkRxNoPkt CbkRxNoPkt, SsvCbkTxEmpty CbkTxEmpty, SsvCbkRxChunkTxt CbkRxChunkTxt, SsvCbkRxChunkBin CbkRxChunkBin, SsvCbkConnect CbkConnect, SsvCbkDisconnect CbkDisconnect, SsvCbkRecvError CbkRecvError, SsvCbkSendError CbkSendError, SsvCbkStart CbkStart, SsvCbkStop CbkStop, SsvCbkGeneralError CbkGeneralError, SsvCbkEnumClients CbkEnumClients);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvDeleteForMSIL(IntPtr hSsv);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvDeleteForMSIL(IntPtr hSsv);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SsvDisconnect(IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SsvDisconnect(IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SsvEnumClientsForMSIL(IntPtr hSsv, IntPtr cbp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SsvEnumClientsForMSIL(IntPtr hSsv, IntPtr cbp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ESsvRxTextCode A32SsvGetActualRxTextCode(IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ESsvRxTextCode A64SsvGetActualRxTextCode(IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ESsvTxTextCode A32SsvGetActualTxTextCode(IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ESsvTxTextCode A64SsvGetActualTxTextCode(IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ESsvChunkMode A32SsvGetChunkMode(IntPtr hSsv);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ESsvChunkMode A64SsvGetChunkMode(IntPtr hSsv);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvGetClient(IntPtr hSsv, IntPtr lParam, ref IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvGetClient(IntPtr hSsv, IntPtr lParam, ref IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SsvGetClientCount(IntPtr hSsv);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SsvGetClientCount(IntPtr hSsv);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvGetClientData(IntPtr hCli, ref IntPtr data);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvGetClientData(IntPtr hCli, ref IntPtr data);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvGetEventData(IntPtr hSsv, IntPtr lParam, out IntPtr pDat, out int lDat, out int Param);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvGetEventData(IntPtr hSsv, IntPtr lParam, out IntPtr pDat, out int lDat, out int Param);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SsvGetEvtMask(IntPtr hSsv);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SsvGetEvtMask(IntPtr hSsv);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SsvGetIndex(IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SsvGetIndex(IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32SsvGetIpAddrStr(IntPtr hCli, StringBuilder result, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64SsvGetIpAddrStr(IntPtr hCli, StringBuilder result, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern ESsvServOpt A32SsvGetOpt(IntPtr hSsv);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern ESsvServOpt A64SsvGetOpt(IntPtr hSsv);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SsvGetRxTextCode(IntPtr hSsv);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SsvGetRxTextCode(IntPtr hSsv);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SsvGetSeqNo(IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SsvGetSeqNo(IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32SsvGetSocket(IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64SsvGetSocket(IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern uint A32SsvGetThreadId(IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern uint A64SsvGetThreadId(IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SsvGetTxTextCode(IntPtr hSsv);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SsvGetTxTextCode(IntPtr hSsv);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvIsClientValid(IntPtr hSsv, IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvIsClientValid(IntPtr hSsv, IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvIsStarted(IntPtr hSsv);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvIsStarted(IntPtr hSsv);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvPurgeAllData(IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvPurgeAllData(IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvPurgeRecvData(IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvPurgeRecvData(IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvPurgeSendData(IntPtr hCli);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvPurgeSendData(IntPtr hCli);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvRelEventData(IntPtr hSsv, IntPtr lParam);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvRelEventData(IntPtr hSsv, IntPtr lParam);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSendBinData(IntPtr hCli, IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSendBinData(IntPtr hCli, IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSendBinData(IntPtr hCli, ref byte p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSendBinData(IntPtr hCli, ref byte p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32SsvSendBinData(IntPtr hCli, void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64SsvSendBinData(IntPtr hCli, void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSendCharA(IntPtr hCli, byte code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSendCharA(IntPtr hCli, byte code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSendCharW(IntPtr hCli, ushort code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSendCharW(IntPtr hCli, ushort code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SsvSendPacket(IntPtr hCli, IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SsvSendPacket(IntPtr hCli, IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32SsvSendPacket(IntPtr hCli, ref byte p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64SsvSendPacket(IntPtr hCli, ref byte p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A32SsvSendPacket(IntPtr hCli, void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A64SsvSendPacket(IntPtr hCli, void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSendText(IntPtr hCli, [MarshalAs(UnmanagedType.LPStr)] string pTxt, int lTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSendText(IntPtr hCli, [MarshalAs(UnmanagedType.LPStr)] string pTxt, int lTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSetChunkMode(IntPtr hSsv, ESsvChunkMode ChunkMode);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSetChunkMode(IntPtr hSsv, ESsvChunkMode ChunkMode);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSetClientData(IntPtr hCli, ref IntPtr data);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSetClientData(IntPtr hCli, ref IntPtr data);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSetEvtMask(IntPtr hSsv, int evt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSetEvtMask(IntPtr hSsv, int evt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSetOpt(IntPtr hSsv, ESsvServOpt opt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSetOpt(IntPtr hSsv, ESsvServOpt opt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSetPktCtrlCode(IntPtr hSsv, int stx, int etx, int dle);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSetPktCtrlCode(IntPtr hSsv, int stx, int etx, int dle);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSetPktTimeout(IntPtr hSsv, int msTime);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSetPktTimeout(IntPtr hSsv, int msTime);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSetRxTextCode(IntPtr hSsv, int code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSetRxTextCode(IntPtr hSsv, int code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvSetTxTextCode(IntPtr hSsv, int code);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvSetTxTextCode(IntPtr hSsv, int code);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvStartForMSIL(IntPtr hSsv, string PortNo, ESsvFamily AddressFamily, int MaxClients, bool fOnEvent);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvStartForMSIL(IntPtr hSsv, string PortNo, ESsvFamily AddressFamily, int MaxClients, bool fOnEvent);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvStop(IntPtr hSsv, int msTimeout);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvStop(IntPtr hSsv, int msTimeout);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32SsvWaitEvent(IntPtr hSsv, ref IntPtr wParam, ref IntPtr lParam, int msTime);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64SsvWaitEvent(IntPtr hSsv, ref IntPtr wParam, ref IntPtr lParam, int msTime);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32StrCpy(IntPtr pBuf, int lBuf, string str);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64StrCpy(IntPtr pBuf, int lBuf, string str);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32StrRmvSepChar(StringBuilder sb);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64StrRmvSepChar(StringBuilder sb);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32StrSepDecimal(StringBuilder sb, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64StrSepDecimal(StringBuilder sb, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32Tan(double degree);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64Tan(double degree);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32Tanh(double degree);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64Tanh(double degree);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchClearAllText(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchClearAllText(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchStart(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchStart(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchStop(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchStop(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchAdjustRange(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchAdjustRange(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchPurge(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchPurge(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchLoadPermInfo(IntPtr hwnd, string pProfileSect, string pKeyPrefix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchLoadPermInfo(IntPtr hwnd, string pProfileSect, string pKeyPrefix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchSavePermInfo(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchSavePermInfo(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchClearText(IntPtr hwnd, int key);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchClearText(IntPtr hwnd, int key);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32TchCreateForMSIL(IntPtr hOwner, bool fShowScrollBar, TchCbkRangeChanged CbkRangeChanged, TchCbkNtcScrollPos CbkNtcScrollPos, TchCbkFileDrop CbkFileDrop, TchCbkDirDrop CbkDirDrop, TchCbkRClick CbkRClick);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64TchCreateForMSIL(IntPtr hOwner, bool fShowScrollBar, TchCbkRangeChanged CbkRangeChanged, TchCbkNtcScrollPos CbkNtcScrollPos, TchCbkFileDrop CbkFileDrop, TchCbkDirDrop CbkDirDrop, TchCbkRClick CbkRClick);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchEnableHLine(IntPtr hwnd, int id, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchEnableHLine(IntPtr hwnd, int id, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchEnableMesDraw(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchEnableMesDraw(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchEnablePopupMenu(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchEnablePopupMenu(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchEnableVLine(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchEnableVLine(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchGetChkBoxTipText(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchGetChkBoxTipText(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchGetChkBoxTipTextForMSIL(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchGetChkBoxTipTextForMSIL(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchGetDroppedDir(IntPtr hwnd, StringBuilder dirNameBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchGetDroppedDir(IntPtr hwnd, StringBuilder dirNameBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchGetDroppedFile(IntPtr hwnd, StringBuilder fileNameBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchGetDroppedFile(IntPtr hwnd, StringBuilder fileNameBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchGetFilter(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchGetFilter(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32TchGetMaxLineDist(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64TchGetMaxLineDist(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchGetProp_AcceptFiles(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchGetProp_AcceptFiles(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TchGetProp_AveNum(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TchGetProp_AveNum(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TchGetProp_IpKnd(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TchGetProp_IpKnd(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TchGetProp_IpNum(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TchGetProp_IpNum(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TchGetProp_IpWidth(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TchGetProp_IpWidth(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TchGetProp_MaxBuf(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TchGetProp_MaxBuf(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TchGetProp_MaxItem(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TchGetProp_MaxItem(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32TchGetProp_ofs(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64TchGetProp_ofs(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TchGetProp_rgb(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TchGetProp_rgb(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32TchGetProp_RngH(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64TchGetProp_RngH(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32TchGetProp_RngL(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64TchGetProp_RngL(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TchGetProp_TmScale(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TchGetProp_TmScale(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TchGetScrollPos(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TchGetScrollPos(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchGetSty_NOBORDER(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchGetSty_NOBORDER(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchGetSty_NOFILTER(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchGetSty_NOFILTER(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchGetSty_NOSCALELINE(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchGetSty_NOSCALELINE(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchGetSty_NOSCALEVALUE(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchGetSty_NOSCALEVALUE(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchGetSty_NOSCROLLBAR(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchGetSty_NOSCROLLBAR(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchGetTipText(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchGetTipText(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchLoadPropEx(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchLoadPropEx(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchMesPeriReset(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchMesPeriReset(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchMesPeriShow(IntPtr hwnd, bool fShow);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchMesPeriShow(IntPtr hwnd, bool fShow);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchPause(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchPause(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchPutData1(IntPtr hwnd, double dat0);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchPutData1(IntPtr hwnd, double dat0);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchPutData2(IntPtr hwnd, double dat0, double dat1);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchPutData2(IntPtr hwnd, double dat0, double dat1);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchPutData3(IntPtr hwnd, double dat0, double dat1, double dat2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchPutData3(IntPtr hwnd, double dat0, double dat1, double dat2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchPutData4(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchPutData4(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchPutData5(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchPutData5(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchPutData6(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4, double dat5);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchPutData6(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4, double dat5);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchPutData7(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4, double dat5, double dat6);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchPutData7(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4, double dat5, double dat6);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchPutData8(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4, double dat5, double dat6, double dat7);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchPutData8(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4, double dat5, double dat6, double dat7);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchSaveProp(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchSaveProp(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchSavePropEx(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchSavePropEx(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetChkBoxTipText(IntPtr hwnd, int n, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetChkBoxTipText(IntPtr hwnd, int n, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetChkBoxTipTextForMSIL(IntPtr hwnd, int n, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetChkBoxTipTextForMSIL(IntPtr hwnd, int n, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetFilter(IntPtr hwnd, int n, bool state);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetFilter(IntPtr hwnd, int n, bool state);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchSetHLineAtt(IntPtr hwnd, int id, int color, int width, ETchLineStyle style);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchSetHLineAtt(IntPtr hwnd, int id, int color, int width, ETchLineStyle style);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchSetHLinePos(IntPtr hwnd, int id, double pos);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchSetHLinePos(IntPtr hwnd, int id, double pos);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetMaxLineDist(IntPtr hwnd, double MaxLineDist);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetMaxLineDist(IntPtr hwnd, double MaxLineDist);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_AcceptFiles(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_AcceptFiles(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_AveNum(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_AveNum(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_IpKnd(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_IpKnd(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_IpNum(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_IpNum(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_IpWidth(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_IpWidth(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_MaxBuf(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_MaxBuf(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_MaxItem(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_MaxItem(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_ofs(IntPtr hwnd, int ix, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_ofs(IntPtr hwnd, int ix, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_rgb(IntPtr hwnd, int ix, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_rgb(IntPtr hwnd, int ix, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_RngH(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_RngH(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_RngL(IntPtr hwnd, double n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_RngL(IntPtr hwnd, double n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_TmScale(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_TmScale(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetProp_WndSize(IntPtr hwnd, int width, int height);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetProp_WndSize(IntPtr hwnd, int width, int height);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetScrollPos(IntPtr hwnd, int pos);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetScrollPos(IntPtr hwnd, int pos);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetSty_NOBORDER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetSty_NOBORDER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetSty_NOFILTER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetSty_NOFILTER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetSty_NOSCALELINE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetSty_NOSCALELINE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetSty_NOSCALEVALUE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetSty_NOSCALEVALUE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetSty_NOSCROLLBAR(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetSty_NOSCROLLBAR(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32TchSetTextFont(IntPtr hwnd, IntPtr hFont);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64TchSetTextFont(IntPtr hwnd, IntPtr hFont);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetTipText(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetTipText(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetTipTextForMSIL(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetTipTextForMSIL(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TchSetTitleText(IntPtr hwnd, string Text, int tc, int bc, IntPtr tf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TchSetTitleText(IntPtr hwnd, string Text, int tc, int bc, IntPtr tf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TchSetVLine(IntPtr hwnd, int color, int width, ETchLineStyle style);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TchSetVLine(IntPtr hwnd, int color, int width, ETchLineStyle style);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TchTextOutW(IntPtr hwnd, int x, int y, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TchTextOutW(IntPtr hwnd, int x, int y, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TipTextAdd(IntPtr hwnd, string text);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TipTextAdd(IntPtr hwnd, string text);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TipTextAddEx(IntPtr hwnd, string text, int msDelay, int msShow, IntPtr hFont, int fc, int bc, int bdc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TipTextAddEx(IntPtr hwnd, string text, int msDelay, int msShow, IntPtr hFont, int fc, int bc, int bdc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TipTextEnableAll(bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TipTextEnableAll(bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TipTextEnableMultiThread(bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TipTextEnableMultiThread(bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TipTextGetDefMsDelay();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TipTextGetDefMsDelay();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TipTextGetEnableAllState();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TipTextGetEnableAllState();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TipTextGetShowAlways(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TipTextGetShowAlways(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TipTextGetShowForActive();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TipTextGetShowForActive();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TipTextGetWindowTime();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TipTextGetWindowTime();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TipTextRegistBitmap(IntPtr hBmp, uint id, int x, int y, int cx, int cy);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TipTextRegistBitmap(IntPtr hBmp, uint id, int x, int y, int cx, int cy);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TipTextRegistIcon(IntPtr hIco, uint id, int x, int y, int cx, int cy);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TipTextRegistIcon(IntPtr hIco, uint id, int x, int y, int cx, int cy);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TipTextRemove(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TipTextRemove(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TipTextRemoveAll();
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TipTextRemoveAll();
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TipTextSetCallBackNoBuf(IntPtr hwnd, IntPtr cbp, TipCbkChkPoint cbChkPoint, TipCbkNeedText cbNeedText);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TipTextSetCallBackNoBuf(IntPtr hwnd, IntPtr cbp, TipCbkChkPoint cbChkPoint, TipCbkNeedText cbNeedText);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TipTextSetDefMsDelay(int msDelay);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TipTextSetDefMsDelay(int msDelay);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TipTextSetShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TipTextSetShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TipTextSetShowForActive(bool fShowForActive);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TipTextSetShowForActive(bool fShowForActive);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32TipTextSetWindowTime(int msTime);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64TipTextSetWindowTime(int msTime);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TipTextShowCenterEx(IntPtr hwnd, int cx, int cy, string text, int msTime, IntPtr hFont, int fc, int bc, int bdc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TipTextShowCenterEx(IntPtr hwnd, int cx, int cy, string text, int msTime, IntPtr hFont, int fc, int bc, int bdc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32TipTextShowEx(int x, int y, int cx, int cy, string text, int msTime, IntPtr hFont, int fc, int bc, int bdc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64TipTextShowEx(int x, int y, int cx, int cy, string text, int msTime, IntPtr hFont, int fc, int bc, int bdc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32TipTextUnregistImage(uint id);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64TipTextUnregistImage(uint id);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V2dAdd(ref AJC2DVEC v1, ref AJC2DVEC v2, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V2dAdd(ref AJC2DVEC v1, ref AJC2DVEC v2, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V2dAnyOrthoVec(ref AJC2DVEC v, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V2dAnyOrthoVec(ref AJC2DVEC v, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V2dCrossL2LEx(ref AJC2DLVEC vl1, ref AJC2DLVEC vl2, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V2dCrossL2LEx(ref AJC2DLVEC vl1, ref AJC2DLVEC vl2, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V2dDistP2L(ref AJC2DLVEC vl, ref AJC2DVEC pt, out AJC2DVEC vr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V2dDistP2L(ref AJC2DLVEC vl, ref AJC2DVEC pt, out AJC2DVEC vr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V2dDistP2P(ref AJC2DVEC p1, ref AJC2DVEC p2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V2dDistP2P(ref AJC2DVEC p1, ref AJC2DVEC p2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V2dDiv(ref AJC2DVEC v, double n, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V2dDiv(ref AJC2DVEC v, double n, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V2dInner(ref AJC2DVEC v1, ref AJC2DVEC v2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V2dInner(ref AJC2DVEC v1, ref AJC2DVEC v2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V2dLength(ref AJC2DVEC v);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V2dLength(ref AJC2DVEC v);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V2dMult(ref AJC2DVEC v, double n, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V2dMult(ref AJC2DVEC v, double n, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V2dNormal(ref AJC2DVEC v, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V2dNormal(ref AJC2DVEC v, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V2dOuter(ref AJC2DVEC v1, ref AJC2DVEC v2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V2dOuter(ref AJC2DVEC v1, ref AJC2DVEC v2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V2dRotate(ref AJC2DVEC pt, double t, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V2dRotate(ref AJC2DVEC pt, double t, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V2dSub(ref AJC2DVEC v1, ref AJC2DVEC v2, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V2dSub(ref AJC2DVEC v1, ref AJC2DVEC v2, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V2dTheta(ref AJC2DVEC v1, ref AJC2DVEC v2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V2dTheta(ref AJC2DVEC v1, ref AJC2DVEC v2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V2dVertVecP2L(ref AJC2DLVEC vl, ref AJC2DVEC pt, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V2dVertVecP2L(ref AJC2DLVEC vl, ref AJC2DVEC pt, out AJC2DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dAdd(ref AJC3DVEC v1, ref AJC3DVEC v2, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dAdd(ref AJC3DVEC v1, ref AJC3DVEC v2, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dAnyOrthoVec(ref AJC3DVEC v, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dAnyOrthoVec(ref AJC3DVEC v, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V3dCalcCircleVEx(ref AJC3DVEC p1, ref AJC3DVEC p2, ref AJC3DVEC p3, out AJC3DVEC vc, out AJC3DVEC vh, out AJC3DCIRINFO ci);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V3dCalcCircleVEx(ref AJC3DVEC p1, ref AJC3DVEC p2, ref AJC3DVEC p3, out AJC3DVEC vc, out AJC3DVEC vh, out AJC3DCIRINFO ci);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V3dCalcSphereVEx(ref AJC3DVEC p1, ref AJC3DVEC p2, ref AJC3DVEC p3, ref AJC3DVEC p4, out AJC3DVEC vc, out AJC3DSPHINFO si);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V3dCalcSphereVEx(ref AJC3DVEC p1, ref AJC3DVEC p2, ref AJC3DVEC p3, ref AJC3DVEC p4, out AJC3DVEC vc, out AJC3DSPHINFO si);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dCrossL2LEx(ref AJC3DLVEC vl1, ref AJC3DLVEC vl2, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dCrossL2LEx(ref AJC3DLVEC vl1, ref AJC3DLVEC vl2, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dCrossP2F(ref AJC3DLVEC vl, ref AJC3DVEC pt, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dCrossP2F(ref AJC3DLVEC vl, ref AJC3DVEC pt, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V3dDistP2L(ref AJC3DLVEC vl, ref AJC3DVEC pt, out AJC3DVEC vr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V3dDistP2L(ref AJC3DLVEC vl, ref AJC3DVEC pt, out AJC3DVEC vr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V3dDistP2P(ref AJC3DVEC p1, ref AJC3DVEC p2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V3dDistP2P(ref AJC3DVEC p1, ref AJC3DVEC p2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dDiv(ref AJC3DVEC v, double n, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dDiv(ref AJC3DVEC v, double n, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V3dInner(ref AJC3DVEC v1, ref AJC3DVEC v2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V3dInner(ref AJC3DVEC v1, ref AJC3DVEC v2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V3dLength(ref AJC3DVEC v);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V3dLength(ref AJC3DVEC v);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dLineCenter(ref AJC3DLINE vl, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dLineCenter(ref AJC3DLINE vl, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dLVecCenter(ref AJC3DLVEC vl, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dLVecCenter(ref AJC3DLVEC vl, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dMult(ref AJC3DVEC v, double n, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dMult(ref AJC3DVEC v, double n, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dMultMat(ref AJC3DVEC v, ref AJC3DMAT m, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dMultMat(ref AJC3DVEC v, ref AJC3DMAT m, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dNormal(ref AJC3DVEC v, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dNormal(ref AJC3DVEC v, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dOrthoVecOnPlane(ref AJC3DLINE vl, ref AJC3DVEC vh, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dOrthoVecOnPlane(ref AJC3DLINE vl, ref AJC3DVEC vh, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dOuter(ref AJC3DVEC v1, ref AJC3DVEC v2, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dOuter(ref AJC3DVEC v1, ref AJC3DVEC v2, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dPlaneVec(ref AJC3DTRI tri, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dPlaneVec(ref AJC3DTRI tri, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dRotateAny(ref AJC3DVEC pt, double t, ref AJC3DVEC vs, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dRotateAny(ref AJC3DVEC pt, double t, ref AJC3DVEC vs, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dRotateOnPlane(ref AJC3DVEC pt, ref AJC3DLVEC vl, double t, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dRotateOnPlane(ref AJC3DVEC pt, ref AJC3DLVEC vl, double t, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dRotateX(ref AJC3DVEC pt, double t, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dRotateX(ref AJC3DVEC pt, double t, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dRotateY(ref AJC3DVEC pt, double t, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dRotateY(ref AJC3DVEC pt, double t, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dRotateZ(ref AJC3DVEC pt, double t, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dRotateZ(ref AJC3DVEC pt, double t, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dSetLinePoint(ref AJC3DVEC p1, ref AJC3DVEC p2, out AJC3DLINE u_vlRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dSetLinePoint(ref AJC3DVEC p1, ref AJC3DVEC p2, out AJC3DLINE u_vlRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dSetLineVec(ref AJC3DVEC p1, ref AJC3DVEC p2, out AJC3DLVEC u_vlRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dSetLineVec(ref AJC3DVEC p1, ref AJC3DVEC p2, out AJC3DLVEC u_vlRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dSetTriPoint(ref AJC3DVEC p1, ref AJC3DVEC p2, ref AJC3DVEC p3, out AJC3DTRI u_vlRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dSetTriPoint(ref AJC3DVEC p1, ref AJC3DVEC p2, ref AJC3DVEC p3, out AJC3DTRI u_vlRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dSub(ref AJC3DVEC v1, ref AJC3DVEC v2, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dSub(ref AJC3DVEC v1, ref AJC3DVEC v2, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32V3dTheta(ref AJC3DVEC v1, ref AJC3DVEC v2);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64V3dTheta(ref AJC3DVEC v1, ref AJC3DVEC v2);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32V3dVertVecP2L(ref AJC3DLVEC vl, ref AJC3DVEC pt, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64V3dVertVecP2L(ref AJC3DLVEC vl, ref AJC3DVEC pt, out AJC3DVEC u_vRet);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthClearAllText(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthClearAllText(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthCopyText(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthCopyText(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthEnablePopupMenu(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthEnablePopupMenu(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetBkColor(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetBkColor(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetColor(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetColor(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetCursorPos(IntPtr hwnd, ref int pLine, ref int pCol);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetCursorPos(IntPtr hwnd, ref int pLine, ref int pCol);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetDroppedDir(IntPtr hwnd, StringBuilder dirNameBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetDroppedDir(IntPtr hwnd, StringBuilder dirNameBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetDroppedFile(IntPtr hwnd, StringBuilder fileNameBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetDroppedFile(IntPtr hwnd, StringBuilder fileNameBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetVramFitSize(IntPtr hwnd, ref int pWidth, ref int pHeight);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetVramFitSize(IntPtr hwnd, ref int pWidth, ref int pHeight);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetWndBkColor(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetWndBkColor(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthHexDump(IntPtr hwnd, IntPtr p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthHexDump(IntPtr hwnd, IntPtr p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32VthHexDump(IntPtr hwnd, void* p, int len);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64VthHexDump(IntPtr hwnd, void* p, int len);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthLoadPermInfo(IntPtr hwnd, string pProfileSect, string pKeyPrefix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthLoadPermInfo(IntPtr hwnd, string pProfileSect, string pKeyPrefix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthLoadProp(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthLoadProp(IntPtr hwnd, string pProfileSect, IntPtr pDefProp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthLocate(IntPtr hwnd, int line, int col);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthLocate(IntPtr hwnd, int line, int col);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthPutChar(IntPtr hwnd, byte c);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthPutChar(IntPtr hwnd, byte c);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthPutChar(IntPtr hwnd, int c);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthPutChar(IntPtr hwnd, int c);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthPutChar(IntPtr hwnd, ushort c);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthPutChar(IntPtr hwnd, ushort c);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthPutText(IntPtr hwnd, string pTxt, int lTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthPutText(IntPtr hwnd, string pTxt, int lTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthSavePermInfo(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthSavePermInfo(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthSaveProp(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthSaveProp(IntPtr hwnd, string pProfileSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthSelect(IntPtr hwnd, int slp, int scp, int elp, int ecp);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthSelect(IntPtr hwnd, int slp, int scp, int elp, int ecp);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthSelectAll(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthSelectAll(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthSetBkColor(IntPtr hwnd, int PaletteNo);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthSetBkColor(IntPtr hwnd, int PaletteNo);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthSetColor(IntPtr hwnd, int PaletteNo);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthSetColor(IntPtr hwnd, int PaletteNo);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthSetFont(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthSetFont(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthSetWndBkColor(IntPtr hwnd, int PaletteNo);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthSetWndBkColor(IntPtr hwnd, int PaletteNo);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthShowCaret(IntPtr hwnd, bool fShow);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthShowCaret(IntPtr hwnd, bool fShow);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthTimeStamp(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthTimeStamp(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32VthCreateForMSIL(IntPtr hOwner, VthCbkNtcDblClk CbkNtcDblClk, VthCbkNtcKeyIn CbkNtcKeyIn, VthCbkNtcVKeyIn CbkNtcVKeyIn, VthCbkNtcVKeyOut CbkNtcVKeyOut, VthCbkFileDrop CbkFileDrop, VthCbkDirDrop CbkDirDrop, VthCbkCharInfo CbkCharInfo, VthCbkRClick CbkRClick);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64VthCreateForMSIL(IntPtr hOwner, VthCbkNtcDblClk CbkNtcDblClk, VthCbkNtcKeyIn CbkNtcKeyIn, VthCbkNtcVKeyIn CbkNtcVKeyIn, VthCbkNtcVKeyOut CbkNtcVKeyOut, VthCbkFileDrop CbkFileDrop, VthCbkDirDrop CbkDirDrop, VthCbkCharInfo CbkCharInfo, VthCbkRClick CbkRClick);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthSetTitleText(IntPtr hwnd, string Text, int tc, int bc, IntPtr tf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthSetTitleText(IntPtr hwnd, string Text, int tc, int bc, IntPtr tf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode, EntryPoint = "A32VthGetDblClickedLineLen")]
        private static extern int A32VthGetDblClickedLine(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode, EntryPoint = "A64VthGetDblClickedLineLen")]
        private static extern int A64VthGetDblClickedLine(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetDblClickedLine(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetDblClickedLine(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetDblClickedLineEx(IntPtr hwnd, out int pLine, out int pCol);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetDblClickedLineEx(IntPtr hwnd, out int pLine, out int pCol);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32VthGetFontForMSIL(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64VthGetFontForMSIL(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetHScrollPos(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetHScrollPos(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetLineCount(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetLineCount(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetLineText(IntPtr hwnd, int lno, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetLineText(IntPtr hwnd, int lno, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetProp_AcceptFiles(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetProp_AcceptFiles(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_CaretH(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_CaretH(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_CharHeight(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_CharHeight(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_CharWidth(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_CharWidth(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_LSpace(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_LSpace(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_LineHeight(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_LineHeight(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_MaxLines(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_MaxLines(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_PendSize(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_PendSize(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_TabStep(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_TabStep(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_VramH(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_VramH(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_VramW(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_VramW(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_WndHeight(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_WndHeight(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_WndWidth(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_WndWidth(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetProp_rgb(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetProp_rgb(IntPtr hwnd, int ix);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_CRCTRL(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_CRCTRL(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_FAST(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_FAST(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_FIXEDFONT(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_FIXEDFONT(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_FIXEDLF(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_FIXEDLF(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_FIXEDPITCH(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_FIXEDPITCH(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_LFCTRL(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_LFCTRL(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_LOGFILE(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_LOGFILE(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_NOBORDER(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_NOBORDER(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_NOCLSBTN(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_NOCLSBTN(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_NOHSCROLL(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_NOHSCROLL(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_NOSCRL(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_NOSCRL(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_NOSCRLOUT(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_NOSCRLOUT(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_NOVSCROLL(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_NOVSCROLL(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthGetSty_SEPARATE(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthGetSty_SEPARATE(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthGetVScrollPos(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthGetVScrollPos(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthIsSelected(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthIsSelected(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32VthPause(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64VthPause(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSaveIniPropForMSIL(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSaveIniPropForMSIL(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthSearchAbove(IntPtr hwnd, String pStr, char dlm);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthSearchAbove(IntPtr hwnd, String pStr, char dlm);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthSearchAboveEx(IntPtr hwnd, String pStr, String pDlm, String pAny, String pEnc, bool fTrim, bool fIgnoreWidth);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthSearchAboveEx(IntPtr hwnd, String pStr, String pDlm, String pAny, String pEnc, bool fTrim, bool fIgnoreWidth);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthSearchBelow(IntPtr hwnd, String pStr, char dlm);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthSearchBelow(IntPtr hwnd, String pStr, char dlm);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32VthSearchBelowEx(IntPtr hwnd, String pStr, String pDlm, String pAny, String pEnc, bool fTrim, bool fIgnoreWidth);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64VthSearchBelowEx(IntPtr hwnd, String pStr, String pDlm, String pAny, String pEnc, bool fTrim, bool fIgnoreWidth);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetDefFont(IntPtr hwnd, IntPtr hFont);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetDefFont(IntPtr hwnd, IntPtr hFont);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetFindKey(IntPtr hwnd, int vkey);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetFindKey(IntPtr hwnd, int vkey);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetFindProfileSectW(IntPtr hwnd, String pSect);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetFindProfileSectW(IntPtr hwnd, String pSect);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetFontForMSIL(IntPtr hwnd, IntPtr hFont);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetFontForMSIL(IntPtr hwnd, IntPtr hFont);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetHScrollPos(IntPtr hwnd, int pos);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetHScrollPos(IntPtr hwnd, int pos);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetLFActInPopupMenu(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetLFActInPopupMenu(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetProp_AcceptFiles(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetProp_AcceptFiles(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetProp_CaretH(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetProp_CaretH(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetProp_Font(IntPtr hwnd, String pFont);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetProp_Font(IntPtr hwnd, String pFont);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetProp_LSpace(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetProp_LSpace(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetProp_MaxLines(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetProp_MaxLines(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetProp_PendSize(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetProp_PendSize(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetProp_TabStep(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetProp_TabStep(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetProp_VramH(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetProp_VramH(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetProp_VramW(IntPtr hwnd, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetProp_VramW(IntPtr hwnd, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetProp_WndSize(IntPtr hwnd, int width, int height);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetProp_WndSize(IntPtr hwnd, int width, int height);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetProp_rgb(IntPtr hwnd, int ix, int n);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetProp_rgb(IntPtr hwnd, int ix, int n);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_CRCTRL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_CRCTRL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_FAST(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_FAST(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_FIXEDFONT(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_FIXEDFONT(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_FIXEDLF(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_FIXEDLF(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_FIXEDPITCH(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_FIXEDPITCH(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_LFCTRL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_LFCTRL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_LOGFILE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_LOGFILE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_NOBORDER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_NOBORDER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_NOCLSBTN(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_NOCLSBTN(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_NOHSCROLL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_NOHSCROLL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_NOSCRL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_NOSCRL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_NOSCRLOUT(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_NOSCRLOUT(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_NOVSCROLL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_NOVSCROLL(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetSty_SEPARATE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetSty_SEPARATE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetTipShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetTipShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetTipTextForMSIL(IntPtr hwnd, String pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetTipTextForMSIL(IntPtr hwnd, String pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32VthSetVScrollPos(IntPtr hwnd, int pos);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64VthSetVScrollPos(IntPtr hwnd, int pos);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32WStrCopy(IntPtr pDest, IntPtr pSrc, int lDest);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64WStrCopy(IntPtr pDest, IntPtr pSrc, int lDest);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32WStrCopy(IntPtr pDest, StringBuilder pSrc, int lDest);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64WStrCopy(IntPtr pDest, StringBuilder pSrc, int lDest);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32WStrCopy(IntPtr pDest, string pSrc, int lDest);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64WStrCopy(IntPtr pDest, string pSrc, int lDest);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32WStrCopy(IntPtr pDest, void* pSrc, int lDest);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64WStrCopy(IntPtr pDest, void* pSrc, int lDest);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32WStrCopy(StringBuilder pDest, IntPtr pSrc, int lDest);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64WStrCopy(StringBuilder pDest, IntPtr pSrc, int lDest);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32WStrCopy(StringBuilder pDest, void* pSrc, int lDest);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64WStrCopy(StringBuilder pDest, void* pSrc, int lDest);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32WStrCopy(void* pDest, IntPtr pSrc, int lDest);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64WStrCopy(void* pDest, IntPtr pSrc, int lDest);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32WStrCopy(void* pDest, StringBuilder pSrc, int lDest);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64WStrCopy(void* pDest, StringBuilder pSrc, int lDest);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32WStrCopy(void* pDest, string pSrc, int lDest);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64WStrCopy(void* pDest, string pSrc, int lDest);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A32WStrCopy(void* pDest, void* pSrc, int lDest);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe bool A64WStrCopy(void* pDest, void* pSrc, int lDest);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32WStrLen(IntPtr pStr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64WStrLen(IntPtr pStr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32WStrLen(StringBuilder pStr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64WStrLen(StringBuilder pStr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A32WStrLen(void* pStr);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe int A64WStrLen(void* pStr);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32EnableCtrlsInWnd(IntPtr hWnd, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64EnableCtrlsInWnd(IntPtr hWnd, bool fEnable);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32EnableGroup(IntPtr hCtrl, bool fEnableGrpBox, bool fEnableCtrls);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64EnableGroup(IntPtr hCtrl, bool fEnableGrpBox, bool fEnableCtrls);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32ShowGroupEx(IntPtr hWnd, bool fShowGrpBox, bool fShowCtrls);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64ShowGroupEx(IntPtr hWnd, bool fShowGrpBox, bool fShowCtrls);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32MoveGroupToLoc(IntPtr hWnd, int x, int y);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64MoveGroupToLoc(IntPtr hWnd, int x, int y);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32MoveGroupToOrg(IntPtr hWnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64MoveGroupToOrg(IntPtr hWnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32EnableCtrlToDrop(IntPtr hWnd, EDropMode dm);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64EnableCtrlToDrop(IntPtr hWnd, EDropMode dm);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32GetWindowPos(IntPtr hWnd, out int x, out int y);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64GetWindowPos(IntPtr hWnd, out int x, out int y);

        //----- Numeric input (Iv) -----
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A32IvCreateForMSIL(IntPtr hOwner, IvCbkNtcIntValue CbkNtcIntValue, IvCbkNtcRealValue CbkNtcRealValue, IvCbkNtcRClick CbkNtcRClick);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr A64IvCreateForMSIL(IntPtr hOwner, IvCbkNtcIntValue CbkNtcIntValue, IvCbkNtcRealValue CbkNtcRealValue, IvCbkNtcRClick CbkNtcRClick);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32IvGetSty_AUTOEDIT(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64IvGetSty_AUTOEDIT(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetSty_AUTOEDIT(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetSty_AUTOEDIT(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32IvGetSty_SHOWHEX(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64IvGetSty_SHOWHEX(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetSty_SHOWHEX(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetSty_SHOWHEX(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32IvGetSty_NOBLINK(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64IvGetSty_NOBLINK(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetSty_NOBLINK(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetSty_NOBLINK(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32IvGetSty_NOBORDER(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64IvGetSty_NOBORDER(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetSty_NOBORDER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetSty_NOBORDER(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32IvGetSty_NOSLD(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64IvGetSty_NOSLD(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetSty_NOSLD(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetSty_NOSLD(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32IvGetSty_NOBTN(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64IvGetSty_NOBTN(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetSty_NOBTN(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetSty_NOBTN(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32IvGetSty_NOSPN(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64IvGetSty_NOSPN(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetSty_NOSPN(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetSty_NOSPN(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32IvGetSty_SEPARATE(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64IvGetSty_SEPARATE(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetSty_SEPARATE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetSty_SEPARATE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern bool A32IvGetSty_REALMODE(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern bool A64IvGetSty_REALMODE(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetSty_REALMODE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetSty_REALMODE(IntPtr hwnd, bool f);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32IvGetProp_min(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64IvGetProp_min(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetProp_min(IntPtr hwnd, double val);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetProp_min(IntPtr hwnd, double val);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32IvGetProp_max(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64IvGetProp_max(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetProp_max(IntPtr hwnd, double val);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetProp_max(IntPtr hwnd, double val);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32IvGetProp_SldUnit(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64IvGetProp_SldUnit(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetProp_SldUnit(IntPtr hwnd, double val);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetProp_SldUnit(IntPtr hwnd, double val);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32IvGetProp_SldPage(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64IvGetProp_SldPage(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetProp_SldPage(IntPtr hwnd, double val);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetProp_SldPage(IntPtr hwnd, double val);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32IvGetProp_SpnStep(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64IvGetProp_SpnStep(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetProp_SpnStep(IntPtr hwnd, double val);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetProp_SpnStep(IntPtr hwnd, double val);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32IvGetProp_TextLen(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64IvGetProp_TextLen(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetProp_TextLen(IntPtr hwnd, int val);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetProp_TextLen(IntPtr hwnd, int val);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32IvGetProp_Precision(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64IvGetProp_Precision(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetProp_Precision(IntPtr hwnd, int val);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetProp_Precision(IntPtr hwnd, int val);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32IvGetProp_HexLen(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64IvGetProp_HexLen(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetProp_HexLen(IntPtr hwnd, int val);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetProp_HexLen(IntPtr hwnd, int val);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32IvGetProp_BorderColor(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64IvGetProp_BorderColor(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetProp_BorderColor(IntPtr hwnd, int val);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetProp_BorderColor(IntPtr hwnd, int val);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetProp_WndSize(IntPtr hwnd, int cx, int cy);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetProp_WndSize(IntPtr hwnd, int cx, int cy);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern double A32IvGetRealValue(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern double A64IvGetRealValue(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetRealValue(IntPtr hwnd, double val, bool fNtc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetRealValue(IntPtr hwnd, double val, bool fNtc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern int A32IvGetIntValue(IntPtr hwnd);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern int A64IvGetIntValue(IntPtr hwnd);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetIntValue(IntPtr hwnd, int val, bool fNtc);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetIntValue(IntPtr hwnd, int val, bool fNtc);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvGetText(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvGetText(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetText(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetText(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetTipShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetTipShowAlways(IntPtr hwnd, bool fShowAlways);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvSetTipTextForMSIL(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvSetTipTextForMSIL(IntPtr hwnd, string pTxt);
        [DllImport("ZentanorLib32.dll", CharSet = CharSet.Unicode)]
        private static extern void A32IvEnaDefTipText(IntPtr hwnd, bool fEnable);
        [DllImport("ZentanorLib64.dll", CharSet = CharSet.Unicode)]
        private static extern void A64IvEnaDefTipText(IntPtr hwnd, bool fEnable);

        // Windows' own SetFocus (no A32/A64 pair); under Mono the stand-in libuser32.so answers.
        [DllImport("user32.dll", EntryPoint = "SetFocus")]
        public static extern IntPtr WinSetFocus(IntPtr hWnd);
    }
}
