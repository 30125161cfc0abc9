/*
 * Exposes CLorvarenApi trigonometry and 3D and 2D vector, line, triangle, circle and sphere
 * routines as static methods with no state of their own. Most methods forward one call and return
 * its value. The three-point V3dOuter and V3dInner first build edge vectors AB and BC with
 * AjcV3dSub and then combine them. All circle overloads funnel into AjcV3dCalcCircleVEx and all
 * sphere overloads into AjcV3dCalcSphereVEx, dropping the out values a shorter overload does not
 * expose. No angle or unit conversion happens anywhere here, so callers must pass values in
 * whatever form each API entry expects.
 */
using EvtaVio;

namespace CLorvarenCustCtrl
{
    /// <summary>
    /// Static facade over CLorvarenApi trigonometry and 2D/3D vector routines. Every method
    /// forwards its arguments and returns the API result without changing it.
    /// </summary>
    public static class SLorvarenMath
    {
        public static double Sin(double degree)
        {
            // The parameter is named degree but is forwarded untouched, with no degree-to-radian
            // conversion in this wrapper. The unit is decided by AjcSin alone, and Cos and Tan
            // below follow the same pattern.
            double val = CLorvarenApi.AjcSin(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double Sinh(double degree)
        {
            // Sinh, Cosh and Tanh also name their argument degree and pass it on as is.
            double val = CLorvarenApi.AjcSinh(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double ASin(double x)
        {
            // ASin, ACos and ATan take a plain x with no range check in this layer, so an x
            // outside the API's domain reaches it as given.
            double val = CLorvarenApi.AjcASin(x);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double Cos(double degree)
        {
            double val = CLorvarenApi.AjcCos(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double Cosh(double degree)
        {
            double val = CLorvarenApi.AjcCosh(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double ACos(double x)
        {
            double val = CLorvarenApi.AjcACos(x);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double Tan(double degree)
        {
            double val = CLorvarenApi.AjcTan(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double Tanh(double degree)
        {
            double val = CLorvarenApi.AjcTanh(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double ATan(double x)
        {
            double val = CLorvarenApi.AjcATan(x);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double ATan2(double y, double x)
        {
            // y is kept before x, as AjcATan2 receives them. Swapping the two arguments asks for a
            // different angle.
            double val = CLorvarenApi.AjcATan2(y, x);
            return val;
        }
        //===============================================================================
        // 三维矢量运算系列
        // 矢量加运算
        public static AJC3DVEC V3dAdd(AJC3DVEC v1, AJC3DVEC v2)
        {
            // In the 3D section, each wrapper keeps the API's argument order. That order matters
            // for non-commutative calls such as V3dSub and V3dOuter.
            AJC3DVEC v3 = CLorvarenApi.AjcV3dAdd(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量减运算
        public static AJC3DVEC V3dSub(AJC3DVEC v1, AJC3DVEC v2)
        {
            // v1 goes first. The three-point V3dOuter and V3dInner call AjcV3dSub(p2, p1) in this
            // same order to form AB = B-A as their comments write it.
            AJC3DVEC v3 = CLorvarenApi.AjcV3dSub(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量伸缩运算
        public static AJC3DVEC V3dMult(AJC3DVEC v, double n)
        {
            // n is passed as is, with no check on its value.
            AJC3DVEC v3 = CLorvarenApi.AjcV3dMult(v, n);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量缩放运算
        public static AJC3DVEC V3dDiv(AJC3DVEC v, double n)
        {
            // A zero n reaches AjcV3dDiv unchanged; this wrapper adds no guard.
            AJC3DVEC v3 = CLorvarenApi.AjcV3dDiv(v, n);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 根据两个端点求矢量
        public static AJC3DLVEC V3dSetLineVec(AJC3DVEC p1, AJC3DVEC p2)
        {
            // Builds a line vector from two end points; it is a separate type from the
            // AJC3DLINE built by V3dSetLinePoint below.
            AJC3DLVEC vl = CLorvarenApi.AjcV3dSetLineVec(p1, p2);
            return vl;
        }
        //-------------------------------------------------------------------------------
        // 根据两个端点设置线段
        public static AJC3DLINE V3dSetLinePoint(AJC3DVEC p1, AJC3DVEC p2)
        {
            // Uses the same two end points as V3dSetLineVec but returns an AJC3DLINE, the type
            // that V3dLineCenter(AJC3DLINE) and V3dOrthoVecOnPlane take.
            AJC3DLINE vl = CLorvarenApi.AjcV3dSetLinePoint(p1, p2);
            return vl;
        }
        //-------------------------------------------------------------------------------
        // 根据三个点生成一个三角形
        public static AJC3DTRI V3dSetTriPoint(AJC3DVEC p1, AJC3DVEC p2, AJC3DVEC p3)
        {
            // The points reach AjcV3dSetTriPoint in p1, p2, p3 order. The resulting AJC3DTRI is
            // what V3dPlaneVec consumes.
            AJC3DTRI tri = CLorvarenApi.AjcV3dSetTriPoint(p1, p2, p3);
            return tri;
        }
        //-------------------------------------------------------------------------------
        // 计算矢量长度
        public static double V3dLength(AJC3DVEC v)
        {
            double dx = CLorvarenApi.AjcV3dLength(v);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 求线段矢量中点
        public static AJC3DVEC V3dLineCenter(AJC3DLVEC vl)
        {
            // This overload and the next share a name but take different line types and call
            // different API entries, AjcV3dLVecCenter and AjcV3dLineCenter.
            AJC3DVEC vc = CLorvarenApi.AjcV3dLVecCenter(vl);
            return vc;
        }
        //-------------------------------------------------------------------------------
        // 求线段矢量中点
        public static AJC3DVEC V3dLineCenter(AJC3DLINE vl)
        {
            AJC3DVEC vc = CLorvarenApi.AjcV3dLineCenter(vl);
            return vc;
        }
        //-------------------------------------------------------------------------------
        // 矢量乘积(也称叉乘或外积)计算
        public static AJC3DVEC V3dOuter(AJC3DVEC v1, AJC3DVEC v2)
        {
            // Operand order matters here. With the cross-product formula written below, swapping
            // v1 and v2 flips the sign of every component.
            AJC3DVEC v3 = CLorvarenApi.AjcV3dOuter(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 三点平面定理矢量外积公式
        // 已知有相连顶点的三角形三点求向量外积公式(三角形中, A(x1，y1，z1), B(x2，y2，z2), C(x3，y3，z3)
        // AB = B-A = (x2-x1, y2-y1, z2-z1)
        // BC = C-B = (x3-x2, y3-y2, z3-z2)
        // AB×BC=((y2-y1)*(z3-z2) - (z2-z1)*(y3-y2), (z2-z1)*(x3-x2) - (x2-x1)*(z3-z2), (x2-x1)*(y3-y2) - (y2-y1)*(x3-x2));
        public static AJC3DVEC V3dOuter(AJC3DVEC p1, AJC3DVEC p2, AJC3DVEC p3)
        {
            // Worked example with the formula above: A(0,0,0), B(1,0,0) and C(1,1,0) give AB
            // (1,0,0) and BC (0,1,0). The result is ((0*0 - 0*1), (0*0 - 1*0), (1*1 - 0*0)) =
            // (0,0,1).
            AJC3DVEC v1 = CLorvarenApi.AjcV3dSub(p2, p1);
            AJC3DVEC v2 = CLorvarenApi.AjcV3dSub(p3, p2);
            // Only the two edge vectors reach AjcV3dOuter, so the point order decides the
            // direction. Passing p3, p2, p1 gives edges -BC and -AB, whose product is the opposite
            // vector, (0,0,-1) in the example above.
            AJC3DVEC v3 = CLorvarenApi.AjcV3dOuter(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量内积(也称点乘)计算
        public static double V3dInner(AJC3DVEC v1, AJC3DVEC v2)
        {
            // Unlike V3dOuter, the inner product returns a single double.
            double dx = CLorvarenApi.AjcV3dInner(v1, v2);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 三点平面定理矢量内积公式
        // 已知有相连顶点的三角形三点求向量内积公式(顶点顺序不正确，值会相反), A(x1，y1，z1), B(x2，y2，z2), C(x3，y3，z3)
        // AB = B-A = (x2-x1, y2-y1, z2-z1)
        // BC = C-B = (x3-x2, y3-y2, z3-z2)
        // AB·BC=((x2-x1)*(x3-x2) + (y2-y1)*(y3-y2) + (z2-z1)*(z3-z2));
        public static double V3dInner(AJC3DVEC p1, AJC3DVEC p2, AJC3DVEC p3)
        {
            // Worked example: A(0,0,0), B(1,0,0) and C(2,0,0) give AB (1,0,0) and BC (1,0,0), so
            // AB·BC is 1. Moving C to (1,1,0) makes BC (0,1,0) and the result 0.
            AJC3DVEC v1 = CLorvarenApi.AjcV3dSub(p2, p1);
            AJC3DVEC v2 = CLorvarenApi.AjcV3dSub(p3, p2);
            // The product uses AB and BC, both running along the path A to B to C. It does not use
            // BA and BC from the shared vertex B, so its sign is the opposite of BA·BC.
            double vx = CLorvarenApi.AjcV3dInner(v1, v2);
            return vx;
        }
        //-------------------------------------------------------------------------------
        // 平面定理求法矢量
        public static AJC3DVEC V3dPlaneVec(AJC3DTRI tri)
        {
            // Takes the triangle built by V3dSetTriPoint. Unlike the three-point V3dOuter, no
            // subtraction happens in this wrapper; the whole AJC3DTRI goes to AjcV3dPlaneVec.
            AJC3DVEC vc = CLorvarenApi.AjcV3dPlaneVec(tri);
            return vc;
        }
        //-------------------------------------------------------------------------------
        // 求单位化矢量
        public static AJC3DVEC V3dNormal(AJC3DVEC v)
        {
            // A zero-length v reaches AjcV3dNormal unchanged, and the result in that case is
            // whatever the API returns.
            AJC3DVEC v3 = CLorvarenApi.AjcV3dNormal(v);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 求矢量夹角
        public static double V3dTheta(AJC3DVEC v1, AJC3DVEC v2)
        {
            // The returned angle is not converted, so its unit is whatever AjcV3dTheta produces.
            double dx = CLorvarenApi.AjcV3dTheta(v1, v2);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 求某个点到线段的垂线矢量
        public static AJC3DVEC V3dVertVecP2L(AJC3DLVEC vl, AJC3DVEC pt)
        {
            AJC3DVEC v = CLorvarenApi.AjcV3dVertVecP2L(vl, pt);
            return v;
        }
        //-------------------------------------------------------------------------------
        // 求某个点到线段的距离及垂线矢量
        public static double V3dDistP2L(AJC3DLVEC vl, AJC3DVEC pt, out AJC3DVEC vr)
        {
            // vr is the API's out value handed straight back beside the distance, so one call
            // yields both.
            double dist = CLorvarenApi.AjcV3dDistP2L(vl, pt, out vr);
            return dist;
        }
        //-------------------------------------------------------------------------------
        // 求两点之间的距离
        public static double V3dDistP2P(AJC3DVEC p1, AJC3DVEC p2)
        {
            double d = CLorvarenApi.AjcV3dDistP2P(p1, p2);
            return d;
        }
        //-------------------------------------------------------------------------------
        // 求一条线段到另外一条线段的垂直矢量
        public static AJC3DVEC V3dCrossL2L(AJC3DLVEC vl1, AJC3DLVEC vl2)
        {
            // Calls the Ex entry AjcV3dCrossL2LEx; V2dCrossL2L does the same in 2D.
            AJC3DVEC vr = CLorvarenApi.AjcV3dCrossL2LEx(vl1, vl2);
            return vr;
        }
        //-------------------------------------------------------------------------------
        // 求线段某个点到线段的垂直矢量
        public static AJC3DVEC V3dCrossP2F(AJC3DLVEC vl, AJC3DVEC pt)
        {
            // Takes a AJC3DLVEC line and a point, in that order, and forwards both unchanged.
            AJC3DVEC vr = CLorvarenApi.AjcV3dCrossP2F(vl, pt);
            return vr;
        }
        //-------------------------------------------------------------------------------
        // 求任意矢量在平面中的正交分解矢量
        public static AJC3DVEC V3dOrthoVecOnPlane(AJC3DLINE vl, AJC3DVEC vh)
        {
            // The plane is given as a AJC3DLINE and vh is the vector that gets decomposed.
            // Both are forwarded without checks.
            AJC3DVEC vr = CLorvarenApi.AjcV3dOrthoVecOnPlane(vl, vh);
            return vr;
        }
        //-------------------------------------------------------------------------------
        // 三维矩阵与矢量乘积
        public static AJC3DVEC V3dMultMat(AJC3DVEC v, AJC3DMAT m)
        {
            // The vector comes first and the matrix second, matching AjcV3dMultMat.
            AJC3DVEC v3 = CLorvarenApi.AjcV3dMultMat(v, m);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 空间点通过角度旋转任意轴
        public static AJC3DVEC V3dRotateX(AJC3DVEC pt, double t)
        {
            // t is forwarded as is by RotateX, RotateY and RotateZ. The axis is chosen only by
            // which API entry is called.
            AJC3DVEC v3 = CLorvarenApi.AjcV3dRotateX(pt, t);
            return v3;
        }
        //-------------------------------------------------------------------------------
        public static AJC3DVEC V3dRotateY(AJC3DVEC pt, double t)
        {
            AJC3DVEC v3 = CLorvarenApi.AjcV3dRotateY(pt, t);
            return v3;
        }
        //-------------------------------------------------------------------------------
        public static AJC3DVEC V3dRotateZ(AJC3DVEC pt, double t)
        {
            AJC3DVEC v3 = CLorvarenApi.AjcV3dRotateZ(pt, t);
            return v3;
        }
        //-------------------------------------------------------------------------------
        public static AJC3DVEC V3dRotateAny(AJC3DVEC pt, double t, AJC3DVEC vs)
        {
            // Keeps the order pt, t, vs. vs is forwarded as given and is not normalized here.
            AJC3DVEC v3 = CLorvarenApi.AjcV3dRotateAny(pt, t, vs);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 求空间任意点任意矢量的正交矢量
        public static AJC3DVEC V3dAnyOrthoVec(AJC3DVEC v)
        {
            AJC3DVEC v3 = CLorvarenApi.AjcV3dAnyOrthoVec(v);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 求空间点绕某条线段(垂直平面)旋转某个角度后的点
        public static AJC3DVEC V3dRotateOnPlane(AJC3DVEC pt, AJC3DLVEC vl, double t)
        {
            // Nothing is reordered: pt, vl and t reach AjcV3dRotateOnPlane in the same order as
            // the signature.
            AJC3DVEC v3 = CLorvarenApi.AjcV3dRotateOnPlane(pt, vl, t);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 计算三角形三点确定的圆信息
        public static double V3dCalcCircle(AJC3DVEC p1, AJC3DVEC p2, AJC3DVEC p3, out AJC3DVEC vc)
        {
            AJC3DVEC vh;
            AJC3DCIRINFO ci;
            // All three V3dCalcCircle overloads call AjcV3dCalcCircleVEx. This one gives back only
            // vc and the returned r, capturing vh and ci in locals that are then dropped.
            double r = CLorvarenApi.AjcV3dCalcCircleVEx(p1, p2, p3, out vc, out vh, out ci);
            return r;
        }
        //-------------------------------------------------------------------------------
        // 计算三角形三点确定的圆信息
        public static double V3dCalcCircle(AJC3DVEC p1, AJC3DVEC p2, AJC3DVEC p3, out AJC3DVEC vc, out AJC3DVEC vh)
        {
            AJC3DCIRINFO ci;
            // Adds vh to the outputs; ci is still captured in a local and discarded.
            double r = CLorvarenApi.AjcV3dCalcCircleVEx(p1, p2, p3, out vc, out vh, out ci);
            return r;
        }
        //-------------------------------------------------------------------------------
        // 计算三角形三点确定的圆信息
        public static double V3dCalcCircle(AJC3DVEC p1, AJC3DVEC p2, AJC3DVEC p3, out AJC3DVEC vc, out AJC3DVEC vh, out AJC3DCIRINFO ci)
        {
            // Every out value from AjcV3dCalcCircleVEx reaches the caller. The shorter overloads
            // are this same call with outputs thrown away.
            double r = CLorvarenApi.AjcV3dCalcCircleVEx(p1, p2, p3, out vc, out vh, out ci);
            return r;
        }
        //-------------------------------------------------------------------------------
        // 计算四点确定的球信息
        public static double V3dCalcSphere(AJC3DVEC p1, AJC3DVEC p2, AJC3DVEC p3, AJC3DVEC p4, out AJC3DVEC vc)
        {
            AJC3DSPHINFO si;
            // Both V3dCalcSphere overloads call AjcV3dCalcSphereVEx. Here si is received and
            // dropped, leaving vc and the returned r.
            double r = CLorvarenApi.AjcV3dCalcSphereVEx(p1, p2, p3, p4, out vc, out si);
            return r;
        }
        //-------------------------------------------------------------------------------
        // 计算四点确定的球信息
        public static double V3dCalcSphere(AJC3DVEC p1, AJC3DVEC p2, AJC3DVEC p3, AJC3DVEC p4, out AJC3DVEC vc, out AJC3DSPHINFO si)
        {
            // This overload returns si as well, so it exposes everything the API produces.
            double r = CLorvarenApi.AjcV3dCalcSphereVEx(p1, p2, p3, p4, out vc, out si);
            return r;
        }
        //===============================================================================
        // 二维矢量运算系列
        // 矢量加运算
        public static AJC2DVEC V2dAdd(AJC2DVEC v1, AJC2DVEC v2)
        {
            // The 2D section mirrors the 3D one with AJC2DVEC values and keeps the API's argument
            // order.
            AJC2DVEC v3 = CLorvarenApi.AjcV2dAdd(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量减运算
        public static AJC2DVEC V2dSub(AJC2DVEC v1, AJC2DVEC v2)
        {
            // v1 is passed before v2, as in V3dSub.
            AJC2DVEC v3 = CLorvarenApi.AjcV2dSub(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量伸缩运算
        public static AJC2DVEC V2dMult(AJC2DVEC v, double n)
        {
            AJC2DVEC v3 = CLorvarenApi.AjcV2dMult(v, n);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量缩放运算
        public static AJC2DVEC V2dDiv(AJC2DVEC v, double n)
        {
            // A zero n is passed to AjcV2dDiv unchanged.
            AJC2DVEC v3 = CLorvarenApi.AjcV2dDiv(v, n);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 计算矢量长度
        public static double V2dLength(AJC2DVEC v)
        {
            double dx = CLorvarenApi.AjcV2dLength(v);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 矢量乘积(也称叉乘或外积)计算
        public static double V2dOuter(AJC2DVEC v1, AJC2DVEC v2)
        {
            // Unlike V3dOuter, the 2D outer product comes back as a single double rather than a
            // vector.
            double dx = CLorvarenApi.AjcV2dOuter(v1, v2);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 矢量内积(也称点乘)计算
        public static double V2dInner(AJC2DVEC v1, AJC2DVEC v2)
        {
            double dx = CLorvarenApi.AjcV2dInner(v1, v2);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 求单位化矢量
        public static AJC2DVEC V2dNormal(AJC2DVEC v)
        {
            AJC2DVEC v3 = CLorvarenApi.AjcV2dNormal(v);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 求矢量夹角
        public static double V2dTheta(AJC2DVEC v1, AJC2DVEC v2)
        {
            double dx = CLorvarenApi.AjcV2dTheta(v1, v2);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 求某个点到线段的垂线矢量
        public static AJC2DVEC V2dVertVecP2L(AJC2DLVEC vl, AJC2DVEC pt)
        {
            AJC2DVEC v = CLorvarenApi.AjcV2dVertVecP2L(vl, pt);
            return v;
        }
        //-------------------------------------------------------------------------------
        // 求某个点到线段的距离及垂线矢量
        public static double V2dDistP2L(AJC2DLVEC vl, AJC2DVEC pt, out AJC2DVEC vr)
        {
            // vr is filled by the API and returned together with the distance.
            double dist = CLorvarenApi.AjcV2dDistP2L(vl, pt, out vr);
            return dist;
        }
        //-------------------------------------------------------------------------------
        // 求两点之间的距离
        public static double V2dDistP2P(AJC2DVEC p1, AJC2DVEC p2)
        {
            double d = CLorvarenApi.AjcV2dDistP2P(p1, p2);
            return d;
        }
        //-------------------------------------------------------------------------------
        // 求一条线段到另外一条线段的垂直矢量
        public static AJC2DVEC V2dCrossL2L(AJC2DLVEC vl1, AJC2DLVEC vl2)
        {
            // Uses AjcV2dCrossL2LEx, the Ex entry, as the 3D version does.
            AJC2DVEC vr = CLorvarenApi.AjcV2dCrossL2LEx(vl1, vl2);
            return vr;
        }
        //-------------------------------------------------------------------------------
        // 平面点通过角度旋转
        public static AJC2DVEC V2dRotate(AJC2DVEC pt, double t)
        {
            // Only pt and t are passed, with no separate center argument. t goes to AjcV2dRotate
            // without unit conversion.
            AJC2DVEC v3 = CLorvarenApi.AjcV2dRotate(pt, t);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 求任意矢量的正交矢量
        public static AJC2DVEC V2dAnyOrthoVec(AJC2DVEC v)
        {
            // For a zero vector, the result is whatever AjcV2dAnyOrthoVec returns; nothing is
            // checked here.
            AJC2DVEC v3 = CLorvarenApi.AjcV2dAnyOrthoVec(v);
            return v3;
        }
        //-------------------------------------------------------------------------------
    }
}
