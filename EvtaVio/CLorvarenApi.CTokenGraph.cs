/*
 * Routes every public call in this part of CLorvarenApi to one of two native entry points: the
 * A32-prefixed one when Is32Bit() returns true, the A64-prefixed one otherwise. The result comes
 * back with at most an enum cast or a string conversion. The calls form three groups: a tokenizer
 * group that takes an hCtk handle or a token code, and 2D and 3D plotting groups that take a
 * window handle plus, for drawing, an id. No fields are kept here, so all state between calls sits
 * behind the handles, and any ordering, such as initializing a view before drawing on it, is left
 * to the caller and the native side. The only local logic is buffer handling in the token peek and
 * in the dropped file and directory getters.
 */
using System;
using System.Text;


//*********************************************************************
//*********************************************************************
//　　　CLorvarenApi : OCXを触るためのインタフェース
//*********************************************************************
//*********************************************************************
namespace EvtaVio
{
    /// <summary>
    /// COCXと関わるインターフェース群
    /// </summary>
    public static partial class CLorvarenApi
    {
        //*********************************************************************
        // 次にとってくるトークンを参照
        //*********************************************************************
        // 戻り値 : bool
        public static bool AjcCtkPeekToken(System.IntPtr hCtk, out string syl)
        {
            // ret carries the native result back to the caller. syl is filled from the buffer
            // whether ret is true or false, so after a false result syl holds whatever the buffer
            // contains.
            bool ret;
            // The buffer starts empty with a capacity of 1024 characters. The next call passes
            // sylBuf.Capacity as the size argument, so changing the number here also changes the
            // size the entry point is told about.
            StringBuilder sylBuf = new StringBuilder(1024);

            // Is32Bit() is evaluated on every call rather than cached, and both branches pass the
            // same handle, buffer and size in the same order.
            if (Is32Bit())
            {
                ret = A32CtkPeekToken(hCtk, sylBuf, sylBuf.Capacity);
            }
            else
            {
                ret = A64CtkPeekToken(hCtk, sylBuf, sylBuf.Capacity);
            }


            // ToString reads the characters the native call left in the buffer. A buffer it never
            // wrote to yields the empty string, which looks the same as an empty token.
            syl = sylBuf.ToString();

            return ret;
        }

        //*********************************************************************
        // トークン文字列を取得
        //*********************************************************************
        // 戻り値 : string
        public static string AjcCtkGetTokenString(CLorvarenCustCtrl.ECtkCode tkn)
        {
            // Token text lookup takes only a token code, not a tokenizer handle, so it can be
            // called without any hCtk. The string from the selected entry point is returned
            // without any check made here.
            string tStr;

            // Both branches take the same ECtkCode, so a code read through AjcCtkGetCurToken can
            // be passed straight in.
            if (Is32Bit())
            {
                tStr = A32CtkGetTokenString(tkn);
            }
            else
            {
                tStr = A64CtkGetTokenString(tkn);
            }

            return tStr;
        }


        //*********************************************************************
        // トークナイザのハンドルクローンを取得
        //*********************************************************************
        // 戻り値 : IntPtr
        public static System.IntPtr AjcCtkGetReplicatedHandle(System.IntPtr hCtk)
        {
            // The replica handle is returned untested. Nothing in this wrapper records it, so
            // tracking and releasing the replica is up to the caller and the native side,
            // separately from the original hCtk.
            System.IntPtr hReplica;

            if (Is32Bit())
            {
                hReplica = A32CtkGetReplicatedHandle(hCtk);
            }
            else
            {
                hReplica = A64CtkGetReplicatedHandle(hCtk);
            }

            return hReplica;
        }

        //*********************************************************************
        // トークンコード値を取得
        //*********************************************************************
        // 戻り値 : ECtkCode
        public static CLorvarenCustCtrl.ECtkCode AjcCtkGetCurToken(System.IntPtr hCtk)
        {
            // Reads the code of the token the tokenizer currently holds. The value arrives already
            // typed as ECtkCode, so neither branch needs a cast, unlike AjcCtkGetCurFlag.
            CLorvarenCustCtrl.ECtkCode tNum;

            // The same hCtk is expected here as in AjcCtkPeekToken and the other getters; all of
            // them read state kept behind that one handle.
            if (Is32Bit())
            {
                tNum = A32CtkGetCurToken(hCtk);
            }
            else
            {
                tNum = A64CtkGetCurToken(hCtk);
            }

            return tNum;
        }

        //*********************************************************************
        // 文字サフィックスを取得
        //*********************************************************************
        // 戻り値 : ECtkSuf
        public static CLorvarenCustCtrl.ECtkSuf AjcCtkGetCurSuffix(System.IntPtr hCtk)
        {
            // Suffix query on the current token. The ECtkSuf value is passed through as received,
            // so a value the enum does not name still reaches the caller unchanged.
            CLorvarenCustCtrl.ECtkSuf sCode;

            if (Is32Bit())
            {
                sCode = A32CtkGetCurSuffix(hCtk);
            }
            else
            {
                sCode = A64CtkGetCurSuffix(hCtk);
            }

            return sCode;
        }

        //*********************************************************************
        // 状態フラグを取得
        //*********************************************************************
        // 戻り値 : ECtkFlg
        public static CLorvarenCustCtrl.ECtkFlg AjcCtkGetCurFlag(System.IntPtr hCtk)
        {
            // Unlike the neighbouring getters, both branches cast the native return to ECtkFlg. A
            // C# enum cast does not validate, so unnamed or combined values survive intact: a raw
            // 3 becomes (ECtkFlg)3 even when only 1 and 2 carry names.
            CLorvarenCustCtrl.ECtkFlg flg;

            if (Is32Bit())
            {
                flg = (CLorvarenCustCtrl.ECtkFlg) A32CtkGetCurFlag(hCtk);
            }
            else
            {
                flg = (CLorvarenCustCtrl.ECtkFlg) A64CtkGetCurFlag(hCtk);
            }

            return flg;
        }

        //*********************************************************************
        // 行番号を取得
        //*********************************************************************
        // 戻り値 : int
        public static int AjcCtkGetCurLineNumber(System.IntPtr hCtk)
        {
            // Line number of the current token as a plain int. No offset is applied here, so
            // whether counting starts at 0 or 1 is whatever the entry point reports.
            int num;

            if (Is32Bit())
            {
                num = A32CtkGetCurLineNumber(hCtk);
            }
            else
            {
                num = A64CtkGetCurLineNumber(hCtk);
            }

            return num;
        }


        //*********************************************************************
        // 桁番号を取得
        //*********************************************************************
        // 戻り値 : int
        public static int AjcCtkGetCurPosition(System.IntPtr hCtk, int TabWidth)
        {
            // TabWidth is forwarded next to the handle without any check, so a zero or negative
            // width reaches the entry point unchanged. Callers who compare positions from separate
            // calls should pass the same width each time.
            int num;

            if (Is32Bit())
            {
                num = A32CtkGetCurPosition(hCtk,TabWidth);
            }
            else
            {
                num = A64CtkGetCurPosition(hCtk,TabWidth);
            }

            return num;
        }

