/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * 3-D / 2-D graph (G3d, G2d): a window control with nothing drawn. The handle keeps its styles and
 * properties and gives them back; what is computed:
 * - The range is a centre and a radius per axis. Init and SetRange take two corners: the centre is
 *   their midpoint, the radius half their span. SetCenter and SetWidth set them directly;
 *   SetSameRangeWidth gives every axis the largest radius. The G2d forms touch x and y only.
 * - PutPlotData keeps the points of series 0..15, at most MaxPlot a series (oldest dropped first;
 *   changing MaxPlot empties the series). AdjustRange sets centre and radii from the bounding box
 *   of every stored point (G2d: x and y); with no point nothing changes and it answers FALSE.
 * - SetPlane refuses the same axis twice (PLANE_ZP and PLANE_ZM are both the z axis).
 * - Rotation angles are in degrees. SetAngleV turns a view vector into them: the rotation about x
 *   is its elevation asin(y/|v|), the one about y its azimuth atan2(x, z), the one about z is 0;
 *   SetAngleXY/XZ/YZ/3D are the views from +z, +y, +x and (1,1,1).
 * - Shape calls (lines, triangles, ..., fills) are counted per series id 0..15 and answer TRUE;
 *   ClearShape forgets them. TextOut returns a key that ClearText removes.
 * - SaveProp(Ex)/LoadProp(Ex) keep styles, range, angles and per-series settings in the profile
 *   store, under the section given, keys "G3d...".
 * - Set2dMode switches to 2-D on the current x/y range. GetPixel answers -1 (nothing is drawn).
 * Mouse, drop and plot-click callbacks never fire; nothing is dropped.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include "zentanor.h"

#define G3D_IDS 16
#define G3D_TIP 2048

enum { ELPSSCALE, NOANGLE, NOBORDER, NODEPTHCTRL, NOFILTER, RECTSCALE, SCALE_XY, SCALE_XZ, SCALE_YZ,
       SCALEVALUE_X, SCALEVALUE_Y, SCALEVALUE_Z, SHOWAXIS_X, SHOWAXIS_Y, SHOWAXIS_Z, SPHERESCALE, G3D_STYLES };

typedef struct {
	AJC3DVEC *pts;
	int max, head, count;
} G3dSeries;

typedef struct {
	int sty[G3D_STYLES];
	int style, mode2d, width, height, acceptFiles, popupMenu, mesDraw, paused, fixedAspect, plotLine;
	int plotSize, plotSizeE, planeH, planeV, tipShowAlways;
	double cent[3], rad[3], rot[3], ratio;
	int filter[G3D_IDS], rgbP[G3D_IDS], rgbN[G3D_IDS], idSize[G3D_IDS][2], shapes[G3D_IDS];
	int chkTipShowAlways[G3D_IDS];
	AJC3DVEC pen[G3D_IDS];
	G3dSeries series[G3D_IDS];
	WCHAR tip[G3D_TIP], chkTip[G3D_IDS][G3D_TIP / 8], title[256];
	int titleColor, titleBack;
	void *hFont;
	ZTexts texts;
} G3d;

/* an item of the plot-click list that GetPlotEvtInfo reads */
typedef struct { int ix; double x, y, z; } G3dPlotItem;

static int isid(G3d *g, int id) { return g && id >= 0 && id < G3D_IDS; }

static void setmax(G3d *g, int id, int n)
{
	G3dSeries *s = &g->series[id];
	free(s->pts);
	s->max = n > 0 ? n : 1;
	s->pts = malloc(sizeof(AJC3DVEC) * s->max);
	s->head = s->count = 0;
}

static void setrange(G3d *g, int axes, const double *a, const double *b)
{
	int i;
	for (i = 0; g && i < axes; i++) {
		g->cent[i] = (a[i] + b[i]) / 2;
		g->rad[i] = fabs(b[i] - a[i]) / 2;
	}
}

EXPORT void *A64G3dCreateForMSIL(void *hOwner, void *cbFile, void *cbDir, void *cbRClick, void *cbPltLst)
{
	G3d *g = calloc(1, sizeof(G3d));
	int i;
	for (i = 0; i < 3; i++) g->rad[i] = 1;
	g->ratio = 0.7;
	g->plotSize = g->plotSizeE = 1;
	g->popupMenu = g->tipShowAlways = 1;
	g->planeV = 1;
	for (i = 0; i < G3D_IDS; i++) { g->filter[i] = 1; setmax(g, i, 1024); }
	return g;
}

