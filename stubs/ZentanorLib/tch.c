/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Time chart (Tch): a window control with nothing drawn. The handle keeps its styles and
 * properties and gives them back; what is computed:
 * - PutData1..8 take one sample per item (channel 0..MaxItem-1; items not given stay empty) while
 *   the chart is started (it is started when created; Stop/Start gate it). Every AveNum samples
 *   are averaged into one stored point; MaxBuf points are kept, the oldest dropped first.
 *   Changing MaxItem, MaxBuf or AveNum, and Purge, empty the store.
 * - AdjustRange sets RangeLow/RangeHigh to the minimum and maximum of the stored points of the
 *   items whose filter is on, each plus its item offset, and calls the range callback with them.
 *   With no such point nothing changes.
 * - TextOut returns a key (0, 1, ...) that ClearText removes; a negative key clears them all.
 * - SaveProp(Ex)/LoadPropEx keep the settings in the profile store (section given, keys "Tch...");
 *   LoadPermInfo reads the range and the filters under "<section>" / "<prefix>.key" and remembers
 *   both, so that SavePermInfo writes them back there.
 * Mouse, scroll and drop callbacks never fire; nothing is dropped.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include "zentanor.h"

#define TCH_ITEMS 16            /* items (offsets, colours, filters, check box tips) */
#define TCH_HLINES 16
#define TCH_TIP 2048

typedef void (*TchRangeCbk)(double low, double high);

typedef struct {
	int color, width, style, enabled;
	double pos;
} TchLine;

typedef struct {
	TchRangeCbk cbRange;
	int started, paused;
	int noBorder, noScaleLine, noScaleValue, noFilter, noScrollBar;
	double rngL, rngH, maxLineDist;
	int tmScale, maxBuf, maxItem, aveNum, ipKnd, ipNum, ipWidth, width, height, acceptFiles;
	int popupMenu, mesDraw, mesPeriShow, scrollPos, tipShowAlways;
	double ofs[TCH_ITEMS];
	int rgb[TCH_ITEMS], filter[TCH_ITEMS], chkTipShowAlways[TCH_ITEMS];
	WCHAR tip[TCH_TIP], chkTip[TCH_ITEMS][TCH_TIP / 8];
	TchLine hline[TCH_HLINES], vline;
	void *hFont;
	WCHAR title[256];
	int titleColor, titleBack;
	/* samples: points[maxBuf][maxItem] as a ring, NAN = no value */
	double *points, *sum;
	int *cnt, head, count, aveCount;
	ZTexts texts;
	char *permSect, *permPrefix;
} Tch;

static void reset(Tch *t)
{
	int i;
	free(t->points); free(t->sum); free(t->cnt);
	t->points = malloc(sizeof(double) * t->maxBuf * t->maxItem);
	t->sum = calloc(t->maxItem, sizeof(double));
	t->cnt = calloc(t->maxItem, sizeof(int));
	for (i = 0; i < t->maxBuf * t->maxItem; i++) t->points[i] = NAN;
	t->head = t->count = t->aveCount = 0;
}

EXPORT void *A64TchCreateForMSIL(void *hOwner, BOOL fShowScrollBar, TchRangeCbk cbRange,
                                 void *cbScroll, void *cbFile, void *cbDir, void *cbRClick)
{
	Tch *t = calloc(1, sizeof(Tch));
	int i;
	t->cbRange = cbRange;
	t->started = 1;
	t->noScrollBar = !fShowScrollBar;
	t->rngL = 0; t->rngH = 100;
	t->tmScale = 50; t->maxBuf = 1024; t->maxItem = 8; t->aveNum = 1;
	t->popupMenu = 1; t->tipShowAlways = 1;
	for (i = 0; i < TCH_ITEMS; i++) t->filter[i] = 1;
	reset(t);
	return t;
}

/* one sample of n items; the rest of the items stay empty */
static void put(Tch *t, int n, const double *v)
{
	int i;
	if (!t || !t->started) return;
	for (i = 0; i < n && i < t->maxItem; i++) { t->sum[i] += v[i]; t->cnt[i]++; }
	if (++t->aveCount < t->aveNum) return;
	double *row = t->points + (size_t)t->head * t->maxItem;
	for (i = 0; i < t->maxItem; i++) {
		row[i] = t->cnt[i] ? t->sum[i] / t->cnt[i] : NAN;
		t->sum[i] = 0; t->cnt[i] = 0;
	}
	t->aveCount = 0;
	t->head = (t->head + 1) % t->maxBuf;
	if (t->count < t->maxBuf) t->count++;
}

