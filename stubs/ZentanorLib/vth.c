/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Vth group: the VT100 terminal window, plain. It draws nothing, has no keyboard, mouse or
 * clipboard: the key, mouse and drop callbacks never fire, nothing is ever dropped or
 * double-clicked, the font dialog (VthSetFont) answers "cancelled". A handle keeps its styles,
 * properties, colours, palette and texts and gives them back.
 * Text put in (PutText, PutChar, PutByte, HexDump, TimeStamp) is kept as lines:
 * - a character is written at the cursor, over what stands there (spaces fill a gap);
 * - LF starts a new line; CR starts one too when the CRCTRL style is set (an LF right after it
 *   belongs to it), else it moves the cursor to column 0; TAB writes spaces up to the next
 *   multiple of TabStep; other control characters (ESC too) are dropped;
 * - a line counts once it holds text or a line feed has passed it; beyond MaxLines the oldest
 *   lines are dropped (the cursor and the last search hit move with them).
 * Line numbers count from 0. Locate's line counts from the top of the VRAM, the last VramH lines.
 * SearchBelow / SearchAbove look for the line holding the string, starting below / above the
 * line last found (at the top / the bottom when none was found since the last Purge), and give
 * its number, or -1. The string is split at the delimiter (the Ex forms: at any character of
 * dlm, the pieces trimmed of spaces when fTrim is set); any piece matches. any, enc and
 * fIgnoreWidth are not used.
 * A hex dump starts on a new line; one line for 16 bytes: "OOOO : HH HH .. HH  text" (offset in
 * hex, '.' for bytes outside 0x20..0x7E). A time stamp is "YYYY/MM/DD hh:mm:ss.mmm ".
 * The font string's "LF=h/w/..." gives CharHeight |h| and CharWidth |w| (h/2 when w is 0);
 * LineHeight = CharHeight + LineSpace; WndWidth / WndHeight = the window's pixels over CharWidth
 * / LineHeight; CharInfo(LineHeight) fires when CharWidth, CharHeight or LineHeight changes.
 * Starting values: VRAM 80 x 25, MaxLines 1000, TabStep 8, character 8 x 16, styles LFCTRL,
 * palette 0..7 the VT colours as 0x00BBGGRR, text colour 7 on 0, window colour 0.
 * SaveProp / LoadProp keep the styles (a bit mask), properties, colours, palette and font string
 * in the profile store, one decimal key each. LoadPermInfo(section, prefix) reads "<prefix>Font",
 * "<prefix>LfAct" (the CRCTRL/LFCTRL bits) and "<prefix>FindStr" (the last search string) and
 * remembers section and prefix; SavePermInfo writes them there (FALSE before any LoadPermInfo).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stddef.h>
#include <time.h>
#include <sys/time.h>
#include "zentanor.h"

enum {
	STY_LOGFILE = 0x0001, STY_FIXEDPITCH = 0x0002, STY_FAST = 0x0004, STY_NOCLSBTN = 0x0008,
	STY_FIXEDFONT = 0x0010, STY_FIXEDLF = 0x0020, STY_NOVSCROLL = 0x0040, STY_NOHSCROLL = 0x0080,
	STY_NOSCRL = 0x0100, STY_NOBORDER = 0x0200, STY_NOSCRLOUT = 0x0400, STY_CRCTRL = 0x0800,
	STY_LFCTRL = 0x1000, STY_SEPARATE = 0x2000
};

typedef struct { WCHAR *s; int len; } Line;

typedef struct {
	void (*charinfo)(int LineHeight);
	int sty;
	int vramw, vramh, maxlines, careth, tabstep, lspace, pendsize, accept;
	int color, bkcolor, wndbk, rgb[8];
	int cw, ch, wndcx, wndcy;               /* character cell; window in pixels */
	int hscr, vscr, tipalways, lfact, findkey, pause, popup, caret;
	int sel[4], selected;
	int titlefg, titlebg;
	void *hfont;
	char *font, *tip, *title, *findsect, *findstr, *permsect, *permkey;
	Line *ln;
	int n, cy, cx;                          /* lines kept; cursor */
	int prevcr, found;
} Vth;