EXPORT BOOL A64G3dInit(G3d *g, double x1, double y1, double z1, double x2, double y2, double z2, int style)
{
	double a[] = { x1, y1, z1 }, b[] = { x2, y2, z2 };
	if (!g) return 0;
	setrange(g, 3, a, b);
	g->style = style;
	g->mode2d = 0;
	return 1;
}

EXPORT BOOL A64G2dInit(G3d *g, double x1, double y1, double x2, double y2, int style)
{
	double a[] = { x1, y1 }, b[] = { x2, y2 };
	if (!g) return 0;
	setrange(g, 2, a, b);
	g->style = style;
	g->mode2d = 1;
	return 1;
}

EXPORT BOOL A64G3dSetRange(G3d *g, double x1, double y1, double z1, double x2, double y2, double z2)
{
	double a[] = { x1, y1, z1 }, b[] = { x2, y2, z2 };
	setrange(g, 3, a, b);
	return g != NULL;
}

EXPORT BOOL A64G2dSetRange(G3d *g, double x1, double y1, double x2, double y2)
{
	double a[] = { x1, y1 }, b[] = { x2, y2 };
	setrange(g, 2, a, b);
	return g != NULL;
}

EXPORT BOOL A64G3dSetCenter(G3d *g, double x, double y, double z)
{
	if (g) { g->cent[0] = x; g->cent[1] = y; g->cent[2] = z; }
	return g != NULL;
}
EXPORT BOOL A64G2dSetCenter(G3d *g, double x, double y)
{
	if (g) { g->cent[0] = x; g->cent[1] = y; }
	return g != NULL;
}
EXPORT BOOL A64G3dSetWidth(G3d *g, double xr, double yr, double zr)
{
	if (g) { g->rad[0] = xr; g->rad[1] = yr; g->rad[2] = zr; }
	return g != NULL;
}
EXPORT BOOL A64G2dSetWidth(G3d *g, double xr, double yr)
{
	if (g) { g->rad[0] = xr; g->rad[1] = yr; }
	return g != NULL;
}

static BOOL samewidth(G3d *g, int axes)
{
	int i;
	double m = 0;
	if (!g) return 0;
	for (i = 0; i < axes; i++) if (g->rad[i] > m) m = g->rad[i];
	for (i = 0; i < axes; i++) g->rad[i] = m;
	return 1;
}
EXPORT BOOL A64G3dSetSameRangeWidth(G3d *g) { return samewidth(g, 3); }
EXPORT BOOL A64G2dSetSameRangeWidth(G3d *g) { return samewidth(g, 2); }

static BOOL adjust(G3d *g, int axes)
{
	double lo[3], hi[3];
	int id, j, k, found = 0;
	for (id = 0; g && id < G3D_IDS; id++)
		for (j = 0; j < g->series[id].count; j++) {
			const double *p = &g->series[id].pts[j].x;
			for (k = 0; k < axes; k++) {
				if (!found || p[k] < lo[k]) lo[k] = p[k];
				if (!found || p[k] > hi[k]) hi[k] = p[k];
			}
			found = 1;
		}
	if (found) setrange(g, axes, lo, hi);
	return found;
}
EXPORT BOOL A64G3dAdjustRange(G3d *g) { return adjust(g, 3); }
EXPORT BOOL A64G2dAdjustRange(G3d *g) { return adjust(g, 2); }

EXPORT BOOL A64G3dPutPlotData(G3d *g, int id, double x, double y, double z)
{
	G3dSeries *s;
	if (!isid(g, id)) return 0;
	s = &g->series[id];
	s->pts[s->head].x = x; s->pts[s->head].y = y; s->pts[s->head].z = z;
	s->head = (s->head + 1) % s->max;
	if (s->count < s->max) s->count++;
	return 1;
}
EXPORT BOOL A64G2dPutPlotData(G3d *g, int id, double x, double y) { return A64G3dPutPlotData(g, id, x, y, 0); }

EXPORT BOOL A64G3dClearPlot(G3d *g, int id)
{
	if (!isid(g, id)) return 0;
	g->series[id].head = g->series[id].count = 0;
	return 1;
}
EXPORT BOOL A64G2dClearPlot(G3d *g, int id) { return A64G3dClearPlot(g, id); }
EXPORT int A64G3dGetProp_MaxPlot(G3d *g, int id) { return isid(g, id) ? g->series[id].max : 0; }
EXPORT void A64G3dSetProp_MaxPlot(G3d *g, int id, int n) { if (isid(g, id)) setmax(g, id, n); }
EXPORT BOOL A64G3dSetPlotNumber(G3d *g, int id, int n) { if (!isid(g, id)) return 0; setmax(g, id, n); return 1; }
EXPORT BOOL A64G2dSetPlotNumber(G3d *g, int id, int n) { return A64G3dSetPlotNumber(g, id, n); }

