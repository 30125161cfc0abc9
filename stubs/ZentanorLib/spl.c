/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * String pool (Spl*). A pool keeps UTF-16 strings in the order they were registered; each one
 * lives in its own block, so the pointer that SplRegist/SplFind return stays valid until that
 * string is removed or the pool reset or deleted. Registering a string already in the pool
 * gives the existing pointer.
 * Values: ESplComp 0 = case sensitive, 1 = case insensitive (Regist, Find, Remove by string,
 * the sorted order); ESplInStr 0 = ignore case, 1 = case sensitive (PartStrInPool,
 * PoolStrInStr); ESplSeq 0 = pool order, 1 = sorted by UTF-16 code units.
 * Case is folded for the ASCII letters A-Z only.
 * SplRemove takes a pool pointer or any string (both C# overloads share the export).
 * PartStrInPool gives the first pool string (pool order) that contains the given string,
 * PoolStrInStr the first pool string that the given string contains. SplEnumStr calls the
 * callback with each string until it returns false and gives the number of calls.
 */
#include <stdlib.h>
#include <string.h>
#include "zentanor.h"

typedef BOOL (*SplNtcStr)(const WCHAR *str, void *cbp);

typedef struct {
	int comp;
	int num, cap;
	WCHAR **str;    /* in pool order */
} SPL;

static int s_fold;  /* case rule of cmp() while sorting */

static WCHAR fold(WCHAR c, int icase) { return (icase && c >= 'A' && c <= 'Z') ? c + 32 : c; }

static int cmp(const WCHAR *a, const WCHAR *b, int icase)
{
	while (*a && fold(*a, icase) == fold(*b, icase)) { a++; b++; }
	return (int)fold(*a, icase) - (int)fold(*b, icase);
}

static int cmpsort(const void *a, const void *b)
{
	return cmp(*(WCHAR *const *)a, *(WCHAR *const *)b, s_fold);
}

/* does s contain part? */
static int contains(const WCHAR *s, const WCHAR *part, int icase)
{
	size_t i, n = zwlen(s), m = zwlen(part);
	for (i = 0; i + m <= n; i++) {
		size_t k = 0;
		while (k < m && fold(s[i + k], icase) == fold(part[k], icase)) k++;
		if (k == m) return 1;
	}
	return 0;
}

static int index_of(SPL *p, const WCHAR *s)
{
	int i;
	for (i = 0; i < p->num; i++)
		if (cmp(p->str[i], s, p->comp) == 0) return i;
	return -1;
}

static BOOL remove_at(SPL *p, int i)
{
	if (i < 0) return 0;
	free(p->str[i]);
	memmove(&p->str[i], &p->str[i + 1], (size_t)(p->num - i - 1) * sizeof *p->str);
	p->num--;
	return 1;
}

EXPORT SPL *A64SplCreate(int comp)
{
	SPL *p = calloc(1, sizeof *p);
	if (p) p->comp = comp;
	return p;
}

EXPORT BOOL A64SplReset(SPL *p)
{
	if (!p) return 0;
	while (p->num) free(p->str[--p->num]);
	return 1;
}

EXPORT BOOL A64SplDelete(SPL *p)
{
	if (!A64SplReset(p)) return 0;
	free(p->str);
	free(p);
	return 1;
}

EXPORT BOOL A64SplSetCompMode(SPL *p, int comp)
{
	if (!p) return 0;
	p->comp = comp;
	return 1;
}

EXPORT int A64SplGetCompMode(SPL *p) { return p ? p->comp : 0; }
EXPORT int A64SplNumber(SPL *p) { return p ? p->num : 0; }

EXPORT WCHAR *A64SplFind(SPL *p, const WCHAR *s)
{
	int i = (p && s) ? index_of(p, s) : -1;
	return i < 0 ? NULL : p->str[i];
}

EXPORT WCHAR *A64SplRegist(SPL *p, const WCHAR *s)
{
	WCHAR *d = A64SplFind(p, s), **a;
	size_t n;
	if (d || !p || !s) return d;
	if (p->num == p->cap) {
		a = realloc(p->str, (size_t)(p->cap * 2 + 16) * sizeof *a);
		if (!a) return NULL;
		p->str = a;
		p->cap = p->cap * 2 + 16;
	}
	n = zwlen(s) + 1;
	if (!(d = malloc(n * sizeof *d))) return NULL;
	zwcopy(d, n, s);
	return p->str[p->num++] = d;
}

/* Both C# overloads reach this export: a pointer that the pool gave removes that very string,
   any other string removes the pool string equal to it. */
EXPORT BOOL A64SplRemove(SPL *p, const WCHAR *s)
{
	int i;
	for (i = 0; p && i < p->num; i++)
		if (p->str[i] == s) return remove_at(p, i);
	return (p && s) ? remove_at(p, index_of(p, s)) : 0;
}

EXPORT WCHAR *A64SplPartStrInPool(SPL *p, const WCHAR *part, int opt)
{
	int i;
	for (i = 0; p && part && i < p->num; i++)
		if (contains(p->str[i], part, opt == 0)) return p->str[i];
	return NULL;
}

EXPORT WCHAR *A64SplPoolStrInStr(SPL *p, const WCHAR *s, int opt)
{
	int i;
	for (i = 0; p && s && i < p->num; i++)
		if (contains(s, p->str[i], opt == 0)) return p->str[i];
	return NULL;
}

EXPORT int A64SplEnumStr(SPL *p, void *cbp, SplNtcStr cb, int seq)
{
	WCHAR **a;
	int i, n;
	if (!p || !cb || !(a = malloc((size_t)(p->num + 1) * sizeof *a))) return 0;
	n = p->num;
	memcpy(a, p->str, (size_t)n * sizeof *a);
	if (seq == 1) {
		s_fold = p->comp;
		qsort(a, (size_t)n, sizeof *a, cmpsort);
	}
	for (i = 0; i < n && cb(a[i], cbp); ) i++;
	free(a);
	return i < n ? i + 1 : n;
}
