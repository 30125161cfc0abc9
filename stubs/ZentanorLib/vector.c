/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Vector group: 3D (V3d) and 2D (V2d) vector maths on the AJC structs.
 * Angles are in degrees; rotations turn counter-clockwise (right-hand rule about the axis).
 * A matrix multiplies a column vector: x' = m11*x + m12*y + m13*z, and so on row by row.
 * A line vector (LVEC) is the point p and the direction v: the points p + s*v.
 * Theta gives the cosine of the angle.
 */
#include <math.h>
#include "zentanor.h"


static AJC3DVEC vec3(double x, double y, double z) { AJC3DVEC r = { x, y, z }; return r; }
static AJC3DVEC add3(AJC3DVEC a, AJC3DVEC b) { return vec3(a.x + b.x, a.y + b.y, a.z + b.z); }
static AJC3DVEC sub3(AJC3DVEC a, AJC3DVEC b) { return vec3(a.x - b.x, a.y - b.y, a.z - b.z); }
static AJC3DVEC mul3(AJC3DVEC a, double n) { return vec3(a.x * n, a.y * n, a.z * n); }
static double dot3(AJC3DVEC a, AJC3DVEC b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
static AJC3DVEC cross3(AJC3DVEC a, AJC3DVEC b)
{
	return vec3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
}
static AJC3DVEC unit3(AJC3DVEC a) { return mul3(a, 1.0 / sqrt(dot3(a, a))); }
/* the foot of the perpendicular from pt on the line */
static AJC3DVEC foot3(const AJC3DLVEC *vl, AJC3DVEC pt)
{
	return add3(vl->p, mul3(vl->v, dot3(sub3(pt, vl->p), vl->v) / dot3(vl->v, vl->v)));
}
/* pt turned by t degrees about the axis a through the origin (Rodrigues) */
static AJC3DVEC rot3(AJC3DVEC pt, double t, AJC3DVEC a)
{
	double c = cos(RAD(t)), s = sin(RAD(t));
	a = unit3(a);
	return add3(add3(mul3(pt, c), mul3(cross3(a, pt), s)), mul3(a, dot3(a, pt) * (1 - c)));
}

EXPORT void A64V3dAdd(const AJC3DVEC *v1, const AJC3DVEC *v2, AJC3DVEC *r) { *r = add3(*v1, *v2); }
EXPORT void A64V3dSub(const AJC3DVEC *v1, const AJC3DVEC *v2, AJC3DVEC *r) { *r = sub3(*v1, *v2); }
EXPORT void A64V3dMult(const AJC3DVEC *v, double n, AJC3DVEC *r) { *r = mul3(*v, n); }
EXPORT void A64V3dDiv(const AJC3DVEC *v, double n, AJC3DVEC *r) { *r = mul3(*v, 1.0 / n); }
EXPORT double A64V3dLength(const AJC3DVEC *v) { return sqrt(dot3(*v, *v)); }
EXPORT double A64V3dInner(const AJC3DVEC *v1, const AJC3DVEC *v2) { return dot3(*v1, *v2); }
EXPORT void A64V3dOuter(const AJC3DVEC *v1, const AJC3DVEC *v2, AJC3DVEC *r) { *r = cross3(*v1, *v2); }
EXPORT void A64V3dNormal(const AJC3DVEC *v, AJC3DVEC *r) { *r = unit3(*v); }
EXPORT double A64V3dDistP2P(const AJC3DVEC *p1, const AJC3DVEC *p2) { AJC3DVEC d = sub3(*p2, *p1); return sqrt(dot3(d, d)); }

EXPORT double A64V3dTheta(const AJC3DVEC *v1, const AJC3DVEC *v2)
{
	return dot3(*v1, *v2) / sqrt(dot3(*v1, *v1) * dot3(*v2, *v2));
}

EXPORT void A64V3dSetLineVec(const AJC3DVEC *p1, const AJC3DVEC *p2, AJC3DLVEC *r)
{
	r->p = *p1;
	r->v = sub3(*p2, *p1);
}

EXPORT void A64V3dSetLinePoint(const AJC3DVEC *p1, const AJC3DVEC *p2, AJC3DLINE *r)
{
	r->p1 = *p1;
	r->p2 = *p2;
}

EXPORT void A64V3dSetTriPoint(const AJC3DVEC *p1, const AJC3DVEC *p2, const AJC3DVEC *p3, AJC3DTRI *r)
{
	r->p1 = *p1;
	r->p2 = *p2;
	r->p3 = *p3;
}

EXPORT void A64V3dLVecCenter(const AJC3DLVEC *vl, AJC3DVEC *r) { *r = add3(vl->p, mul3(vl->v, 0.5)); }
EXPORT void A64V3dLineCenter(const AJC3DLINE *vl, AJC3DVEC *r) { *r = mul3(add3(vl->p1, vl->p2), 0.5); }

/* unit normal of the plane: (p2 - p1) x (p3 - p2) */
EXPORT void A64V3dPlaneVec(const AJC3DTRI *tri, AJC3DVEC *r)
{
	*r = unit3(cross3(sub3(tri->p2, tri->p1), sub3(tri->p3, tri->p2)));
}

/* the vector from pt to the foot of its perpendicular on the line */
EXPORT void A64V3dVertVecP2L(const AJC3DLVEC *vl, const AJC3DVEC *pt, AJC3DVEC *r) { *r = sub3(foot3(vl, *pt), *pt); }

/* the distance from pt to the line; vr is the vector from pt to the foot */
EXPORT double A64V3dDistP2L(const AJC3DLVEC *vl, const AJC3DVEC *pt, AJC3DVEC *vr)
{
	*vr = sub3(foot3(vl, *pt), *pt);
	return sqrt(dot3(*vr, *vr));
}

/* the crossing of two lines (of skew lines: the middle of their shortest link) */
EXPORT void A64V3dCrossL2LEx(const AJC3DLVEC *l1, const AJC3DLVEC *l2, AJC3DVEC *r)
{
	AJC3DVEC w = sub3(l1->p, l2->p);
	double a = dot3(l1->v, l1->v), b = dot3(l1->v, l2->v), c = dot3(l2->v, l2->v);
	double d = dot3(l1->v, w), e = dot3(l2->v, w), den = a * c - b * b;
	AJC3DVEC q1 = add3(l1->p, mul3(l1->v, (b * e - c * d) / den));
	AJC3DVEC q2 = add3(l2->p, mul3(l2->v, (a * e - b * d) / den));
	*r = mul3(add3(q1, q2), 0.5);
}

/* the crossing of the line with the plane through pt square to the line */
EXPORT void A64V3dCrossP2F(const AJC3DLVEC *vl, const AJC3DVEC *pt, AJC3DVEC *r) { *r = foot3(vl, *pt); }

/* the part of vh square to the line p1-p2, in the plane of the line and vh */
EXPORT void A64V3dOrthoVecOnPlane(const AJC3DLINE *vl, const AJC3DVEC *vh, AJC3DVEC *r)
{
	AJC3DVEC d = sub3(vl->p2, vl->p1);
	*r = sub3(*vh, mul3(d, dot3(*vh, d) / dot3(d, d)));
}

EXPORT void A64V3dMultMat(const AJC3DVEC *v, const AJC3DMAT *m, AJC3DVEC *r)
{
	*r = vec3(m->m[0][0] * v->x + m->m[0][1] * v->y + m->m[0][2] * v->z,
		m->m[1][0] * v->x + m->m[1][1] * v->y + m->m[1][2] * v->z,
		m->m[2][0] * v->x + m->m[2][1] * v->y + m->m[2][2] * v->z);
}

EXPORT void A64V3dRotateX(const AJC3DVEC *pt, double t, AJC3DVEC *r) { *r = rot3(*pt, t, vec3(1, 0, 0)); }
EXPORT void A64V3dRotateY(const AJC3DVEC *pt, double t, AJC3DVEC *r) { *r = rot3(*pt, t, vec3(0, 1, 0)); }
EXPORT void A64V3dRotateZ(const AJC3DVEC *pt, double t, AJC3DVEC *r) { *r = rot3(*pt, t, vec3(0, 0, 1)); }
EXPORT void A64V3dRotateAny(const AJC3DVEC *pt, double t, const AJC3DVEC *vs, AJC3DVEC *r) { *r = rot3(*pt, t, *vs); }

/* pt turned by t degrees about the line vl */
EXPORT void A64V3dRotateOnPlane(const AJC3DVEC *pt, const AJC3DLVEC *vl, double t, AJC3DVEC *r)
{
	*r = add3(rot3(sub3(*pt, vl->p), t, vl->v), vl->p);
}

/* a vector square to v: v x the axis along which v is shortest */
EXPORT void A64V3dAnyOrthoVec(const AJC3DVEC *v, AJC3DVEC *r)
{
	double ax = fabs(v->x), ay = fabs(v->y), az = fabs(v->z);
	*r = cross3(*v, ax <= ay && ax <= az ? vec3(1, 0, 0) : ay <= az ? vec3(0, 1, 0) : vec3(0, 0, 1));
}

/* the circle through three points: returns the radius; vc centre, vh unit normal as PlaneVec */
EXPORT double A64V3dCalcCircleVEx(const AJC3DVEC *p1, const AJC3DVEC *p2, const AJC3DVEC *p3,
	AJC3DVEC *vc, AJC3DVEC *vh, AJC3DCIRINFO *ci)
{
	AJC3DVEC a = sub3(*p1, *p3), b = sub3(*p2, *p3), n = cross3(a, b);
	AJC3DVEC u = sub3(mul3(b, dot3(a, a)), mul3(a, dot3(b, b)));
	*vc = add3(*p3, mul3(cross3(u, n), 0.5 / dot3(n, n)));
	*vh = unit3(cross3(sub3(*p2, *p1), sub3(*p3, *p2)));
	ci->cent = *vc;
	ci->nvec = *vh;
	ci->radius = A64V3dDistP2P(vc, p1);
	return ci->radius;
}

/* the sphere through four points: returns the radius; vc centre (Cramer's rule) */
EXPORT double A64V3dCalcSphereVEx(const AJC3DVEC *p1, const AJC3DVEC *p2, const AJC3DVEC *p3,
	const AJC3DVEC *p4, AJC3DVEC *vc, AJC3DSPHINFO *si)
{
	/* 2 (pi - p1) . c = |pi|^2 - |p1|^2 for i = 2, 3, 4 */
	AJC3DVEC r1 = mul3(sub3(*p2, *p1), 2), r2 = mul3(sub3(*p3, *p1), 2), r3 = mul3(sub3(*p4, *p1), 2);
	double q = dot3(*p1, *p1);
	double d1 = dot3(*p2, *p2) - q, d2 = dot3(*p3, *p3) - q, d3 = dot3(*p4, *p4) - q;
	AJC3DVEC c = add3(add3(mul3(cross3(r2, r3), d1), mul3(cross3(r3, r1), d2)), mul3(cross3(r1, r2), d3));
	*vc = mul3(c, 1.0 / dot3(r1, cross3(r2, r3)));
	si->cent = *vc;
	si->radius = A64V3dDistP2P(vc, p1);
	return si->radius;
}

/* ----- 2D ----- */
static AJC2DVEC vec2(double x, double y) { AJC2DVEC r = { x, y }; return r; }
static AJC2DVEC sub2(AJC2DVEC a, AJC2DVEC b) { return vec2(a.x - b.x, a.y - b.y); }
static AJC2DVEC mul2(AJC2DVEC a, double n) { return vec2(a.x * n, a.y * n); }
static double dot2(AJC2DVEC a, AJC2DVEC b) { return a.x * b.x + a.y * b.y; }
static double cross2(AJC2DVEC a, AJC2DVEC b) { return a.x * b.y - a.y * b.x; }
static AJC2DVEC foot2(const AJC2DLVEC *vl, AJC2DVEC pt)
{
	double s = dot2(sub2(pt, vl->p), vl->v) / dot2(vl->v, vl->v);
	return vec2(vl->p.x + vl->v.x * s, vl->p.y + vl->v.y * s);
}

EXPORT void A64V2dAdd(const AJC2DVEC *v1, const AJC2DVEC *v2, AJC2DVEC *r) { *r = vec2(v1->x + v2->x, v1->y + v2->y); }
EXPORT void A64V2dSub(const AJC2DVEC *v1, const AJC2DVEC *v2, AJC2DVEC *r) { *r = sub2(*v1, *v2); }
EXPORT void A64V2dMult(const AJC2DVEC *v, double n, AJC2DVEC *r) { *r = mul2(*v, n); }
EXPORT void A64V2dDiv(const AJC2DVEC *v, double n, AJC2DVEC *r) { *r = mul2(*v, 1.0 / n); }
EXPORT double A64V2dLength(const AJC2DVEC *v) { return sqrt(dot2(*v, *v)); }
EXPORT double A64V2dOuter(const AJC2DVEC *v1, const AJC2DVEC *v2) { return cross2(*v1, *v2); }
EXPORT double A64V2dInner(const AJC2DVEC *v1, const AJC2DVEC *v2) { return dot2(*v1, *v2); }
EXPORT void A64V2dNormal(const AJC2DVEC *v, AJC2DVEC *r) { *r = mul2(*v, 1.0 / sqrt(dot2(*v, *v))); }
EXPORT double A64V2dDistP2P(const AJC2DVEC *p1, const AJC2DVEC *p2) { AJC2DVEC d = sub2(*p2, *p1); return sqrt(dot2(d, d)); }
EXPORT void A64V2dAnyOrthoVec(const AJC2DVEC *v, AJC2DVEC *r) { *r = vec2(-v->y, v->x); }

EXPORT double A64V2dTheta(const AJC2DVEC *v1, const AJC2DVEC *v2)
{
	return dot2(*v1, *v2) / sqrt(dot2(*v1, *v1) * dot2(*v2, *v2));
}

EXPORT void A64V2dVertVecP2L(const AJC2DLVEC *vl, const AJC2DVEC *pt, AJC2DVEC *r) { *r = sub2(foot2(vl, *pt), *pt); }

EXPORT double A64V2dDistP2L(const AJC2DLVEC *vl, const AJC2DVEC *pt, AJC2DVEC *vr)
{
	*vr = sub2(foot2(vl, *pt), *pt);
	return sqrt(dot2(*vr, *vr));
}

EXPORT void A64V2dCrossL2LEx(const AJC2DLVEC *l1, const AJC2DLVEC *l2, AJC2DVEC *r)
{
	double s = cross2(sub2(l2->p, l1->p), l2->v) / cross2(l1->v, l2->v);
	*r = vec2(l1->p.x + l1->v.x * s, l1->p.y + l1->v.y * s);
}

/* pt turned by t degrees about the origin */
EXPORT void A64V2dRotate(const AJC2DVEC *pt, double t, AJC2DVEC *r)
{
	double c = cos(RAD(t)), s = sin(RAD(t));
	*r = vec2(pt->x * c - pt->y * s, pt->x * s + pt->y * c);
}
