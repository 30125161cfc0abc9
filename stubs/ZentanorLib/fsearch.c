/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Path and file information, file search and the folder operations, done for real on the
 * file system. Conventions:
 * - Paths come as UTF-16 and go to the system as UTF-8; '/' joins a folder and a name.
 *   A missing path gives false or 0, never an error of its own.
 * - Wildcards are Windows-style: '*' any run, '?' one character, ASCII case ignored; a ';' list
 *   matches when one item does (leading spaces skipped); "*.*" matches every name.
 *   PathMatchSpec matches the whole path; PathMatchStr is true when the path contains one of
 *   the ';'-listed strings (case ignored, no wildcards).
 * - Times are the modification time in seconds since 1970. Attributes (EFileAtt): ReadOnly 0x01
 *   (owner may not write), Hidden 0x02 (name begins with '.'), Directory 0x10, Normal 0x80 (none
 *   of the others). Symbolic links are never followed into folders.
 * - SearchFiles reports the matching files (not folders) in directory order, nest 0 in the
 *   folder given, and returns their count; the callback returning false stops the search. With
 *   SetNtcSearchingDir(true) each folder is also reported as it is entered, with an empty file
 *   name. SearchMyComputer: Linux has no drives, so it searches the given path and its
 *   subfolders; fRemote changes nothing.
 * - CopyFolderStructEx makes dirTo when missing, then below it each subfolder of dirFrom: the
 *   query (false skips the folder and what is in it) before, the notice after, with its new path.
 *   dirTo itself is not copied when it lies in dirFrom.
 * - CopyFilesEx copies the matching files of the folder PathFrom into PathTo (made when missing),
 *   keeping their modification time. An existing file is overwritten unless the query, given its
 *   path, answers false; the notice gets each file copied, the progress the bytes done and total
 *   of the file after each block of 64 KiB. A file is never copied onto itself: that copy fails.
 * - RemoveFolder deletes the tree, CleanFolder what is in it; the callback gets each folder removed.
 * - EnumFileMatchingListMsil pairs the files of the two folders by name, in name order; a name
 *   in one folder only pairs with "". The query gets the file's path (in path1 when there) and
 *   false leaves it out; returns the count of pairs enumerated.
 */
#include <dirent.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>
#include "zentanor.h"

enum { ATT_READONLY = 0x01, ATT_HIDDEN = 0x02, ATT_DIRECTORY = 0x10, ATT_NORMAL = 0x80 };

typedef BOOL (*FINDCB)(int nest, const WCHAR *path, const WCHAR *file, int att, uint32_t ftime, void *cbp);
typedef void (*NTCCB)(const WCHAR *path, void *cbp);
typedef BOOL (*QRYCB)(const WCHAR *path, void *cbp);
typedef void (*PGSCB)(long long done, long long total, void *cbp);
typedef void (*ENUMCB)(const WCHAR *path1, const WCHAR *path2, void *cbp);

static BOOL ntcdir;
static const WCHAR nofile[1];

/* UTF-16 to UTF-8 in out (PATH_MAX bytes) */
static char *to8(char *out, const WCHAR *w)
{
	char *s = zwtoutf8(w);
	snprintf(out, PATH_MAX, "%s", s ? s : "");
	free(s);
	return out;
}

/* UTF-8 to UTF-16 in out (PATH_MAX code units) */
static WCHAR *to16(WCHAR *out, const char *s)
{
	zwfromutf8(out, PATH_MAX, s);
	return out;
}

static char *join(char *out, const char *dir, const char *name)
{
	size_t l = strlen(dir), m = strlen(name);
	out[0] = 0;
	if (l + m + 2 > PATH_MAX) return out;   /* too long: an empty path, which no lookup finds */
	memcpy(out, dir, l);
	if (l == 0 || dir[l - 1] != '/') out[l++] = '/';
	memcpy(out + l, name, m + 1);
	return out;
}

static int dots(const char *name)
{
	return strcmp(name, ".") == 0 || strcmp(name, "..") == 0;
}

static WCHAR low(WCHAR c)
{
	return c >= 'A' && c <= 'Z' ? c + 32 : c;
}

