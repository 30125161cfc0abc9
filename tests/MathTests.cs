/*
 * Checks the static math helpers against hand-worked values: trigonometry in degrees, 3D and 2D
 * vector arithmetic, line and plane geometry, rotations, circles and spheres through given points,
 * and the sphere-point generator component. Eq compares vectors component by component to nine
 * decimals, so small rounding in the helpers is tolerated.
 */
using System;
using System.ComponentModel;
using CLorvarenCustCtrl;
using Xunit;
using M = CLorvarenCustCtrl.SLorvarenMath;

namespace CLorvarenCustCtrl.Tests
{
    public class MathTests
    {
        static AJC3DVEC V(double x, double y, double z) => new AJC3DVEC { x = x, y = y, z = z };
        static AJC2DVEC V(double x, double y) => new AJC2DVEC { x = x, y = y };
        static void Eq(AJC3DVEC e, AJC3DVEC a)
        {
            Assert.Equal(e.x, a.x, 9); Assert.Equal(e.y, a.y, 9); Assert.Equal(e.z, a.z, 9);
        }
        static void Eq(AJC2DVEC e, AJC2DVEC a)
        {
            Assert.Equal(e.x, a.x, 9); Assert.Equal(e.y, a.y, 9);
        }

        [Fact]
        public void TrigonometryIsInDegrees()
        {
            Assert.Equal(0.5, M.Sin(30), 12);
            Assert.Equal(0.5, M.Cos(60), 12);
            Assert.Equal(1.0, M.Tan(45), 12);
            Assert.Equal(30.0, M.ASin(0.5), 12);
            Assert.Equal(60.0, M.ACos(0.5), 12);
            Assert.Equal(45.0, M.ATan(1), 12);
            // ATan2 takes y first: the point (1, -1) lies below the x axis, at -45 degrees.
            Assert.Equal(-45.0, M.ATan2(-1, 1), 12);
            // 180/π degrees is one radian, so the hyperbolic functions, which also take degrees,
            // must give sinh 1, cosh 1 and tanh 1.
            double oneRad = 180 / Math.PI;
            Assert.Equal(1.1752011936438014, M.Sinh(oneRad), 12);
            Assert.Equal(1.5430806348152437, M.Cosh(oneRad), 12);
            Assert.Equal(0.7615941559557649, M.Tanh(oneRad), 12);
        }

        [Fact]
        public void V3dArithmeticAndProducts()
        {
            AJC3DVEC x = V(1, 0, 0), y = V(0, 1, 0);
            Eq(V(1, 1, 0), M.V3dAdd(x, y));
            Eq(V(1, -1, 0), M.V3dSub(x, y));
            Eq(V(2, 4, 6), M.V3dMult(V(1, 2, 3), 2));
            Eq(V(0.5, 1, 1.5), M.V3dDiv(V(1, 2, 3), 2));
            Assert.Equal(13.0, M.V3dLength(V(3, 4, 12)), 12);
            Assert.Equal(32.0, M.V3dInner(V(1, 2, 3), V(4, 5, 6)), 12);
            // Swapping the operands reverses the cross product.
            Eq(V(0, 0, 1), M.V3dOuter(x, y));
            Eq(V(0, 0, -1), M.V3dOuter(y, x));
            // three points: (p2 - p1) x (p3 - p2), (p2 - p1) . (p3 - p2), as the comments work out
            Eq(V(0, 0, 1), M.V3dOuter(V(0, 0, 0), V(1, 0, 0), V(1, 1, 0)));
            // Worked: p2 - p1 = (1,0,0) and p3 - p2 = (-1,0,0), and their dot product is -1.
            Assert.Equal(-1.0, M.V3dInner(V(0, 0, 0), V(1, 0, 0), V(0, 0, 0)), 12);
            // The three points span the plane z = 5, whose unit normal comes back as (0,0,1).
            Eq(V(0, 0, 1), M.V3dPlaneVec(M.V3dSetTriPoint(V(0, 0, 5), V(2, 0, 5), V(0, 3, 5))));
            Eq(V(0.6, 0, 0.8), M.V3dNormal(V(3, 0, 4)));
            // V3dTheta gives the cosine of the angle, not the angle: a dot product of 1 over
            // lengths 1 and 2 is 0.5.
            Assert.Equal(0.5, M.V3dTheta(V(1, 0, 0), V(1, Math.Sqrt(3), 0)), 12);  // cos 60
        }