        //*********************************************************************
        // エラー番号を取得
        //*********************************************************************
        // 戻り値 : ECtkError
        public static CLorvarenCustCtrl.ECtkError AjcCtkGetCurError(System.IntPtr hCtk)
        {
            // Error code for the current token, typed as ECtkError straight from the entry point.
            // None of the other tokenizer getters here carries an error code, so this is the call
            // that reports one.
            CLorvarenCustCtrl.ECtkError num;

            if (Is32Bit())
            {
                num = A32CtkGetCurError(hCtk);
            }
            else
            {
                num = A64CtkGetCurError(hCtk);
            }

            return num;
        }


        //*********************************************************************
        // 使用者定義シンボルの判定
        //*********************************************************************
        // 戻り値 : bool
        public static bool AjcCtkIsUsrSym(CLorvarenCustCtrl.ECtkCode tkn)
        {
            // The symbol-class tests take a token code, not a handle. They can classify a value
            // from AjcCtkGetCurToken or any stored code, and each answer is decided entirely by
            // the selected entry point.
            bool b;

            if (Is32Bit())
            {
                b = A32CtkIsUsrSym(tkn);
            }
            else
            {
                b = A64CtkIsUsrSym(tkn);
            }

            return b;
        }
        //*********************************************************************
        // 予約済シンボルの判定
        //*********************************************************************
        // 戻り値 : bool
        public static bool AjcCtkIsRsvSym(CLorvarenCustCtrl.ECtkCode tkn)
        {
            // Reserved-symbol test. Nothing in this wrapper makes its answer exclusive of
            // AjcCtkIsUsrSym, so callers that branch on both should check each result separately.
            bool b;

            if (Is32Bit())
            {
                b = A32CtkIsRsvSym(tkn);
            }
            else
            {
                b = A64CtkIsRsvSym(tkn);
            }

            return b;
        }

        //*********************************************************************
        // 数値の判定
        //*********************************************************************
        // 戻り値 : bool
        public static bool AjcCtkIsValue(CLorvarenCustCtrl.ECtkCode tkn)
        {
            // Numeric-value test on a token code, forwarded as given. No other check or cached
            // answer is involved.
            bool b;

            if (Is32Bit())
            {
                b = A32CtkIsValue(tkn);
            }
            else
            {
                b = A64CtkIsValue(tkn);
            }

            return b;
        }

        //*********************************************************************
        // 文字列値の判定
        //*********************************************************************
        // 戻り値 : bool
        public static bool AjcCtkIsString(CLorvarenCustCtrl.ECtkCode tkn)
        {
            // String-value test on a token code. It is independent of AjcCtkIsValue in this
            // wrapper, which keeps no table of its own.
            bool b;

            if (Is32Bit())
            {
                b = A32CtkIsString(tkn);
            }
            else
            {
                b = A64CtkIsString(tkn);
            }

            return b;
        }

        //*********************************************************************
        // パス名値の判定
        //*********************************************************************
        // 戻り値 : bool
        public static bool AjcCtkIsPathName(CLorvarenCustCtrl.ECtkCode tkn)
        {
            // Path-name test on a token code. It follows the same two-branch pattern, and tkn goes
            // across without conversion.
            bool b;

            if (Is32Bit())
            {
                b = A32CtkIsPathName(tkn);
            }
            else
            {
                b = A64CtkIsPathName(tkn);
            }

            return b;
        }


        //*********************************************************************
        // 区切り文字か判定
        //*********************************************************************
        // 戻り値 : bool
        public static bool AjcCtkIsDelimit(CLorvarenCustCtrl.ECtkCode tkn)
        {
            // Delimiter test on a token code. The bool comes straight from the chosen entry point.
            bool b;

            if (Is32Bit())
            {
                b = A32CtkIsDelimit(tkn);
            }
            else
            {
                b = A64CtkIsDelimit(tkn);
            }

            return b;
        }


        //*********************************************************************
        // シンボルか判定
        //*********************************************************************
        // 戻り値 : bool
        public static bool AjcCtkIsSymbol(CLorvarenCustCtrl.ECtkCode tkn)
        {
            // Symbol test on a token code. Whether this overlaps with the user-defined or reserved
            // tests is decided on the native side, not here.
            bool b;

            if (Is32Bit())
            {
                b = A32CtkIsSymbol(tkn);
            }
            else
            {
                b = A64CtkIsSymbol(tkn);
            }

            return b;
        }

        //*********************************************************************
        // 合成されている演算子か判定
        //*********************************************************************
        // 戻り値 : bool
        public static bool AjcCtkIsValSym(CLorvarenCustCtrl.ECtkCode tkn)
        {
            // Tests tkn with the ValSym entry point. No combination with the other classification
            // calls happens here.
            bool b;

            if (Is32Bit())
            {
                b = A32CtkIsValSym(tkn);
            }
            else
            {
                b = A64CtkIsValSym(tkn);
            }

            return b;
        }