static const int s_rgb[8] = { 0x000000, 0x0000FF, 0x00FF00, 0x00FFFF, 0xFF0000, 0xFF00FF, 0xFFFF00, 0xFFFFFF };

EXPORT Vth *A64VthCreateForMSIL(void *hOwner, void *dblclk, void *keyin, void *vkeyin, void *vkeyout,
	void *filedrop, void *dirdrop, void (*charinfo)(int), void *rclick)
{
	Vth *v = calloc(1, sizeof(Vth));
	if (!v) return NULL;
	v->charinfo = charinfo;
	v->sty = STY_LFCTRL;
	v->vramw = 80; v->vramh = 25; v->maxlines = 1000; v->tabstep = 8;
	v->cw = 8; v->ch = 16;
	v->color = 7;
	memcpy(v->rgb, s_rgb, sizeof s_rgb);
	v->titlefg = v->titlebg = -1;
	v->popup = v->caret = v->tipalways = v->lfact = 1;
	v->found = -1;
	return v;
}

/*----- the lines -------------------------------------------------------------------------------*/
/* line y, made (with the empty ones before it) when missing */
static Line *line(Vth *v, int y)
{
	if (y >= v->n) {
		v->ln = realloc(v->ln, (size_t)(y + 1) * sizeof(Line));
		memset(v->ln + v->n, 0, (size_t)(y + 1 - v->n) * sizeof(Line));
		v->n = y + 1;
	}
	return &v->ln[y];
}

static void trim(Vth *v)
{
	int k = v->maxlines > 0 && v->n > v->maxlines ? v->n - v->maxlines : 0, i;
	if (k == 0) return;
	for (i = 0; i < k; i++) free(v->ln[i].s);
	memmove(v->ln, v->ln + k, (size_t)(v->n - k) * sizeof(Line));
	v->n -= k;
	v->cy = v->cy > k ? v->cy - k : 0;
	v->found = v->found >= k ? v->found - k : -1;
}

static void putch(Vth *v, WCHAR c)
{
	Line *l = line(v, v->cy);
	if (v->cx >= l->len) {
		l->s = realloc(l->s, (size_t)(v->cx + 2) * sizeof(WCHAR));
		while (l->len < v->cx) l->s[l->len++] = ' ';
		l->len = v->cx + 1;
		l->s[l->len] = 0;
	}
	l->s[v->cx++] = c;
	trim(v);
}

static void put1(Vth *v, WCHAR c)
{
	int cr = v->prevcr;
	v->prevcr = 0;
	if (c == '\n' && cr) return;
	if (c == '\n' || (c == '\r' && (v->sty & STY_CRCTRL))) {
		line(v, v->cy);
		v->cy++;
		v->cx = 0;
		v->prevcr = c == '\r';
		trim(v);
	} else if (c == '\r') {
		v->cx = 0;
	} else if (c == '\t') {
		do putch(v, ' '); while (v->tabstep > 0 && v->cx % v->tabstep);
	} else if (c >= 0x20) {
		putch(v, c);
	}
}

static void puts8(Vth *v, const char *s)
{
	while (*s) put1(v, (unsigned char)*s++);
}

EXPORT BOOL A64VthPutText(Vth *v, const WCHAR *txt, int len)
{
	int i;
	if (!v || !txt) return 0;
	for (i = 0; (len < 0 || i < len) && txt[i]; i++) put1(v, txt[i]);
	return 1;
}

/* PutChar (a UTF-16 code unit) and PutByte share this export */
EXPORT BOOL A64VthPutChar(Vth *v, int c)
{
	if (!v) return 0;
	put1(v, (WCHAR)c);
	return 1;
}

