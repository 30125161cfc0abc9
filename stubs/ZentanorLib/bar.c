/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Bar graph (Bar*): draws nothing. Each window handle gets its state on first use (a zero handle
 * has none: setters do nothing, getters give 0 or ""), and the setters store what getters give
 * back: tip texts, the tip texts of check boxes 0..15, scroll position, filters 0..15. Title,
 * unit, border, popup menu, horizontal lines 0..15 (attributes, position, on/off) and the
 * "show always" flags are kept for nothing reads them; PutRealData counts the values and Purge
 * forgets them. An index out of range gives FALSE or "".
 * SaveProp/LoadProp (and the Ex forms, the same) keep title, unit, border, popup menu and the
 * filters under the section in the profile store; the default properties are not read.
 * Also the per-window list (zkeyed, zunkey) that tip.c shares.
 */
#include <stdlib.h>
#include <stddef.h>
#include "zentanor.h"

#define NCHK 16
#define NHLINE 16
#define TXTLEN 256

typedef struct { int color, width, style, on; double pos; } HLINE;

typedef struct {
	ZKEYED k;
	WCHAR ttl[TXTLEN], unit[TXTLEN], tip[TXTLEN], chktip[NCHK][TXTLEN];
	int tipalways, chkalways[NCHK], border, rgb, popup, scroll, ndata;
	int filters;                    /* bit n: filter n */
	HLINE hl[NHLINE];
} BAR;

void *zkeyed(ZKEYED **list, void *key, size_t size, int make)
{
	ZKEYED **p = list;
	if (!key) return NULL;
	for (; *p; p = &(*p)->next)
		if ((*p)->key == key) return *p;
	if (!make || !(*p = calloc(1, size))) return NULL;
	(*p)->key = key;
	return *p;
}

BOOL zunkey(ZKEYED **list, void *key)
{
	ZKEYED **p = list, *q;
	for (; *p; p = &(*p)->next)
		if ((*p)->key == key) {
			q = *p;
			*p = q->next;
			free(q);
			return 1;
		}
	return 0;
}

static ZKEYED *s_bars;

static BAR *bar(void *hwnd) { return zkeyed(&s_bars, hwnd, sizeof(BAR), 1); }
#define INRANGE(n, max) ((n) >= 0 && (n) < (max))

EXPORT BOOL A64BarPutRealData(void *hwnd, double dat)
{
	BAR *b = bar(hwnd);
	if (b) b->ndata++;
	return b != NULL;
}

EXPORT BOOL A64BarPurge(void *hwnd)
{
	BAR *b = bar(hwnd);
	if (b) b->ndata = 0;
	return b != NULL;
}

EXPORT BOOL A64BarSetBarTtl(void *hwnd, const WCHAR *s) { BAR *b = bar(hwnd); if (b) zwcopy(b->ttl, TXTLEN, s); return b != NULL; }
EXPORT BOOL A64BarSetVUnit(void *hwnd, const WCHAR *s) { BAR *b = bar(hwnd); if (b) zwcopy(b->unit, TXTLEN, s); return b != NULL; }

EXPORT void A64BarShowBorder(void *hwnd, BOOL fShow, int rgb)
{
	BAR *b = bar(hwnd);
	if (b) { b->border = fShow != 0; b->rgb = rgb; }
}

EXPORT void A64BarEnablePopupMenu(void *hwnd, BOOL f) { BAR *b = bar(hwnd); if (b) b->popup = f != 0; }

EXPORT void A64BarSetTipText(void *hwnd, const WCHAR *s) { BAR *b = bar(hwnd); if (b) zwcopy(b->tip, TXTLEN, s); }
EXPORT void A64BarGetTipText(void *hwnd, WCHAR *buf, int len)
{
	BAR *b = bar(hwnd);
	zwcopy(buf, len > 0 ? (size_t)len : 0, b ? b->tip : NULL);
}

