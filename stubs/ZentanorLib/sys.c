/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * System group: start-up, language id, version, and the five Msil format helpers that
 * CLorvarenApi.MakeFormatString rests on.
 *
 * The format helpers hide the escaped braces of a .NET format string while its items are
 * filled: "{{" and "}}" become one private-use character each (U+E000, U+E001), a brace in
 * a filled value becomes U+E002 / U+E003, and MsilRcvBrkt turns all four back into single
 * braces, as string.Format does with doubled ones. No result is longer than its input.
 */
#include <stdlib.h>
#include <string.h>
#include "zentanor.h"

#define DBL_OPEN  0xE000
#define DBL_CLOSE 0xE001
#define VAL_OPEN  0xE002
#define VAL_CLOSE 0xE003

static int s_inited;
static int s_langid;

static int default_langid(void)
{
	const char *v = getenv("LC_ALL");
	if (!v || !*v) v = getenv("LC_MESSAGES");
	if (!v || !*v) v = getenv("LANG");
	return (v && strncmp(v, "ja", 2) == 0) ? 0x0411 : 0x0409;
}

EXPORT void A64Init(int p1, int p2)
{
	(void)p1; (void)p2;
	if (!s_inited) {
		s_langid = default_langid();
		s_inited = 1;
	}
}

/* there is no window icon to change */
EXPORT void A64ChangeIconToMsil(void) { }

EXPORT int A64GetLangId(void)
{
	if (!s_inited) A64Init(0, 0);
	return s_langid;
}

EXPORT void A64SetLangId(int lid)
{
	if (!s_inited) A64Init(0, 0);
	s_langid = lid;
}

EXPORT void A64GetVersion(WCHAR *buf, int len)
{
	zwfromascii(buf, len > 0 ? (size_t)len : 0, "1.0.0 (stand-in)");
}

/* "{{" -> DBL_OPEN, "}}" -> DBL_CLOSE */
EXPORT void A64MsilEncDblBrkt(const WCHAR *src, WCHAR *dst)
{
	size_t i = 0, n = 0;
	while (src[i]) {
		if ((src[i] == '{' || src[i] == '}') && src[i + 1] == src[i]) {
			dst[n++] = src[i] == '{' ? DBL_OPEN : DBL_CLOSE;
			i += 2;
		} else {
			dst[n++] = src[i++];
		}
	}
	dst[n] = 0;
}

/* '{' -> VAL_OPEN, '}' -> VAL_CLOSE */
EXPORT void A64MsilEncBrkt(const WCHAR *src, WCHAR *dst)
{
	size_t n = 0;
	for (; src[n]; n++)
		dst[n] = src[n] == '{' ? VAL_OPEN : src[n] == '}' ? VAL_CLOSE : src[n];
	dst[n] = 0;
}

EXPORT void A64MsilRcvBrkt(const WCHAR *src, WCHAR *dst)
{
	size_t n = 0;
	for (; src[n]; n++)
		dst[n] = (src[n] == DBL_OPEN || src[n] == VAL_OPEN) ? '{'
		       : (src[n] == DBL_CLOSE || src[n] == VAL_CLOSE) ? '}' : src[n];
	dst[n] = 0;
}

/* The first item "{index[,alignment][:format]}" goes to dst; returns its index, or -1 when
   there is none. */
EXPORT int A64MsilGetFormatItem(const WCHAR *src, WCHAR *dst)
{
	size_t i, j, k;
	dst[0] = 0;
	for (i = 0; src[i]; i++) {
		if (src[i] != '{') continue;
		for (j = i + 1; src[j] && src[j] != '}'; j++)
			;
		if (!src[j]) return -1;
		if (src[i + 1] < '0' || src[i + 1] > '9') continue;
		int ix = 0;
		for (k = i + 1; src[k] >= '0' && src[k] <= '9'; k++)
			ix = ix * 10 + (src[k] - '0');
		for (k = i; k <= j; k++) dst[k - i] = src[k];
		dst[j - i + 1] = 0;
		return ix;
	}
	return -1;
}

/* "{12:D3}" -> "{0:D3}" */
EXPORT void A64MsilFormatIxToZero(const WCHAR *src, WCHAR *dst)
{
	size_t i = 0, n = 0;
	while (src[i] && src[i] != '{') dst[n++] = src[i++];
	if (src[i] == '{') {
		dst[n++] = src[i++];
		if (src[i] >= '0' && src[i] <= '9') {
			dst[n++] = '0';
			while (src[i] >= '0' && src[i] <= '9') i++;
		}
	}
	while (src[i]) dst[n++] = src[i++];
	dst[n] = 0;
}