EXPORT void A64TchPutData1(Tch *t, double a) { double v[] = { a }; put(t, 1, v); }
EXPORT void A64TchPutData2(Tch *t, double a, double b) { double v[] = { a, b }; put(t, 2, v); }
EXPORT void A64TchPutData3(Tch *t, double a, double b, double c) { double v[] = { a, b, c }; put(t, 3, v); }
EXPORT void A64TchPutData4(Tch *t, double a, double b, double c, double d) { double v[] = { a, b, c, d }; put(t, 4, v); }
EXPORT void A64TchPutData5(Tch *t, double a, double b, double c, double d, double e)
{ double v[] = { a, b, c, d, e }; put(t, 5, v); }
EXPORT void A64TchPutData6(Tch *t, double a, double b, double c, double d, double e, double f)
{ double v[] = { a, b, c, d, e, f }; put(t, 6, v); }
EXPORT void A64TchPutData7(Tch *t, double a, double b, double c, double d, double e, double f, double g)
{ double v[] = { a, b, c, d, e, f, g }; put(t, 7, v); }
EXPORT void A64TchPutData8(Tch *t, double a, double b, double c, double d, double e, double f, double g, double h)
{ double v[] = { a, b, c, d, e, f, g, h }; put(t, 8, v); }

EXPORT void A64TchStart(Tch *t) { if (t) t->started = 1; }
EXPORT void A64TchStop(Tch *t) { if (t) t->started = 0; }
EXPORT void A64TchPurge(Tch *t) { if (t) reset(t); }

EXPORT void A64TchAdjustRange(Tch *t)
{
	int i, j, found = 0;
	double lo = 0, hi = 0;
	if (!t) return;
	for (j = 0; j < t->maxBuf; j++)
		for (i = 0; i < t->maxItem; i++) {
			double v = t->points[(size_t)j * t->maxItem + i];
			if (isnan(v) || (i < TCH_ITEMS && !t->filter[i])) continue;
			if (i < TCH_ITEMS) v += t->ofs[i];
			if (!found || v < lo) lo = v;
			if (!found || v > hi) hi = v;
			found = 1;
		}
	if (!found) return;
	t->rngL = lo;
	t->rngH = hi;
	if (t->cbRange) t->cbRange(lo, hi);
}

/* styles and plain properties */
#define TCH_BOOL(name, field) \
EXPORT BOOL A64TchGet##name(Tch *t) { return t ? t->field : 0; } \
EXPORT void A64TchSet##name(Tch *t, BOOL f) { if (t) t->field = f != 0; }
#define TCH_INT(name, field) \
EXPORT int A64TchGetProp_##name(Tch *t) { return t ? t->field : 0; } \
EXPORT void A64TchSetProp_##name(Tch *t, int n) { if (t) t->field = n; }
#define TCH_DBL(name, field) \
EXPORT double A64TchGet##name(Tch *t) { return t ? t->field : 0; } \
EXPORT void A64TchSet##name(Tch *t, double n) { if (t) t->field = n; }
/* properties whose change empties the store */
#define TCH_SIZE(name, field) \
EXPORT int A64TchGetProp_##name(Tch *t) { return t ? t->field : 0; } \
EXPORT void A64TchSetProp_##name(Tch *t, int n) { if (t && n > 0) { t->field = n; reset(t); } }

TCH_BOOL(Sty_NOBORDER, noBorder)
TCH_BOOL(Sty_NOSCALELINE, noScaleLine)
TCH_BOOL(Sty_NOSCALEVALUE, noScaleValue)
TCH_BOOL(Sty_NOFILTER, noFilter)
TCH_BOOL(Sty_NOSCROLLBAR, noScrollBar)
TCH_BOOL(Prop_AcceptFiles, acceptFiles)
TCH_DBL(Prop_RngL, rngL)
TCH_DBL(Prop_RngH, rngH)
TCH_DBL(MaxLineDist, maxLineDist)
TCH_INT(TmScale, tmScale)
TCH_INT(IpKnd, ipKnd)
TCH_INT(IpNum, ipNum)
TCH_INT(IpWidth, ipWidth)
TCH_SIZE(MaxBuf, maxBuf)
TCH_SIZE(MaxItem, maxItem)
TCH_SIZE(AveNum, aveNum)