        //*********************************************************************
        // 空白か判定
        //*********************************************************************
        // 戻り値 : bool
        public static bool AjcCtkIsSpace(CLorvarenCustCtrl.ECtkCode tkn)
        {
            // Space test on a token code. It can be used to skip blank tokens after
            // AjcCtkGetCurToken, since every classifier here accepts the same ECtkCode.
            bool b;

            if (Is32Bit())
            {
                b = A32CtkIsSpace(tkn);
            }
            else
            {
                b = A64CtkIsSpace(tkn);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットを初期化
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Dプロットの初期化
        /// </summary>
        public static bool AjcG3dInit(System.IntPtr hwnd, double x1,double y1,double z1,double x2,double y2,double z2,int style)
        {
            // Two coordinate triples, (x1,y1,z1) then (x2,y2,z2), and style are forwarded in that
            // order. Swapping the triples changes what the entry point receives, and style is not
            // checked here.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dInit( hwnd,  x1, y1, z1, x2, y2, z2,style);
            }
            else
            {
                b = A64G3dInit(hwnd, x1, y1, z1, x2, y2, z2,style);
            }

            return b;
        }


        //*********************************************************************
        // ３Ｄプロットの範囲調整
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの範囲調整
        /// </summary>
        /// <param name="hwnd">C3DViewハンドル</param>
        public static bool AjcG3dAdjustRange(System.IntPtr hwnd)
        {
            // Takes only the handle, so the outcome depends entirely on state the native side
            // already holds for that view.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dAdjustRange(hwnd);
            }
            else
            {
                b = A64G3dAdjustRange(hwnd);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットのセット範囲
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのセット範囲
        /// </summary>
        public static bool AjcG3dSetRange(System.IntPtr hwnd, double x1, double y1, double z1, double x2, double y2, double z2)
        {
            // Same two triples as AjcG3dInit but without a style, so the range can be set again
            // without passing a style.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetRange(hwnd, x1, y1, z1, x2, y2, z2);
            }
            else
            {
                b = A64G3dSetRange(hwnd, x1, y1, z1, x2, y2, z2);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットのオーバーライドによる座標系の中心位置指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのオーバーライドによる座標系の中心位置指定
        /// </summary>
        public static bool AjcG3dSetCenter(System.IntPtr hwnd, double xc, double yc, double zc)
        {
            // Center and width are set by separate calls. This one forwards only xc, yc and zc,
            // and nothing here combines them with a width.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetCenter(hwnd, xc, yc, zc);
            }
            else
            {
                b = A64G3dSetCenter(hwnd, xc, yc, zc);
            }

            return b;
        }


        //*********************************************************************
        // ３Ｄプロットのオーバーライドによる座標系の範囲幅指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのオーバーライドによる座標系の範囲幅指定
        /// </summary>
        public static bool AjcG3dSetWidth(System.IntPtr hwnd, double xr, double yr, double zr)
        {
            // xr, yr and zr are forwarded unchanged. No sign or zero check is made, so a zero
            // width reaches the native call as is.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetWidth(hwnd, xr, yr, zr);
            }
            else
            {
                b = A64G3dSetWidth(hwnd, xr, yr, zr);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットの登録形状をクリア
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの登録形状をクリア
        /// </summary>
        public static bool AjcG3dClearAllShape(System.IntPtr hwnd)
        {
            // Handle-only call. AjcG3dClearShape and AjcG3dClearPlot, by contrast, take an id and
            // so act on a single id.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dClearAllShape(hwnd);
            }
            else
            {
                b = A64G3dClearAllShape(hwnd);
            }

            return b;
        }


        //*********************************************************************
        // ３Ｄプロットの拡大率同一指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの拡大率同一指定
        /// </summary>
        public static bool AjcG3dSetSameRangeWidth(System.IntPtr hwnd)
        {
            // No axis or value is passed; the call carries only the handle, and the effect is
            // chosen on the native side.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetSameRangeWidth(hwnd);
            }
            else
            {
                b = A64G3dSetSameRangeWidth(hwnd);
            }

            return b;
        }


        //*********************************************************************
        // ３Ｄプロットの固定アスペクト指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの固定アスペクト指定
        /// </summary>
        public static bool AjcG3dSetFixedAspect(System.IntPtr hwnd,bool fFixed)
        {
            // fFixed is forwarded as a C# bool. How it is marshaled is fixed by the entry point
            // declaration, not by this method.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetFixedAspect(hwnd,fFixed);
            }
            else
            {
                b = A64G3dSetFixedAspect(hwnd, fFixed);
            }

            return b;
        }
        //*********************************************************************
        // ３Ｄプロットの色指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの色指定
        /// </summary>
        public static bool AjcG3dSetColor(System.IntPtr hwnd, int id,int rgbP,int rgbN)
        {
            // Two color ints per id, rgbP then rgbN, are passed in that order, so swapping them
            // swaps what the native side receives. No packing or validation of the color values
            // happens here.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetColor(hwnd, id, rgbP, rgbN);
            }
            else
            {
                b = A64G3dSetColor(hwnd, id, rgbP, rgbN);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットのクリア
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのクリア
        /// </summary>
        public static bool AjcG3dClearPlot(System.IntPtr hwnd, int id)
        {
            // Acts on one id. Compare AjcG3dClearShape, which also takes an id, and
            // AjcG3dClearAllShape, which takes none.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dClearPlot(hwnd, id);
            }
            else
            {
                b = A64G3dClearPlot(hwnd, id);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットのプロット数指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのプロット数指定
        /// </summary>
        public static bool AjcG3dSetPlotNumber(System.IntPtr hwnd, int id, int PlotNumber)
        {
            // PlotNumber goes over as given, so a zero or negative count is not rejected here.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetPlotNumber(hwnd, id, PlotNumber);
            }
            else
            {
                b = A64G3dSetPlotNumber(hwnd, id, PlotNumber);
            }

            return b;
        }


        //*********************************************************************
        // ３Ｄプロットのプロットサイズ指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのプロットサイズ指定
        /// </summary>
        public static bool AjcG3dSetPlotSize(System.IntPtr hwnd, int id, int PixelSize,int PixelSizeE)
        {
            // Two pixel sizes, PixelSize then PixelSizeE, are passed in that order with no range
            // check.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetPlotSize(hwnd, id, PixelSize, PixelSizeE);
            }
            else
            {
                b = A64G3dSetPlotSize(hwnd, id, PixelSize, PixelSizeE);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットの形状メモリクリア
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの形状メモリクリア
        /// </summary>
        public static bool AjcG3dClearShape(System.IntPtr hwnd, int id)
        {
            // Per-id counterpart of AjcG3dClearAllShape. The id is forwarded without checking that
            // it was ever used in a drawing call.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dClearShape(hwnd, id);
            }
            else
            {
                b = A64G3dClearShape(hwnd, id);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットのデータ登録（プロットモードでのみ有効）
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのデータ登録（プロットモードでのみ有効）
        /// </summary>
        public static bool AjcG3dPutPlotData(System.IntPtr hwnd, int id, double x, double y ,double z)
        {
            // Registers one point per call, so a series of N points needs N calls. The plot-mode
            // condition in the header is not checked by this wrapper.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dPutPlotData(hwnd, id, x, y, z);
            }
            else
            {
                b = A64G3dPutPlotData(hwnd, id, x, y, z);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットのピクセル
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのピクセル
        /// </summary>
        public static bool AjcG3dPixel(IntPtr hwnd, int id, double x, double y, double z,int PixelSize)
        {
            // Uses its own PixelSize argument. This wrapper does not read the sizes set through
            // AjcG3dSetPlotSize.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dPixel(hwnd, id, x, y, z, PixelSize);
            }
            else
            {
                b = A64G3dPixel(hwnd, id, x, y, z, PixelSize);
            }

            return b;
        }


        //*********************************************************************
        // ３Ｄプロットの線
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの線
        /// </summary>
        public static bool AjcG3dLine(IntPtr hwnd, int id, double x1, double y1, double z1,double x2, double y2, double z2)
        {
            // Both endpoints go in one call. The MoveTo and LineTo pair spreads the same segment
            // over two calls.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dLine(hwnd, id, x1,  y1,  z1, x2, y2, z2);
            }
            else
            {
                b = A64G3dLine(hwnd, id, x1, y1, z1, x2, y2, z2);
            }

            return b;
        }
        //*********************************************************************
        // ３Ｄプロットの線(連続描画用)
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの線
        /// </summary>
        public static bool AjcG3dMoveTo(IntPtr hwnd, int id, double x, double y, double z)
        {
            // Takes a single point and pairs with AjcG3dLineTo or AjcG3dArrowTo to draw a chain.
            // For a path p0, p1, p2 the calls are MoveTo(p0), LineTo(p1), LineTo(p2). Nothing here
            // stores the current point between calls.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dMoveTo(hwnd, id, x, y, z);
            }
            else
            {
                b = A64G3dMoveTo(hwnd, id, x, y, z);
            }

            return b;
        }
        //*********************************************************************
        // ３Ｄプロットの線(連続描画用)
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの線
        /// </summary>
        public static bool AjcG3dLineTo(IntPtr hwnd, int id, double x, double y, double z)
        {
            // Only the end point is passed, so the start has to come from earlier calls for the
            // same hwnd and id; this wrapper keeps no position of its own.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dLineTo(hwnd, id, x, y, z);
            }
            else
            {
                b = A64G3dLineTo(hwnd, id, x, y, z);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットの矢印
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの矢印
        /// </summary>
        public static bool AjcG3dArrow(IntPtr hwnd, int id, double x1, double y1, double z1, double x2, double y2, double z2)
        {
            // Same eight arguments as AjcG3dLine, in the same order; only the entry point differs.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dArrow(hwnd, id, x1, y1, z1, x2, y2, z2);
            }
            else
            {
                b = A64G3dArrow(hwnd, id, x1, y1, z1, x2, y2, z2);
            }

            return b;
        }
        //*********************************************************************
        // ３Ｄプロットの矢印(連続描画用)
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの矢印
        /// </summary>
        public static bool AjcG3dArrowTo(IntPtr hwnd, int id, double x, double y, double z)
        {
            // Chained arrow: like AjcG3dLineTo, it passes only the end point and relies on earlier
            // MoveTo or LineTo calls for where the segment starts.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dArrowTo(hwnd, id, x, y, z);
            }
            else
            {
                b = A64G3dArrowTo(hwnd, id, x, y, z);
            }

            return b;
        }
        //*********************************************************************
        // ３Ｄプロットの三角形
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの三角形
        /// </summary>
        public static bool AjcG3dTriangle(IntPtr hwnd, int id, double x1, double y1, double z1, double x2, double y2, double z2,double x3, double y3, double z3)
        {
            // Nine coordinates form three vertices, passed as (x1,y1,z1), (x2,y2,z2), (x3,y3,z3),
            // and the vertex order is kept as given.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dTriangle(hwnd, id, x1, y1, z1, x2, y2, z2,x3,y3,z3);
            }
            else
            {
                b = A64G3dTriangle(hwnd, id, x1, y1, z1, x2, y2, z2,x3,y3,z3);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットの四角形
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの四角形
        /// </summary>
        public static bool AjcG3dSquare(IntPtr hwnd, int id, double x1, double y1, double z1, double x2, double y2, double z2,double x3, double y3, double z3, double x4, double y4, double z4)
        {
            // Four vertices, twelve coordinates, are forwarded in order. Nothing here checks that
            // they lie in one plane or form a square.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSquare(hwnd, id, x1, y1, z1,  x2, y2, z2,  x3, y3, z3 ,  x4, y4, z4);
            }
            else
            {
                b = A64G3dSquare(hwnd, id, x1, y1, z1, x2, y2, z2, x3, y3, z3, x4, y4, z4);
            }

            return b;
        }

