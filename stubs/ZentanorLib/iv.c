/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Numeric input control (Iv), plain: the handle keeps its styles and properties and gives them
 * back; nothing is drawn, and the right-click callback never fires.
 * The value is one double, clamped to min..max when set; in integer mode (REALMODE off) it is
 * rounded to a whole number. SetRealValue/SetIntValue call the notify callback of the mode
 * (real: NtcRealValue, integer: NtcIntValue) when the caller asks for it.
 * Text: SHOWHEX gives the value as upper-case hexadecimal (32-bit two's complement), zero-padded
 * to HexLen digits; otherwise decimal, with Precision fraction digits in real mode, and ',' every
 * 3 digits of the integer part when SEPARATE is on. SetText reads a number in the same form
 * (',' and '_' skipped, hexadecimal when SHOWHEX) and sets the value; text without a number is
 * ignored, and so is NaN. Defaults: min 0, max 100, SldUnit 1, SldPage 10, SpnStep 1, TextLen 8,
 * Precision 2, HexLen 4, BorderColor 0 (0x00BBGGRR), all styles off, tool tip shown always.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>
#include "zentanor.h"

typedef struct {
	BOOL AUTOEDIT, SHOWHEX, NOBLINK, NOBORDER, NOSLD, NOBTN, NOSPN, SEPARATE, REALMODE;
	double min, max, SldUnit, SldPage, SpnStep;
	int TextLen, Precision, HexLen, BorderColor;
	int cx, cy;
	double value;
	BOOL TipShowAlways, DefTip;
	WCHAR *tip;
	void (*NtcIntValue)(int value);
	void (*NtcRealValue)(double value);
	void (*NtcRClick)(int x, int y, BOOL shift, BOOL ctrl);
} IV;

static const WCHAR ivempty[1] = { 0 };

EXPORT IV *A64IvCreateForMSIL(void *hOwner, void (*ntcint)(int), void (*ntcreal)(double),
		void (*rclick)(int, int, BOOL, BOOL))
{
	IV *p = calloc(1, sizeof(IV));
	p->max = 100; p->SldUnit = 1; p->SldPage = 10; p->SpnStep = 1;
	p->TextLen = 8; p->Precision = 2; p->HexLen = 4; p->TipShowAlways = 1;
	p->NtcIntValue = ntcint; p->NtcRealValue = ntcreal; p->NtcRClick = rclick;
	return p;
}

/* a getter and a setter of one field */
#define IV_FIELD(type, name, field) \
	EXPORT type A64IvGet##name(IV *p) { return p ? p->field : 0; } \
	EXPORT void A64IvSet##name(IV *p, type v) { if (p) p->field = v; }

IV_FIELD(BOOL, Sty_AUTOEDIT, AUTOEDIT)
IV_FIELD(BOOL, Sty_SHOWHEX, SHOWHEX)
IV_FIELD(BOOL, Sty_NOBLINK, NOBLINK)
IV_FIELD(BOOL, Sty_NOBORDER, NOBORDER)
IV_FIELD(BOOL, Sty_NOSLD, NOSLD)
IV_FIELD(BOOL, Sty_NOBTN, NOBTN)
IV_FIELD(BOOL, Sty_NOSPN, NOSPN)
IV_FIELD(BOOL, Sty_SEPARATE, SEPARATE)
IV_FIELD(BOOL, Sty_REALMODE, REALMODE)
IV_FIELD(double, Prop_min, min)
IV_FIELD(double, Prop_max, max)
IV_FIELD(double, Prop_SldUnit, SldUnit)
IV_FIELD(double, Prop_SldPage, SldPage)
IV_FIELD(double, Prop_SpnStep, SpnStep)
IV_FIELD(int, Prop_TextLen, TextLen)
IV_FIELD(int, Prop_Precision, Precision)
IV_FIELD(int, Prop_HexLen, HexLen)
IV_FIELD(int, Prop_BorderColor, BorderColor)

EXPORT void A64IvSetProp_WndSize(IV *p, int cx, int cy)
{
	if (p) { p->cx = cx; p->cy = cy; }
}

/* stores v clamped to min..max (whole in integer mode) and notifies when asked */
static void ivset(IV *p, double v, BOOL fNtc)
{
	if (!p) return;
	if (v > p->max) v = p->max;
	if (v < p->min) v = p->min;
	if (!p->REALMODE) v = round(v);
	p->value = v;
	if (!fNtc) return;
	if (p->REALMODE) {
		if (p->NtcRealValue) p->NtcRealValue(v);
	} else if (p->NtcIntValue) {
		p->NtcIntValue((int)v);
	}
}

EXPORT double A64IvGetRealValue(IV *p) { return p ? p->value : 0; }
EXPORT int A64IvGetIntValue(IV *p) { return p ? (int)p->value : 0; }
EXPORT void A64IvSetRealValue(IV *p, double v, BOOL fNtc) { ivset(p, v, fNtc); }
EXPORT void A64IvSetIntValue(IV *p, int v, BOOL fNtc) { ivset(p, v, fNtc); }

EXPORT void A64IvGetText(IV *p, WCHAR *buf, int len)
{
	char num[400], out[540];
	int i = 0, o = 0, digits;
	if (len <= 0) return;
	buf[0] = 0;
	if (!p) return;
	if (p->SHOWHEX) {
		snprintf(out, sizeof out, "%0*X", p->HexLen, (unsigned)(int)p->value);
	} else {
		snprintf(num, sizeof num, "%.*f", p->REALMODE ? p->Precision : 0, p->value);
		if (num[0] == '-') out[o++] = num[i++];
		for (digits = 0; num[i + digits] >= '0' && num[i + digits] <= '9'; digits++)
			;
		for (; num[i]; i++, digits--) {
			out[o++] = num[i];
			if (p->SEPARATE && digits > 1 && digits % 3 == 1) out[o++] = ',';
		}
		out[o] = 0;
	}
	zwfromascii(buf, (size_t)len, out);
}

EXPORT void A64IvSetText(IV *p, const WCHAR *txt)
{
	char num[256], *end;
	size_t n = 0;
	double v;
	if (!p || !txt) return;
	for (; *txt && n < sizeof num - 1; txt++)
		if (*txt != ',' && *txt != '_' && *txt < 0x80) num[n++] = (char)*txt;
	num[n] = 0;
	v = p->SHOWHEX ? (double)(int)strtoul(num, &end, 16) : strtod(num, &end);
	if (end != num && !isnan(v)) ivset(p, v, 0);
}

EXPORT void A64IvSetTipShowAlways(IV *p, BOOL f) { if (p) p->TipShowAlways = f; }
EXPORT void A64IvEnaDefTipText(IV *p, BOOL f) { if (p) p->DefTip = f; }

EXPORT void A64IvSetTipTextForMSIL(IV *p, const WCHAR *txt)
{
	size_t n;
	if (!p) return;
	free(p->tip);
	n = txt ? zwlen(txt) + 1 : 1;
	p->tip = malloc(n * sizeof(WCHAR));
	zwcopy(p->tip, n, txt ? txt : ivempty);
}

EXPORT void A64IvGetTipTextForMSIL(IV *p, WCHAR *buf, int len)
{
	if (len > 0) zwcopy(buf, (size_t)len, p && p->tip ? p->tip : ivempty);
}