/* one wildcard item p..pe against s */
static int glob1(const WCHAR *s, const WCHAR *p, const WCHAR *pe)
{
	const WCHAR *ss = NULL, *sp = NULL;
	while (*s) {
		if (p < pe && *p == '*') { sp = ++p; ss = s; }
		else if (p < pe && (*p == '?' || low(*p) == low(*s))) { p++; s++; }
		else if (sp) { p = sp; s = ++ss; }
		else return 0;
	}
	while (p < pe && *p == '*') p++;
	return p == pe;
}

/* s against each item of the ';' list; with glob 0 an item is a plain string that s contains */
static int matchlist(const WCHAR *s, const WCHAR *list, int glob)
{
	const WCHAR *p = list, *e, *t;
	size_t i, n;
	while (p && *p) {
		while (*p == ' ') p++;
		for (e = p; *e && *e != ';'; e++) ;
		n = e - p;
		if (glob && n && ((n == 3 && p[0] == '*' && p[1] == '.' && p[2] == '*') || glob1(s, p, e))) return 1;
		for (t = s; !glob && n && *t; t++) {
			for (i = 0; i < n && t[i] && low(t[i]) == low(p[i]); i++) ;
			if (i == n) return 1;
		}
		p = *e ? e + 1 : e;
	}
	return 0;
}

static int attof(const char *name, const struct stat *st)
{
	int att = 0;
	if (!(st->st_mode & S_IWUSR)) att |= ATT_READONLY;
	if (name[0] == '.') att |= ATT_HIDDEN;
	if (S_ISDIR(st->st_mode)) att |= ATT_DIRECTORY;
	return att ? att : ATT_NORMAL;
}

static int wstat(const WCHAR *path, struct stat *st)
{
	char p[PATH_MAX];
	return stat(to8(p, path), st) == 0;
}

EXPORT BOOL A64PathMatchSpec(const WCHAR *path, const WCHAR *wild)
{
	return path && matchlist(path, wild, 1);
}

EXPORT BOOL A64PathMatchStr(const WCHAR *path, const WCHAR *strs)
{
	return path && matchlist(path, strs, 0);
}

EXPORT BOOL A64PathExists(const WCHAR *path)
{
	struct stat st;
	return wstat(path, &st);
}

EXPORT BOOL A64PathIsDirectory(const WCHAR *path)
{
	struct stat st;
	return wstat(path, &st) && S_ISDIR(st.st_mode);
}

EXPORT BOOL A64PathIsFile(const WCHAR *path)
{
	struct stat st;
	return wstat(path, &st) && S_ISREG(st.st_mode);
}

EXPORT long long A64GetFileSize(const WCHAR *path)
{
	struct stat st;
	return wstat(path, &st) ? (long long)st.st_size : 0;
}

EXPORT uint32_t A64GetFileTime1970(const WCHAR *path)
{
	struct stat st;
	return wstat(path, &st) ? (uint32_t)st.st_mtime : 0;
}

EXPORT BOOL A64FileCompare(const WCHAR *file1, const WCHAR *file2)
{
	char p[PATH_MAX], b1[4096], b2[4096];
	FILE *f1 = fopen(to8(p, file1), "rb"), *f2 = fopen(to8(p, file2), "rb");
	size_t n1 = 1, n2;
	int same = f1 && f2;
	while (same && n1) {
		n1 = fread(b1, 1, sizeof b1, f1);
		n2 = fread(b2, 1, sizeof b2, f2);
		same = n1 == n2 && memcmp(b1, b2, n1) == 0;
	}
	if (f1) fclose(f1);
	if (f2) fclose(f2);
	return same;
}

EXPORT void A64SetNtcSearchingDir(BOOL fNotify)
{
	ntcdir = fNotify;
}

struct fsr { const WCHAR *wild; BOOL sub; void *cbp; FINDCB cb; int count, stop; };