EXPORT void A64AjcBarSetTipShowAlways(void *hwnd, BOOL f) { BAR *b = bar(hwnd); if (b) b->tipalways = f != 0; }
EXPORT void A64AjcBarSetChkBoxTipShowAlways(void *hwnd, int n, BOOL f)
{
	BAR *b = bar(hwnd);
	if (b && INRANGE(n, NCHK)) b->chkalways[n] = f != 0;
}

EXPORT void A64BarSetChkBoxTipText(void *hwnd, int n, const WCHAR *s)
{
	BAR *b = bar(hwnd);
	if (b && INRANGE(n, NCHK)) zwcopy(b->chktip[n], TXTLEN, s);
}

EXPORT void A64BarGetChkBoxTipText(void *hwnd, int n, WCHAR *buf, int len)
{
	BAR *b = bar(hwnd);
	zwcopy(buf, len > 0 ? (size_t)len : 0, b && INRANGE(n, NCHK) ? b->chktip[n] : NULL);
}

EXPORT int A64BarGetScrollPos(void *hwnd) { BAR *b = bar(hwnd); return b ? b->scroll : 0; }
EXPORT void A64BarSetScrollPos(void *hwnd, int pos) { BAR *b = bar(hwnd); if (b) b->scroll = pos; }

EXPORT void A64BarSetFilter(void *hwnd, int n, BOOL state)
{
	BAR *b = bar(hwnd);
	if (b && INRANGE(n, NCHK)) b->filters = state ? b->filters | 1 << n : b->filters & ~(1 << n);
}

EXPORT BOOL A64BarGetFilter(void *hwnd, int n)
{
	BAR *b = bar(hwnd);
	return b && INRANGE(n, NCHK) && (b->filters >> n & 1);
}

static HLINE *hline(void *hwnd, int id)
{
	BAR *b = bar(hwnd);
	return b && INRANGE(id, NHLINE) ? &b->hl[id] : NULL;
}

EXPORT BOOL A64BarSetHLineAtt(void *hwnd, int id, int color, int width, int style)
{
	HLINE *h = hline(hwnd, id);
	if (h) { h->color = color; h->width = width; h->style = style; }
	return h != NULL;
}

EXPORT BOOL A64BarSetHLinePos(void *hwnd, int id, double pos)
{
	HLINE *h = hline(hwnd, id);
	if (h) h->pos = pos;
	return h != NULL;
}

EXPORT BOOL A64BarEnableHLine(void *hwnd, int id, BOOL f)
{
	HLINE *h = hline(hwnd, id);
	if (h) h->on = f != 0;
	return h != NULL;
}

#define I(key, f) {key, offsetof(BAR, f), 0}
static const ZPROPKEY s_props[] = {
	{"Title", offsetof(BAR, ttl), TXTLEN}, {"VUnit", offsetof(BAR, unit), TXTLEN},
	I("Border", border), I("BorderColor", rgb), I("PopupMenu", popup), I("Filters", filters),
};
#define NPROPS (sizeof s_props / sizeof s_props[0])

EXPORT BOOL A64BarSaveProp(void *hwnd, const WCHAR *sect)
{
	BAR *b = bar(hwnd);
	return b && zpropsave(sect, s_props, NPROPS, b);
}

/* FALSE, keeping the state, when the section holds none of it */
EXPORT BOOL A64BarLoadProp(void *hwnd, const WCHAR *sect, const void *pDefProp)
{
	BAR *b = bar(hwnd);
	return b && zpropload(sect, s_props, NPROPS, b);
}

EXPORT BOOL A64BarSavePropEx(void *hwnd, const WCHAR *sect) { return A64BarSaveProp(hwnd, sect); }
EXPORT BOOL A64BarLoadPropEx(void *hwnd, const WCHAR *sect, const void *pDefProp) { return A64BarLoadProp(hwnd, sect, pDefProp); }