EXPORT int A64G3dGetPlotEvtInfo(G3dPlotItem *items, int ix, double *x, double *y, double *z)
{
	*x = items ? items[ix].x : 0;
	*y = items ? items[ix].y : 0;
	*z = items ? items[ix].z : 0;
	return items ? items[ix].ix : -1;
}

/* shapes: counted per series id */
static BOOL shape(G3d *g, int id)
{
	if (!isid(g, id)) return 0;
	g->shapes[id]++;
	return 1;
}
static BOOL moveto(G3d *g, int id, double x, double y, double z, int draw)
{
	if (!isid(g, id)) return 0;
	g->pen[id].x = x; g->pen[id].y = y; g->pen[id].z = z;
	return draw ? shape(g, id) : 1;
}

EXPORT BOOL A64G3dPixel(G3d *g, int id, double x, double y, double z, int size) { return shape(g, id); }
EXPORT BOOL A64G3dLine(G3d *g, int id, double x1, double y1, double z1, double x2, double y2, double z2)
{ return moveto(g, id, x2, y2, z2, 1); }
EXPORT BOOL A64G3dArrow(G3d *g, int id, double x1, double y1, double z1, double x2, double y2, double z2)
{ return moveto(g, id, x2, y2, z2, 1); }
EXPORT BOOL A64G3dMoveTo(G3d *g, int id, double x, double y, double z) { return moveto(g, id, x, y, z, 0); }
EXPORT BOOL A64G3dLineTo(G3d *g, int id, double x, double y, double z) { return moveto(g, id, x, y, z, 1); }
EXPORT BOOL A64G3dArrowTo(G3d *g, int id, double x, double y, double z) { return moveto(g, id, x, y, z, 1); }
EXPORT BOOL A64G3dTriangle(G3d *g, int id, double x1, double y1, double z1, double x2, double y2, double z2,
                           double x3, double y3, double z3) { return shape(g, id); }
EXPORT BOOL A64G3dSquare(G3d *g, int id, double x1, double y1, double z1, double x2, double y2, double z2,
                         double x3, double y3, double z3, double x4, double y4, double z4) { return shape(g, id); }
EXPORT BOOL A64G3dCube(G3d *g, int id, double xc, double yc, double zc, double xr, double yr, double zr, int div)
{ return shape(g, id); }
EXPORT BOOL A64G3dSphere(G3d *g, int id, double xc, double yc, double zc, double xr, double yr, double zr,
                         int slice, int stack) { return shape(g, id); }
EXPORT BOOL A64G3dDefPlane(G3d *g, int id, double xc, double yc, double zc, double xv, double yv, double zv,
                           double xo, double yo, double zo) { return shape(g, id); }
EXPORT BOOL A64G2dPixel(G3d *g, int id, double x, double y, int size) { return shape(g, id); }
EXPORT BOOL A64G2dLine(G3d *g, int id, double x1, double y1, double x2, double y2) { return moveto(g, id, x2, y2, 0, 1); }
EXPORT BOOL A64G2dArrow(G3d *g, int id, double x1, double y1, double x2, double y2) { return moveto(g, id, x2, y2, 0, 1); }
EXPORT BOOL A64G2dMoveTo(G3d *g, int id, double x, double y) { return moveto(g, id, x, y, 0, 0); }
EXPORT BOOL A64G2dLineTo(G3d *g, int id, double x, double y) { return moveto(g, id, x, y, 0, 1); }
EXPORT BOOL A64G2dArrowTo(G3d *g, int id, double x, double y) { return moveto(g, id, x, y, 0, 1); }
EXPORT BOOL A64G2dTriangle(G3d *g, int id, double x1, double y1, double x2, double y2, double x3, double y3)
{ return shape(g, id); }
EXPORT BOOL A64G2dSquare(G3d *g, int id, double x1, double y1, double x2, double y2, double x3, double y3,
                         double x4, double y4) { return shape(g, id); }
