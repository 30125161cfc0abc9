/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * UTF-16 string helpers shared by the groups.
 */
#include <stdlib.h>
#include "zentanor.h"

size_t zwlen(const WCHAR *s)
{
	size_t n = 0;
	if (s) while (s[n]) n++;
	return n;
}

size_t zwcopy(WCHAR *dst, size_t cap, const WCHAR *src)
{
	size_t n = 0;
	if (!dst || cap == 0) return 0;
	if (src) while (src[n] && n + 1 < cap) { dst[n] = src[n]; n++; }
	dst[n] = 0;
	return n;
}

size_t zwfromascii(WCHAR *dst, size_t cap, const char *src)
{
	size_t n = 0;
	if (!dst || cap == 0) return 0;
	if (src) while (src[n] && n + 1 < cap) { dst[n] = (unsigned char)src[n]; n++; }
	dst[n] = 0;
	return n;
}

/* UTF-16 -> UTF-8, in a new malloc'd string (NULL in, "" out) */
char *zwtoutf8(const WCHAR *s)
{
	size_t i, n = 0, len = zwlen(s);
	char *out = malloc(len * 3 + 1);
	if (!out) return NULL;
	for (i = 0; i < len; i++) {
		uint32_t c = s[i];
		if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
		if (c < 0x80) out[n++] = (char)c;
		else if (c < 0x800) { out[n++] = 0xC0 | c >> 6; out[n++] = 0x80 | (c & 0x3F); }
		else if (c < 0x10000) { out[n++] = 0xE0 | c >> 12; out[n++] = 0x80 | (c >> 6 & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
		else { out[n++] = 0xF0 | c >> 18; out[n++] = 0x80 | (c >> 12 & 0x3F); out[n++] = 0x80 | (c >> 6 & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
	}
	out[n] = 0;
	return out;
}

/* UTF-8 -> UTF-16 into dst of cap code units (NUL included); returns the count written */
size_t zwfromutf8(WCHAR *dst, size_t cap, const char *src)
{
	const unsigned char *p = (const unsigned char *)src;
	size_t n = 0;
	if (!dst || cap == 0) return 0;
	while (p && *p) {
		uint32_t c = *p++;
		int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		if (more) c &= 0x3F >> more;
		while (more-- > 0 && (*p & 0xC0) == 0x80) c = c << 6 | (*p++ & 0x3F);
		if (c >= 0x10000) {
			if (n + 2 >= cap) break;
			dst[n++] = 0xD800 + ((c - 0x10000) >> 10);
			dst[n++] = 0xDC00 + ((c - 0x10000) & 0x3FF);
		} else {
			if (n + 1 >= cap) break;
			dst[n++] = (WCHAR)c;
		}
	}
	dst[n] = 0;
	return n;
}
