/*
 * Exposes native math, vector, checksum and initialisation routines through managed wrappers, each
 * of which picks a 32-bit or 64-bit entry point. Every wrapper calls Is32Bit on each call, which
 * reads Environment.Is64BitProcess. It then forwards its arguments unchanged to the matching A32-
 * or A64-prefixed counterpart and returns what that counterpart yields. The class keeps no fields
 * or cached state, and no wrapper checks that AjcInit ran first. Alongside the wrappers are a
 * reflection helper that reads an IntPtr property, a two-language string picker, and a builder
 * that fills format placeholders one at a time.
 */
using System;

namespace EvtaVio
{
    public static partial class CLorvarenApi
    {
        #region LOCAL_FUNCTIONS
        /// <summary>
        /// Returns true when the process is not 64-bit. It is re-evaluated on every call rather
        /// than stored. Because a process's bitness can't change while it runs, every call in one
        /// run takes the same branch.
        /// </summary>
        private static bool Is32Bit()
        {
            return Environment.Is64BitProcess == false;
        }
        #endregion

        /// <summary>
        /// Reads a property named PropName from obj by reflection and unboxes it as IntPtr. A null
        /// obj throws NullReferenceException at GetType. If no public property has that name,
        /// GetProperty returns null and the GetValue call throws NullReferenceException.
        /// </summary>
        public static IntPtr GetPropIntPtr(object obj, string PropName)
        {
            IntPtr u_ipRet;
            Type objType = obj.GetType();
            // GetProperty(string) searches public instance and static properties only and matches
            // the name case-sensitively. It throws AmbiguousMatchException when more than one
            // property with that name is found.
            System.Reflection.PropertyInfo pi = objType.GetProperty(PropName);
            // The null second argument means no index values, so only non-indexed properties can
            // be read. Unboxing needs the boxed value to be exactly IntPtr: a boxed long or
            // UIntPtr throws InvalidCastException. A property that returns null throws
            // NullReferenceException at the unbox.
            u_ipRet = (IntPtr)pi.GetValue(obj, null);
            return u_ipRet;
        }

        /// <summary>
        /// Calls the initialiser for the running bitness with both arguments fixed at zero. Callers
        /// can't pass other values through this wrapper, and no other wrapper in this class calls
        /// it or checks that it was called.
        /// </summary>
        public static void AjcInit()
        {
            // Both branches get identical literal arguments; only the entry point differs.
            if (Is32Bit())
            {
                A32Init(0, 0);
            }
            else
            {
                A64Init(0, 0);
            }
        }

        /// <summary>
        /// ELangId.Japanese (1041) is the Windows locale id for Japanese (ja-JP). Every other
        /// language id, including English variants, returns Eng.
        /// </summary>
        public static string LngSel(string Jpn, string Eng)
        {
            // sRet is assigned on both branches before it is returned, so the two inputs are the
            // only possible results.
            string sRet;
            // AjcGetLangId is queried on each call and its result isn't cached here. Only an exact
            // match with Japanese selects Jpn. Both strings are returned exactly as passed, null
            // or empty included, with no fallback to the other one.
            if (AjcGetLangId() == CLorvarenCustCtrl.ELangId.Japanese)
            {
                sRet = Jpn;
            }
            else
            {
                sRet = Eng;
            }
            return sRet;
        }

        /// <summary>
        /// Builds a string by formatting one placeholder at a time instead of handing args to a
        /// single string.Format call. Each item found in the working string becomes a one-argument
        /// format, is formatted against args[ix], and is substituted back until the search reports
        /// -1. A null args throws NullReferenceException as soon as an item is found. An index at
        /// or beyond args.Length throws IndexOutOfRangeException.
        /// </summary>
        public static string MakeFormatString(string format, object[] args)
        {
            string u_sRet = format;

            // AjcMsilEncDblBrkt runs on the whole input before the first search, and
            // AjcMsilRcvBrkt runs only after the loop. Every search and Replace below therefore
            // works on the transformed text, not on format as passed.
            u_sRet = AjcMsilEncDblBrkt(u_sRet);

            Int32 ix;
            // ix receives the index belonging to the found item, and -1 ends the loop. The same
            // call repeats at the end of each pass against the updated string, so each search
            // looks at the text as changed by the previous substitution.
            string item = AjcMsilGetFormatItem(u_sRet, out ix);
            while (ix != -1)
            {
                string fmt;
                // Index 0 is used as found. Any other index goes through AjcMsilFormatIxToZero
                // because string.Format below receives only one argument, and a format naming
                // index 1 or higher would throw FormatException. For example, an item carrying
                // index 2 is formatted with args[2] as that single argument.
                if (ix == 0)
                {
                    fmt = item;
                }
                else
                {
                    fmt = AjcMsilFormatIxToZero(item);
                }
                // string.Format uses the current culture here, so numbers and dates follow the
                // thread's culture settings. A null element of args formats as an empty string
                // rather than throwing.
                string str = string.Format(fmt, args[ix]);
                // The formatted value passes through AjcMsilEncBrkt before insertion. Text that
                // came from an argument is then in the same transformed form as the rest of the
                // working string when the next search runs and when the final recovery step is
                // applied.
                str = AjcMsilEncBrkt(str);
                // Replace is an ordinal match and substitutes every occurrence of item. A
                // placeholder repeated in the format is therefore filled in a single pass, and the
                // next search moves on to a different item.
                u_sRet = u_sRet.Replace(item, str);
                item = AjcMsilGetFormatItem(u_sRet, out ix);
            }
            // Recovery runs once over the whole result, after all substitutions, so it also covers
            // text inserted from arguments.
            u_sRet = AjcMsilRcvBrkt(u_sRet);
            return u_sRet;
        }

