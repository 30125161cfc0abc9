/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Tooltip manager (TipText*): shows nothing. A window handle gets a tip by Add, AddEx or
 * SetCallBack (text, delays, font, colours and callbacks kept) and loses it by Remove or
 * RemoveAll; ShowAlways is kept for a window with a tip only (FALSE for any other). The global
 * settings are kept and given back: enabled (TRUE at start), show for the active window only
 * (FALSE), delay (500 ms), window time (5000 ms), multi-thread (FALSE). ShowEx and ShowCenterEx
 * draw nothing and answer whether tips are enabled. Up to 32 images are registered by id
 * (Regist* give 1, or 0 when full; UnregistImage 1 when the id was there). The callbacks never
 * fire: there is no mouse.
 */
#include "zentanor.h"

#define TXTLEN 1024
#define NIMG 32

typedef BOOL (*CbChkPoint)(void *hwnd, int x, int y, void *cbp);
typedef void (*CbNeedText)(void *hwnd, void *cbp);

typedef struct {
	ZKEYED k;
	WCHAR text[TXTLEN];
	int msDelay, msShow, fc, bc, bdc, always;
	void *font, *cbp;
	CbChkPoint cbChkPoint;
	CbNeedText cbNeedText;
} TIP;

static ZKEYED *s_tips;
static int s_enable = 1, s_active, s_delay = 500, s_wndtime = 5000, s_multi;
static unsigned s_imgid[NIMG];
static int s_imgused[NIMG];

EXPORT BOOL A64TipTextAddEx(void *hwnd, const WCHAR *text, int msDelay, int msShow, void *font, int fc, int bc, int bdc)
{
	TIP *t = zkeyed(&s_tips, hwnd, sizeof(TIP), 1);
	if (!t) return 0;
	zwcopy(t->text, TXTLEN, text);
	t->msDelay = msDelay; t->msShow = msShow; t->font = font;
	t->fc = fc; t->bc = bc; t->bdc = bdc;
	return 1;
}

/* the default delay, shown until the window time is out, default colours (-1) */
EXPORT BOOL A64TipTextAdd(void *hwnd, const WCHAR *text)
{
	return A64TipTextAddEx(hwnd, text, s_delay, s_wndtime, NULL, -1, -1, -1);
}

EXPORT BOOL A64TipTextSetCallBackNoBuf(void *hwnd, void *cbp, CbChkPoint cbChkPoint, CbNeedText cbNeedText)
{
	TIP *t = zkeyed(&s_tips, hwnd, sizeof(TIP), 1);
	if (!t) return 0;
	t->cbp = cbp; t->cbChkPoint = cbChkPoint; t->cbNeedText = cbNeedText;
	return 1;
}

EXPORT BOOL A64TipTextRemove(void *hwnd) { return zunkey(&s_tips, hwnd); }

EXPORT BOOL A64TipTextRemoveAll(void)
{
	while (s_tips) zunkey(&s_tips, s_tips->key);
	return 1;
}

EXPORT void A64TipTextSetShowAlways(void *hwnd, BOOL f)
{
	TIP *t = zkeyed(&s_tips, hwnd, sizeof(TIP), 0);
	if (t) t->always = f != 0;
}

EXPORT BOOL A64TipTextGetShowAlways(void *hwnd)
{
	TIP *t = zkeyed(&s_tips, hwnd, sizeof(TIP), 0);
	return t && t->always;
}

EXPORT void A64TipTextEnableAll(BOOL f) { s_enable = f != 0; }
EXPORT BOOL A64TipTextGetEnableAllState(void) { return s_enable; }
EXPORT void A64TipTextSetShowForActive(BOOL f) { s_active = f != 0; }
EXPORT BOOL A64TipTextGetShowForActive(void) { return s_active; }
EXPORT void A64TipTextSetDefMsDelay(int ms) { s_delay = ms; }
EXPORT int A64TipTextGetDefMsDelay(void) { return s_delay; }
EXPORT void A64TipTextSetWindowTime(int ms) { s_wndtime = ms; }
EXPORT int A64TipTextGetWindowTime(void) { return s_wndtime; }
EXPORT BOOL A64TipTextEnableMultiThread(BOOL f) { s_multi = f != 0; return 1; }

EXPORT BOOL A64TipTextShowEx(int x, int y, int cx, int cy, const WCHAR *text, int msTime, void *font, int fc, int bc, int bdc)
{
	return s_enable;
}

EXPORT BOOL A64TipTextShowCenterEx(void *hwnd, int cx, int cy, const WCHAR *text, int msTime, void *font, int fc, int bc, int bdc)
{
	return s_enable;
}

/* the slot of id, else a free one (when free is set); -1 when none */
static int imgslot(unsigned id, int free)
{
	int i;
	for (i = 0; i < NIMG; i++)
		if (s_imgused[i] && s_imgid[i] == id) return i;
	for (i = 0; free && i < NIMG; i++)
		if (!s_imgused[i]) return i;
	return -1;
}

static int regist(void *h, unsigned id)
{
	int i = h ? imgslot(id, 1) : -1;
	if (i < 0) return 0;
	s_imgused[i] = 1;
	s_imgid[i] = id;
	return 1;
}

EXPORT int A64TipTextRegistBitmap(void *hBmp, unsigned id, int x, int y, int cx, int cy) { return regist(hBmp, id); }
EXPORT int A64TipTextRegistIcon(void *hIco, unsigned id, int x, int y, int cx, int cy) { return regist(hIco, id); }

EXPORT int A64TipTextUnregistImage(unsigned id)
{
	int i = imgslot(id, 0);
	if (i < 0) return 0;
	s_imgused[i] = 0;
	return 1;
}
