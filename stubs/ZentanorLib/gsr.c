/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * General helpers: paths, prefixes, decimal separators and the program's folder, done for real.
 * The file and folder dialogs answer "cancelled", ExitWindows refuses, and the window group and
 * position helpers do nothing: there is no native window system here.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <limits.h>
#include <unistd.h>
#include "zentanor.h"

/* Appends s2 to the path in buf (cap code units), with one separator between them: the one
   the path already uses, '/' when it has none. */
EXPORT void A64PathCat(WCHAR *buf, const WCHAR *s2, int cap)
{
	size_t n = zwlen(buf), i;
	WCHAR sep = '/';
	for (i = 0; i < n; i++)
		if (buf[i] == '\\') { sep = '\\'; break; }
	if (n > 0 && buf[n - 1] != '\\' && buf[n - 1] != '/' && (size_t)cap > n + 1) {
		buf[n++] = sep;
		buf[n] = 0;
	}
	while (n > 0 && (*s2 == '\\' || *s2 == '/')) s2++;
	zwcopy(buf + n, (size_t)cap - n, s2);
}

/* When str starts with prefix, the rest goes to buf and val gets the number it begins with
   (0 when none). */
EXPORT BOOL A64GetAfterPrefix(const WCHAR *str, const WCHAR *prefix, int *val, WCHAR *buf, int len)
{
	size_t lp = zwlen(prefix);
	const WCHAR *p;
	int v = 0, neg = 0;
	*val = 0;
	if (len > 0) buf[0] = 0;
	if (zwlen(str) < lp || memcmp(str, prefix, lp * sizeof(WCHAR)) != 0) return 0;
	p = str + lp;
	zwcopy(buf, len > 0 ? (size_t)len : 0, p);
	if (*p == '-' || *p == '+') neg = *p++ == '-';
	while (*p >= '0' && *p <= '9') v = v * 10 + (*p++ - '0');
	*val = neg ? -v : v;
	return 1;
}

/* Removes the ',' separators in place. */
EXPORT BOOL A64StrRmvSepChar(WCHAR *s)
{
	size_t i, n = 0;
	for (i = 0; s[i]; i++)
		if (s[i] != ',') s[n++] = s[i];
	s[n] = 0;
	return 1;
}

/* Puts ',' between each three digits of the integer part of a decimal number, in place; false
   when it is no decimal number or the result does not fit in cap code units. */
EXPORT BOOL A64StrSepDecimal(WCHAR *s, int cap)
{
	WCHAR tmp[512];
	size_t i, n, start, digits = 0, frac;
	A64StrRmvSepChar(s);
	n = zwlen(s);
	start = (s[0] == '-' || s[0] == '+') ? 1 : 0;
	for (i = start; i < n && s[i] >= '0' && s[i] <= '9'; i++) digits++;
	frac = i;
	if (digits == 0) return 0;
	if (i < n && s[i] == '.') for (i++; i < n && s[i] >= '0' && s[i] <= '9'; i++) ;
	if (i != n) return 0;
	if (n + (digits - 1) / 3 + 1 > (size_t)cap || n + digits / 3 >= sizeof tmp / sizeof tmp[0]) return 0;
	zwcopy(tmp, sizeof tmp / sizeof tmp[0], s);
	n = start;
	for (i = start; i < frac; i++) {
		s[n++] = tmp[i];
		if (i + 1 < frac && (frac - i - 1) % 3 == 0) s[n++] = ',';
	}
	zwcopy(s + n, (size_t)cap - n, tmp + frac);
	return 1;
}

/* The folder of the running program; under Mono, of the .exe that mono runs. */
EXPORT void A64GetAppPath(WCHAR *buf, int len)
{
	char path[PATH_MAX] = "", real[PATH_MAX], args[4096];
	ssize_t r = readlink("/proc/self/exe", path, sizeof path - 1);
	FILE *f = fopen("/proc/self/cmdline", "rb");
	char *slash;
	if (r < 0) r = 0;
	path[r] = 0;
	if (f) {
		size_t n = fread(args, 1, sizeof args - 1, f), i, l;
		fclose(f);
		args[n] = 0;
		for (i = 0; i < n; i += strlen(args + i) + 1) {
			l = strlen(args + i);
			if (l > 4 && strcmp(args + i + l - 4, ".exe") == 0 && realpath(args + i, real)) {
				strcpy(path, real);
				break;
			}
		}
	}
	slash = strrchr(path, '/');
	if (slash) *slash = 0;
	zwfromascii(buf, len > 0 ? (size_t)len : 0, path);
}

EXPORT BOOL A64GetOpenFile(void *hOwner, const WCHAR *title, const WCHAR *filter, const WCHAR *defExt, WCHAR *s, int len)
{
	return 0;
}

EXPORT BOOL A64GetSaveFile(void *hOwner, const WCHAR *title, const WCHAR *filter, const WCHAR *defExt, WCHAR *s, int len)
{
	return 0;
}

EXPORT void **A64GetOpenFiles(void *hOwner, const WCHAR *initialPath, const WCHAR *title, const WCHAR *filter, const WCHAR *defExt, BOOL fMulti, int *nFiles)
{
	*nFiles = 0;
	return NULL;
}

EXPORT void A64ReleaseOpenedFilesArray(void **arr)
{
	free(arr);
}

EXPORT BOOL A64GetFolderName(void *hOwner, const WCHAR *wndTitle, const WCHAR *boxTitle, WCHAR *s, BOOL fTailIsDelimiter)
{
	return 0;
}

EXPORT BOOL A64ExitWindows(int flag)
{
	return 0;
}

EXPORT void A64EnableCtrlsInWnd(void *hWnd, BOOL fEnable) {}
EXPORT void A64EnableGroup(void *hCtrl, BOOL fEnableGrpBox, BOOL fEnableCtrls) {}
EXPORT void A64ShowGroupEx(void *hWnd, BOOL fShowGrpBox, BOOL fShowCtrls) {}
EXPORT void A64MoveGroupToLoc(void *hWnd, int x, int y) {}
EXPORT void A64MoveGroupToOrg(void *hWnd) {}
EXPORT void A64EnableCtrlToDrop(void *hWnd, int dm) {}

EXPORT void A64GetWindowPos(void *hWnd, int *x, int *y)
{
	*x = 0;
	*y = 0;
}
