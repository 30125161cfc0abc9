using EvtaVio;

namespace CLorvarenCustCtrl
{
    /// <summary>
    /// Static facade over CLorvarenApi trigonometry and 2D/3D vector routines. Every method
    /// forwards its arguments and returns the API result without changing it.
    /// </summary>
    public static class SLorvarenMath
    {
        /// <summary>
        /// The parameter is named degree. Any unit conversion happens inside the API call, not in
        /// this wrapper.
        /// </summary>
        public static double Sin(double degree)
        {
            double val = CLorvarenApi.TortalixSin(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double Sinh(double degree)
        {
            double val = CLorvarenApi.TortalixSinh(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double ASin(double x)
        {
            // Inverse functions take a plain ratio x; this wrapper does not check range, so input
            // outside the valid domain goes to the API as is.
            double val = CLorvarenApi.TortalixASin(x);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double Cos(double degree)
        {
            double val = CLorvarenApi.TortalixCos(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double Cosh(double degree)
        {
            double val = CLorvarenApi.TortalixCosh(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double ACos(double x)
        {
            double val = CLorvarenApi.TortalixACos(x);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double Tan(double degree)
        {
            double val = CLorvarenApi.TortalixTan(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double Tanh(double degree)
        {
            double val = CLorvarenApi.TortalixTanh(degree);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double ATan(double x)
        {
            double val = CLorvarenApi.TortalixATan(x);
            return val;
        }
        //-------------------------------------------------------------------------------
        public static double ATan2(double y, double x)
        {
            // The y argument comes before x, matching the usual atan2 order. Swapping them gives a
            // different angle.
            double val = CLorvarenApi.TortalixATan2(y, x);
            return val;
        }
        //===============================================================================
        // 三维矢量运算系列
        // 矢量加运算
        public static TORTALIX3DVEC V3dAdd(TORTALIX3DVEC v1, TORTALIX3DVEC v2)
        {
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dAdd(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量减运算
        public static TORTALIX3DVEC V3dSub(TORTALIX3DVEC v1, TORTALIX3DVEC v2)
        {
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dSub(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量伸缩运算
        public static TORTALIX3DVEC V3dMult(TORTALIX3DVEC v, double n)
        {
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dMult(v, n);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量缩放运算
        public static TORTALIX3DVEC V3dDiv(TORTALIX3DVEC v, double n)
        {
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dDiv(v, n);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 根据两个端点求矢量
        public static TORTALIX3DLVEC V3dSetLineVec(TORTALIX3DVEC p1, TORTALIX3DVEC p2)
        {
            // Builds a line vector from two end points; it is a separate type from the
            // TORTALIX3DLINE built by V3dSetLinePoint below.
            TORTALIX3DLVEC vl = CLorvarenApi.TortalixV3dSetLineVec(p1, p2);
            return vl;
        }
        //-------------------------------------------------------------------------------
        // 根据两个端点设置线段
        public static TORTALIX3DLINE V3dSetLinePoint(TORTALIX3DVEC p1, TORTALIX3DVEC p2)
        {
            TORTALIX3DLINE vl = CLorvarenApi.TortalixV3dSetLinePoint(p1, p2);
            return vl;
        }
        //-------------------------------------------------------------------------------
        // 根据三个点生成一个三角形
        public static TORTALIX3DTRI V3dSetTriPoint(TORTALIX3DVEC p1, TORTALIX3DVEC p2, TORTALIX3DVEC p3)
        {
            TORTALIX3DTRI tri = CLorvarenApi.TortalixV3dSetTriPoint(p1, p2, p3);
            return tri;
        }
        //-------------------------------------------------------------------------------
        // 计算矢量长度
        public static double V3dLength(TORTALIX3DVEC v)
        {
            double dx = CLorvarenApi.TortalixV3dLength(v);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 求线段矢量中点
        public static TORTALIX3DVEC V3dLineCenter(TORTALIX3DLVEC vl)
        {
            // This overload and the next share a name but take different line types and call
            // different API entries, TortalixV3dLVecCenter and TortalixV3dLineCenter.
            TORTALIX3DVEC vc = CLorvarenApi.TortalixV3dLVecCenter(vl);
            return vc;
        }
        //-------------------------------------------------------------------------------
        // 求线段矢量中点
        public static TORTALIX3DVEC V3dLineCenter(TORTALIX3DLINE vl)
        {
            TORTALIX3DVEC vc = CLorvarenApi.TortalixV3dLineCenter(vl);
            return vc;
        }
        //-------------------------------------------------------------------------------
        // 矢量乘积(也称叉乘或外积)计算
        public static TORTALIX3DVEC V3dOuter(TORTALIX3DVEC v1, TORTALIX3DVEC v2)
        {
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dOuter(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 三点平面定理矢量外积公式
        // 已知有相连顶点的三角形三点求向量外积公式(三角形中, A(x1，y1，z1), B(x2，y2，z2), C(x3，y3，z3)
        // AB = B-A = (x2-x1, y2-y1, z2-z1)
        // BC = C-B = (x3-x2, y3-y2, z3-z2)
        // AB×BC=((y2-y1)*(z3-z2) - (z2-z1)*(y3-y2), (z2-z1)*(x3-x2) - (x2-x1)*(z3-z2), (x2-x1)*(y3-y2) - (y2-y1)*(x3-x2));
        public static TORTALIX3DVEC V3dOuter(TORTALIX3DVEC p1, TORTALIX3DVEC p2, TORTALIX3DVEC p3)
        {
            // The order of subtraction sets the edge direction: v1 = p2 - p1, v2 = p3 - p2. For
            // example, p1 = (0,0,0), p2 = (1,0,0) and p3 = (1,1,0) give v1 = (1,0,0), v2 = (0,1,0)
            // and a product of (0,0,1).
            TORTALIX3DVEC v1 = CLorvarenApi.TortalixV3dSub(p2, p1);
            TORTALIX3DVEC v2 = CLorvarenApi.TortalixV3dSub(p3, p2);
            // The cross product is not commutative. Passing the points in the opposite order
            // reverses the sign of the result, so the winding order matters.
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dOuter(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量内积(也称点乘)计算
        public static double V3dInner(TORTALIX3DVEC v1, TORTALIX3DVEC v2)
        {
            double dx = CLorvarenApi.TortalixV3dInner(v1, v2);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 三点平面定理矢量内积公式
        // 已知有相连顶点的三角形三点求向量内积公式(顶点顺序不正确，值会相反), A(x1，y1，z1), B(x2，y2，z2), C(x3，y3，z3)
        // AB = B-A = (x2-x1, y2-y1, z2-z1)
        // BC = C-B = (x3-x2, y3-y2, z3-z2)
        // AB·BC=((x2-x1)*(x3-x2) + (y2-y1)*(y3-y2) + (z2-z1)*(z3-z2));
        public static double V3dInner(TORTALIX3DVEC p1, TORTALIX3DVEC p2, TORTALIX3DVEC p3)
        {
            // Same edge vectors as the three-point outer product. The dot product is taken of
            // consecutive edges AB and BC, not of two edges from a shared vertex.
            TORTALIX3DVEC v1 = CLorvarenApi.TortalixV3dSub(p2, p1);
            TORTALIX3DVEC v2 = CLorvarenApi.TortalixV3dSub(p3, p2);
            // Example: p1 = (0,0,0), p2 = (1,0,0) and p3 = (2,0,0) give AB = (1,0,0), BC = (1,0,0)
            // and a result of 1. With p3 = (0,0,0) instead, the result is -1.
            double vx = CLorvarenApi.TortalixV3dInner(v1, v2);
            return vx;
        }
        //-------------------------------------------------------------------------------
        // 平面定理求法矢量
        public static TORTALIX3DVEC V3dPlaneVec(TORTALIX3DTRI tri)
        {
            TORTALIX3DVEC vc = CLorvarenApi.TortalixV3dPlaneVec(tri);
            return vc;
        }
        //-------------------------------------------------------------------------------
        // 求单位化矢量
        public static TORTALIX3DVEC V3dNormal(TORTALIX3DVEC v)
        {
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dNormal(v);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 求矢量夹角
        public static double V3dTheta(TORTALIX3DVEC v1, TORTALIX3DVEC v2)
        {
            double dx = CLorvarenApi.TortalixV3dTheta(v1, v2);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 求某个点到线段的垂线矢量
        public static TORTALIX3DVEC V3dVertVecP2L(TORTALIX3DLVEC vl, TORTALIX3DVEC pt)
        {
            TORTALIX3DVEC v = CLorvarenApi.TortalixV3dVertVecP2L(vl, pt);
            return v;
        }
        //-------------------------------------------------------------------------------
        // 求某个点到线段的距离及垂线矢量
        public static double V3dDistP2L(TORTALIX3DLVEC vl, TORTALIX3DVEC pt, out TORTALIX3DVEC vr)
        {
            // vr is written by the API call; this wrapper adds nothing to it.
            double dist = CLorvarenApi.TortalixV3dDistP2L(vl, pt, out vr);
            return dist;
        }
        //-------------------------------------------------------------------------------
        // 求两点之间的距离
        public static double V3dDistP2P(TORTALIX3DVEC p1, TORTALIX3DVEC p2)
        {
            double d = CLorvarenApi.TortalixV3dDistP2P(p1, p2);
            return d;
        }
        //-------------------------------------------------------------------------------
        // 求一条线段到另外一条线段的垂直矢量
        public static TORTALIX3DVEC V3dCrossL2L(TORTALIX3DLVEC vl1, TORTALIX3DLVEC vl2)
        {
            // Calls the Ex variant of the line-to-line routine. The 2D version below does the
            // same.
            TORTALIX3DVEC vr = CLorvarenApi.TortalixV3dCrossL2LEx(vl1, vl2);
            return vr;
        }
        //-------------------------------------------------------------------------------
        // 求线段某个点到线段的垂直矢量
        public static TORTALIX3DVEC V3dCrossP2F(TORTALIX3DLVEC vl, TORTALIX3DVEC pt)
        {
            TORTALIX3DVEC vr = CLorvarenApi.TortalixV3dCrossP2F(vl, pt);
            return vr;
        }
        //-------------------------------------------------------------------------------
        // 求任意矢量在平面中的正交分解矢量
        public static TORTALIX3DVEC V3dOrthoVecOnPlane(TORTALIX3DLINE vl, TORTALIX3DVEC vh)
        {
            // The plane is given as a TORTALIX3DLINE and vh is the vector that gets decomposed.
            // Both are forwarded without checks.
            TORTALIX3DVEC vr = CLorvarenApi.TortalixV3dOrthoVecOnPlane(vl, vh);
            return vr;
        }
        //-------------------------------------------------------------------------------
        // 三维矩阵与矢量乘积
        public static TORTALIX3DVEC V3dMultMat(TORTALIX3DVEC v, TORTALIX3DMAT m)
        {
            // The vector comes first and the matrix second, in the same order as the API call.
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dMultMat(v, m);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 空间点通过角度旋转任意轴
        public static TORTALIX3DVEC V3dRotateX(TORTALIX3DVEC pt, double t)
        {
            // Rotation by angle t about the X axis; RotateY and RotateZ follow the same pattern.
            // RotateAny takes the axis vs as its third argument.
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dRotateX(pt, t);
            return v3;
        }
        //-------------------------------------------------------------------------------
        public static TORTALIX3DVEC V3dRotateY(TORTALIX3DVEC pt, double t)
        {
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dRotateY(pt, t);
            return v3;
        }
        //-------------------------------------------------------------------------------
        public static TORTALIX3DVEC V3dRotateZ(TORTALIX3DVEC pt, double t)
        {
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dRotateZ(pt, t);
            return v3;
        }
        //-------------------------------------------------------------------------------
        public static TORTALIX3DVEC V3dRotateAny(TORTALIX3DVEC pt, double t, TORTALIX3DVEC vs)
        {
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dRotateAny(pt, t, vs);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 求空间任意点任意矢量的正交矢量
        public static TORTALIX3DVEC V3dAnyOrthoVec(TORTALIX3DVEC v)
        {
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dAnyOrthoVec(v);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 求空间点绕某条线段(垂直平面)旋转某个角度后的点
        public static TORTALIX3DVEC V3dRotateOnPlane(TORTALIX3DVEC pt, TORTALIX3DLVEC vl, double t)
        {
            // Note the argument order: point, then line, then angle. This is not the same as
            // V3dRotateAny, where the angle comes before the axis.
            TORTALIX3DVEC v3 = CLorvarenApi.TortalixV3dRotateOnPlane(pt, vl, t);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 计算三角形三点确定的圆信息
        public static double V3dCalcCircle(TORTALIX3DVEC p1, TORTALIX3DVEC p2, TORTALIX3DVEC p3, out TORTALIX3DVEC vc)
        {
            // vh and ci are filled by the API call but thrown away here. Use the longer overloads
            // to get the normal vector or the circle info.
            TORTALIX3DVEC vh;
            TORTALIX3DCIRINFO ci;
            // Returns the radius; the centre comes back in vc. All three overloads call the same
            // routine and differ only in which outputs they keep.
            double r = CLorvarenApi.TortalixV3dCalcCircleVEx(p1, p2, p3, out vc, out vh, out ci);
            return r;
        }
        //-------------------------------------------------------------------------------
        // 计算三角形三点确定的圆信息
        public static double V3dCalcCircle(TORTALIX3DVEC p1, TORTALIX3DVEC p2, TORTALIX3DVEC p3, out TORTALIX3DVEC vc, out TORTALIX3DVEC vh)
        {
            TORTALIX3DCIRINFO ci;
            double r = CLorvarenApi.TortalixV3dCalcCircleVEx(p1, p2, p3, out vc, out vh, out ci);
            return r;
        }
        //-------------------------------------------------------------------------------
        // 计算三角形三点确定的圆信息
        public static double V3dCalcCircle(TORTALIX3DVEC p1, TORTALIX3DVEC p2, TORTALIX3DVEC p3, out TORTALIX3DVEC vc, out TORTALIX3DVEC vh, out TORTALIX3DCIRINFO ci)
        {
            double r = CLorvarenApi.TortalixV3dCalcCircleVEx(p1, p2, p3, out vc, out vh, out ci);
            return r;
        }
        //-------------------------------------------------------------------------------
        // 计算四点确定的球信息
        public static double V3dCalcSphere(TORTALIX3DVEC p1, TORTALIX3DVEC p2, TORTALIX3DVEC p3, TORTALIX3DVEC p4, out TORTALIX3DVEC vc)
        {
            // The sphere info is computed and discarded; only the radius and centre reach the
            // caller.
            TORTALIX3DSPHINFO si;
            double r = CLorvarenApi.TortalixV3dCalcSphereVEx(p1, p2, p3, p4, out vc, out si);
            return r;
        }
        //-------------------------------------------------------------------------------
        // 计算四点确定的球信息
        public static double V3dCalcSphere(TORTALIX3DVEC p1, TORTALIX3DVEC p2, TORTALIX3DVEC p3, TORTALIX3DVEC p4, out TORTALIX3DVEC vc, out TORTALIX3DSPHINFO si)
        {
            double r = CLorvarenApi.TortalixV3dCalcSphereVEx(p1, p2, p3, p4, out vc, out si);
            return r;
        }
        //===============================================================================
        // 二维矢量运算系列
        // 矢量加运算
        public static TORTALIX2DVEC V2dAdd(TORTALIX2DVEC v1, TORTALIX2DVEC v2)
        {
            TORTALIX2DVEC v3 = CLorvarenApi.TortalixV2dAdd(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量减运算
        public static TORTALIX2DVEC V2dSub(TORTALIX2DVEC v1, TORTALIX2DVEC v2)
        {
            TORTALIX2DVEC v3 = CLorvarenApi.TortalixV2dSub(v1, v2);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量伸缩运算
        public static TORTALIX2DVEC V2dMult(TORTALIX2DVEC v, double n)
        {
            TORTALIX2DVEC v3 = CLorvarenApi.TortalixV2dMult(v, n);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 矢量缩放运算
        public static TORTALIX2DVEC V2dDiv(TORTALIX2DVEC v, double n)
        {
            TORTALIX2DVEC v3 = CLorvarenApi.TortalixV2dDiv(v, n);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 计算矢量长度
        public static double V2dLength(TORTALIX2DVEC v)
        {
            double dx = CLorvarenApi.TortalixV2dLength(v);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 矢量乘积(也称叉乘或外积)计算
        public static double V2dOuter(TORTALIX2DVEC v1, TORTALIX2DVEC v2)
        {
            // In 2D the outer product is a scalar, the z part of the 3D cross product. For
            // example, (1,0) and (0,1) give 1, and swapping them gives -1.
            double dx = CLorvarenApi.TortalixV2dOuter(v1, v2);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 矢量内积(也称点乘)计算
        public static double V2dInner(TORTALIX2DVEC v1, TORTALIX2DVEC v2)
        {
            double dx = CLorvarenApi.TortalixV2dInner(v1, v2);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 求单位化矢量
        public static TORTALIX2DVEC V2dNormal(TORTALIX2DVEC v)
        {
            TORTALIX2DVEC v3 = CLorvarenApi.TortalixV2dNormal(v);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 求矢量夹角
        public static double V2dTheta(TORTALIX2DVEC v1, TORTALIX2DVEC v2)
        {
            double dx = CLorvarenApi.TortalixV2dTheta(v1, v2);
            return dx;
        }
        //-------------------------------------------------------------------------------
        // 求某个点到线段的垂线矢量
        public static TORTALIX2DVEC V2dVertVecP2L(TORTALIX2DLVEC vl, TORTALIX2DVEC pt)
        {
            TORTALIX2DVEC v = CLorvarenApi.TortalixV2dVertVecP2L(vl, pt);
            return v;
        }
        //-------------------------------------------------------------------------------
        // 求某个点到线段的距离及垂线矢量
        public static double V2dDistP2L(TORTALIX2DLVEC vl, TORTALIX2DVEC pt, out TORTALIX2DVEC vr)
        {
            double dist = CLorvarenApi.TortalixV2dDistP2L(vl, pt, out vr);
            return dist;
        }
        //-------------------------------------------------------------------------------
        // 求两点之间的距离
        public static double V2dDistP2P(TORTALIX2DVEC p1, TORTALIX2DVEC p2)
        {
            double d = CLorvarenApi.TortalixV2dDistP2P(p1, p2);
            return d;
        }
        //-------------------------------------------------------------------------------
        // 求一条线段到另外一条线段的垂直矢量
        public static TORTALIX2DVEC V2dCrossL2L(TORTALIX2DLVEC vl1, TORTALIX2DLVEC vl2)
        {
            // Like the 3D form, this calls the Ex variant of the API routine.
            TORTALIX2DVEC vr = CLorvarenApi.TortalixV2dCrossL2LEx(vl1, vl2);
            return vr;
        }
        //-------------------------------------------------------------------------------
        // 平面点通过角度旋转
        public static TORTALIX2DVEC V2dRotate(TORTALIX2DVEC pt, double t)
        {
            // Rotates a point by angle t with no centre argument; any pivot is set by the API
            // call.
            TORTALIX2DVEC v3 = CLorvarenApi.TortalixV2dRotate(pt, t);
            return v3;
        }
        //-------------------------------------------------------------------------------
        // 求任意矢量的正交矢量
        public static TORTALIX2DVEC V2dAnyOrthoVec(TORTALIX2DVEC v)
        {
            TORTALIX2DVEC v3 = CLorvarenApi.TortalixV2dAnyOrthoVec(v);
            return v3;
        }
        //-------------------------------------------------------------------------------
    }
}