static void search(struct fsr *f, const char *dir, int nest)
{
	DIR *d = opendir(dir);
	struct dirent *e;
	struct stat st;
	char full[PATH_MAX];
	WCHAR wdir[PATH_MAX], wname[PATH_MAX];
	const char *base = strrchr(dir, '/');
	if (!d) return;
	to16(wdir, dir);
	if (ntcdir && f->cb && stat(dir, &st) == 0 && !f->cb(nest, wdir, nofile,
			attof(base && base[1] ? base + 1 : dir, &st), (uint32_t)st.st_mtime, f->cbp))
		f->stop = 1;
	while (!f->stop && (e = readdir(d))) {
		if (dots(e->d_name) || lstat(join(full, dir, e->d_name), &st)) continue;
		if (S_ISDIR(st.st_mode)) {
			if (f->sub) search(f, full, nest + 1);
			continue;
		}
		if (!matchlist(to16(wname, e->d_name), f->wild, 1)) continue;
		f->count++;
		if (f->cb && !f->cb(nest, wdir, wname, attof(e->d_name, &st), (uint32_t)st.st_mtime, f->cbp))
			f->stop = 1;
	}
	closedir(d);
}

EXPORT int A64SearchFiles(const WCHAR *dir, const WCHAR *wild, BOOL fSubDir, void *cbp, FINDCB cb)
{
	struct fsr f = { wild, fSubDir, cbp, cb, 0, 0 };
	char p[PATH_MAX];
	search(&f, to8(p, dir), 0);
	return f.count;
}

EXPORT int A64SearchMyComputer(const WCHAR *path, const WCHAR *wild, BOOL fRemote, void *cbp, FINDCB cb)
{
	return A64SearchFiles(path, wild, 1, cbp, cb);
}

static int makedir(const char *dir)
{
	return mkdir(dir, 0777) == 0 || errno == EEXIST;
}

static int copystruct(const char *from, const char *to, const struct stat *root, void *cbp, NTCCB ntc, QRYCB qry)
{
	DIR *d = opendir(from);
	struct dirent *e;
	struct stat st;
	char sf[PATH_MAX], df[PATH_MAX];
	WCHAR w[PATH_MAX];
	int ok = 1;
	if (!d) return 0;
	while ((e = readdir(d))) {
		if (dots(e->d_name) || lstat(join(sf, from, e->d_name), &st) || !S_ISDIR(st.st_mode)) continue;
		if (st.st_dev == root->st_dev && st.st_ino == root->st_ino) continue;
		to16(w, join(df, to, e->d_name));
		if (qry && !qry(w, cbp)) continue;
		if (!makedir(df)) { ok = 0; continue; }
		if (ntc) ntc(w, cbp);
		ok &= copystruct(sf, df, root, cbp, ntc, qry);
	}
	closedir(d);
	return ok;
}

EXPORT BOOL A64CopyFolderStructEx(const WCHAR *dirFrom, const WCHAR *dirTo, int opt, void *cbp, NTCCB ntc, QRYCB qry)
{
	char from[PATH_MAX], to[PATH_MAX];
	struct stat st;
	if (stat(to8(from, dirFrom), &st) || !S_ISDIR(st.st_mode) || !makedir(to8(to, dirTo)) || stat(to, &st)) return 0;
	return copystruct(from, to, &st, cbp, ntc, qry);
}

static int copyfile(const char *from, const char *to, void *cbp, PGSCB pgs)
{
	int in = open(from, O_RDONLY), out = -1, ok = 0;
	char *buf = malloc(65536);
	struct stat st, dt;
	long long done = 0;
	ssize_t n = 0;
	if (in >= 0 && buf && fstat(in, &st) == 0 && (stat(to, &dt) || dt.st_dev != st.st_dev || dt.st_ino != st.st_ino) && (out = open(to, O_WRONLY | O_CREAT | O_TRUNC, st.st_mode & 0777)) >= 0) {
		while ((n = read(in, buf, 65536)) > 0 && write(out, buf, n) == n) {
			done += n;
			if (pgs) pgs(done, st.st_size, cbp);
		}
		struct timespec ts[2] = { st.st_atim, st.st_mtim };
		ok = n == 0 && futimens(out, ts) == 0;
	}
	if (out >= 0 && close(out)) ok = 0;
	if (in >= 0) close(in);
	free(buf);
	return ok;
}