EXPORT BOOL A64VthTimeStamp(Vth *v)
{
	struct timeval tv;
	struct tm tm;
	char buf[64];
	if (!v) return 0;
	gettimeofday(&tv, NULL);
	localtime_r(&tv.tv_sec, &tm);
	snprintf(buf, sizeof buf, "%04d/%02d/%02d %02d:%02d:%02d.%03d ", tm.tm_year + 1900, tm.tm_mon + 1,
		tm.tm_mday, tm.tm_hour, tm.tm_min, tm.tm_sec, (int)(tv.tv_usec / 1000));
	puts8(v, buf);
	return 1;
}

EXPORT BOOL A64VthHexDump(Vth *v, const unsigned char *p, int len)
{
	char buf[80];
	int i, k, o;
	if (!v || (!p && len > 0)) return 0;
	if (v->cx > 0) put1(v, '\n');
	for (i = 0; i < len; i += 16) {
		o = snprintf(buf, sizeof buf, "%04X :", i);
		for (k = 0; k < 16; k++)
			o += i + k < len ? sprintf(buf + o, " %02X", p[i + k]) : sprintf(buf + o, "   ");
		buf[o++] = ' ';
		for (k = 0; k < 16 && i + k < len; k++)
			buf[o++] = p[i + k] >= 0x20 && p[i + k] < 0x7F ? (char)p[i + k] : '.';
		buf[o++] = '\n';
		buf[o] = 0;
		puts8(v, buf);
	}
	return 1;
}

EXPORT BOOL A64VthClearAllText(Vth *v)
{
	int i;
	if (!v) return 0;
	for (i = 0; i < v->n; i++) free(v->ln[i].s);
	free(v->ln);
	v->ln = NULL;
	v->n = v->cy = v->cx = v->prevcr = v->selected = 0;
	v->found = -1;
	return 1;
}

EXPORT BOOL A64VthLocate(Vth *v, int y, int x)
{
	if (!v) return 0;
	v->cy = (v->n > v->vramh ? v->n - v->vramh : 0) + (y > 0 ? y : 0);
	v->cx = x > 0 ? x : 0;
	v->prevcr = 0;
	return 1;
}

EXPORT int A64VthGetCursorPos(Vth *v, int *y, int *x)
{
	if (!v) return 0;
	*y = v->cy;
	*x = v->cx;
	return 1;
}

EXPORT int A64VthGetLineCount(Vth *v) { return v ? v->n : 0; }

EXPORT int A64VthGetLineText(Vth *v, int y, WCHAR *buf, int len)
{
	if (len <= 0) return 0;
	return (int)zwcopy(buf, (size_t)len, v && y >= 0 && y < v->n ? v->ln[y].s : NULL);
}

/*----- search ----------------------------------------------------------------------------------*/
static int holds(const Line *l, const WCHAR *b, const WCHAR *e)
{
	int i, k = (int)(e - b);
	for (i = 0; i + k <= l->len; i++)
		if (memcmp(l->s + i, b, (size_t)k * sizeof(WCHAR)) == 0) return 1;
	return 0;
}

static int isdlm(const WCHAR *dlm, WCHAR c)
{
	for (; dlm && *dlm; dlm++)
		if (*dlm == c) return 1;
	return 0;
}

static int search(Vth *v, const WCHAR *str, const WCHAR *dlm, BOOL fTrim, int dir)
{
	int y;
	if (!v || !str) return -1;
	free(v->findstr);
	v->findstr = zwtoutf8(str);
	for (y = dir > 0 ? v->found + 1 : (v->found < 0 ? v->n : v->found) - 1; y >= 0 && y < v->n; y += dir) {
		const WCHAR *b = str, *e;
		for (;;) {
			const WCHAR *pb = b, *pe;
			for (e = b; *e && !isdlm(dlm, *e); e++) ;
			pe = e;
			if (fTrim) {
				while (pb < pe && *pb == ' ') pb++;
				while (pe > pb && pe[-1] == ' ') pe--;
			}
			if (pe > pb && holds(&v->ln[y], pb, pe)) return v->found = y;
			if (!*e) break;
			b = e + 1;
		}
	}
	return -1;
}

EXPORT int A64VthSearchBelow(Vth *v, const WCHAR *str, WCHAR dlm)
{
	WCHAR d[2] = { dlm, 0 };
	return search(v, str, d, 0, 1);
}