EXPORT BOOL A64G2dRectangle(G3d *g, int id, double x1, double y1, double x2, double y2) { return shape(g, id); }
EXPORT BOOL A64G2dEllipse(G3d *g, int id, double xc, double yc, double xr, double yr) { return shape(g, id); }
EXPORT BOOL A64G2dStarEx(G3d *g, int id, double xc, double yc, double r1, double r2, int n, double rot, BOOL f)
{ return shape(g, id); }
EXPORT BOOL A64G2dFillB(G3d *g, int id, int idBorder, double x, double y) { return shape(g, id); }
EXPORT BOOL A64G2dFillS(G3d *g, int id, double x, double y) { return shape(g, id); }
EXPORT int A64G2dGetPixel(G3d *g, double x, double y) { return -1; }

EXPORT BOOL A64G3dClearShape(G3d *g, int id)
{
	if (!isid(g, id)) return 0;
	g->shapes[id] = 0;
	return 1;
}
EXPORT BOOL A64G2dClearShape(G3d *g, int id) { return A64G3dClearShape(g, id); }
EXPORT BOOL A64G3dClearAllShape(G3d *g)
{
	if (g) memset(g->shapes, 0, sizeof g->shapes);
	return g != NULL;
}
EXPORT BOOL A64G2dClearAllShape(G3d *g) { return A64G3dClearAllShape(g); }

/* plane and angles */
static int axis(int a) { return a == 3 ? 2 : a; }   /* PLANE_ZM is the z axis too */

EXPORT BOOL A64G3dSetPlane(G3d *g, int hori, int vert)
{
	if (!g || hori < 0 || hori > 3 || vert < 0 || vert > 3 || axis(hori) == axis(vert)) return 0;
	g->planeH = hori;
	g->planeV = vert;
	return 1;
}

EXPORT BOOL A64G3dSetAngle(G3d *g, double rx, double ry, double rz)
{
	if (g) { g->rot[0] = rx; g->rot[1] = ry; g->rot[2] = rz; }
	return g != NULL;
}

EXPORT BOOL A64G3dSetAngleV(G3d *g, const AJC3DVEC *v)
{
	double len = v ? sqrt(v->x * v->x + v->y * v->y + v->z * v->z) : 0;
	if (!g || len == 0) return 0;
	return A64G3dSetAngle(g, asin(v->y / len) * 180 / M_PI, atan2(v->x, v->z) * 180 / M_PI, 0);
}
EXPORT BOOL A64G3dSetAngleXY(G3d *g) { AJC3DVEC v = { 0, 0, 1 }; return A64G3dSetAngleV(g, &v); }
EXPORT BOOL A64G3dSetAngleXZ(G3d *g) { AJC3DVEC v = { 0, 1, 0 }; return A64G3dSetAngleV(g, &v); }
EXPORT BOOL A64G3dSetAngleYZ(G3d *g) { AJC3DVEC v = { 1, 0, 0 }; return A64G3dSetAngleV(g, &v); }
EXPORT BOOL A64G3dSetAngle3D(G3d *g) { AJC3DVEC v = { 1, 1, 1 }; return A64G3dSetAngleV(g, &v); }

/* styles and plain properties */
#define G3D_STY(name) \
EXPORT BOOL A64G3dGetSty_##name(G3d *g) { return g ? g->sty[name] : 0; } \
EXPORT void A64G3dSetSty_##name(G3d *g, BOOL f) { if (g) g->sty[name] = f != 0; }
#define G3D_PROP(type, name, field) \
EXPORT type A64G3dGetProp_##name(G3d *g) { return g ? g->field : 0; } \
EXPORT void A64G3dSetProp_##name(G3d *g, type v) { if (g) g->field = v; }
#define G3D_ITEM(name, field) \
EXPORT int A64G3dGetProp_##name(G3d *g, int id) { return isid(g, id) ? g->field[id] : 0; } \
EXPORT void A64G3dSetProp_##name(G3d *g, int id, int v) { if (isid(g, id)) g->field[id] = v; }

