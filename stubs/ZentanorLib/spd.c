/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Spd group: sphere point generator. Each Calc gives the next point: it turns by pitch degrees
 * about the rotation axis (the Z axis tilted by xrot about X, then by yrot about Y), at a
 * seeded random height, and at radius +- noise (seeded random) from the centre.
 * Starting parameters: centre 0, radius 1, pitch 10, no tilt, no noise.
 */
#include <stdlib.h>
#include <stdint.h>
#include <math.h>
#include "zentanor.h"


typedef struct {
	AJCSPD_PARAM prm;
	uint64_t rnd;
	double ang;
} SPD;

/* a seeded random number in [-1, 1) */
static double rnd(SPD *h)
{
	h->rnd = h->rnd * 6364136223846793005ULL + 1442695040888963407ULL;
	return (double)(h->rnd >> 11) / 4503599627370496.0 - 1.0;
}

EXPORT void *A64SpdCreate(int seed)
{
	SPD *h = calloc(1, sizeof(SPD));
	if (h) {
		h->rnd = (uint64_t)(uint32_t)seed;
		h->prm.radius = 1.0;
		h->prm.pitch = 10.0;
	}
	return h;
}

EXPORT BOOL A64SpdDelete(void *hSpd)
{
	free(hSpd);
	return hSpd != NULL;
}

EXPORT BOOL A64SpdSetParam(void *hSpd, const AJCSPD_PARAM *param)
{
	if (!hSpd) return 0;
	((SPD *)hSpd)->prm = *param;
	return 1;
}

EXPORT BOOL A64SpdGetParam(void *hSpd, AJCSPD_PARAM *param)
{
	if (!hSpd) return 0;
	*param = ((SPD *)hSpd)->prm;
	return 1;
}

EXPORT BOOL A64SpdCalc(void *hSpd, double *x, double *y, double *z)
{
	SPD *h = hSpd;
	double h0, ring, r, px, py, pz, t;
	if (!h) return 0;
	h0 = rnd(h);
	ring = sqrt(1.0 - h0 * h0);
	r = h->prm.radius + h->prm.noise * rnd(h);
	px = r * ring * cos(RAD(h->ang));
	py = r * ring * sin(RAD(h->ang));
	pz = r * h0;
	h->ang = fmod(h->ang + h->prm.pitch, 360.0);
	t = py * cos(RAD(h->prm.xrot)) - pz * sin(RAD(h->prm.xrot));	/* about X */
	pz = py * sin(RAD(h->prm.xrot)) + pz * cos(RAD(h->prm.xrot));
	py = t;
	t = px * cos(RAD(h->prm.yrot)) + pz * sin(RAD(h->prm.yrot));	/* about Y */
	pz = -px * sin(RAD(h->prm.yrot)) + pz * cos(RAD(h->prm.yrot));
	px = t;
	*x = h->prm.cent_x + px;
	*y = h->prm.cent_y + py;
	*z = h->prm.cent_z + pz;
	return 1;
}
