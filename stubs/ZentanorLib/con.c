/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Console group, plain: the console is the terminal, a device, so its settings are only kept
 * here and given back. Sizes and positions are in character cells. Start: buffer 80 x 25 (also
 * the maximum window size), window rectangle 0,0,80,25 (right and bottom exclusive), cursor
 * 0,0, the 16 colours of the usual console palette, text colour entry 7, background entry 0.
 * Colours are 0x00BBGGRR; -1 (Color.Empty) leaves a colour or palette entry as it is.
 * SelConsolePalette sets the text and background colours from palette entries.
 * ConInputForMSIL writes the initial text to standard output (UTF-8), then reads one line of
 * standard input (fd 0, UTF-8, a byte at a time so nothing past the line is taken; CR LF or
 * LF ends it) into pBuf, at most lBuf - 1 characters; an empty line gives the initial text.
 * The callback, if any, gets the result. False when the input ends before a line. Field
 * length, option, colours and help text change nothing (nothing is drawn).
 */
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include "zentanor.h"

typedef void (*ConNtcArgs)(const WCHAR *args);

static int s_cx = 80, s_cy = 25;
static int s_rect[4] = { 0, 0, 80, 25 };
static int s_curx, s_cury;
static int s_pal[16] = {
	0x000000, 0x800000, 0x008000, 0x808000, 0x000080, 0x800080, 0x008080, 0xC0C0C0,
	0x808080, 0xFF0000, 0x00FF00, 0xFFFF00, 0x0000FF, 0xFF00FF, 0x00FFFF, 0xFFFFFF,
};
static int s_fc = 0xC0C0C0, s_bc = 0x000000;

static void setc(int *dst, int c) { if (c != -1) *dst = c; }
static int inpal(int ix) { return ix >= 0 && ix < 16; }

EXPORT void A64SetConsoleScreenBufferSize(int cx, int cy) { s_cx = cx; s_cy = cy; }
EXPORT void A64GetConsoleBufSize(int *cx, int *cy) { *cx = s_cx; *cy = s_cy; }
EXPORT void A64GetConsoleMaxWndSize(int *cx, int *cy) { *cx = s_cx; *cy = s_cy; }

EXPORT void A64SetConsoleWindowInfo(int l, int t, int r, int b)
{
	s_rect[0] = l; s_rect[1] = t; s_rect[2] = r; s_rect[3] = b;
}

EXPORT void A64GetConsoleWndRect(int *l, int *t, int *r, int *b)
{
	*l = s_rect[0]; *t = s_rect[1]; *r = s_rect[2]; *b = s_rect[3];
}

EXPORT void A64SetConsoleColor(int fc, int bc) { setc(&s_fc, fc); setc(&s_bc, bc); }
EXPORT void A64GetConsoleColor(int *fc, int *bc) { *fc = s_fc; *bc = s_bc; }
EXPORT int A64GetConsoleForeColor(void) { return s_fc; }
EXPORT int A64GetConsoleBackColor(void) { return s_bc; }

EXPORT void A64SelConsolePalette(int fore, int back)
{
	if (inpal(fore)) s_fc = s_pal[fore];
	if (inpal(back)) s_bc = s_pal[back];
}

EXPORT void A64SetConsolePalette(const int *pal)
{
	int i;
	for (i = 0; i < 16; i++) setc(&s_pal[i], pal[i]);
}

EXPORT void A64GetConsolePalette(int *pal) { memcpy(pal, s_pal, sizeof s_pal); }
EXPORT void A64SetConsolePalByIx(int ix, int c) { if (inpal(ix)) setc(&s_pal[ix], c); }
EXPORT int A64GetConsolePalByIx(int ix) { return inpal(ix) ? s_pal[ix] : 0; }

EXPORT void A64SetConsoleCursor(int x, int y) { s_curx = x; s_cury = y; }
EXPORT void A64GetConsoleCursor(int *x, int *y) { *x = s_curx; *y = s_cury; }

EXPORT BOOL A64ConInputForMSIL(const WCHAR *init, int fieldLen, WCHAR *pBuf, int lBuf, int opt,
                               int fc, int bc, const WCHAR *help, ConNtcArgs cb)
{
	char *s = zwtoutf8(init), *line;
	size_t n = 0, max = lBuf > 0 ? (size_t)lBuf * 3 : 0;
	unsigned char c;
	ssize_t r;
	BOOL got;
	(void)fieldLen; (void)opt; (void)fc; (void)bc; (void)help;
	if (s) (void)!write(1, s, strlen(s));
	free(s);
	if (!pBuf || lBuf <= 0 || !(line = malloc(max + 1))) return 0;
	while ((r = read(0, &c, 1)) == 1 && c != '\n')
		if (n < max) line[n++] = (char)c;
	got = r == 1 || n > 0;
	if (n && line[n - 1] == '\r') n--;
	line[n] = 0;
	if (n) zwfromutf8(pBuf, (size_t)lBuf, line);
	else zwcopy(pBuf, (size_t)lBuf, init);
	free(line);
	if (got && cb) cb(pBuf);
	return got;
}