EXPORT BOOL A64CopyFilesEx(const WCHAR *PathFrom, const WCHAR *PathTo, const WCHAR *wild, int opt, void *cbp, NTCCB ntc, QRYCB qry, PGSCB pgs)
{
	char from[PATH_MAX], to[PATH_MAX], sf[PATH_MAX], df[PATH_MAX];
	WCHAR w[PATH_MAX];
	DIR *d = opendir(to8(from, PathFrom));
	struct dirent *e;
	struct stat st;
	int ok = 1;
	if (!d) return 0;
	if (!makedir(to8(to, PathTo))) { closedir(d); return 0; }
	while ((e = readdir(d))) {
		if (lstat(join(sf, from, e->d_name), &st) || S_ISDIR(st.st_mode) || !matchlist(to16(w, e->d_name), wild, 1)) continue;
		to16(w, join(df, to, e->d_name));
		if (access(df, F_OK) == 0 && qry && !qry(w, cbp)) continue;
		if (!copyfile(sf, df, cbp, pgs)) ok = 0;
		else if (ntc) ntc(w, cbp);
	}
	closedir(d);
	return ok;
}

static int removedir(const char *dir, void *cbp, NTCCB cb);

static int clean(const char *dir, void *cbp, NTCCB cb)
{
	DIR *d = opendir(dir);
	struct dirent *e;
	struct stat st;
	char full[PATH_MAX];
	int ok = 1;
	if (!d) return 0;
	while ((e = readdir(d))) {
		if (dots(e->d_name)) continue;
		if (lstat(join(full, dir, e->d_name), &st)) ok = 0;
		else if (S_ISDIR(st.st_mode)) ok &= removedir(full, cbp, cb);
		else if (unlink(full)) ok = 0;
	}
	closedir(d);
	return ok;
}

static int removedir(const char *dir, void *cbp, NTCCB cb)
{
	WCHAR w[PATH_MAX];
	int ok = clean(dir, cbp, cb) && rmdir(dir) == 0;
	if (ok && cb) cb(to16(w, dir), cbp);
	return ok;
}

EXPORT BOOL A64RemoveFolder(const WCHAR *path, void *cbp, NTCCB cb)
{
	char p[PATH_MAX];
	return removedir(to8(p, path), cbp, cb);
}

EXPORT BOOL A64CleanFolder(const WCHAR *path, void *cbp, NTCCB cb)
{
	char p[PATH_MAX];
	return clean(to8(p, path), cbp, cb);
}

static int byname(const struct dirent **a, const struct dirent **b)
{
	return strcmp((*a)->d_name, (*b)->d_name);
}

/* the path of name in dir when it is there and no folder */
static const char *fileof(char *out, const char *dir, const char *name)
{
	struct stat st;
	if (!name || lstat(join(out, dir, name), &st) || S_ISDIR(st.st_mode)) return "";
	return out;
}

EXPORT int A64EnumFileMatchingListMsil(const WCHAR *path1, const WCHAR *path2, int opt, void *cbp, QRYCB qry, ENUMCB en)
{
	char d1[PATH_MAX], d2[PATH_MAX], f1[PATH_MAX], f2[PATH_MAX];
	const char *a, *b;
	WCHAR w1[PATH_MAX], w2[PATH_MAX];
	struct dirent **l1 = NULL, **l2 = NULL;
	int n1 = scandir(to8(d1, path1), &l1, NULL, byname), n2 = scandir(to8(d2, path2), &l2, NULL, byname);
	int i = 0, j = 0, c, count = 0;
	while (n1 >= 0 && n2 >= 0 && (i < n1 || j < n2)) {
		c = i >= n1 ? 1 : j >= n2 ? -1 : strcmp(l1[i]->d_name, l2[j]->d_name);
		a = fileof(f1, d1, c <= 0 ? l1[i++]->d_name : NULL);
		b = fileof(f2, d2, c >= 0 ? l2[j++]->d_name : NULL);
		if (!*a && !*b) continue;
		to16(w1, a);
		to16(w2, b);
		if (qry && !qry(*a ? w1 : w2, cbp)) continue;
		if (en) en(w1, w2, cbp);
		count++;
	}
	for (i = 0; i < n1; i++) free(l1[i]);
	for (j = 0; j < n2; j++) free(l2[j]);
	free(l1);
	free(l2);
	return count;
}