G3D_STY(ELPSSCALE) G3D_STY(NOANGLE) G3D_STY(NOBORDER) G3D_STY(NODEPTHCTRL) G3D_STY(NOFILTER)
G3D_STY(RECTSCALE) G3D_STY(SCALE_XY) G3D_STY(SCALE_XZ) G3D_STY(SCALE_YZ) G3D_STY(SCALEVALUE_X)
G3D_STY(SCALEVALUE_Y) G3D_STY(SCALEVALUE_Z) G3D_STY(SHOWAXIS_X) G3D_STY(SHOWAXIS_Y) G3D_STY(SHOWAXIS_Z)
G3D_STY(SPHERESCALE)
G3D_PROP(double, Cent_x, cent[0]) G3D_PROP(double, Cent_y, cent[1]) G3D_PROP(double, Cent_z, cent[2])
G3D_PROP(double, xr, rad[0]) G3D_PROP(double, yr, rad[1]) G3D_PROP(double, zr, rad[2])
G3D_PROP(double, Rot_x, rot[0]) G3D_PROP(double, Rot_y, rot[1]) G3D_PROP(double, Rot_z, rot[2])
G3D_PROP(double, ratio, ratio) G3D_PROP(int, PlotSize, plotSize) G3D_PROP(int, PlotSizeE, plotSizeE)
G3D_PROP(BOOL, fPlotLine, plotLine) G3D_PROP(BOOL, fAspect1, fixedAspect) G3D_PROP(BOOL, AcceptFiles, acceptFiles)
G3D_ITEM(rgbP, rgbP) G3D_ITEM(rgbN, rgbN)

EXPORT void A64G3dSetProp_Set2dMode(G3d *g) { if (g) g->mode2d = 1; }
EXPORT void A64G3dSetProp_WndSize(G3d *g, int w, int h) { if (g) { g->width = w; g->height = h; } }
EXPORT BOOL A64G3dSetFixedAspect(G3d *g, BOOL f) { if (g) g->fixedAspect = f != 0; return g != NULL; }
EXPORT BOOL A64G2dSetFixedAspect(G3d *g, BOOL f) { return A64G3dSetFixedAspect(g, f); }
EXPORT BOOL A64G3dGetFilter(G3d *g, int id) { return isid(g, id) ? g->filter[id] : 0; }
EXPORT void A64G3dSetFilter(G3d *g, int id, BOOL f) { if (isid(g, id)) g->filter[id] = f != 0; }
EXPORT BOOL A64G3dSetColor(G3d *g, int id, int rgbP, int rgbN)
{
	if (!isid(g, id)) return 0;
	g->rgbP[id] = rgbP; g->rgbN[id] = rgbN;
	return 1;
}
EXPORT BOOL A64G2dSetColor(G3d *g, int id, int rgb) { return A64G3dSetColor(g, id, rgb, rgb); }
EXPORT BOOL A64G3dSetPlotSize(G3d *g, int id, int size, int sizeE)
{
	if (!isid(g, id)) return 0;
	g->idSize[id][0] = size; g->idSize[id][1] = sizeE;
	return 1;
}
EXPORT BOOL A64G2dSetPlotSize(G3d *g, int id, int size, int sizeE) { return A64G3dSetPlotSize(g, id, size, sizeE); }
EXPORT void A64G3dEnablePopupMenu(G3d *g, BOOL f) { if (g) g->popupMenu = f != 0; }
EXPORT BOOL A64G3dEnableMesDraw(G3d *g, BOOL f) { if (g) g->mesDraw = f != 0; return g != NULL; }
EXPORT void A64G3dPause(G3d *g, BOOL f) { if (g) g->paused = f != 0; }
EXPORT void *A64G3dSetTextFont(G3d *g, void *hFont)
{
	void *old = g ? g->hFont : NULL;
	if (g) g->hFont = hFont;
	return old;
}
EXPORT BOOL A64G3dGetDroppedFile(G3d *g, WCHAR *buf) { return 0; }
EXPORT BOOL A64G3dGetDroppedDir(G3d *g, WCHAR *buf) { return 0; }

/* tips and title */
EXPORT void A64G3dSetTipText(G3d *g, const WCHAR *s) { if (g) zwcopy(g->tip, G3D_TIP, s); }
EXPORT void A64G3dSetTipTextForMSIL(G3d *g, const WCHAR *s) { A64G3dSetTipText(g, s); }
EXPORT void A64G3dGetTipText(G3d *g, WCHAR *buf, int len) { zwcopy(buf, len > 0 ? len : 0, g ? g->tip : NULL); }
EXPORT void A64G3dGetTipTextForMSIL(G3d *g, WCHAR *buf, int len) { A64G3dGetTipText(g, buf, len); }
EXPORT void A64G3dSetChkBoxTipText(G3d *g, int n, const WCHAR *s) { if (isid(g, n)) zwcopy(g->chkTip[n], G3D_TIP / 8, s); }
EXPORT void A64G3dSetChkBoxTipTextForMSIL(G3d *g, int n, const WCHAR *s) { A64G3dSetChkBoxTipText(g, n, s); }
EXPORT void A64G3dGetChkBoxTipText(G3d *g, int n, WCHAR *buf, int len)
{
	zwcopy(buf, len > 0 ? len : 0, isid(g, n) ? g->chkTip[n] : NULL);
}
EXPORT void A64G3dGetChkBoxTipTextForMSIL(G3d *g, int n, WCHAR *buf, int len) { A64G3dGetChkBoxTipText(g, n, buf, len); }
EXPORT void A64AjcG3dSetTipShowAlways(G3d *g, BOOL f) { if (g) g->tipShowAlways = f != 0; }
EXPORT void A64AjcG3dSetChkBoxTipShowAlways(G3d *g, int n, BOOL f) { if (isid(g, n)) g->chkTipShowAlways[n] = f != 0; }
EXPORT BOOL A64G3dSetTitleText(G3d *g, const WCHAR *text, int color, int back, void *hFont)
{
	if (!g) return 0;
	zwcopy(g->title, 256, text);
	g->titleColor = color; g->titleBack = back;
	return 1;
}