        [Fact]
        public void V3dDistancesAndCrossings()
        {
            AJC3DLVEC xAxis = M.V3dSetLineVec(V(1, 0, 0), V(3, 0, 0));    // p (1,0,0), v (2,0,0)
            // The centre is p plus half of v: (1,0,0) + (1,0,0).
            Eq(V(2, 0, 0), M.V3dLineCenter(xAxis));
            Eq(V(2, 0, 0), M.V3dLineCenter(M.V3dSetLinePoint(V(1, 0, 0), V(3, 0, 0))));
            AJC3DVEC vr;
            // The foot of (7,3,4) on the x axis is (7,0,0), at a distance of √(9+16) = 5.
            Assert.Equal(5.0, M.V3dDistP2L(xAxis, V(7, 3, 4), out vr), 12);
            Eq(V(0, -3, -4), vr);                                            // from the point to its foot
            Eq(V(0, -3, -4), M.V3dVertVecP2L(xAxis, V(7, 3, 4)));
            Assert.Equal(5.0, M.V3dDistP2P(V(1, 1, 1), V(4, 5, 1)), 12);
            // The second line runs along y at x = 2, so it meets the x axis at (2,0,0).
            Eq(V(2, 0, 0), M.V3dCrossL2L(xAxis, M.V3dSetLineVec(V(2, -1, 0), V(2, 1, 0))));
            Eq(V(7, 0, 0), M.V3dCrossP2F(xAxis, V(7, 3, 4)));               // plane through the point, square to the line
            // Taking away the part of (5,2,0) that lies along the x direction leaves (0,2,0),
            // which is square to the line.
            Eq(V(0, 2, 0), M.V3dOrthoVecOnPlane(M.V3dSetLinePoint(V(0, 0, 0), V(1, 0, 0)), V(5, 2, 0)));
        }

        [Fact]
        public void V3dRotationsAndMatrix()
        {
            // Turns are right-handed: 90 degrees about x takes y to z, about y takes z to x, and
            // about z takes x to y.
            Eq(V(0, 0, 1), M.V3dRotateX(V(0, 1, 0), 90));
            Eq(V(1, 0, 0), M.V3dRotateY(V(0, 0, 1), 90));
            Eq(V(0, 1, 0), M.V3dRotateZ(V(1, 0, 0), 90));
            // A 120-degree turn about the (1,1,1) diagonal cycles the axes, taking x to y.
            Eq(V(0, 1, 0), M.V3dRotateAny(V(1, 0, 0), 120, V(1, 1, 1)));
            // about the line through (1,1,0) along z: (2,1,5) goes to (1,2,5)
            Eq(V(1, 2, 5), M.V3dRotateOnPlane(V(2, 1, 5), M.V3dSetLineVec(V(1, 1, 0), V(1, 1, 1)), 90));
            var m = new AJC3DMAT { m11 = 1, m12 = 2, m13 = 3, m21 = 4, m22 = 5, m23 = 6, m31 = 7, m32 = 8, m33 = 9 };
            // Each result component is a matrix row dotted with (1,2,3): 1+4+9 = 14, 4+10+18 = 32
            // and 7+16+27 = 50.
            Eq(V(14, 32, 50), M.V3dMultMat(V(1, 2, 3), m));
            AJC3DVEC v = V(3, -1, 2);
            AJC3DVEC o = M.V3dAnyOrthoVec(v);
            Assert.Equal(0.0, M.V3dInner(v, o), 12);
            Assert.True(M.V3dLength(o) > 0);
        }

        [Fact]
        public void V3dCircleAndSphere()
        {
            AJC3DVEC vc, vh;
            AJC3DCIRINFO ci;
            // Three points of the unit circle in the plane z = 0 give the origin as centre and a
            // radius of 1.
            Assert.Equal(1.0, M.V3dCalcCircle(V(1, 0, 0), V(0, 1, 0), V(-1, 0, 0), out vc), 12);
            Eq(V(0, 0, 0), vc);
            // centre (1,2,3), radius 5, in the plane z = 3; (p2 - p1) x (p3 - p2) points down
            Assert.Equal(5.0, M.V3dCalcCircle(V(4, 6, 3), V(6, 2, 3), V(1, -3, 3), out vc, out vh, out ci), 9);
            Eq(V(1, 2, 3), vc);
            Eq(V(0, 0, -1), vh);
            Eq(vc, ci.cent);
            Eq(vh, ci.nvec);
            Assert.Equal(5.0, ci.radius, 9);
            AJC3DSPHINFO si;
            // All four points lie 2 from (1,2,3), which is returned as the centre with radius 2.
            Assert.Equal(2.0, M.V3dCalcSphere(V(3, 2, 3), V(1, 4, 3), V(1, 2, 5), V(-1, 2, 3), out vc, out si), 12);
            Eq(V(1, 2, 3), vc);
            Eq(vc, si.cent);
            Assert.Equal(2.0, si.radius, 12);
        }