EXPORT int A64VthSearchAbove(Vth *v, const WCHAR *str, WCHAR dlm)
{
	WCHAR d[2] = { dlm, 0 };
	return search(v, str, d, 0, -1);
}

EXPORT int A64VthSearchBelowEx(Vth *v, const WCHAR *str, const WCHAR *dlm, const WCHAR *any, const WCHAR *enc, BOOL fTrim, BOOL fIgnoreWidth)
{
	return search(v, str, dlm, fTrim, 1);
}

EXPORT int A64VthSearchAboveEx(Vth *v, const WCHAR *str, const WCHAR *dlm, const WCHAR *any, const WCHAR *enc, BOOL fTrim, BOOL fIgnoreWidth)
{
	return search(v, str, dlm, fTrim, -1);
}

/*----- selection, drops, double click ----------------------------------------------------------*/
EXPORT BOOL A64VthSelect(Vth *v, int slp, int scp, int elp, int ecp)
{
	if (!v) return 0;
	v->sel[0] = slp; v->sel[1] = scp; v->sel[2] = elp; v->sel[3] = ecp;
	v->selected = slp != elp || scp != ecp;
	return 1;
}

EXPORT BOOL A64VthSelectAll(Vth *v)
{
	if (!v) return 0;
	return A64VthSelect(v, 0, 0, v->cy, v->cx);
}

EXPORT BOOL A64VthIsSelected(Vth *v) { return v && v->selected; }
EXPORT BOOL A64VthCopyText(Vth *v) { return v && v->selected; }
EXPORT BOOL A64VthGetDroppedFile(Vth *v, WCHAR *buf) { return 0; }
EXPORT BOOL A64VthGetDroppedDir(Vth *v, WCHAR *buf) { return 0; }
EXPORT int A64VthGetDblClickedLineLen(Vth *v) { return 0; }

EXPORT BOOL A64VthGetDblClickedLine(Vth *v, WCHAR *buf, int len)
{
	if (len > 0) buf[0] = 0;
	return 0;
}

EXPORT BOOL A64VthGetDblClickedLineEx(Vth *v, int *y, int *x)
{
	*y = *x = -1;
	return 0;
}

/*----- styles, properties, colours -------------------------------------------------------------*/
#define STY(name) \
EXPORT BOOL A64VthGetSty_##name(Vth *v) { return v && (v->sty & STY_##name); } \
EXPORT void A64VthSetSty_##name(Vth *v, BOOL f) { if (v) v->sty = f ? v->sty | STY_##name : v->sty & ~STY_##name; }
STY(LOGFILE) STY(FIXEDPITCH) STY(FAST) STY(NOCLSBTN) STY(FIXEDFONT) STY(FIXEDLF) STY(NOVSCROLL)
STY(NOHSCROLL) STY(NOSCRL) STY(NOBORDER) STY(NOSCRLOUT) STY(CRCTRL) STY(LFCTRL) STY(SEPARATE)

#define GET(name, field) EXPORT int A64Vth##name(Vth *v) { return v ? v->field : 0; }
#define SET(name, field) EXPORT void A64Vth##name(Vth *v, int n) { if (v) v->field = n; }
#define GETSET(name, field) GET(Get##name, field) SET(Set##name, field)
GETSET(Prop_VramW, vramw) GETSET(Prop_VramH, vramh) GETSET(Prop_CaretH, careth)
GETSET(Prop_TabStep, tabstep) GETSET(Prop_PendSize, pendsize) GETSET(Prop_AcceptFiles, accept)
GETSET(HScrollPos, hscr) GETSET(VScrollPos, vscr)
GET(GetProp_MaxLines, maxlines) GET(GetProp_LSpace, lspace)
GET(GetProp_CharWidth, cw) GET(GetProp_CharHeight, ch)
GET(GetColor, color) GET(GetBkColor, bkcolor) GET(GetWndBkColor, wndbk)
SET(SetTipShowAlways, tipalways) SET(SetLFActInPopupMenu, lfact) SET(SetFindKey, findkey)
SET(EnablePopupMenu, popup)