/* texts */
EXPORT int A64G3dTextOutW(G3d *g, int x, int y, const WCHAR *s) { return g ? ztextadd(&g->texts, s) : -1; }
EXPORT int A64G3dTextOut2DForMSIL(G3d *g, int md, double x, double y, const WCHAR *s) { return A64G3dTextOutW(g, 0, 0, s); }
EXPORT int A64G3dTextOut3DForMSIL(G3d *g, int md, double x, double y, double z, const WCHAR *s)
{ return A64G3dTextOutW(g, 0, 0, s); }
EXPORT BOOL A64G3dClearText(G3d *g, int key) { return g ? ztextdel(&g->texts, key) : 0; }
EXPORT BOOL A64G3dClearAllText(G3d *g) { return g ? ztextdel(&g->texts, -1) : 0; }

/* profile */
static BOOL props(G3d *g, const WCHAR *sect, int save)
{
	char *sec;
	int i, max;
	if (!g || !sect) return 0;
	sec = zwtoutf8(sect);
	for (i = 0; i < G3D_STYLES; i++) zprofint(sec, "G3d", "Sty", i, &g->sty[i], save);
	for (i = 0; i < 3; i++) {
		zprofnum(sec, "G3d", "Cent", i, &g->cent[i], save);
		zprofnum(sec, "G3d", "Rad", i, &g->rad[i], save);
		zprofnum(sec, "G3d", "Rot", i, &g->rot[i], save);
	}
	zprofnum(sec, "G3d", "Ratio", -1, &g->ratio, save);
	zprofint(sec, "G3d", "PlotSize", -1, &g->plotSize, save);
	zprofint(sec, "G3d", "PlotSizeE", -1, &g->plotSizeE, save);
	zprofint(sec, "G3d", "PlotLine", -1, &g->plotLine, save);
	zprofint(sec, "G3d", "Aspect1", -1, &g->fixedAspect, save);
	zprofint(sec, "G3d", "AcceptFiles", -1, &g->acceptFiles, save);
	for (i = 0; i < G3D_IDS; i++) {
		zprofint(sec, "G3d", "Filter", i, &g->filter[i], save);
		zprofint(sec, "G3d", "RgbP", i, &g->rgbP[i], save);
		zprofint(sec, "G3d", "RgbN", i, &g->rgbN[i], save);
		max = g->series[i].max;
		zprofint(sec, "G3d", "MaxPlot", i, &max, save);
		if (max != g->series[i].max) setmax(g, i, max);
	}
	free(sec);
	return 1;
}

EXPORT BOOL A64G3dSaveProp(G3d *g, const WCHAR *sect) { return props(g, sect, 1); }
EXPORT BOOL A64G3dSavePropEx(G3d *g, const WCHAR *sect) { return props(g, sect, 1); }
EXPORT BOOL A64G3dLoadProp(G3d *g, const WCHAR *sect, void *pDefProp) { return props(g, sect, 0); }
EXPORT BOOL A64G3dLoadPropEx(G3d *g, const WCHAR *sect, void *pDefProp) { return props(g, sect, 0); }
EXPORT BOOL A64G2dSaveProp(G3d *g, const WCHAR *sect) { return props(g, sect, 1); }
EXPORT BOOL A64G2dSavePropEx(G3d *g, const WCHAR *sect) { return props(g, sect, 1); }
EXPORT BOOL A64G2dLoadProp(G3d *g, const WCHAR *sect, void *pDefProp) { return props(g, sect, 0); }
EXPORT BOOL A64G2dLoadPropEx(G3d *g, const WCHAR *sect, void *pDefProp) { return props(g, sect, 0); }