        [Fact]
        public void V2dFamily()
        {
            AJC2DVEC x = V(1, 0), y = V(0, 1);
            Eq(V(1, 1), M.V2dAdd(x, y));
            Eq(V(1, -1), M.V2dSub(x, y));
            Eq(V(2, 4), M.V2dMult(V(1, 2), 2));
            Eq(V(0.5, 1), M.V2dDiv(V(1, 2), 2));
            Assert.Equal(5.0, M.V2dLength(V(3, 4)), 12);
            // V2dOuter is the scalar z part of the cross product, so its sign follows the operand
            // order.
            Assert.Equal(1.0, M.V2dOuter(x, y), 12);
            Assert.Equal(-1.0, M.V2dOuter(y, x), 12);
            Assert.Equal(11.0, M.V2dInner(V(1, 2), V(3, 4)), 12);
            Eq(V(0.6, 0.8), M.V2dNormal(V(3, 4)));
            // Like V3dTheta this is the cosine: a dot product of 2 over lengths 2 and 2 gives 0.5.
            Assert.Equal(0.5, M.V2dTheta(V(2, 0), V(1, Math.Sqrt(3))), 12);
            var xAxis = new AJC2DLVEC { p = V(1, 0), v = V(2, 0) };
            AJC2DVEC vr;
            // The foot of (5,3) on the x axis is (5,0), at distance 3, and vr points from the
            // point down to it.
            Assert.Equal(3.0, M.V2dDistP2L(xAxis, V(5, 3), out vr), 12);
            Eq(V(0, -3), vr);
            Eq(V(0, -3), M.V2dVertVecP2L(xAxis, V(5, 3)));
            Assert.Equal(5.0, M.V2dDistP2P(V(1, 1), V(4, 5)), 12);
            // Starting at (3,1) along (1,1), the line reaches y = 0 one step back, at (2,0).
            Eq(V(2, 0), M.V2dCrossL2L(xAxis, new AJC2DLVEC { p = V(3, 1), v = V(1, 1) }));
            Eq(V(0, 1), M.V2dRotate(x, 90));
            Assert.Equal(0.0, M.V2dInner(V(3, 4), M.V2dAnyOrthoVec(V(3, 4))), 12);
        }

        [Fact]
        public void SphereDataGivesPointsWithinRadiusAdvancingByPitch()
        {
            var container = new Container();
            var sd = new CLorvarenSphereData(container);
            sd.cent_x = 10; sd.cent_y = -5; sd.cent_z = 2;
            sd.radius = 50; sd.error_range = 2; sd.pitch = 30;
            sd.rot_x = 20; sd.rot_y = -35;
            // GetParam hands the settings back under other names: rot_x and rot_y as xrot and
            // yrot, and error_range as noise.
            AJCSPD_PARAM p = sd.GetParam();
            Assert.Equal(new[] { 10.0, -5, 2, 50, 30, 20, -35, 2 },
                new[] { p.cent_x, p.cent_y, p.cent_z, p.radius, p.pitch, p.xrot, p.yrot, p.noise });
            AJC3DVEC c = V(10, -5, 2), prev = sd.Calc();
            for (int i = 0; i < 50; i++)
            {
                AJC3DVEC q = sd.Calc();
                // With radius 50 and noise 2, each point lies between 48 and 52 from the centre,
                // and no two calls in a row give the same point.
                Assert.InRange(M.V3dDistP2P(c, q), 48.0, 52.0);
                Assert.NotEqual(prev, q);
                prev = q;
            }
            // no noise and no tilt: every point lies on the sphere, turning 30 degrees about z
            p.noise = 0; p.xrot = 0; p.yrot = 0;
            sd.SetParam(p);
            double a0 = 0;
            for (int i = 0; i < 4; i++)
            {
                AJC3DVEC q = sd.Calc();
                Assert.Equal(50.0, M.V3dDistP2P(c, q), 9);
                double a = M.ATan2(q.y + 5, q.x - 10);
                // The double modulo folds the step into 0..360, so a wrap such as 170 to -160
                // degrees still reads 30: -330 % 360 = -330, plus 360 is 30.
                if (i > 0) Assert.Equal(30.0, ((a - a0) % 360 + 360) % 360, 9);
                a0 = a;
            }
            container.Dispose();    // disposes the component, which frees its generator
            sd.Dispose();           // a second Dispose frees nothing twice
        }
    }
}