EXPORT void A64TchSetProp_WndSize(Tch *t, int w, int h) { if (t) { t->width = w; t->height = h; } }
EXPORT int A64TchGetScrollPos(Tch *t) { return t ? t->scrollPos : 0; }
EXPORT void A64TchSetScrollPos(Tch *t, int pos) { if (t) t->scrollPos = pos; }
EXPORT void A64TchEnablePopupMenu(Tch *t, BOOL f) { if (t) t->popupMenu = f != 0; }
EXPORT BOOL A64TchEnableMesDraw(Tch *t, BOOL f) { if (t) t->mesDraw = f != 0; return t != NULL; }
EXPORT BOOL A64TchPause(Tch *t, BOOL f) { if (t) t->paused = f != 0; return t != NULL; }
EXPORT void A64TchMesPeriShow(Tch *t, BOOL f) { if (t) t->mesPeriShow = f != 0; }
EXPORT void A64TchMesPeriReset(Tch *t) { (void)t; }
EXPORT void *A64TchSetTextFont(Tch *t, void *hFont)
{
	void *old = t ? t->hFont : NULL;
	if (t) t->hFont = hFont;
	return old;
}

/* per item */
static int item(Tch *t, int ix) { return t && ix >= 0 && ix < TCH_ITEMS; }
EXPORT double A64TchGetProp_ofs(Tch *t, int ix) { return item(t, ix) ? t->ofs[ix] : 0; }
EXPORT void A64TchSetProp_ofs(Tch *t, int ix, double v) { if (item(t, ix)) t->ofs[ix] = v; }
EXPORT int A64TchGetProp_rgb(Tch *t, int ix) { return item(t, ix) ? t->rgb[ix] : 0; }
EXPORT void A64TchSetProp_rgb(Tch *t, int ix, int v) { if (item(t, ix)) t->rgb[ix] = v; }
EXPORT BOOL A64TchGetFilter(Tch *t, int ix) { return item(t, ix) ? t->filter[ix] : 0; }
EXPORT void A64TchSetFilter(Tch *t, int ix, BOOL f) { if (item(t, ix)) t->filter[ix] = f != 0; }

/* lines */
EXPORT BOOL A64TchSetHLineAtt(Tch *t, int id, int color, int width, int style)
{
	if (!t || id < 0 || id >= TCH_HLINES) return 0;
	t->hline[id].color = color; t->hline[id].width = width; t->hline[id].style = style;
	return 1;
}
EXPORT BOOL A64TchSetHLinePos(Tch *t, int id, double pos)
{
	if (!t || id < 0 || id >= TCH_HLINES) return 0;
	t->hline[id].pos = pos;
	return 1;
}
EXPORT BOOL A64TchEnableHLine(Tch *t, int id, BOOL f)
{
	if (!t || id < 0 || id >= TCH_HLINES) return 0;
	t->hline[id].enabled = f != 0;
	return 1;
}
EXPORT void A64TchSetVLine(Tch *t, int color, int width, int style)
{
	if (t) { t->vline.color = color; t->vline.width = width; t->vline.style = style; }
}
EXPORT void A64TchEnableVLine(Tch *t, BOOL f) { if (t) t->vline.enabled = f != 0; }

/* tips and title */
EXPORT void A64TchSetTipText(Tch *t, const WCHAR *s) { if (t) zwcopy(t->tip, TCH_TIP, s); }
EXPORT void A64TchSetTipTextForMSIL(Tch *t, const WCHAR *s) { A64TchSetTipText(t, s); }
EXPORT void A64TchGetTipText(Tch *t, WCHAR *buf, int len) { zwcopy(buf, len > 0 ? len : 0, t ? t->tip : NULL); }
EXPORT void A64TchGetTipTextForMSIL(Tch *t, WCHAR *buf, int len) { A64TchGetTipText(t, buf, len); }
EXPORT void A64TchSetChkBoxTipText(Tch *t, int n, const WCHAR *s) { if (item(t, n)) zwcopy(t->chkTip[n], TCH_TIP / 8, s); }
EXPORT void A64TchSetChkBoxTipTextForMSIL(Tch *t, int n, const WCHAR *s) { A64TchSetChkBoxTipText(t, n, s); }
EXPORT void A64TchGetChkBoxTipText(Tch *t, int n, WCHAR *buf, int len)
{
	zwcopy(buf, len > 0 ? len : 0, item(t, n) ? t->chkTip[n] : NULL);
}
EXPORT void A64TchGetChkBoxTipTextForMSIL(Tch *t, int n, WCHAR *buf, int len) { A64TchGetChkBoxTipText(t, n, buf, len); }
EXPORT void A64AjcTchSetTipShowAlways(Tch *t, BOOL f) { if (t) t->tipShowAlways = f != 0; }
EXPORT void A64AjcTchSetChkBoxTipShowAlways(Tch *t, int n, BOOL f) { if (item(t, n)) t->chkTipShowAlways[n] = f != 0; }
EXPORT BOOL A64TchSetTitleText(Tch *t, const WCHAR *text, int color, int back, void *hFont)
{
	if (!t) return 0;
	zwcopy(t->title, 256, text);
	t->titleColor = color; t->titleBack = back;
	return 1;
}