#define SETB(name, field) EXPORT BOOL A64Vth##name(Vth *v, int n) { if (v) v->field = n; return v != NULL; }
SETB(SetColor, color) SETB(SetBkColor, bkcolor) SETB(SetWndBkColor, wndbk)
SETB(Pause, pause) SETB(ShowCaret, caret)

EXPORT int A64VthGetProp_LineHeight(Vth *v) { return v ? v->ch + v->lspace : 0; }
EXPORT int A64VthGetProp_WndWidth(Vth *v) { return v && v->cw > 0 ? v->wndcx / v->cw : 0; }
EXPORT int A64VthGetProp_WndHeight(Vth *v) { return v && v->ch + v->lspace > 0 ? v->wndcy / (v->ch + v->lspace) : 0; }

EXPORT void A64VthSetProp_MaxLines(Vth *v, int n)
{
	if (!v) return;
	v->maxlines = n;
	trim(v);
}

EXPORT void A64VthSetProp_WndSize(Vth *v, int cx, int cy)
{
	if (v) { v->wndcx = cx; v->wndcy = cy; }
}

EXPORT BOOL A64VthGetVramFitSize(Vth *v, int *w, int *h)
{
	if (!v) return 0;
	*w = A64VthGetProp_WndWidth(v);
	*h = A64VthGetProp_WndHeight(v);
	return 1;
}

EXPORT int A64VthGetProp_rgb(Vth *v, int ix) { return v && ix >= 0 && ix < 8 ? v->rgb[ix] : 0; }

EXPORT void A64VthSetProp_rgb(Vth *v, int ix, int rgb)
{
	if (v && ix >= 0 && ix < 8) v->rgb[ix] = rgb;
}

/*----- font and character cell -----------------------------------------------------------------*/
/* CharInfo, when the cell differs from the one given (width, height, line space) */
static void charinfo(Vth *v, int cw, int ch, int ls)
{
	if ((cw != v->cw || ch != v->ch || ls != v->lspace) && v->charinfo) v->charinfo(v->ch + v->lspace);
}

static void setfont(Vth *v, const char *font)
{
	const char *lf = strstr(font, "LF=");
	int h = 0, w = 0, cw = v->cw, ch = v->ch;
	if (font != v->font) { free(v->font); v->font = strdup(font); }
	if (lf && sscanf(lf + 3, "%d/%d", &h, &w) >= 1 && h != 0) {
		v->ch = abs(h);
		v->cw = w ? abs(w) : (v->ch + 1) / 2;
	}
	charinfo(v, cw, ch, v->lspace);
}

EXPORT void A64VthSetProp_Font(Vth *v, const WCHAR *font)
{
	char *s;
	if (!v || !font) return;
	s = zwtoutf8(font);
	setfont(v, s);
	free(s);
}

EXPORT void A64VthSetProp_LSpace(Vth *v, int n)
{
	int ls;
	if (!v) return;
	ls = v->lspace;
	v->lspace = n;
	charinfo(v, v->cw, v->ch, ls);
}

EXPORT void A64VthSetDefFont(Vth *v, void *hfont) { if (v) v->hfont = hfont; }
EXPORT void A64VthSetFontForMSIL(Vth *v, void *hfont) { if (v) v->hfont = hfont; }
EXPORT void *A64VthGetFontForMSIL(Vth *v) { return v ? v->hfont : NULL; }
EXPORT BOOL A64VthSetFont(Vth *v) { return 0; }
EXPORT void A64VthSaveIniPropForMSIL(Vth *v) { }

/*----- texts -----------------------------------------------------------------------------------*/
static void setstr(char **dst, const WCHAR *src)
{
	free(*dst);
	*dst = src ? zwtoutf8(src) : NULL;
}

EXPORT void A64VthSetTipTextForMSIL(Vth *v, const WCHAR *txt) { if (v) setstr(&v->tip, txt); }

EXPORT void A64VthGetTipTextForMSIL(Vth *v, WCHAR *buf, int len)
{
	if (len > 0) zwfromutf8(buf, (size_t)len, v && v->tip ? v->tip : "");
}

