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
 * - Registry environment items: section "Environment" of the location HKEY_CURRENT_USER (user) or
 *   HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Control\Session Manager (machine), always
 *   files; a variable is "name=type:text" (ERegType Strings = 1). Put returns TRUE when the
 *   variable was there (updated), FALSE when new; Del TRUE when it was there. Items of a delimited
 *   list compare without case and empty ones drop; AddItem moves an item that is there and returns
 *   TRUE then; DelItem returns TRUE. Path items are items of "Path" with ';'. EnableEnvironment
 *   sets the machine's variables and then the user's in the process (a user Path follows the
 *   machine's after ';').
 * - Load/SaveWndPos(Ex) and Load/SaveWndRect(Ex) do nothing (Mono's handles are not native windows).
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

/* the file of a registry location under $HOME/.zentanor-registry (malloc'd) */
static char *regfile(const char *loc)
{
	char dir[4096], *file, *c;
	const char *home = getenv("HOME");
	snprintf(dir, sizeof dir, "%s/.zentanor-registry", home && *home ? home : "/tmp");
	mkdir(dir, 0700);
	file = malloc(strlen(dir) + strlen(loc) + 6);
	sprintf(file, "%s/%s.ini", dir, loc);
	for (c = file + strlen(dir) + 1; *c; c++) if (*c == '\\' || *c == '/') *c = '_';
	return file;
}

/* the store of a location, loaded from file (taken over; NULL = memory only) when first used */
static Store *storeat(const char *loc, char *file)
{
	Store *st;
	for (st = s_stores; st; st = st->next)
		if (strcmp(st->location, loc) == 0) { free(file); return st; }
	st = calloc(1, sizeof(Store));
	st->location = dup8(loc);
	st->file = file;
	load(st);
	st->next = s_stores;
	s_stores = st;
	return st;
}

static Store *store(void)
{
	char loc[4096];
	location(loc, sizeof loc);
	if (!s_registry) return storeat(loc, s_ini ? dup8(s_ini) : NULL);
	return storeat(loc, s_volatile ? NULL : regfile(loc));
}

/* value NULL deletes the key; returns TRUE when the key was there before */
static BOOL setkey(Store *st, const char *sec, const char *key, const char *value)
{
	Sect *s = findsect(st, sec ? sec : "", value != NULL);
	Key **p;
	if (!s) return 0;
	for (p = &s->keys; *p; p = &(*p)->next)
		if (strcasecmp((*p)->name, key) == 0) break;
	if (!value) {
		Key *k = *p;
		if (!k) return 0;
		*p = k->next;
		free(k->name); free(k->value); free(k);
		save(st);
		return 1;
	}
	if (*p) {
		free((*p)->value);
		(*p)->value = dup8(value);
		save(st);
		return 1;
	}
	*p = calloc(1, sizeof(Key));
	(*p)->name = dup8(key);
	(*p)->value = dup8(value);
	save(st);
	return 0;
}

static const char *getkey(Store *st, const char *sec, const char *key)
{
	Sect *s = findsect(st, sec ? sec : "", 0);
	Key *k;
	for (k = s ? s->keys : NULL; k; k = k->next)
		if (strcasecmp(k->name, key) == 0) return k->value;
	return NULL;
}

void zprofput(const char *sec, const char *key, const char *value) { setkey(store(), sec, key, value); }
const char *zprofget(const char *sec, const char *key) { return getkey(store(), sec, key); }

void zprofnum(const char *sec, const char *prefix, const char *name, int i, double *v, int put)
{
	char key[256], b[40], *end;
	const char *t;
	double d;
	snprintf(key, sizeof key, i < 0 ? "%s%s" : "%s%s%d", prefix, name, i);
	if (put) {
		snprintf(b, sizeof b, "%.17g", *v);
		zprofput(sec, key, b);
	} else if ((t = zprofget(sec, key)) != NULL && *t && (d = strtod(t, &end), *end == 0)) {
		*v = d;
	}
}

void zprofint(const char *sec, const char *prefix, const char *name, int i, int *v, int put)
{
	double d = *v;
	zprofnum(sec, prefix, name, i, &d, put);
	*v = (int)d;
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

/* ---- Registry environment items: section "Environment" of the user's or the machine's file ---- */
static Store *envstore(int lm)
{
	const char *loc = lm ? "HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Control\\Session Manager"
	                     : "HKEY_CURRENT_USER";
	return storeat(loc, regfile(loc));
}

/* the text of a variable (its type in *type), NULL when missing */
static const char *envget(int lm, const char *name, int *type)
{
	const char *v = getkey(envstore(lm), "Environment", name), *colon = v ? strchr(v, ':') : NULL;
	if (type) *type = colon ? atoi(v) : 0;
	return colon ? colon + 1 : NULL;
}

/* text NULL deletes; returns TRUE when the variable was there before */
static BOOL envput(int lm, const char *name, int type, const char *text)
{
	char *v = NULL;
	BOOL had;
	if (text) { v = malloc(strlen(text) + 16); sprintf(v, "%d:%s", type, text); }
	had = setkey(envstore(lm), "Environment", name, v);
	free(v);
	return had;
}

static void envgetw(int lm, const WCHAR *name, int *type, WCHAR *buf, int len)
{
	char *n = zwtoutf8(name);
	const char *v = envget(lm, n, type);
	zwfromutf8(buf, len > 0 ? (size_t)len : 0, v ? v : "");
	free(n);
}

/* del: deletes the variable; otherwise text is put (NULL as "") */
static BOOL envputw(int lm, const WCHAR *name, int type, const WCHAR *text, int del)
{
	char *n = zwtoutf8(name), *t = del ? NULL : zwtoutf8(text);
	BOOL had = envput(lm, n, type, t);
	free(n); free(t);
	return had;
}

/* Adds item (add: at the front or the end; TRUE when it was there already, it moves) or removes it
   (TRUE; an emptied variable is deleted when erase). Items compare without case; empty ones drop. */
static BOOL envitem(int lm, const WCHAR *name, const WCHAR *item, WCHAR dlm, int add, int front, int erase, int type)
{
	WCHAR dw[2] = { dlm, 0 };
	char *n = zwtoutf8(name), *it = zwtoutf8(item), *d = zwtoutf8(dw), *copy, *out, *p;
	int oldtype, found = 0;
	const char *cur = envget(lm, n, &oldtype);
	size_t dl = strlen(d);
	copy = dup8(cur);
	out = calloc(1, strlen(copy) + strlen(it) + dl + 1);
	if (add && front) strcpy(out, it);
	for (p = copy; p; ) {
		char *e = dl ? strstr(p, d) : NULL;
		if (e) *e = 0;
		if (strcasecmp(p, it) == 0) found = 1;
		else if (*p) { if (*out) strcat(out, d); strcat(out, p); }
		p = e ? e + dl : NULL;
	}
	if (add && !front) { if (*out) strcat(out, d); strcat(out, it); }
	if (add) envput(lm, n, type, out);
	else if (found) envput(lm, n, oldtype, *out || !erase ? out : NULL);
	free(n); free(it); free(d); free(copy); free(out);
	return add ? found : 1;
}

#define ENVFUNCS(hk, lm) \
EXPORT void A64RegHk##hk##EnvGet(const WCHAR *name, int *type, WCHAR *buf, int len) { envgetw(lm, name, type, buf, len); } \
EXPORT BOOL A64RegHk##hk##EnvPut(const WCHAR *name, int type, const WCHAR *text) { return envputw(lm, name, type, text, 0); } \
EXPORT BOOL A64RegHk##hk##EnvDel(const WCHAR *name) { return envputw(lm, name, 0, NULL, 1); } \
EXPORT BOOL A64RegHk##hk##EnvAddItem(const WCHAR *name, const WCHAR *item, WCHAR dlm, BOOL fFront, int type) \
{ return envitem(lm, name, item, dlm, 1, fFront, 0, type); } \
EXPORT BOOL A64RegHk##hk##EnvDelItem(const WCHAR *name, const WCHAR *item, WCHAR dlm, BOOL fErase) \
{ return envitem(lm, name, item, dlm, 0, 0, fErase, 0); } \
EXPORT BOOL A64RegHk##hk##EnvAddPathItem(const WCHAR *path, BOOL fFront, int type) \
{ return envitem(lm, PATHVAR, path, ';', 1, fFront, 0, type); } \
EXPORT BOOL A64RegHk##hk##EnvDelPathItem(const WCHAR *path, BOOL fErase) \
{ return envitem(lm, PATHVAR, path, ';', 0, 0, fErase, 0); }

static const WCHAR PATHVAR[] = { 'P', 'a', 't', 'h', 0 };
ENVFUNCS(Cu, 0)
ENVFUNCS(Lm, 1)

/* the machine's variables, then the user's over them (the user's Path follows the machine's) */
EXPORT BOOL A64RegEnableEnvironment(void)
{
	int lm;
	for (lm = 1; lm >= 0; lm--) {
		Sect *s = findsect(envstore(lm), "Environment", 0);
		Key *k;
		for (k = s ? s->keys : NULL; k; k = k->next) {
			const char *v = envget(lm, k->name, NULL), *mv = lm ? NULL : envget(1, k->name, NULL);
			if (!v) continue;
			if (mv && *mv && *v && strcasecmp(k->name, "Path") == 0) {
				char *both = malloc(strlen(mv) + strlen(v) + 2);
				sprintf(both, "%s;%s", mv, v);
				setenv(k->name, both, 1);
				free(both);
			} else {
				setenv(k->name, v, 1);
			}
		}
	}
	return 1;
}

/* window position and size: Mono's window handles are not native windows, so nothing is done */
EXPORT void A64LoadWndPosEx(void *hWnd, const WCHAR *sec, const WCHAR *prefix) {}
EXPORT void A64SaveWndPosEx(void *hWnd, const WCHAR *sec, const WCHAR *prefix) {}
EXPORT void A64LoadWndRectEx(void *hWnd, const WCHAR *sec, const WCHAR *prefix) {}
EXPORT void A64SaveWndRectEx(void *hWnd, const WCHAR *sec, const WCHAR *prefix) {}