EXPORT BOOL A64TchGetDroppedFile(Tch *t, WCHAR *buf) { (void)t; (void)buf; return 0; }
EXPORT BOOL A64TchGetDroppedDir(Tch *t, WCHAR *buf) { (void)t; (void)buf; return 0; }

/* texts */
EXPORT int A64TchTextOutW(Tch *t, int x, int y, const WCHAR *s) { return t ? ztextadd(&t->texts, s) : -1; }
EXPORT BOOL A64TchClearText(Tch *t, int key) { return t ? ztextdel(&t->texts, key) : 0; }
EXPORT BOOL A64TchClearAllText(Tch *t) { return t ? ztextdel(&t->texts, -1) : 0; }

/* the settings that the user changes while the chart runs: range and filters */
static void perm(Tch *t, const char *sec, const char *prefix, int save)
{
	int i;
	zprofnum(sec, prefix, "RngL", -1, &t->rngL, save);
	zprofnum(sec, prefix, "RngH", -1, &t->rngH, save);
	for (i = 0; i < TCH_ITEMS; i++) zprofint(sec, prefix, "Filter", i, &t->filter[i], save);
}

static void props(Tch *t, const char *sec, int save)
{
	int i, *ints[] = { &t->noBorder, &t->noScaleLine, &t->noScaleValue, &t->noFilter, &t->noScrollBar,
	                   &t->tmScale, &t->maxBuf, &t->maxItem, &t->aveNum, &t->ipKnd, &t->ipNum,
	                   &t->ipWidth, &t->acceptFiles };
	const char *names[] = { "NoBorder", "NoScaleLine", "NoScaleValue", "NoFilter", "NoScrollBar",
	                        "TmScale", "MaxBuf", "MaxItem", "AveNum", "IpKnd", "IpNum", "IpWidth", "AcceptFiles" };
	perm(t, sec, "Tch", save);
	zprofnum(sec, "Tch", "MaxLineDist", -1, &t->maxLineDist, save);
	for (i = 0; i < (int)(sizeof ints / sizeof ints[0]); i++) zprofint(sec, "Tch", names[i], -1, ints[i], save);
	for (i = 0; i < TCH_ITEMS; i++) {
		zprofnum(sec, "Tch", "Ofs", i, &t->ofs[i], save);
		zprofint(sec, "Tch", "Rgb", i, &t->rgb[i], save);
	}
	if (!save) {
		if (t->maxBuf < 1) t->maxBuf = 1;
		if (t->maxItem < 1) t->maxItem = 1;
		if (t->aveNum < 1) t->aveNum = 1;
		reset(t);
	}
}

static BOOL withsect(Tch *t, const WCHAR *sect, int save)
{
	char *s;
	if (!t || !sect) return 0;
	s = zwtoutf8(sect);
	props(t, s, save);
	free(s);
	return 1;
}

EXPORT BOOL A64TchSaveProp(Tch *t, const WCHAR *sect) { return withsect(t, sect, 1); }
EXPORT BOOL A64TchSavePropEx(Tch *t, const WCHAR *sect) { return withsect(t, sect, 1); }
EXPORT BOOL A64TchLoadPropEx(Tch *t, const WCHAR *sect, void *pDefProp) { (void)pDefProp; return withsect(t, sect, 0); }

EXPORT BOOL A64TchLoadPermInfo(Tch *t, const WCHAR *sect, const WCHAR *prefix)
{
	char *p;
	if (!t || !sect) return 0;
	free(t->permSect); free(t->permPrefix);
	t->permSect = zwtoutf8(sect);
	p = zwtoutf8(prefix);
	t->permPrefix = malloc(strlen(p) + 2);
	sprintf(t->permPrefix, "%s.", p);
	free(p);
	perm(t, t->permSect, t->permPrefix, 0);
	return 1;
}

EXPORT BOOL A64TchSavePermInfo(Tch *t)
{
	if (!t || !t->permSect) return 0;
	perm(t, t->permSect, t->permPrefix, 1);
	return 1;
}
