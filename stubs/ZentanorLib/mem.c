/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Memory and UTF-16 string helpers.
 */
#include <stdlib.h>
#include <string.h>
#include "zentanor.h"

typedef void (*MemErrorCb)(void *cbp);

static MemErrorCb s_memErr;
static void *s_memErrCbp;

EXPORT void *A64MAlloc(size_t size, const WCHAR *file, int line)
{
	void *p = malloc(size);
	(void)file; (void)line;
	if (!p && s_memErr) s_memErr(s_memErrCbp);
	return p;
}

/* NULL on success */
EXPORT void *A64MFree(void *p)
{
	free(p);
	return NULL;
}

EXPORT void A64SetMemError(void *cbp, MemErrorCb cb)
{
	s_memErrCbp = cbp;
	s_memErr = cb;
}

EXPORT void *A64MemCopy(void *dst, const void *src, int len)
{
	if (len > 0) memmove(dst, src, (size_t)len);
	return dst;
}

EXPORT uint8_t A64MemPeekUB(const void *p) { return *(const uint8_t *)p; }
EXPORT uint16_t A64MemPeekUW(const void *p) { uint16_t v; memcpy(&v, p, sizeof v); return v; }
EXPORT uint32_t A64MemPeekUI(const void *p) { uint32_t v; memcpy(&v, p, sizeof v); return v; }
EXPORT uint64_t A64MemPeekULL(const void *p) { uint64_t v; memcpy(&v, p, sizeof v); return v; }
EXPORT int8_t A64MemPeekSB(const void *p) { return *(const int8_t *)p; }
EXPORT int16_t A64MemPeekSW(const void *p) { int16_t v; memcpy(&v, p, sizeof v); return v; }
EXPORT int32_t A64MemPeekSI(const void *p) { int32_t v; memcpy(&v, p, sizeof v); return v; }
EXPORT int64_t A64MemPeekSLL(const void *p) { int64_t v; memcpy(&v, p, sizeof v); return v; }

EXPORT int A64WStrLen(const WCHAR *s) { return (int)zwlen(s); }
EXPORT int A64PtrToStrLen(const WCHAR *s) { return (int)zwlen(s); }

EXPORT void A64PtrToString(const WCHAR *s, WCHAR *buf, int len)
{
	zwcopy(buf, len > 0 ? (size_t)len : 0, s);
}

/* Copies src into dst of lDest code units (NUL included); true when all of it fitted. */
EXPORT BOOL A64WStrCopy(WCHAR *dst, const WCHAR *src, int lDest)
{
	if (!dst || !src || lDest <= 0) return 0;
	return zwcopy(dst, (size_t)lDest, src) == zwlen(src);
}

/* Returns pBuf, or NULL when the string does not fit. */
EXPORT WCHAR *A64StrCpy(WCHAR *pBuf, int lBuf, const WCHAR *str)
{
	if (!pBuf || !str || lBuf <= 0 || zwlen(str) >= (size_t)lBuf) return NULL;
	zwcopy(pBuf, (size_t)lBuf, str);
	return pBuf;
}

/* UTF-8 bytes to UTF-16. With no buffer, returns the length needed (NUL included); else the
   code units written (NUL included). */
EXPORT int A64ByteCharToWideChar(const uint8_t *src, WCHAR *buf, int len)
{
	int n = 0;
	while (src && *src) {
		uint32_t c = *src++;
		int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		if (more) c &= 0x3F >> more;
		for (; more && (*src & 0xC0) == 0x80; more--) c = (c << 6) | (*src++ & 0x3F);
		if (c >= 0x10000) {
			if (buf && n + 2 < len) { buf[n] = 0xD800 | ((c - 0x10000) >> 10); buf[n + 1] = 0xDC00 | (c & 0x3FF); }
			n += 2;
		} else {
			if (buf && n + 1 < len) buf[n] = (WCHAR)c;
			n++;
		}
	}
	if (!buf) return n + 1;
	if (len <= 0) return 0;
	if (n >= len) n = len - 1;
	buf[n] = 0;
	return n + 1;
}