        //*********************************************************************
        // ３Ｄプロットの立方体
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの立方体
        /// </summary>
        public static bool AjcG3dCube(IntPtr hwnd, int id, double xc, double yc, double zc, double xr, double yr , double zr, int division)
        {
            // xc, yc, zc, then xr, yr, zr, then division are passed unchanged. A zero or negative
            // division is not rejected here.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dCube(hwnd, id, xc, yc, zc, xr, yr , zr,  division);
            }
            else
            {
                b = A64G3dCube(hwnd, id, xc, yc, zc, xr, yr, zr, division);
            }

            return b;
        }
        //*********************************************************************
        // ３Ｄプロットの球
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの球
        /// </summary>
        public static bool AjcG3dSphere(IntPtr hwnd, int id, double xc, double yc, double zc,double xr,double yr,double zr, int slice, int stack)
        {
            // slice and stack follow the six coordinates and go across unchecked. Both branches
            // keep the same argument order.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSphere(hwnd,  id,  xc,  yc,  zc, xr, yr, zr, slice,  stack);
            }
            else
            {
                b = A64G3dSphere(hwnd, id, xc, yc, zc, xr, yr, zr, slice, stack);
            }

            return b;
        }



        //*********************************************************************
        // ３Ｄプロットの任意平面定義
        // x = xc + xv*u + xo*v+0*w , y=yc+yv*u+yo*v+0*w , z=zc+zv*u+zo*v + 0*w
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの任意平面定義
        /// </summary>
        public static bool AjcG3dDefPlane(IntPtr hwnd, int id, double xc, double yc, double zc,
                                                              double xv, double yv, double zv,
                                                              double xo, double yo, double zo)
        {
            // Per the formula above, each point is the center plus u times the (xv,yv,zv) vector
            // plus v times the (xo,yo,zo) vector, and w drops out. For example, xc=1, xv=2, xo=0
            // with u=3, v=5 gives x = 1 + 6 + 0 = 7.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dDefPlane( hwnd,  id,  xc,  yc,  zc,
                                    xv,  yv,  zv,
                                    xo,  yo,  zo  );
            }
            else
            {
                b = A64G3dDefPlane(hwnd, id, xc, yc, zc,
                                   xv, yv, zv,
                                   xo, yo, zo);
            }

            return b;
        }




        //*********************************************************************
        // ３Ｄプロットの視線の傾きを指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの視線の傾きを指定
        /// </summary>
        /// <param name="rtx">Ｘ方向の傾き</param>
        /// <param name="rty">Ｙ方向の傾き</param>
        /// <param name="rtz">Ｚ方向の傾き</param>
        public static bool AjcG3dSetAngle(IntPtr hwnd, double rtx, double rty, double rtz)
        {
            // rtx, rty and rtz are forwarded unchanged. No conversion between units happens here,
            // so callers must use whatever unit the entry point expects.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetAngle(hwnd, rtx, rty, rtz);
            }
            else
            {
                b = A64G3dSetAngle(hwnd, rtx, rty, rtz);
            }

            return b;
        }
        //*********************************************************************
        // ３Ｄプロットの視線の傾きを指定
        //   ※座標の向きを長さ１のベクトルで表し、AjcG3dSetAngleV,あるいはAjcG3dSetAngleRfで視線の傾きを戻してください。
        // 戻り値 : bool
        //*********************************************************************
        //  0度の位置はＺ軸方向＋から
        public static bool AjcG3dSetAngleV( IntPtr hwnd, ref CLorvarenCustCtrl.AJC3DVEC pVSiten)
        {
            // pVSiten is passed by ref, so the entry point works on the caller's AJC3DVEC, and any
            // change it makes is visible to the caller afterwards. The wrapper does not normalize
            // the vector: (3,4,0) has length 5 and would need scaling to (0.6,0.8,0) to meet the
            // length-one note above.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetAngleV(hwnd, ref pVSiten);
            }
            else
            {
                b = A64G3dSetAngleV(hwnd, ref pVSiten);
            }

            return b;
        }

        /// <summary>
        /// ３Ｄプロットの視線の傾きをＸＹ平面にセットアップ
        /// </summary>
        public static bool AjcG3dSetAngleXY(IntPtr hwnd)
        {
            // Preset view that needs only the handle; the angles are chosen on the native side. It
            // is one of four presets along with XZ, YZ and 3D.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetAngleXY(hwnd );
            }
            else
            {
                b = A64G3dSetAngleXY(hwnd);
            }

            return b;
        }


        /// <summary>
        ///  ３Ｄプロットの視線の傾きをＸＺ平面にセットアップ
        /// </summary>
        public static bool AjcG3dSetAngleXZ(IntPtr hwnd)
        {
            // Preset for the XZ plane. Like the other presets, it returns the entry point's bool
            // without further checks.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetAngleXZ(hwnd);
            }
            else
            {
                b = A64G3dSetAngleXZ(hwnd);
            }

            return b;
        }


        /// <summary>
        ///  ３Ｄプロットの視線の傾きをＹＺ平面にセットアップ
        /// </summary>
        public static bool AjcG3dSetAngleYZ(IntPtr hwnd)
        {
            // Preset for the YZ plane, forwarded with the handle alone.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetAngleYZ(hwnd);
            }
            else
            {
                b = A64G3dSetAngleYZ(hwnd);
            }

            return b;
        }

        /// <summary>
        ///  ３Ｄプロットの視線の傾きを３次元にセットアップ
        /// </summary>
        public static bool AjcG3dSetAngle3D(IntPtr hwnd)
        {
            // Preset for the three-dimensional view. Callers can use it after any of the plane
            // presets, since no state is kept here to block that.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetAngle3D(hwnd);
            }
            else
            {
                b = A64G3dSetAngle3D(hwnd);
            }

            return b;
        }
        //*********************************************************************
        // ３Ｄプロットの平面指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットの平面指定
        /// </summary>
        /// <param name="hwnd">C3DViewハンドル</param>
        /// <param name="HoriAxis">水平軸</param>
        /// <param name="VertAxis">垂直軸</param>
        public static bool AjcG3dSetPlane(IntPtr hwnd,int HoriAxis,int VertAxis)
        {
            // HoriAxis and VertAxis are plain ints passed in that order. Nothing here checks that
            // they differ or fall in a valid range.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSetPlane(hwnd, HoriAxis, VertAxis);
            }
            else
            {
                b = A64G3dSetPlane(hwnd, HoriAxis, VertAxis);
            }

            return b;

        }


        //*********************************************************************
        // ３Ｄプロットのプロパティロード
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのプロパティロード
        /// </summary>
        public static bool AjcG3dLoadProp(IntPtr hwnd,string pProfileSect,IntPtr pDefProp)
        {
            // pProfileSect and pDefProp are forwarded as given. pDefProp is a raw IntPtr, so the
            // caller owns that memory and must keep it valid for the duration of the call;
            // IntPtr.Zero is passed through unchanged.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dLoadProp(hwnd, pProfileSect, pDefProp);
            }
            else
            {
                b = A64G3dLoadProp(hwnd, pProfileSect, pDefProp);
            }

            return b;

        }

        //*********************************************************************
        // ３Ｄプロットのプロパティセーブ
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのプロパティセーブ
        /// </summary>
        public static bool AjcG3dSaveProp(IntPtr hwnd, string pProfileSect)
        {
            // Save takes no default block. Apart from the handle, only the section name is passed
            // to the entry point.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSaveProp(hwnd, pProfileSect);
            }
            else
            {
                b = A64G3dSaveProp(hwnd, pProfileSect);
            }

            return b;

        }

        //*********************************************************************
        // ３Ｄプロットのプロパティロード拡張版
        //  ※２進化５進方式オフセットスレッド対応
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのプロパティロード
        /// </summary>
        public static bool AjcG3dLoadPropEx(IntPtr hwnd, string pProfileSect, IntPtr pDefProp)
        {
            // Same parameters as AjcG3dLoadProp, but a separate pair of entry points is called.
            // This wrapper handles the arguments no differently.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dLoadPropEx(hwnd, pProfileSect, pDefProp);
            }
            else
            {
                b = A64G3dLoadPropEx(hwnd, pProfileSect, pDefProp);
            }

            return b;

        }

        //*********************************************************************
        // ３Ｄプロットのプロパティセーブ拡張版
        //  ※２進化５進方式オフセットスレッド対応
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ３Ｄプロットのプロパティセーブ
        /// </summary>
        public static bool AjcG3dSavePropEx(IntPtr hwnd, string pProfileSect)
        {
            // Same parameters as AjcG3dSaveProp. Only the entry points differ, so callers must
            // pick Ex or non-Ex consistently with the matching load call.
            bool b;

            if (Is32Bit())
            {
                b = A32G3dSavePropEx(hwnd, pProfileSect);
            }
            else
            {
                b = A64G3dSavePropEx(hwnd, pProfileSect);
            }

            return b;

        }


        //*********************************************************************
        // ２Ｄプロットを初期化
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Dプロットの初期化
        /// </summary>
        public static bool AjcG2dInit(System.IntPtr hwnd, double x1, double y1, double x2, double y2,  int style)
        {
            // 2D counterpart of AjcG3dInit: two coordinate pairs instead of triples, then style,
            // all forwarded in order.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dInit(hwnd, x1, y1, x2, y2, style);
            }
            else
            {
                b = A64G2dInit(hwnd, x1, y1, x2, y2, style);
            }

            return b;
        }

        //*********************************************************************
        // ２Ｄプロットの範囲調整
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの範囲調整
        /// </summary>
        public static bool AjcG2dAdjustRange(System.IntPtr hwnd)
        {
            // Handle-only call, like its 3D counterpart. Its result depends on what the native
            // side already holds for this view.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dAdjustRange(hwnd);
            }
            else
            {
                b = A64G2dAdjustRange(hwnd);
            }

            return b;
        }

        //*********************************************************************
        // ２Ｄプロットのセット範囲
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのセット範囲
        /// </summary>
        public static bool AjcG2dSetRange(System.IntPtr hwnd, double x1, double y1, double x2, double y2)
        {
            // Same two pairs as AjcG2dInit without the style, forwarded unchanged.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dSetRange(hwnd, x1, y1, x2, y2);
            }
            else
            {
                b = A64G2dSetRange(hwnd, x1, y1, x2, y2);
            }

            return b;
        }

        //*********************************************************************
        // ２Ｄプロットのオーバーライドによる座標系の中心位置指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのオーバーライドによる座標系の中心位置指定
        /// </summary>
        public static bool AjcG2dSetCenter(System.IntPtr hwnd, double xc, double yc)
        {
            // Forwards only xc and yc. The width is set separately through AjcG2dSetWidth.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dSetCenter(hwnd, xc, yc);
            }
            else
            {
                b = A64G2dSetCenter(hwnd, xc, yc);
            }

            return b;
        }


        //*********************************************************************
        // ２Ｄプロットのオーバーライドによる座標系の範囲幅指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのオーバーライドによる座標系の範囲幅指定
        /// </summary>
        public static bool AjcG2dSetWidth(System.IntPtr hwnd, double xr, double yr)
        {
            // xr and yr go across without a sign or zero check.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dSetWidth(hwnd, xr, yr);
            }
            else
            {
                b = A64G2dSetWidth(hwnd, xr, yr);
            }

            return b;
        }

        //*********************************************************************
        // ２Ｄプロットの登録形状をクリア
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの登録形状をクリア
        /// </summary>
        public static bool AjcG2dClearAllShape(System.IntPtr hwnd)
        {
            // Clears for the whole view, unlike AjcG2dClearShape and AjcG2dClearPlot, which take
            // an id.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dClearAllShape(hwnd);
            }
            else
            {
                b = A64G2dClearAllShape(hwnd);
            }

            return b;
        }


        //*********************************************************************
        // ２Ｄプロットの拡大率同一指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの拡大率同一指定
        /// </summary>
        public static bool AjcG2dSetSameRangeWidth(System.IntPtr hwnd)
        {
            // Handle-only call with no axis argument. The effect is decided entirely by the entry
            // point.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dSetSameRangeWidth(hwnd);
            }
            else
            {
                b = A64G2dSetSameRangeWidth(hwnd);
            }

            return b;
        }


        //*********************************************************************
        // ２Ｄプロットの固定アスペクト指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの固定アスペクト指定
        /// </summary>
        public static bool AjcG2dSetFixedAspect(System.IntPtr hwnd, bool fFixed)
        {
            // fFixed is forwarded unchanged, and the bool result is returned as received.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dSetFixedAspect(hwnd, fFixed);
            }
            else
            {
                b = A64G2dSetFixedAspect(hwnd, fFixed);
            }

            return b;
        }
        //*********************************************************************
        // ２Ｄプロットの色指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの色指定
        /// </summary>
        public static bool AjcG2dSetColor(System.IntPtr hwnd, int id, int rgb)
        {
            // One color value per id here, where the 3D version takes two. rgb is passed without
            // any packing or check.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dSetColor(hwnd, id, rgb);
            }
            else
            {
                b = A64G2dSetColor(hwnd, id, rgb);
            }

            return b;
        }

        //*********************************************************************
        // ２Ｄプロットのクリア
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのクリア
        /// </summary>
        public static bool AjcG2dClearPlot(System.IntPtr hwnd, int id)
        {
            // Acts on a single id, which is forwarded without a range check.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dClearPlot(hwnd, id);
            }
            else
            {
                b = A64G2dClearPlot(hwnd, id);
            }

            return b;
        }

        //*********************************************************************
        // ２Ｄプロットのプロット数指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのプロット数指定
        /// </summary>
        public static bool AjcG2dSetPlotNumber(System.IntPtr hwnd, int id, int PlotNumber)
        {
            // PlotNumber is forwarded as given, including zero or negative values.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dSetPlotNumber(hwnd, id, PlotNumber);
            }
            else
            {
                b = A64G2dSetPlotNumber(hwnd, id, PlotNumber);
            }

            return b;
        }


        //*********************************************************************
        // ２Ｄプロットのプロットサイズ指定
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのプロットサイズ指定
        /// </summary>
        public static bool AjcG2dSetPlotSize(System.IntPtr hwnd, int id, int PixelSize, int PixelSizeE)
        {
            // PixelSize then PixelSizeE, in that order, with no range check.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dSetPlotSize(hwnd, id, PixelSize, PixelSizeE);
            }
            else
            {
                b = A64G2dSetPlotSize(hwnd, id, PixelSize, PixelSizeE);
            }

            return b;
        }

        //*********************************************************************
        // ２Ｄプロットの形状メモリクリア
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの形状メモリクリア
        /// </summary>
        public static bool AjcG2dClearShape(System.IntPtr hwnd, int id)
        {
            // Per-id counterpart of AjcG2dClearAllShape.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dClearShape(hwnd, id);
            }
            else
            {
                b = A64G2dClearShape(hwnd, id);
            }

            return b;
        }

        //*********************************************************************
        // ２Ｄプロットのデータ登録（プロットモードでのみ有効）
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのデータ登録（プロットモードでのみ有効）
        /// </summary>
        public static bool AjcG2dPutPlotData(System.IntPtr hwnd, int id, double x, double y)
        {
            // One point per call. The plot-mode condition in the header is left to the native
            // side.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dPutPlotData(hwnd, id, x, y);
            }
            else
            {
                b = A64G2dPutPlotData(hwnd, id, x, y);
            }

            return b;
        }



        //*********************************************************************
        // ２Ｄプロットのプロパティロード
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのプロパティロード
        /// </summary>
        public static bool AjcG2dLoadProp(IntPtr hwnd, string pProfileSect, IntPtr pDefProp)
        {
            // pDefProp stays a raw pointer owned by the caller, and pProfileSect is passed as a
            // managed string.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dLoadProp(hwnd, pProfileSect, pDefProp);
            }
            else
            {
                b = A64G2dLoadProp(hwnd, pProfileSect, pDefProp);
            }

            return b;

        }

        //*********************************************************************
        // ２Ｄプロットのプロパティセーブ
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのプロパティセーブ
        /// </summary>
        public static bool AjcG2dSaveProp(IntPtr hwnd, string pProfileSect)
        {
            // Only the handle and section name are passed, matching the 3D save.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dSaveProp(hwnd, pProfileSect);
            }
            else
            {
                b = A64G2dSaveProp(hwnd, pProfileSect);
            }

            return b;

        }

        //*********************************************************************
        // ２Ｄプロットのプロパティロード拡張版
        //  ※２進化５進方式オフセットスレッド対応
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのプロパティロード
        /// </summary>
        public static bool AjcG2dLoadPropEx(IntPtr hwnd, string pProfileSect, IntPtr pDefProp)
        {
            // Same signature as AjcG2dLoadProp, routed to a separate pair of entry points.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dLoadPropEx(hwnd, pProfileSect, pDefProp);
            }
            else
            {
                b = A64G2dLoadPropEx(hwnd, pProfileSect, pDefProp);
            }

            return b;

        }

        //*********************************************************************
        // ２Ｄプロットのプロパティセーブ拡張版
        //  ※２進化５進方式オフセットスレッド対応
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのプロパティセーブ
        /// </summary>
        public static bool AjcG2dSavePropEx(IntPtr hwnd, string pProfileSect)
        {
            // Same signature as AjcG2dSaveProp, routed to a separate pair of entry points.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dSavePropEx(hwnd, pProfileSect);
            }
            else
            {
                b = A64G2dSavePropEx(hwnd, pProfileSect);
            }

            return b;

        }

        //*********************************************************************
        // ２次元塗りつぶし（境界色）
        // idBorder=-1で自分の色を境界とする
        //*********************************************************************
        public static bool AjcG2dFillB(IntPtr hwnd, int id, int idBorder, double x, double y)
        {
            // idBorder is forwarded as given, including the -1 case noted above, which this
            // wrapper does not treat specially. id, idBorder, x and y keep their order in both
            // branches.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dFillB(hwnd, id, idBorder,x,y);
            }
            else
            {
                b = A64G2dFillB(hwnd,id, idBorder,x, y);
            }

            return b;
        }

        //*********************************************************************
        // ２次元塗りつぶし（対象色）
        //*********************************************************************
        public static bool AjcG2dFillS(IntPtr hwnd, int id, double x, double y)
        {
            // Takes no border id, only the fill id and the point, so it differs from AjcG2dFillB
            // in argument count as well as entry point.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dFillS(hwnd,id,x,y);
            }
            else
            {
                b = A64G2dFillS(hwnd,id,x,y);
            }

            return b;
        }

        //*********************************************************************
        // ２次元ピクセル色取得
        // 戻り値が-1の時エラー
        //*********************************************************************
        public static int AjcG2dGetPixel(IntPtr hwnd, double x, double y)
        {
            // color is the raw int from the entry point. A caller must test for -1 before treating
            // it as a color, since no check happens here.
            int color;

            if (Is32Bit())
            {
                color= A32G2dGetPixel(hwnd,  x,  y);
            }
            else
            {
                color= A64G2dGetPixel(hwnd, x, y);
            }

            return color;
        }

        //*********************************************************************
        // ２Ｄプロットのピクセル
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットのピクセル
        /// </summary>
        public static bool AjcG2dPixel(IntPtr hwnd, int id, double x, double y, int PixelSize)
        {
            // Uses its own PixelSize argument rather than anything set by AjcG2dSetPlotSize, which
            // this wrapper does not read.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dPixel(hwnd, id, x, y, PixelSize);
            }
            else
            {
                b = A64G2dPixel(hwnd, id, x, y, PixelSize);
            }

            return b;
        }


        //*********************************************************************
        // ２Ｄプロットの線
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの線
        /// </summary>
        public static bool AjcG2dLine(IntPtr hwnd, int id, double x1, double y1, double x2, double y2)
        {
            // Both endpoints in one call. AjcG2dMoveTo and AjcG2dLineTo split the same segment
            // over two calls.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dLine(hwnd, id, x1, y1, x2, y2);
            }
            else
            {
                b = A64G2dLine(hwnd, id, x1, y1, x2, y2);
            }

            return b;
        }
        //*********************************************************************
        // ２Ｄプロットの線(連続描画用)
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの線
        /// </summary>
        public static bool AjcG2dMoveTo(IntPtr hwnd, int id, double x, double y)
        {
            // Starts a chain: for p0, p1, p2 the calls are MoveTo(p0), LineTo(p1), LineTo(p2).
            // Nothing here stores the current point.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dMoveTo(hwnd, id, x, y);
            }
            else
            {
                b = A64G2dMoveTo(hwnd, id, x, y);
            }

            return b;
        }
        //*********************************************************************
        // ２Ｄプロットの線(連続描画用)
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの線
        /// </summary>
        public static bool AjcG2dLineTo(IntPtr hwnd, int id, double x, double y)
        {
            // Only the end point is passed; the start has to come from earlier calls for the same
            // hwnd and id.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dLineTo(hwnd, id, x, y);
            }
            else
            {
                b = A64G2dLineTo(hwnd, id, x, y);
            }

            return b;
        }

        //*********************************************************************
        // ２Ｄプロットの矢印
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの矢印
        /// </summary>
        public static bool AjcG2dArrow(IntPtr hwnd, int id, double x1, double y1,double x2, double y2)
        {
            // Same six arguments as AjcG2dLine, in the same order, sent to a different entry
            // point.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dArrow(hwnd, id, x1, y1, x2, y2);
            }
            else
            {
                b = A64G2dArrow(hwnd, id, x1, y1, x2, y2);
            }

            return b;
        }
        //*********************************************************************
        // ２Ｄプロットの矢印(連続描画用)
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの矢印
        /// </summary>
        public static bool AjcG2dArrowTo(IntPtr hwnd, int id, double x, double y)
        {
            // Chained arrow that passes only the end point, like AjcG2dLineTo.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dArrowTo(hwnd, id, x, y);
            }
            else
            {
                b = A64G2dArrowTo(hwnd, id, x, y);
            }

            return b;
        }
        //*********************************************************************
        // ２Ｄプロットの三角形
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの三角形
        /// </summary>
        public static bool AjcG2dTriangle(IntPtr hwnd, int id, double x1, double y1, double x2, double y2,  double x3, double y3)
        {
            // Three vertices, (x1,y1), (x2,y2), (x3,y3), forwarded in the order given.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dTriangle(hwnd, id, x1, y1,  x2, y2, x3, y3);
            }
            else
            {
                b = A64G2dTriangle(hwnd, id, x1, y1, x2, y2,  x3, y3);
            }

            return b;
        }

        //*********************************************************************
        // ２Ｄプロットの四角形
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの四角形
        /// </summary>
        public static bool AjcG2dSquare(IntPtr hwnd, int id, double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
        {
            // Four vertices, eight coordinates, forwarded in order. Nothing here checks that they
            // form a square.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dSquare(hwnd, id, x1, y1,x2, y2, x3, y3 ,x4, y4);
            }
            else
            {
                b = A64G2dSquare(hwnd, id, x1, y1, x2, y2, x3, y3, x4, y4);
            }

            return b;
        }


        /// <summary>
        /// Takes two coordinate pairs where AjcG2dSquare takes four vertices, and follows the same
        /// two-branch pattern.
        /// </summary>
        public static bool AjcG2dRectangle(IntPtr hwnd, int id, double x1, double y1, double x2, double y2)
        {
            bool b;

            if (Is32Bit())
            {
                b = A32G2dRectangle(hwnd, id, x1, y1, x2, y2);
            }
            else
            {
                b = A64G2dRectangle(hwnd, id, x1, y1, x2, y2);
            }

            return b;
        }
        //*********************************************************************
        // ２Ｄプロットの楕円(中心座標と長軸と短軸半径)
        //*********************************************************************
        // 戻り値 : bool
        /// <summary>
        /// ２Ｄプロットの楕円
        /// </summary>
        public static bool AjcG2dEllipse(IntPtr hwnd, int id, double xc, double yc, double rx, double ry)
        {
            // xc, yc and the radii rx, ry go across unchanged. With rx equal to ry, for example 2
            // and 2, the call describes a circle of radius 2.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dEllipse(hwnd, id, xc, yc, rx, ry);
            }
            else
            {
                b = A64G2dEllipse(hwnd, id, xc, yc, rx, ry );
            }

            return b;
        }


        //*********************************************************************
        // ２Ｄプロット2つの点（円の上下左右,星形の頂点     星形の場合xc,ycは星型の中心で、半径１、頂点1のみ指定）
        //*********************************************************************

         /** ２Ｄプロット2つの点（円の上下左右,星形の頂点 星形の場合xc,ycは星型の中心で、半径１、頂点1のみ指定
        */
        public static bool AjcG2dStarEx(IntPtr hwnd, int id, 
	        double xc, double yc, 
	        double r1, double r2,int nVertex, 
	        double rot, bool fInscribedLine ) 
        {

            // r1, r2, nVertex, rot and fInscribedLine follow the center in that order. None is
            // checked here, so a vertex count below 3 or a negative radius reaches the entry point
            // as is.
            bool b;

            if (Is32Bit())
            {
                b = A32G2dStarEx(hwnd, id, xc, yc, r1,r2,nVertex,rot,fInscribedLine);
            }
            else
            {
                b = A64G2dStarEx(hwnd, id, xc, yc, r1, r2, nVertex, rot, fInscribedLine);
            }

            return b;
        }


        //*********************************************************************
        // ポップアップメニュー有効無効設定
        //   デフォルトは有効
        //*********************************************************************
        public static void AjcG3dEnablePopupMenu(IntPtr hwnd, bool fEnable)
        {
            // Returns nothing, so a caller cannot learn from this wrapper whether the setting took
            // effect.
            if (Is32Bit())
            {
                A32G3dEnablePopupMenu(hwnd,fEnable);
            }
            else
            {
                A64G3dEnablePopupMenu(hwnd, fEnable);
            }
        }


        //*********************************************************************
        // マウスオーバー時のステータスバーにサンプルテキストを表示させる
        // マウスボタンをクリックした時点でステータスバーへのテキスト表示は削除する
        //*********************************************************************
        public static void AjcG3dSetTipText(IntPtr hwnd, string pTxt)
        {
            // pTxt is passed as a managed string. No length limit is applied here, and there is no
            // result to test.
            if (Is32Bit())
            {
                A32G3dSetTipText(hwnd,pTxt);
            }
            else
            {
                A64G3dSetTipText(hwnd, pTxt);
            }
        }

        //*********************************************************************
        // マウスオーバー時のステータスバーのサンプルテキストを取得
        //*********************************************************************
        public static void AjcG3dGetTipText(IntPtr hwnd, StringBuilder pBuf, int lBuf)
        {
            // The caller supplies both pBuf and lBuf. Nothing here derives lBuf from
            // pBuf.Capacity, so the caller must keep the two consistent.
            if (Is32Bit())
            {
                A32G3dGetTipText(hwnd, pBuf, lBuf);
            }
            else
            {
                A64G3dGetTipText(hwnd, pBuf, lBuf);
            }
        }

        //*********************************************************************
        // サブのマウスオーバー時のステータスバーにチップテキストを表示させる
        // マウスが移動したもしくはマウスボタンをクリックした時点でステータスバーへ
        // のテキスト表示は削除する
        //*********************************************************************
        public static void AjcG3dSetChkBoxTipText(IntPtr hwnd, int n, string pTxt)
        {
            // n selects the sub item, and pTxt is forwarded unchanged. Neither is checked here.
            if (Is32Bit())
            {
                A32G3dSetChkBoxTipText(hwnd, n, pTxt);
            }
            else
            {
                A64G3dSetChkBoxTipText(hwnd, n, pTxt);
            }
        }

        //*********************************************************************
        // サブのマウスオーバー時のステータスバーのチップテキストを取得
        //*********************************************************************
        public static void AjcG3dGetChkBoxTipText(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf)
        {
            // Same rule as AjcG3dGetTipText: lBuf must match the buffer the caller allocated, as
            // this wrapper does not read its capacity.
            if (Is32Bit())
            {
                A32G3dGetChkBoxTipText(hwnd, n, pBuf, lBuf);
            }
            else
            {
                A64G3dGetChkBoxTipText(hwnd, n, pBuf, lBuf);
            }
        }



        //*********************************************************************
        // メイン、サブのマウスオーバー時のステータスバーにチップテキストを表示させるかどうか
        // デフォルトはマウスが移動したもしくはマウスボタンをクリックした時点でステータスバーへ
        // のテキスト表示は削除する
        //*********************************************************************
        public static void AjcG3dSetTipShowAlways(IntPtr hwnd, bool fShowAlways)
        {
            // Both branches call an A32Ajc/A64Ajc-prefixed pair rather than the plain A32/A64
            // pattern used elsewhere; arguments and order are the same as the other setters.
            if (Is32Bit())
            {
                A32AjcG3dSetTipShowAlways(hwnd, fShowAlways);
            }
            else
            {
                A64AjcG3dSetTipShowAlways(hwnd, fShowAlways);
            }
        }
        /** サブのマウスオーバー時のステータスバーにチップテキストを表示させるかどうか
        // デフォルトはマウスが移動したもしくはマウスボタンをクリックした時点でステータスバーへ
        // のテキスト表示は削除する
        */
        public static void AjcG3dSetChkBoxTipShowAlways(IntPtr hwnd, int n, bool fShowAlways)
        {
            // Per-item form taking n, routed to its own A32Ajc/A64Ajc pair, with no result
            // returned.
            if (Is32Bit())
            {
                A32AjcG3dSetChkBoxTipShowAlways( hwnd, n, fShowAlways);
            }
            else
            {
                A64AjcG3dSetChkBoxTipShowAlways(hwnd, n, fShowAlways);
            }
        }


        //*********************************************************************
        // フィルタ状態を設定
        //*********************************************************************
        // 戻り値 : なし
        // パラメータ :  
        //   hwnd : Jr3DViewコントロールのハンドル
        //*********************************************************************
        public static void AjcG3dSetFilter(IntPtr hwnd, int n, bool state)
        {
            // n and state are forwarded unchanged. The call returns nothing, so reading back with
            // AjcG3dGetFilter is the only way shown here to see the state.
            if (Is32Bit())
            {
                A32G3dSetFilter(hwnd, n, state);
            }
            else
            {
                A64G3dSetFilter(hwnd, n, state);
            }
        }

        //*********************************************************************
        // フィルタ状態を取得
        //*********************************************************************
        // 戻り値 : bool
        // パラメータ :  
        //   hwnd : Jr3DViewコントロールのハンドル
        //*********************************************************************
        public static bool AjcG3dGetFilter(IntPtr hwnd , int n)
        { 
            // Reads the state for filter n. It uses the same n numbering as AjcG3dSetFilter, with
            // no range check here.
            bool b;

            if (Is32Bit())
            {
                b= A32G3dGetFilter(hwnd,n);
            }
            else
            {
                b = A64G3dGetFilter(hwnd,n);
            }

            return b;
        }

        //*********************************************************************
        // ドラッグアンドドロップされたファイル名を取得
        //          　　- マウスでドラッグされたファイルがウィンドウ上でドロップされた時に、message(=BN_DOUBLECLICKED)
        //　　        　　が飛ばされてくるので、その時にファイル名を取得できます。
        //*********************************************************************
        public static string AjcG3dGetDroppedFile(IntPtr hwnd)
        {
            string fileName;
            // Buffer of 512 characters. Unlike AjcCtkPeekToken, only the buffer is passed, with no
            // separate length argument.
            StringBuilder fileNameBuf = new StringBuilder(512);

            if (Is32Bit())
            {
                // A false result maps to the empty string. Callers therefore see "" both for a
                // false result and for a true one that wrote nothing.
                if (A32G3dGetDroppedFile(hwnd, fileNameBuf))
                {
                    fileName = fileNameBuf.ToString();
                }
                else
                {
                    fileName = "";
                }
            }
            else
            {

                // The 64-bit branch repeats the same mapping, so the two branches cannot differ in
                // what a false result looks like.
                if (A64G3dGetDroppedFile(hwnd, fileNameBuf))
                {
                    fileName = fileNameBuf.ToString();
                }
                else
                {
                    fileName = "";
                }
            }


            // Always a non-null string, since both paths assign either the buffer text or "".
            return fileName;
        }


        //*********************************************************************
        // ドラッグアンドドロップされたディレクトリ名を取得
        //          　　- マウスでドラッグされたディレクトリがウィンドウ上でドロップされた時に、message(=BN_DOUBLECLICKED)
        //　　        　　が飛ばされてくるので、その時にディレクトリ名を取得できます。
        //*********************************************************************
        public static string AjcG3dGetDroppedDir(IntPtr hwnd)
        {
            string dirName;
            // Same 512-character buffer and false-to-empty rule as AjcG3dGetDroppedFile, but
            // routed to the directory entry points.
            StringBuilder dirNameBuf = new StringBuilder(512);

            if (Is32Bit())
            {

                // A true result copies the buffer text; a false one leaves dirName as "".
                if (A32G3dGetDroppedDir(hwnd, dirNameBuf))
                {
                    dirName = dirNameBuf.ToString();
                }
                else
                {
                    dirName = "";
                }
            }
            else
            {
                if (A64G3dGetDroppedDir(hwnd, dirNameBuf))
                {
                    dirName = dirNameBuf.ToString();
                }
                else
                {
                    dirName = "";
                }
            }

            // Always non-null. An empty string here is the only sign, visible through this
            // wrapper, that no directory name was returned.
            return dirName;
        }
    }
}