        #region MATH
       /// <summary>
       /// Forwards degree unchanged to A32Sin or A64Sin, with no unit conversion, range reduction
       /// or NaN check here. The unit is whatever the counterpart expects, whatever the parameter
       /// name says.
       /// </summary>
       public static double AjcSin(double degree)
        {
            double dRet;
            if (Is32Bit())
            {
                dRet = A32Sin(degree);
            }
            else
            {
                dRet = A64Sin(degree);
            }
            return dRet;
        }
        /// <summary>
        /// Same dispatch as AjcSin. The parameter keeps the name degree, and its value reaches
        /// A32Sinh or A64Sinh exactly as passed.
        /// </summary>
        public static double AjcSinh(double degree)
        {
            double dRet;
            if (Is32Bit())
            {
                dRet = A32Sinh(degree);
            }
            else
            {
                dRet = A64Sinh(degree);
            }
            return dRet;
        }
        /// <summary>
        /// x is passed on without any check. Values outside minus one to one are handled entirely
        /// by A32ASin or A64ASin, and their result comes back unchanged.
        /// </summary>
        public static double AjcASin(double x)
        {
            double dRet;
            if (Is32Bit())
            {
                dRet = A32ASin(x);
            }
            else
            {
                dRet = A64ASin(x);
            }
            return dRet;
        }
        /// <summary>
        /// Like AjcSin, this wrapper does no computation of its own: it takes the bitness branch
        /// and passes the counterpart's double straight back.
        /// </summary>
        public static double AjcCos(double degree)
        {
            double dRet;
            if (Is32Bit())
            {
                dRet = A32Cos(degree);
            }
            else
            {
                dRet = A64Cos(degree);
            }
            return dRet;
        }
        /// <summary>
        /// degree is passed by value to A32Cosh or A64Cosh and is not altered on the way.
        /// </summary>
        public static double AjcCosh(double degree)
        {
            double dRet;
            if (Is32Bit())
            {
                dRet = A32Cosh(degree);
            }
            else
            {
                dRet = A64Cosh(degree);
            }
            return dRet;
        }
        /// <summary>
        /// As with AjcASin, nothing here limits x to the usual arccosine domain; the counterpart
        /// alone decides what out-of-range input yields.
        /// </summary>
        public static double AjcACos(double x)
        {
            double dRet;
            if (Is32Bit())
            {
                dRet = A32ACos(x);
            }
            else
            {
                dRet = A64ACos(x);
            }
            return dRet;
        }
        /// <summary>
        /// Inputs where a tangent is undefined are not detected here; whatever A32Tan or A64Tan
        /// returns is passed back.
        /// </summary>
        public static double AjcTan(double degree)
        {
            double dRet;
            if (Is32Bit())
            {
                dRet = A32Tan(degree);
            }
            else
            {
                dRet = A64Tan(degree);
            }
            return dRet;
        }
        /// <summary>
        /// Pure pass-through: degree in, the counterpart's double out.
        /// </summary>
        public static double AjcTanh(double degree)
        {
            double dRet;
            if (Is32Bit())
            {
                dRet = A32Tanh(degree);
            }
            else
            {
                dRet = A64Tanh(degree);
            }
            return dRet;
        }
        /// <summary>
        /// Single-argument form; for a quadrant-aware result from separate y and x values, AjcATan2
        /// below exists.
        /// </summary>
        public static double AjcATan(double x)
        {
            double dRet;
            if (Is32Bit())
            {
                dRet = A32ATan(x);
            }
            else
            {
                dRet = A64ATan(x);
            }
            return dRet;
        }
        /// <summary>
        /// y is passed first and x second to both counterparts, and the wrapper never reorders
        /// them. A call site that swaps them gets a different answer.
        /// </summary>
        public static double AjcATan2(double y, double x)
        {
            double dRet;
            if (Is32Bit())
            {
                dRet = A32ATan2(y, x);
            }
            else
            {
                dRet = A64ATan2(y, x);
            }
            return dRet;
        }

        #endregion

        /// <summary>
        /// The sum of vectors.
        /// </summary>
        /// <param name="v1">A vector</param>
        /// <param name="v2">A vector</param>
        /// <returns>The sum of vectors.</returns>
        // 説明：３次元ベクトルの和を求める。
        // 作成日：96/10/09
        // 引数　：第一ベクトル   in     AJC3DVEC
        // 　　　　第二ベクトル   in     AJC3DVEC
        // 戻り値：和ベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dAdd(CLorvarenCustCtrl.AJC3DVEC v1, CLorvarenCustCtrl.AJC3DVEC v2)
        {
            // v1 and v2 are this method's own parameters, so passing them by ref lets the
            // counterpart read them without the caller's variables being passed by reference. The
            // caller's variables can't be reassigned through this call. The sum comes back through
            // the out argument and is returned.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dAdd(ref v1, ref v2, out u_vRet);
            }
            else
            {
                A64V3dAdd(ref v1, ref v2, out u_vRet);
            }
            return u_vRet;
        }

        /// <summary>
        /// The subtraction of vectors.
        /// </summary>
        /// <param name="v1">A vector</param>
        /// <param name="v2">A vector</param>
        /// <returns>The subtraction of vectors.</returns>
        // 説明：３次元ベクトルの差を求める。
        // 作成日：96/10/09
        // 引数　：第一ベクトル   in     AJC3DVEC
        // 　　　　第二ベクトル   in     AJC3DVEC
        // 戻り値：差ベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dSub(CLorvarenCustCtrl.AJC3DVEC v1, CLorvarenCustCtrl.AJC3DVEC v2)
        {
            // v1 goes first and v2 second in both branches, matching the first and second vector
            // in the doc comment above.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dSub(ref v1, ref v2, out u_vRet);
            }
            else
            {
                A64V3dSub(ref v1, ref v2, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：３次元ベクトルの乗算
        // 作成日：10/21
        // 引数　：ベクトル       in       AJC3DVEC
        // 　　　　定数           in       double
        // 戻り値：乗算したベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dMult(CLorvarenCustCtrl.AJC3DVEC v, double n)
        {
            // Only the vector goes by ref; the scalar n is passed by value, and the scaled result
            // comes back through the out argument.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dMult(ref v, n, out u_vRet);
            }
            else
            {
                A64V3dMult(ref v, n, out u_vRet);
            }
            return u_vRet;
        }

        /// <summary>
        /// The division of a vector.
        /// </summary>
        /// <param name="v">A vector</param>
        /// <param name="n">Constant value</param>
        /// <returns>The division of a vector.</returns>
        // 説明：３次元ベクトルの除算
        // 作成日：10/21
        // 引数　：ベクトル       in       AJC3DVEC
        // 　　　　定数           in       double
        // 戻り値：除算したベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dDiv(CLorvarenCustCtrl.AJC3DVEC v, double n)
        {
            // n is passed on without a zero check, so what a zero divisor produces is left to
            // A32V3dDiv or A64V3dDiv.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dDiv(ref v, n, out u_vRet);
            }
            else
            {
                A64V3dDiv(ref v, n, out u_vRet);
            }
            return u_vRet;
        }

        /// <summary>
        /// 2点が渡された時に、その2点を通る直線の式を返す
        /// </summary>
        /// <param name="p1">2点の一つ目</param>
        /// <param name="p2">2点の二つ目</param>
        /// <returns>2点を通る直線の式</returns>
        // 説明：2点から線ベクトル式を求める
        // 作成日：10/20
        // 引数　：２点           in      AJC3DVEC
        //         :                      AJC3DVEC
        // 戻り値：線ベクトルベクトル式
        public static CLorvarenCustCtrl.AJC3DLVEC AjcV3dSetLineVec(CLorvarenCustCtrl.AJC3DVEC p1, CLorvarenCustCtrl.AJC3DVEC p2)
        {
            // Produces the AJC3DLVEC form from two points. That form is what AjcV3dLVecCenter,
            // AjcV3dVertVecP2L, AjcV3dDistP2L, AjcV3dCrossL2LEx, AjcV3dCrossP2F and
            // AjcV3dRotateOnPlane take. AjcV3dSetLinePoint takes the same points but yields
            // AJC3DLINE instead.
            CLorvarenCustCtrl.AJC3DLVEC u_vlRet;
            if (Is32Bit())
            {
                A32V3dSetLineVec(ref p1, ref p2, out u_vlRet);
            }
            else
            {
                A64V3dSetLineVec(ref p1, ref p2, out u_vlRet);
            }
            return u_vlRet;
        }

