/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Profile store: sections of "key=value" lines.
 *
 * - INI mode (the default): the INI file that SetIniFilePath names, UTF-8, one "[section]" line
 *   and its "key=value" lines each; written whole after every change. A section name may hold
 *   '\' (a sub-section: RemoveProfileSect("a") removes "a" and "a\..."). Until a path is set the
 *   store is kept in memory only.
 * - Registry mode (SetProfileIsRegistory(TRUE)): there is no registry, so each location "top
 *   key\root path\middle path" is an INI file of its own under $HOME/.zentanor-registry/, named
 *   after the location ('\' and '/' become '_'). With SetRegOptionVolatile(TRUE) the location is
 *   kept in memory only, and CloseProfile forgets it.
 * - Values are text: int, uint, long, ulong in decimal, double as "%.17g", bool as 1 or 0 (a
 *   stored "true"/"false" reads too), Hex as 8 and H64 as 16 upper-case hex digits. A key that is
 *   missing, or whose text is not a number of that kind, gives the caller's default.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <errno.h>
#include <sys/stat.h>
#include "zentanor.h"

typedef struct Key { char *name, *value; struct Key *next; } Key;
typedef struct Sect { char *name; Key *keys; struct Sect *next; } Sect;
typedef struct Store { char *location, *file; Sect *sects; struct Store *next; } Store;

static Store *s_stores;
static char *s_ini;                 /* INI mode: the file, NULL = memory only */
static int s_registry, s_volatile;
static unsigned s_topkey = 0x80000001u;
static char *s_root, *s_mid;

static char *dup8(const char *s) { return strdup(s ? s : ""); }

static void freesect(Sect *s)
{
	while (s->keys) { Key *k = s->keys; s->keys = k->next; free(k->name); free(k->value); free(k); }
	free(s->name);
	free(s);
}

static Sect *findsect(Store *st, const char *name, int create)
{
	Sect **p = &st->sects;
	for (; *p; p = &(*p)->next)
		if (strcasecmp((*p)->name, name) == 0) return *p;
	if (!create) return NULL;
	*p = calloc(1, sizeof(Sect));
	(*p)->name = dup8(name);
	return *p;
}

static void load(Store *st)
{
	char line[16384];
	Sect *cur = NULL;
	FILE *f = st->file ? fopen(st->file, "r") : NULL;
	if (!f) return;
	while (fgets(line, sizeof line, f)) {
		char *e = line + strcspn(line, "\r\n"), *eq;
		*e = 0;
		if (line[0] == '[' && e > line && e[-1] == ']') {
			e[-1] = 0;
			cur = findsect(st, line + 1, 1);
		} else if (cur && (eq = strchr(line, '=')) != NULL) {
			Key *k = calloc(1, sizeof(Key)), **p = &cur->keys;
			*eq = 0;
			k->name = dup8(line);
			k->value = dup8(eq + 1);
			while (*p) p = &(*p)->next;
			*p = k;
		}
	}
	fclose(f);
}

static void save(Store *st)
{
	Sect *s;
	Key *k;
	FILE *f = st->file ? fopen(st->file, "w") : NULL;
	if (!f) return;
	for (s = st->sects; s; s = s->next) {
		fprintf(f, "[%s]\n", s->name);
		for (k = s->keys; k; k = k->next) fprintf(f, "%s=%s\n", k->name, k->value);
	}
	fclose(f);
}

static const char *topname(void)
{
	switch (s_topkey) {
	case 0x80000000u: return "HKEY_CLASSES_ROOT";
	case 0x80000002u: return "HKEY_LOCAL_MACHINE";
	case 0x80000003u: return "HKEY_USERS";
	case 0x80000005u: return "HKEY_CURRENT_CONFIG";
	default:          return "HKEY_CURRENT_USER";
	}
}

/* "top\root\mid" in registry mode, the INI path (or "") otherwise */
static void location(char *buf, size_t cap)
{
	if (s_registry)
		snprintf(buf, cap, "%s\\%s%s%s", topname(), s_root ? s_root : "Software",
		         s_mid && *s_mid ? "\\" : "", s_mid ? s_mid : "");
	else
		snprintf(buf, cap, "%s", s_ini ? s_ini : "");
}

static Store *store(void)
{
	char loc[4096], *c;
	Store *st;
	location(loc, sizeof loc);
	for (st = s_stores; st; st = st->next)
		if (strcmp(st->location, loc) == 0) return st;
	st = calloc(1, sizeof(Store));
	st->location = dup8(loc);
	if (!s_registry && s_ini) {
		st->file = dup8(s_ini);
	} else if (s_registry && !s_volatile) {
		char dir[4096];
		const char *home = getenv("HOME");
		snprintf(dir, sizeof dir, "%s/.zentanor-registry", home && *home ? home : "/tmp");
		mkdir(dir, 0700);
		for (c = loc; *c; c++) if (*c == '\\' || *c == '/') *c = '_';
		st->file = malloc(strlen(dir) + strlen(loc) + 6);
		sprintf(st->file, "%s/%s.ini", dir, loc);
	}
	load(st);
	st->next = s_stores;
	s_stores = st;
	return st;
}

void zprofput(const char *sec, const char *key, const char *value)
{
	Store *st = store();
	Sect *s = findsect(st, sec ? sec : "", value != NULL);
	Key **p;
	if (!s) return;
	for (p = &s->keys; *p; p = &(*p)->next)
		if (strcasecmp((*p)->name, key) == 0) break;
	if (!value) {
		Key *k = *p;
		if (!k) return;
		*p = k->next;
		free(k->name); free(k->value); free(k);
	} else if (*p) {
		free((*p)->value);
		(*p)->value = dup8(value);
	} else {
		*p = calloc(1, sizeof(Key));
		(*p)->name = dup8(key);
		(*p)->value = dup8(value);
	}
	save(st);
}

const char *zprofget(const char *sec, const char *key)
{
	Sect *s = findsect(store(), sec ? sec : "", 0);
	Key *k;
	for (k = s ? s->keys : NULL; k; k = k->next)
		if (strcasecmp(k->name, key) == 0) return k->value;
	return NULL;
}

void zprofputnum(const char *sec, const char *key, double value)
{
	char b[40];
	snprintf(b, sizeof b, "%.17g", value);
	zprofput(sec, key, b);
}

double zprofgetnum(const char *sec, const char *key, double def)
{
	const char *v = zprofget(sec, key);
	char *end;
	double d = v ? strtod(v, &end) : 0;
	return v && *v && *end == 0 ? d : def;
}

/* UTF-16 arguments to UTF-8, then the UTF-8 form */
static void put16(const WCHAR *sec, const WCHAR *key, const char *value)
{
	char *s = zwtoutf8(sec), *k = zwtoutf8(key);
	zprofput(s, k, value);
	free(s); free(k);
}

static const char *get16(const WCHAR *sec, const WCHAR *key)
{
	char *s = zwtoutf8(sec), *k = zwtoutf8(key);
	const char *v = zprofget(s, k);
	free(s); free(k);
	return v;
}

/* the stored text as an integer of base 10 or 16; 0 when it is missing or not a number */
static int getnum(const WCHAR *sec, const WCHAR *key, int base, int sign, unsigned long long *out)
{
	const char *v = get16(sec, key);
	char *end;
	if (!v || !*v) return 0;
	errno = 0;
	*out = sign ? (unsigned long long)strtoll(v, &end, base) : strtoull(v, &end, base);
	return errno == 0 && *end == 0;
}

#define PUTFMT(name, type, fmt, cast) \
EXPORT void A64PutProfile##name(const WCHAR *sec, const WCHAR *key, type value) \
{ char b[40]; snprintf(b, sizeof b, fmt, (cast)value); put16(sec, key, b); }

#define GETNUM(name, type, base, sign) \
EXPORT type A64GetProfile##name(const WCHAR *sec, const WCHAR *key, type defValue) \
{ unsigned long long v; return getnum(sec, key, base, sign, &v) ? (type)v : defValue; }

PUTFMT(Int, int, "%d", int)
PUTFMT(UInt, unsigned, "%u", unsigned)
PUTFMT(Long, long long, "%lld", long long)
PUTFMT(ULong, unsigned long long, "%llu", unsigned long long)
PUTFMT(Hex, unsigned, "%08X", unsigned)
PUTFMT(H64, unsigned long long, "%016llX", unsigned long long)
PUTFMT(Double, double, "%.17g", double)
PUTFMT(Bool, BOOL, "%d", int)
GETNUM(Int, int, 10, 1)
GETNUM(UInt, unsigned, 10, 0)
GETNUM(Long, long long, 10, 1)
GETNUM(ULong, unsigned long long, 10, 0)
GETNUM(Hex, unsigned, 16, 0)
GETNUM(H64, unsigned long long, 16, 0)

EXPORT double A64GetProfileDouble(const WCHAR *sec, const WCHAR *key, double defValue)
{
	const char *v = get16(sec, key);
	char *end;
	double d;
	if (!v || !*v) return defValue;
	d = strtod(v, &end);
	return *end == 0 ? d : defValue;
}

EXPORT BOOL A64GetProfileBool(const WCHAR *sec, const WCHAR *key, BOOL defValue)
{
	const char *v = get16(sec, key);
	unsigned long long n;
	if (v && strcasecmp(v, "true") == 0) return 1;
	if (v && strcasecmp(v, "false") == 0) return 0;
	return getnum(sec, key, 10, 1, &n) ? n != 0 : defValue;
}

EXPORT void A64PutProfileStr(const WCHAR *sec, const WCHAR *key, const WCHAR *value)
{
	char *v = zwtoutf8(value);
	put16(sec, key, v);
	free(v);
}

EXPORT void A64GetProfileStr(const WCHAR *sec, const WCHAR *key, const WCHAR *defValue, WCHAR *buf, int len)
{
	const char *v = get16(sec, key);
	if (v) zwfromutf8(buf, len > 0 ? (size_t)len : 0, v);
	else zwcopy(buf, len > 0 ? (size_t)len : 0, defValue);
}

EXPORT void A64DelProfileKey(const WCHAR *sec, const WCHAR *key)
{
	put16(sec, key, NULL);
}

/* whole: the section itself; subs: its sub-sections "sec\..." */
static void dropsects(const WCHAR *sec, int whole, int subs)
{
	Store *st = store();
	char *name = zwtoutf8(sec);
	size_t n = strlen(name);
	Sect **p = &st->sects;
	while (*p) {
		Sect *s = *p;
		int same = strcasecmp(s->name, name) == 0;
		int sub = strncasecmp(s->name, name, n) == 0 && s->name[n] == '\\';
		if ((whole && same) || (subs && sub)) { *p = s->next; freesect(s); }
		else p = &s->next;
	}
	free(name);
	save(st);
}

EXPORT void A64DelProfileSect(const WCHAR *sec) { dropsects(sec, 1, 0); }
EXPORT void A64RemoveProfileSect(const WCHAR *sec) { dropsects(sec, 1, 1); }

/* removes the keys of the section whose value is empty */
EXPORT void A64CleanupProfileSect(const WCHAR *sec)
{
	Store *st = store();
	char *name = zwtoutf8(sec);
	Sect *s = findsect(st, name, 0);
	Key **p = s ? &s->keys : NULL;
	while (p && *p) {
		Key *k = *p;
		if (!*k->value) { *p = k->next; free(k->name); free(k->value); free(k); }
		else p = &k->next;
	}
	free(name);
	save(st);
}

/* everything is on disk already; memory is dropped, and with it what was volatile */
EXPORT void A64CloseProfile(void)
{
	while (s_stores) {
		Store *st = s_stores;
		s_stores = st->next;
		while (st->sects) { Sect *s = st->sects; st->sects = s->next; freesect(s); }
		free(st->location); free(st->file); free(st);
	}
}

static void setstr(char **dst, const WCHAR *src)
{
	free(*dst);
	*dst = src && *src ? zwtoutf8(src) : NULL;
}

EXPORT void A64SetIniFilePath(const WCHAR *path) { setstr(&s_ini, path); }
EXPORT void A64GetIniFilePath(WCHAR *buf, int len) { zwfromutf8(buf, len > 0 ? (size_t)len : 0, s_ini ? s_ini : ""); }
EXPORT void A64SetRegRootPath(const WCHAR *path) { setstr(&s_root, path); }
EXPORT void A64GetRegRootPath(WCHAR *buf, int len) { zwfromutf8(buf, len > 0 ? (size_t)len : 0, s_root ? s_root : "Software"); }
EXPORT void A64SetRegMidPath(const WCHAR *path) { setstr(&s_mid, path); }
EXPORT void A64GetRegMidPath(WCHAR *buf, int len) { zwfromutf8(buf, len > 0 ? (size_t)len : 0, s_mid ? s_mid : ""); }
EXPORT void A64SetRegTopKey(void *hKey) { s_topkey = (unsigned)(size_t)hKey; }
EXPORT unsigned A64GetRegTopKey(void) { return s_topkey; }
EXPORT void A64SetRegOptionVolatile(BOOL f) { s_volatile = f != 0; }
EXPORT BOOL A64GetRegOptionVolatile(void) { return s_volatile; }

/* returns the previous mode */
EXPORT BOOL A64SetProfileIsRegistory(BOOL f)
{
	BOOL old = s_registry;
	s_registry = f != 0;
	return old;
}

/* the location in buf; returns TRUE in registry mode */
EXPORT BOOL A64GetProfilePath(WCHAR *buf, int len)
{
	char loc[4096];
	location(loc, sizeof loc);
	if (buf && len > 0) zwfromutf8(buf, (size_t)len, loc);
	return s_registry;
}
