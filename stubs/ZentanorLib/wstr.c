/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * UTF-16 string helpers shared by the groups.
 */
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