        // 説明：2点から線ベクトル式を求める
        // 作成日：10/20
        // 引数　：２点           in      AJC3DVEC
        //         :                      AJC3DVEC
        // 戻り値：線ベクトルベクトル式
        public static CLorvarenCustCtrl.AJC3DLINE AjcV3dSetLinePoint(CLorvarenCustCtrl.AJC3DVEC p1, CLorvarenCustCtrl.AJC3DVEC p2)
        {
            // Same two inputs as AjcV3dSetLineVec but a different result type. The AJC3DLINE it
            // returns is what AjcV3dLineCenter and AjcV3dOrthoVecOnPlane accept.
            CLorvarenCustCtrl.AJC3DLINE u_vlRet;
            if (Is32Bit())
            {
                A32V3dSetLinePoint(ref p1, ref p2, out u_vlRet);
            }
            else
            {
                A64V3dSetLinePoint(ref p1, ref p2, out u_vlRet);
            }
            return u_vlRet;
        }

        // 説明：3点から面ベクトル式を求める
        // 作成日：10/20
        // 引数　：３点           in      AJC3DVEC
        //         :                      AJC3DVEC
        //         :                      AJC3DVEC
        // 戻り値：３平面ベクトル式
        public static CLorvarenCustCtrl.AJC3DTRI AjcV3dSetTriPoint(CLorvarenCustCtrl.AJC3DVEC p1, CLorvarenCustCtrl.AJC3DVEC p2, CLorvarenCustCtrl.AJC3DVEC p3)
        {
            // The three points go by ref in the order given. The AJC3DTRI result is the input type
            // that AjcV3dPlaneVec takes.
            CLorvarenCustCtrl.AJC3DTRI u_vlRet;
            if (Is32Bit())
            {
                A32V3dSetTriPoint(ref p1, ref p2, ref p3, out u_vlRet);
            }
            else
            {
                A64V3dSetTriPoint(ref p1, ref p2, ref p3, out u_vlRet);
            }
            return u_vlRet;
        }