EXPORT void A64VthSetFindProfileSectW(Vth *v, const WCHAR *sect) { if (v) setstr(&v->findsect, sect); }

EXPORT BOOL A64VthSetTitleText(Vth *v, const WCHAR *txt, int fg, int bg, void *hfont)
{
	if (!v) return 0;
	setstr(&v->title, txt);
	v->titlefg = fg;
	v->titlebg = bg;
	return 1;
}

/*----- profile store ---------------------------------------------------------------------------*/
#define P(f) { #f, offsetof(Vth, f) }
static const struct { const char *key; size_t off; } s_props[] = {
	P(sty), P(vramw), P(vramh), P(maxlines), P(careth), P(tabstep), P(lspace), P(pendsize),
	P(accept), P(color), P(bkcolor), P(wndbk), P(rgb[0]), P(rgb[1]), P(rgb[2]), P(rgb[3]),
	P(rgb[4]), P(rgb[5]), P(rgb[6]), P(rgb[7])
};
#define NPROPS (int)(sizeof s_props / sizeof s_props[0])

static void putint(const char *sec, const char *key, int n)
{
	char buf[16];
	snprintf(buf, sizeof buf, "%d", n);
	zprofput(sec, key, buf);
}

EXPORT BOOL A64VthSaveProp(Vth *v, const WCHAR *sect)
{
	char *sec;
	int i;
	if (!v) return 0;
	sec = zwtoutf8(sect);
	for (i = 0; i < NPROPS; i++) putint(sec, s_props[i].key, *(int *)((char *)v + s_props[i].off));
	if (v->font) zprofput(sec, "font", v->font);
	free(sec);
	return 1;
}

/* keys missing from the section keep their values; pDefProp is not used */
EXPORT BOOL A64VthLoadProp(Vth *v, const WCHAR *sect, void *pDefProp)
{
	char *sec;
	const char *s;
	int i, ls;
	if (!v) return 0;
	sec = zwtoutf8(sect);
	ls = v->lspace;
	for (i = 0; i < NPROPS; i++)
		if ((s = zprofget(sec, s_props[i].key)) != NULL) *(int *)((char *)v + s_props[i].off) = atoi(s);
	if ((s = zprofget(sec, "font")) != NULL) {
		char *f = strdup(s);
		setfont(v, f);
		free(f);
	}
	charinfo(v, v->cw, v->ch, ls);
	trim(v);
	free(sec);
	return 1;
}

static char *permkey(Vth *v, const char *name)
{
	static char key[256];
	snprintf(key, sizeof key, "%s%s", v->permkey, name);
	return key;
}

EXPORT BOOL A64VthLoadPermInfo(Vth *v, const WCHAR *sect, const WCHAR *prefix)
{
	const char *s;
	if (!v) return 0;
	setstr(&v->permsect, sect);
	setstr(&v->permkey, prefix);
	if (!v->permkey) v->permkey = strdup("");
	if ((s = zprofget(v->permsect, permkey(v, "Font"))) != NULL) {
		char *f = strdup(s);
		setfont(v, f);
		free(f);
	}
	if ((s = zprofget(v->permsect, permkey(v, "LfAct"))) != NULL)
		v->sty = (v->sty & ~(STY_CRCTRL | STY_LFCTRL)) | (atoi(s) & (STY_CRCTRL | STY_LFCTRL));
	if ((s = zprofget(v->permsect, permkey(v, "FindStr"))) != NULL) {
		free(v->findstr);
		v->findstr = strdup(s);
	}
	return 1;
}

EXPORT BOOL A64VthSavePermInfo(Vth *v)
{
	if (!v || !v->permsect) return 0;
	if (v->font) zprofput(v->permsect, permkey(v, "Font"), v->font);
	putint(v->permsect, permkey(v, "LfAct"), v->sty & (STY_CRCTRL | STY_LFCTRL));
	if (v->findstr) zprofput(v->permsect, permkey(v, "FindStr"), v->findstr);
	return 1;
}