        // 説明：3次元ベクトルの長さを求める
        // 作成日：10/20
        // 引数　：ベクトル       in      AJC3DVEC
        // 戻り値：ベクトルの長さ
        public static double AjcV3dLength(CLorvarenCustCtrl.AJC3DVEC v)
        {
            // The length comes back as the counterpart's return value; no out parameter is
            // involved.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V3dLength(ref v);
            }
            else
            {
                dRet = A64V3dLength(ref v);
            }
            return dRet;
        }

        // 説明：直線ベクトルの中間の点を出す
        // 作成日：10/20
        // 引数　：直線ベクトル    in      AJC3DLVEC
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dLVecCenter(CLorvarenCustCtrl.AJC3DLVEC vl)
        {

            // Takes the AJC3DLVEC form. For an AJC3DLINE, AjcV3dLineCenter dispatches the same way
            // on the other type.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
               A32V3dLVecCenter(ref vl, out u_vRet);
            }
            else
            {
               A64V3dLVecCenter(ref vl, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：直線の中間の点を出す
        // 作成日：10/20
        // 引数　：直線    in      AJC3DLINE
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dLineCenter(CLorvarenCustCtrl.AJC3DLINE vl)
        {
            // Counterpart of AjcV3dLVecCenter for the AJC3DLINE form, such as AjcV3dSetLinePoint
            // returns.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dLineCenter(ref vl, out u_vRet);
            }
            else
            {
                A64V3dLineCenter(ref vl, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：2平面の外積を求める
        // 作成日：10/20
        // 引数　：平面1 ベクトル   in      AJC3DVEC
        // 　　　　平面2 ベクトル   in      AJC3DVEC
        // 戻り値：2平面の外積ベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dOuter(CLorvarenCustCtrl.AJC3DVEC v1, CLorvarenCustCtrl.AJC3DVEC v2)
        {
            // v1 and v2 are forwarded in that order to both counterparts, and the wrapper never
            // swaps them.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dOuter(ref v1, ref v2, out u_vRet);
            }
            else
            {
                A64V3dOuter(ref v1, ref v2, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：2ベクトルの内積を求める
        // 作成日：10/20
        // 引数　：平面1 ベクトル   in      AJC3DVEC
        // 　　　　平面2 ベクトル   in      AJC3DVEC
        // 戻り値：2ベクトルの内積
        public static double AjcV3dInner(CLorvarenCustCtrl.AJC3DVEC v1, CLorvarenCustCtrl.AJC3DVEC v2)
        {
            // Returns the counterpart's double directly. Both vectors go by ref but are this
            // method's own copies of the arguments.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V3dInner(ref v1, ref v2);
            }
            else
            {
                dRet = A64V3dInner(ref v1, ref v2);
            }
            return dRet;
        }

        // 説明：平面ベクトルを求める （テキスト標準機能）
        // 作成日：10/20
        // 引数　：三平面          in      AJC3DTRI
        // 戻り値：平面ベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dPlaneVec(CLorvarenCustCtrl.AJC3DTRI tri)
        {
            // Takes a whole AJC3DTRI, as built by AjcV3dSetTriPoint from three points, and returns
            // one vector through out.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dPlaneVec(ref tri, out u_vRet);
            }
            else
            {
                A64V3dPlaneVec(ref tri, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：3次元ベクトルの正規化
        // 作成日：10/20
        // 引数　：ベクトル       in      AJC3DVEC
        // 戻り値：正規化されたベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dNormal(CLorvarenCustCtrl.AJC3DVEC v)
        {
            // No zero-length check happens here; a zero vector reaches the counterpart as is, and
            // whatever comes back is returned.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dNormal(ref v, out u_vRet);
            }
            else
            {
                A64V3dNormal(ref v, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：２ベクトルの角度（１以下（ｃｏｓ）の値を返す）
        // 作成日：10/21
        // 引数　：ベクトル1       in      AJC3DVEC
        //       　ベクトル2       in      AJC3DVEC
        // 戻り値：角度
        public static double AjcV3dTheta(CLorvarenCustCtrl.AJC3DVEC v1, CLorvarenCustCtrl.AJC3DVEC v2)
        {
            // The value is returned as the counterpart gives it; the wrapper applies no arccosine
            // or unit conversion of its own.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V3dTheta(ref v1, ref v2);
            }
            else
            {
                dRet = A64V3dTheta(ref v1, ref v2);
            }
            return dRet;
        }

        // 説明：ある直線に対して、ある点から垂線を張るとして、
        //       そのベクトル
        // 作成日：10/20
        // 引数　：直線ベクトル   in      AJC3DLVEC
        //       　点           in      AJC3DVEC
        // 戻り値：対象の点からみたベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dVertVecP2L(CLorvarenCustCtrl.AJC3DLVEC vl, CLorvarenCustCtrl.AJC3DVEC pt)
        {
            // The line comes first and the point second in both branches. The resulting vector
            // comes back through out.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dVertVecP2L(ref vl, ref pt, out u_vRet);
            }
            else
            {
                A64V3dVertVecP2L(ref vl, ref pt, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：直線と点の最短距離及び交点までのベクトルを求める
        // 作成日：10/20
        // 引数　：直線ベクトル   in      AJC3DLVEC
        //       　点           in      AJC3DVEC
        //       　ベクトル     out     AJC3DVEC
        // 戻り値：距離
        public static double AjcV3dDistP2L(CLorvarenCustCtrl.AJC3DLVEC vl, CLorvarenCustCtrl.AJC3DVEC pt, out CLorvarenCustCtrl.AJC3DVEC vr)
        {
            // vr is the caller's own out variable passed straight through, so the counterpart
            // writes it directly. The distance travels separately as the return value.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V3dDistP2L(ref vl, ref pt, out vr);
            }
            else
            {
                dRet = A64V3dDistP2L(ref vl, ref pt, out vr);
            }
            return dRet;
        }

        // 説明：2点間の距離を求める
        // 作成日：10/20
        // 引数　：点１           in      AJC3DVEC
        //       　点２           in      AJC3DVEC
        // 戻り値：距離
        public static double AjcV3dDistP2P(CLorvarenCustCtrl.AJC3DVEC p1, CLorvarenCustCtrl.AJC3DVEC p2)
        {
            // Both points go by ref and the distance is returned directly; there is no out
            // argument.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V3dDistP2P(ref p1, ref p2);
            }
            else
            {
                dRet = A64V3dDistP2P(ref p1, ref p2);
            }
            return dRet;
        }

        // 説明：2直線の交点を求める
        // 作成日：10/20
        // 引数　：直線ベクトル１    in      AJC3DLVEC
        //       　直線ベクトル２    in      AJC3DLVEC
        // 戻り値：2直線の交点
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dCrossL2LEx(CLorvarenCustCtrl.AJC3DLVEC vl1, CLorvarenCustCtrl.AJC3DLVEC vl2)
        {
            // No parallel or skew check is made here. Whatever the counterpart writes to u_vRet
            // for lines that don't meet is what the caller receives.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dCrossL2LEx(ref vl1, ref vl2, out u_vRet);
            }
            else
            {
                A64V3dCrossL2LEx(ref vl1, ref vl2, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：直線と面の交点を求める
        // 作成日：10/20
        // 引数　：直線ベクトル   in      AJC3DLVEC
        //       　点           in      AJC3DVEC
        // 戻り値：交点
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dCrossP2F(CLorvarenCustCtrl.AJC3DLVEC vl, CLorvarenCustCtrl.AJC3DVEC pt)
        {
            // Forwards the line vl and the point pt in that order; the result arrives through out
            // and is returned unchanged.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dCrossP2F(ref vl, ref pt, out u_vRet);
            }
            else
            {
                A64V3dCrossP2F(ref vl, ref pt, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：平面の垂線ベクトルを求める
        // 作成日：10/20
        // 引数　：直線           in      AJC3DLINE
        //       　 vh             in      AJC3DVEC
        // 戻り値：垂線ベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dOrthoVecOnPlane(CLorvarenCustCtrl.AJC3DLINE vl, CLorvarenCustCtrl.AJC3DVEC vh)
        {
            // Takes the AJC3DLINE form rather than AJC3DLVEC, together with vh, both by ref.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dOrthoVecOnPlane(ref vl, ref vh, out u_vRet);
            }
            else
            {
                A64V3dOrthoVecOnPlane(ref vl, ref vh, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：３次元ベクトルと３次元回転行列の乗算
        // 作成日：10/22
        // 引数　：ベクトル       in       AJC3DVEC
        // 　　　　3次元回転行列  in       AJC3DMAT
        // 戻り値：回転行列を乗算したベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dMultMat(CLorvarenCustCtrl.AJC3DVEC v, CLorvarenCustCtrl.AJC3DMAT m)
        {
            // The matrix m goes by ref like the vector, and its contents aren't checked to be a
            // rotation before the call.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dMultMat(ref v, ref m, out u_vRet);
            }
            else
            {
                A64V3dMultMat(ref v, ref m, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：X 軸回転の回転行列から回転ベクトルを求める
        // 作成日：10/22
        // 引数　：ベクトル       in       AJC3DVEC
        //         角度           in       double
        // 戻り値：回転ベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dRotateX(CLorvarenCustCtrl.AJC3DVEC pt, double t)
        {
            // t is passed by value and unchanged. The angle is not normalised and its unit is not
            // converted here, so it must already be in whatever unit the counterpart expects.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dRotateX(ref pt, t, out u_vRet);
            }
            else
            {
                A64V3dRotateX(ref pt, t, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：Y 軸回転の回転行列から回転ベクトルを求める
        // 作成日：10/22
        // 引数　：ベクトル       in       AJC3DVEC
        //         角度           in       double
        // 戻り値：回転ベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dRotateY(CLorvarenCustCtrl.AJC3DVEC pt, double t)
        {
            // Same argument order as AjcV3dRotateX: point by ref, angle by value, result through
            // out.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dRotateY(ref pt, t, out u_vRet);
            }
            else
            {
                A64V3dRotateY(ref pt, t, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：Z 軸回転の回転行列から回転ベクトルを求める
        // 作成日：10/22
        // 引数　：ベクトル       in       AJC3DVEC
        //         角度           in       double
        // 戻り値：回転ベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dRotateZ(CLorvarenCustCtrl.AJC3DVEC pt, double t)
        {
            // Same shape as the X and Y rotations; only the counterpart called differs.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dRotateZ(ref pt, t, out u_vRet);
            }
            else
            {
                A64V3dRotateZ(ref pt, t, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：任意の軸回転の回転行列から回転ベクトルを求める
        // 作成日：10/22
        // 引数　：ベクトル       in       AJC3DVEC
        //         角度           in       double
        // 　　　　軸             in       AJC3DVEC
        // 戻り値：回転ベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dRotateAny(CLorvarenCustCtrl.AJC3DVEC pt, double t, CLorvarenCustCtrl.AJC3DVEC vs)
        {
            // The axis vs is forwarded as given, after t. Whether it needs to be of unit length is
            // left to the counterpart, because nothing here normalises it.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dRotateAny(ref pt, t, ref vs, out u_vRet);
            }
            else
            {
                A64V3dRotateAny(ref pt, t, ref vs, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：３次元ベクトルに対して垂直に交わる
        //       任意のベクトルを求める。
        // 作成日：10/22
        // 引数　：ベクトル      in       AJC3DVEC
        // 戻り値：垂直に交わるベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dAnyOrthoVec(CLorvarenCustCtrl.AJC3DVEC v)
        {
            // Takes one vector and returns one through out; no zero-vector check is done here.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dAnyOrthoVec(ref v, out u_vRet);
            }
            else
            {
                A64V3dAnyOrthoVec(ref v, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：垂直ベクトルを軸に回転する
        // 作成日：10/22
        // 引数　：平面に乗っているベクトル  in      AJC3DVEC
        // 　　　　直線ベクトル       in      AJC3DLVEC
        //         角度               in      double
        // 戻り値：回転ベクトル
        public static CLorvarenCustCtrl.AJC3DVEC AjcV3dRotateOnPlane(CLorvarenCustCtrl.AJC3DVEC pt, CLorvarenCustCtrl.AJC3DLVEC vl, double t)
        {
            // pt and vl go by ref and t by value, in the order point, line, angle, in both
            // branches.
            CLorvarenCustCtrl.AJC3DVEC u_vRet;
            if (Is32Bit())
            {
                A32V3dRotateOnPlane(ref pt, ref vl, t, out u_vRet);
            }
            else
            {
                A64V3dRotateOnPlane(ref pt, ref vl, t, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：３点から３次元円の中心、半径、平面ベクトルを計算する
        // 作成日：10/21
        // 引数　：ベクトル１     in       AJC3DVEC
        // 　　　　ベクトル２     in       AJC3DVEC
        // 　　　　ベクトル３     in       AJC3DVEC
        // 　　　　３次元中心     out      AJC3DVEC
        // 　　　　平面ベクトル   out      AJC3DVEC
        // 　　　　３次元円情報   out      AJC3DCIRINFO
        public static double AjcV3dCalcCircleVEx(CLorvarenCustCtrl.AJC3DVEC p1, CLorvarenCustCtrl.AJC3DVEC p2,
            CLorvarenCustCtrl.AJC3DVEC p3, out CLorvarenCustCtrl.AJC3DVEC vc,
            out CLorvarenCustCtrl.AJC3DVEC vh, out CLorvarenCustCtrl.AJC3DCIRINFO ci)
        {
            // All three out arguments belong to the caller and go straight to the counterpart,
            // which fills vc, vh and ci. The double return value comes back separately.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V3dCalcCircleVEx(ref p1, ref p2, ref p3,
                    out vc, out vh, out ci);
            }
            else
            {
                dRet = A64V3dCalcCircleVEx(ref p1, ref p2, ref p3,
                    out vc, out vh, out ci);
            }
            return dRet;
        }

        // 説明：4点から球の中心、半径を出す
        // 作成日：10/21
        // 引数　：ベクトル１     in       AJC3DVEC
        // 　　　　ベクトル２     in       AJC3DVEC
        // 　　　　ベクトル３     in       AJC3DVEC
        // 　　　　ベクトル４     in       AJC3DVEC
        // 　　　　中央の座標     out      AJC3DVEC
        // 　　　　球の情報       out      AJC3DSPHINFO
        public static double AjcV3dCalcSphereVEx(CLorvarenCustCtrl.AJC3DVEC p1, CLorvarenCustCtrl.AJC3DVEC p2,
            CLorvarenCustCtrl.AJC3DVEC p3, CLorvarenCustCtrl.AJC3DVEC p4, out CLorvarenCustCtrl.AJC3DVEC vc,
            out CLorvarenCustCtrl.AJC3DSPHINFO si)
        {
            // vc and si are the caller's out variables passed through unchanged, and the four
            // points go by ref in the order given.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V3dCalcSphereVEx(ref p1, ref p2, ref p3, ref p4, out vc, out si);
            }
            else
            {
                dRet = A64V3dCalcSphereVEx(ref p1, ref p2, ref p3, ref p4, out vc, out si);
            }
            return dRet;
        }


        /// <summary>
        /// The sum of vectors.
        /// </summary>
        /// <param name="v1">A vector</param>
        /// <param name="v2">A vector</param>
        /// <returns>The sum of vectors.</returns>
        // 説明：２次元ベクトルの和を求める。
        // 作成日：96/10/09
        // 引数　：第一ベクトル   in     AJC2DVEC
        // 　　　　第二ベクトル   in     AJC2DVEC
        // 戻り値：和ベクトル
        public static CLorvarenCustCtrl.AJC2DVEC AjcV2dAdd(CLorvarenCustCtrl.AJC2DVEC v1, CLorvarenCustCtrl.AJC2DVEC v2)
        {
            // The 2D wrappers mirror the 3D ones using AJC2DVEC and AJC2DLVEC; this one returns
            // the sum through out as AjcV3dAdd does.
            CLorvarenCustCtrl.AJC2DVEC u_vRet;
            if (Is32Bit())
            {
                A32V2dAdd(ref v1, ref v2, out u_vRet);
            }
            else
            {
                A64V2dAdd(ref v1, ref v2, out u_vRet);
            }
            return u_vRet;
        }

        /// <summary>
        /// The subtraction of vectors.
        /// </summary>
        /// <param name="v1">A vector</param>
        /// <param name="v2">A vector</param>
        /// <returns>The subtraction of vectors.</returns>
        // 説明：２次元ベクトルの差を求める。
        // 作成日：96/10/09
        // 引数　：第一ベクトル   in     AJC2DVEC
        // 　　　　第二ベクトル   in     AJC2DVEC
        // 戻り値：差ベクトル
        public static CLorvarenCustCtrl.AJC2DVEC AjcV2dSub(CLorvarenCustCtrl.AJC2DVEC v1, CLorvarenCustCtrl.AJC2DVEC v2)
        {
            // v1 first and v2 second in both branches, as in the 3D subtraction.
            CLorvarenCustCtrl.AJC2DVEC u_vRet;
            if (Is32Bit())
            {
                A32V2dSub(ref v1, ref v2, out u_vRet);
            }
            else
            {
                A64V2dSub(ref v1, ref v2, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：２次元ベクトルの乗算
        // 作成日：10/21
        // 引数　：ベクトル       in       AJC2DVEC
        // 　　　　定数           in       double
        // 戻り値：乗算したベクトル
        public static CLorvarenCustCtrl.AJC2DVEC AjcV2dMult(CLorvarenCustCtrl.AJC2DVEC v, double n)
        {
            // The scalar n goes by value and the vector by ref, matching AjcV3dMult.
            CLorvarenCustCtrl.AJC2DVEC u_vRet;
            if (Is32Bit())
            {
                A32V2dMult(ref v, n, out u_vRet);
            }
            else
            {
                A64V2dMult(ref v, n, out u_vRet);
            }
            return u_vRet;
        }

        /// <summary>
        /// The division of a vector.
        /// </summary>
        /// <param name="v">A vector</param>
        /// <param name="n">Constant value</param>
        /// <returns>The division of a vector.</returns>
        // 説明：２次元ベクトルの除算
        // 作成日：10/21
        // 引数　：ベクトル       in       AJC2DVEC
        // 　　　　定数           in       double
        // 戻り値：除算したベクトル
        public static CLorvarenCustCtrl.AJC2DVEC AjcV2dDiv(CLorvarenCustCtrl.AJC2DVEC v, double n)
        {
            // As with AjcV3dDiv, a zero n is not rejected before the call.
            CLorvarenCustCtrl.AJC2DVEC u_vRet;
            if (Is32Bit())
            {
                A32V2dDiv(ref v, n, out u_vRet);
            }
            else
            {
                A64V2dDiv(ref v, n, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：２次元ベクトルの長さを求める
        // 作成日：10/21
        // 引数　：ベクトル       in      AJC2DVEC
        // 戻り値：ベクトルの長さ
        public static double AjcV2dLength(CLorvarenCustCtrl.AJC2DVEC v)
        {
            // The length is the counterpart's return value, passed back unchanged.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V2dLength(ref v);
            }
            else
            {
                dRet = A64V2dLength(ref v);
            }
            return dRet;
        }

        // 説明：２次元ベクトルの外積を求める
        // 作成日：10/21
        // 引数　：ベクトル       in      AJC2DVEC
        // 　　　　ベクトル       in      AJC2DVEC
        // 戻り値：外積
        public static double AjcV2dOuter(CLorvarenCustCtrl.AJC2DVEC v1, CLorvarenCustCtrl.AJC2DVEC v2)
        {
            // Unlike AjcV3dOuter, which returns a vector through out, the 2D form returns a single
            // double.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V2dOuter(ref v1, ref v2);
            }
            else
            {
                dRet = A64V2dOuter(ref v1, ref v2);
            }
            return dRet;
        }

        // 説明：２次元ベクトルの内積を求める
        // 作成日：10/21
        // 引数　：ベクトル       in      AJC2DVEC
        // 　　　　ベクトル       in      AJC2DVEC
        // 戻り値：内積
        public static double AjcV2dInner(CLorvarenCustCtrl.AJC2DVEC v1, CLorvarenCustCtrl.AJC2DVEC v2)
        {
            // Returns the counterpart's double directly, like the 3D inner product.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V2dInner(ref v1, ref v2);
            }
            else
            {
                dRet = A64V2dInner(ref v1, ref v2);
            }
            return dRet;
        }

        // 説明：２次元ベクトルの正規化
        // 作成日：10/21
        // 引数　：ベクトル       in      AJC2DVEC
        // 戻り値：正規化されたベクトル
        public static CLorvarenCustCtrl.AJC2DVEC AjcV2dNormal(CLorvarenCustCtrl.AJC2DVEC v)
        {
            // No zero-length check; the counterpart receives the vector as passed.
            CLorvarenCustCtrl.AJC2DVEC u_vRet;
            if (Is32Bit())
            {
                A32V2dNormal(ref v, out u_vRet);
            }
            else
            {
                A64V2dNormal(ref v, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：２ベクトルの角度（１以下（ｃｏｓ）の値を返す）
        // 作成日：10/21
        // 引数　：ベクトル1       in      AJC2DVEC
        //       　ベクトル2       in      AJC2DVEC
        // 戻り値：角度
        public static double AjcV2dTheta(CLorvarenCustCtrl.AJC2DVEC v1, CLorvarenCustCtrl.AJC2DVEC v2)
        {
            // Returned without conversion, as in AjcV3dTheta.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V2dTheta(ref v1, ref v2);
            }
            else
            {
                dRet = A64V2dTheta(ref v1, ref v2);
            }
            return dRet;
        }

        // 説明：ある直線に対して、ある点から垂線を張るとして、
        //       そのベクトル
        // 作成日：10/20
        // 引数　：直線ベクトル   in      AJC2DLVEC
        //       　点           in      AJC2DVEC
        // 戻り値：対象の点からみたベクトル
        public static CLorvarenCustCtrl.AJC2DVEC AjcV2dVertVecP2L(CLorvarenCustCtrl.AJC2DLVEC vl, CLorvarenCustCtrl.AJC2DVEC pt)
        {
            // Line first, point second, and the resulting vector comes back through out.
            CLorvarenCustCtrl.AJC2DVEC u_vRet;
            if (Is32Bit())
            {
                A32V2dVertVecP2L(ref vl, ref pt, out u_vRet);
            }
            else
            {
                A64V2dVertVecP2L(ref vl, ref pt, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：直線と点の最短距離及び交点までのベクトルを求める
        // 作成日：10/20
        // 引数　：直線ベクトル   in      AJC2DLVEC
        //       　点           in      AJC2DVEC
        //       　ベクトル     out     AJC2DVEC
        // 戻り値：距離
        public static double AjcV2dDistP2L(CLorvarenCustCtrl.AJC2DLVEC vl, CLorvarenCustCtrl.AJC2DVEC pt, out CLorvarenCustCtrl.AJC2DVEC vr)
        {
            // vr passes straight through as the caller's out variable, and the distance is the
            // return value.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V2dDistP2L(ref vl, ref pt, out vr);
            }
            else
            {
                dRet = A64V2dDistP2L(ref vl, ref pt, out vr);
            }
            return dRet;
        }

        // 説明：2点間の距離を求める
        // 作成日：10/21
        // 引数　：点１           in      AJC2DVEC
        //       　点２           in      AJC2DVEC
        // 戻り値：距離
        public static double AjcV2dDistP2P(CLorvarenCustCtrl.AJC2DVEC p1, CLorvarenCustCtrl.AJC2DVEC p2)
        {
            // Distance returned directly from the counterpart.
            double dRet;
            if (Is32Bit())
            {
                dRet = A32V2dDistP2P(ref p1, ref p2);
            }
            else
            {
                dRet = A64V2dDistP2P(ref p1, ref p2);
            }
            return dRet;
        }

        // 説明：２次元の２直線の交点を求める
        // 作成日：10/21
        // 引数　：直線ベクトル１    in      AJC2DLVEC
        //       　直線ベクトル２    in      AJC2DLVEC
        // 戻り値：2直線の交点
        public static CLorvarenCustCtrl.AJC2DVEC AjcV2dCrossL2LEx(CLorvarenCustCtrl.AJC2DLVEC vl1, CLorvarenCustCtrl.AJC2DLVEC vl2)
        {
            // Lines that don't meet get no special handling here; u_vRet is returned as the
            // counterpart leaves it.
            CLorvarenCustCtrl.AJC2DVEC u_vRet;
            if (Is32Bit())
            {
                A32V2dCrossL2LEx(ref vl1, ref vl2, out u_vRet);
            }
            else
            {
                A64V2dCrossL2LEx(ref vl1, ref vl2, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：２次元ベクトルの回転
        // 作成日：10/21
        // 引数　：ベクトル       in       AJC2DVEC
        // 　　　　角度           in       double
        // 戻り値：回転後のベクトル
        public static CLorvarenCustCtrl.AJC2DVEC AjcV2dRotate(CLorvarenCustCtrl.AJC2DVEC pt, double t)
        {
            // The 2D form has a single rotation taking a point and an angle t, with no axis; t
            // reaches the counterpart unchanged.
            CLorvarenCustCtrl.AJC2DVEC u_vRet;
            if (Is32Bit())
            {
                A32V2dRotate(ref pt, t, out u_vRet);
            }
            else
            {
                A64V2dRotate(ref pt, t, out u_vRet);
            }
            return u_vRet;
        }

        // 説明：２次元ベクトルに対して垂直に交わる
        //       任意のベクトルを求める。
        // 作成日：10/22
        // 引数　：ベクトル      in       AJC2DVEC
        // 戻り値：垂直に交わるベクトル
        public static CLorvarenCustCtrl.AJC2DVEC AjcV2dAnyOrthoVec(CLorvarenCustCtrl.AJC2DVEC v)
        {
            // One vector in, one vector out through out, with no checks here.
            CLorvarenCustCtrl.AJC2DVEC u_vRet;
            if (Is32Bit())
            {
                A32V2dAnyOrthoVec(ref v, out u_vRet);
            }
            else
            {
                A64V2dAnyOrthoVec(ref v, out u_vRet);
            }
            return u_vRet;
        }

        /// <summary>
        /// Pointer overload: callers need an unsafe context, and the result type is Byte. p and len
        /// go to the counterpart unchanged; a null pointer or negative length is not rejected here.
        /// </summary>
        public static unsafe Byte AjcCalcByteSumN(void* p, int len)
        {
            byte bRet;
            if (Is32Bit())
            {
                bRet = A32CalcByteSumN(p, len);
            }
            else
            {
                bRet = A64CalcByteSumN(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr overload of the same calculation, usable without unsafe code. It returns char
        /// rather than Byte because that is what its A32 and A64 counterparts return, so a caller
        /// needing a byte value must convert.
        /// </summary>
        public static char AjcCalcByteSumN(IntPtr p, int len)
        {
            char u_bRet;
            if (Is32Bit())
            {
                u_bRet = A32CalcByteSumN(p, len);
            }
            else
            {
                u_bRet = A64CalcByteSumN(p, len);
            }
            return u_bRet;
        }

        /// <summary>
        /// Same pair of overloads as the N variant: the pointer version returns Byte, and p and len
        /// pass through unchecked.
        /// </summary>
        public static unsafe Byte AjcCalcByteSumS(void* p, int len)
        {
            byte bRet;
            if (Is32Bit())
            {
                bRet = A32CalcByteSumS(p, len);
            }
            else
            {
                bRet = A64CalcByteSumS(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// As with the N variant, the IntPtr overload returns char; the value comes straight from
        /// the counterpart.
        /// </summary>
        public static char AjcCalcByteSumS(IntPtr p, int len)
        {
            char u_bRet;
            if (Is32Bit())
            {
                u_bRet = A32CalcByteSumS(p, len);
            }
            else
            {
                u_bRet = A64CalcByteSumS(p, len);
            }
            return u_bRet;
        }

        /// <summary>
        /// Pointer overload returning Byte; the dispatch is identical to the other byte-sum
        /// calculations.
        /// </summary>
        public static unsafe Byte AjcCalcByteSumX(void* p, int len)
        {
            byte bRet;
            if (Is32Bit())
            {
                bRet = A32CalcByteSumX(p, len);
            }
            else
            {
                bRet = A64CalcByteSumX(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr overload returning char, like its N and S siblings.
        /// </summary>
        public static char AjcCalcByteSumX(IntPtr p, int len)
        {
            char u_bRet;
            if (Is32Bit())
            {
                u_bRet = A32CalcByteSumX(p, len);
            }
            else
            {
                u_bRet = A64CalcByteSumX(p, len);
            }
            return u_bRet;
        }

        /// <summary>
        /// The Set wrappers return nothing, so any outcome of the counterpart is invisible to the
        /// caller.
        /// </summary>
        public static unsafe void AjcSetByteSum(void* p, int len)
        {
            if (Is32Bit())
            {
                A32SetByteSum(p, len);
            }
            else
            {
                A64SetByteSum(p, len);
            }
        }

        /// <summary>
        /// IntPtr form of the same call; p and len are forwarded as given.
        /// </summary>
        public static void AjcSetByteSum(IntPtr p, int len)
        {
            if (Is32Bit())
            {
                A32SetByteSum(p, len);
            }
            else
            {
                A64SetByteSum(p, len);
            }
        }

        /// <summary>
        /// Pointer form for the N variant; nothing is returned or checked here.
        /// </summary>
        public static unsafe void AjcSetByteSumN(void* p, int len)
        {
            if (Is32Bit())
            {
                A32SetByteSumN(p, len);
            }
            else
            {
                A64SetByteSumN(p, len);
            }
        }

        /// <summary>
        /// IntPtr form for the N variant, forwarded unchanged.
        /// </summary>
        public static void AjcSetByteSumN(IntPtr p, int len)
        {
            if (Is32Bit())
            {
                A32SetByteSumN(p, len);
            }
            else
            {
                A64SetByteSumN(p, len);
            }
        }

        /// <summary>
        /// Pointer form for the S variant.
        /// </summary>
        public static unsafe void AjcSetByteSumS(void* p, int len)
        {
            if (Is32Bit())
            {
                A32SetByteSumS(p, len);
            }
            else
            {
                A64SetByteSumS(p, len);
            }
        }

        /// <summary>
        /// IntPtr form for the S variant.
        /// </summary>
        public static void AjcSetByteSumS(IntPtr p, int len)
        {
            if (Is32Bit())
            {
                A32SetByteSumS(p, len);
            }
            else
            {
                A64SetByteSumS(p, len);
            }
        }

        /// <summary>
        /// Pointer form for the X variant.
        /// </summary>
        public static unsafe void AjcSetByteSumX(void* p, int len)
        {
            if (Is32Bit())
            {
                A32SetByteSumX(p, len);
            }
            else
            {
                A64SetByteSumX(p, len);
            }
        }

        /// <summary>
        /// IntPtr form for the X variant.
        /// </summary>
        public static void AjcSetByteSumX(IntPtr p, int len)
        {
            if (Is32Bit())
            {
                A32SetByteSumX(p, len);
            }
            else
            {
                A64SetByteSumX(p, len);
            }
        }

        /// <summary>
        /// The Chk wrappers return the counterpart's bool as is. Each Chk name matches a Set and a
        /// Calc name with the same suffix.
        /// </summary>
        public static unsafe Boolean AjcChkByteSum(void* p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkByteSum(p, len);
            }
            else
            {
                bRet = A64ChkByteSum(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr form; the boolean passes through without change.
        /// </summary>
        public static Boolean AjcChkByteSum(IntPtr p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkByteSum(p, len);
            }
            else
            {
                bRet = A64ChkByteSum(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// Pointer form for the N variant of the check.
        /// </summary>
        public static unsafe Boolean AjcChkByteSumN(void* p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkByteSumN(p, len);
            }
            else
            {
                bRet = A64ChkByteSumN(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr form for the N variant of the check.
        /// </summary>
        public static Boolean AjcChkByteSumN(IntPtr p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkByteSumN(p, len);
            }
            else
            {
                bRet = A64ChkByteSumN(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// Pointer form for the S variant of the check.
        /// </summary>
        public static unsafe Boolean AjcChkByteSumS(void* p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkByteSumS(p, len);
            }
            else
            {
                bRet = A64ChkByteSumS(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr form for the S variant of the check.
        /// </summary>
        public static Boolean AjcChkByteSumS(IntPtr p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkByteSumS(p, len);
            }
            else
            {
                bRet = A64ChkByteSumS(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// Pointer form for the X variant of the check.
        /// </summary>
        public static unsafe Boolean AjcChkByteSumX(void* p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkByteSumX(p, len);
            }
            else
            {
                bRet = A64ChkByteSumX(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr form for the X variant of the check.
        /// </summary>
        public static Boolean AjcChkByteSumX(IntPtr p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkByteSumX(p, len);
            }
            else
            {
                bRet = A64ChkByteSumX(p, len);
            }
            return bRet;
        }


        /// <summary>
        /// The word-sum family returns UInt16 from both the pointer and the IntPtr overloads,
        /// unlike the Byte and char split in the byte-sum family. len is forwarded as given.
        /// </summary>
        public static unsafe UInt16 AjcCalcWordSum(void* p, int len)
        {
            UInt16 bRet;
            if (Is32Bit())
            {
                bRet = A32CalcWordSum(p, len);
            }
            else
            {
                bRet = A64CalcWordSum(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr overload with the same UInt16 result type as the pointer overload.
        /// </summary>
        public static UInt16 AjcCalcWordSum(IntPtr p, int len)
        {
            UInt16 bRet;
            if (Is32Bit())
            {
                bRet = A32CalcWordSum(p, len);
            }
            else
            {
                bRet = A64CalcWordSum(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// Pointer overload for the N variant; the UInt16 comes straight from the counterpart.
        /// </summary>
        public static unsafe UInt16 AjcCalcWordSumN(void* p, int len)
        {
            UInt16 bRet;
            if (Is32Bit())
            {
                bRet = A32CalcWordSumN(p, len);
            }
            else
            {
                bRet = A64CalcWordSumN(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr overload for the N variant.
        /// </summary>
        public static UInt16 AjcCalcWordSumN(IntPtr p, int len)
        {
            UInt16 bRet;
            if (Is32Bit())
            {
                bRet = A32CalcWordSumN(p, len);
            }
            else
            {
                bRet = A64CalcWordSumN(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// Pointer overload for the S variant.
        /// </summary>
        public static unsafe UInt16 AjcCalcWordSumS(void* p, int len)
        {
            UInt16 bRet;
            if (Is32Bit())
            {
                bRet = A32CalcWordSumS(p, len);
            }
            else
            {
                bRet = A64CalcWordSumS(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr overload for the S variant.
        /// </summary>
        public static UInt16 AjcCalcWordSumS(IntPtr p, int len)
        {
            UInt16 bRet;
            if (Is32Bit())
            {
                bRet = A32CalcWordSumS(p, len);
            }
            else
            {
                bRet = A64CalcWordSumS(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// Pointer overload for the X variant.
        /// </summary>
        public static unsafe UInt16 AjcCalcWordSumX(void* p, int len)
        {
            UInt16 bRet;
            if (Is32Bit())
            {
                bRet = A32CalcWordSumX(p, len);
            }
            else
            {
                bRet = A64CalcWordSumX(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr overload for the X variant.
        /// </summary>
        public static UInt16 AjcCalcWordSumX(IntPtr p, int len)
        {
            UInt16 bRet;
            if (Is32Bit())
            {
                bRet = A32CalcWordSumX(p, len);
            }
            else
            {
                bRet = A64CalcWordSumX(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// Word-sum Set wrappers, like the byte-sum ones, return nothing to the caller.
        /// </summary>
        public static unsafe void AjcSetWordSum(void* p, int len)
        {
            if (Is32Bit())
            {
                A32SetWordSum(p, len);
            }
            else
            {
                A64SetWordSum(p, len);
            }
        }

        /// <summary>
        /// IntPtr form, forwarded unchanged.
        /// </summary>
        public static void AjcSetWordSum(IntPtr p, int len)
        {
            if (Is32Bit())
            {
                A32SetWordSum(p, len);
            }
            else
            {
                A64SetWordSum(p, len);
            }
        }

        /// <summary>
        /// Pointer form for the N variant.
        /// </summary>
        public static unsafe void AjcSetWordSumN(void* p, int len)
        {
            if (Is32Bit())
            {
                A32SetWordSumN(p, len);
            }
            else
            {
                A64SetWordSumN(p, len);
            }
        }

        /// <summary>
        /// IntPtr form for the N variant.
        /// </summary>
        public static void AjcSetWordSumN(IntPtr p, int len)
        {
            if (Is32Bit())
            {
                A32SetWordSumN(p, len);
            }
            else
            {
                A64SetWordSumN(p, len);
            }
        }

        /// <summary>
        /// Pointer form for the S variant.
        /// </summary>
        public static unsafe void AjcSetWordSumS(void* p, int len)
        {
            if (Is32Bit())
            {
                A32SetWordSumS(p, len);
            }
            else
            {
                A64SetWordSumS(p, len);
            }
        }

        /// <summary>
        /// IntPtr form for the S variant.
        /// </summary>
        public static void AjcSetWordSumS(IntPtr p, int len)
        {
            if (Is32Bit())
            {
                A32SetWordSumS(p, len);
            }
            else
            {
                A64SetWordSumS(p, len);
            }
        }

        /// <summary>
        /// Pointer form for the X variant.
        /// </summary>
        public static unsafe void AjcSetWordSumX(void* p, int len)
        {
            if (Is32Bit())
            {
                A32SetWordSumX(p, len);
            }
            else
            {
                A64SetWordSumX(p, len);
            }
        }

        /// <summary>
        /// IntPtr form for the X variant.
        /// </summary>
        public static void AjcSetWordSumX(IntPtr p, int len)
        {
            if (Is32Bit())
            {
                A32SetWordSumX(p, len);
            }
            else
            {
                A64SetWordSumX(p, len);
            }
        }

        /// <summary>
        /// Returns the counterpart's bool unchanged, mirroring the byte-sum checks.
        /// </summary>
        public static unsafe Boolean AjcChkWordSum(void* p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkWordSum(p, len);
            }
            else
            {
                bRet = A64ChkWordSum(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr form of the word-sum check.
        /// </summary>
        public static Boolean AjcChkWordSum(IntPtr p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkWordSum(p, len);
            }
            else
            {
                bRet = A64ChkWordSum(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// Pointer form for the N variant of the word-sum check.
        /// </summary>
        public static unsafe Boolean AjcChkWordSumN(void* p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkWordSumN(p, len);
            }
            else
            {
                bRet = A64ChkWordSumN(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr form for the N variant of the word-sum check.
        /// </summary>
        public static Boolean AjcChkWordSumN(IntPtr p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkWordSumN(p, len);
            }
            else
            {
                bRet = A64ChkWordSumN(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// Pointer form for the S variant of the word-sum check.
        /// </summary>
        public static unsafe Boolean AjcChkWordSumS(void* p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkWordSumS(p, len);
            }
            else
            {
                bRet = A64ChkWordSumS(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr form for the S variant of the word-sum check.
        /// </summary>
        public static Boolean AjcChkWordSumS(IntPtr p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkWordSumS(p, len);
            }
            else
            {
                bRet = A64ChkWordSumS(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// Pointer form for the X variant of the word-sum check.
        /// </summary>
        public static unsafe Boolean AjcChkWordSumX(void* p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkWordSumX(p, len);
            }
            else
            {
                bRet = A64ChkWordSumX(p, len);
            }
            return bRet;
        }

        /// <summary>
        /// IntPtr form for the X variant of the word-sum check; like every wrapper here, it decides
        /// the branch afresh through Is32Bit.
        /// </summary>
        public static Boolean AjcChkWordSumX(IntPtr p, int len)
        {
            bool bRet;
            if (Is32Bit())
            {
                bRet = A32ChkWordSumX(p, len);
            }
            else
            {
                bRet = A64ChkWordSumX(p, len);
            }
            return bRet;
        }

    }
}
