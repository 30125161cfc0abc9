/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * C preprocessor (Ppc), plain: no macro expansion, no #if expressions.
 * Compile reads the source a line at a time through the text-file code (FOpen with the encoding
 * of SetTextEncode, line ends read as LF) and keeps the lines that stand:
 * - #ifdef/#ifndef NAME test the names #defined so far, the optional symbols (OptSymSet) and the
 *   names the options define (WINDOWS _WIN32, VC _MSC_VER, VS _MSC_EXTENSIONS, and __STDC__
 *   when KNR is off); #else and #endif close them. These lines are dropped, and so are those of
 *   a branch that does not stand. #if with its #elif/#else/#endif passes through, both branches.
 * - #define NAME (object-like) is noted (MacDef) and its line stands; a later use of the name in
 *   a standing line, outside literals and comments, raises MacRef.
 * - #include "name" or <name> is searched in the base path (SetBasePath; the source's folder when
 *   none is set), then in the include paths in their order, and its lines follow in place.
 * - Any other line stands as it is.
 * Notices: SrcTec when a file is opened (FGetTec, and whether it begins with a BOM), FileLno for
 * each line read (nest 0 the source, 1 a file it includes, ...), SrhStart (TopPath = the base
 * path), SrhDir for each folder tried and SrhEnd around an include search, OptSym when an
 * #ifdef/#ifndef tests an optional symbol, Output for each line written. AnyEvt comes ahead of
 * each with its EPpcNtc: 1 FileLno, 2 SrhStart, 3 SrhDir, 4 SrhEnd, 5 OptSym, 6 MacDef,
 * 7 MacRef, 8 Output, 9 Error, 10 SrcTec.
 * Errors (EPpcErr, and its param): 1 the source cannot be opened (its path), 2 an include is not
 * found (its name), 3 #else/#endif without #ifdef (the line), 4 #endif missing at the end of a
 * file ("#endif"). The message text is set before the Error callback and kept until the next
 * compile. The compile goes on after an error and returns 2 (EPpcResult names only Ok 0 and
 * ErrFileOutput 1); Stop ends it at the next line with 3, or ends an output (false).
 * TokenStreamToFile writes the standing lines, CRLF-ended, in the encoding and BOM given by
 * SetTecAtTokenStreamToFile: with fExpInc the included files' lines in place of the #include
 * lines, else the source's own lines with its #include lines. Its last argument is ignored.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "zentanor.h"

enum { NTC_FILELNO = 1, NTC_SRHSTART, NTC_SRHDIR, NTC_SRHEND, NTC_OPTSYM, NTC_MACDEF,
	NTC_MACREF, NTC_OUTPUT, NTC_ERROR, NTC_SRCTEC };
enum { ERR_NOSOURCE = 1, ERR_NOINCLUDE, ERR_NOIF, ERR_NOENDIF };
enum { PPC_OK, PPC_ERRFILEOUTPUT, PPC_ERRCOMPILE, PPC_STOPPED };
enum { OPT_KNR = 1, OPT_VC = 2, OPT_VS = 4, OPT_WINDOWS = 8 };

typedef void (*NameCbk)(const WCHAR *file, int lno, const WCHAR *name);
typedef struct { WCHAR **s; int n; } List;
typedef struct { WCHAR *text; int nest, isinc; } Line;
typedef struct { char up, cond, pass; } Cnd;   /* up: the enclosing lines stand */

typedef struct {
	int opt, tec, srctec, srcbom, outtec, outbom, stop, err, nline;
	WCHAR *base, *top;
	List inc, sym, mac;
	Line *line;
	void (*AnyEvt)(int id);
	void (*FileLno)(const WCHAR *file, int lno, int nest);
	void (*SrhStart)(const WCHAR *inc, const WCHAR *top);
	void (*SrhDir)(const WCHAR *inc, const WCHAR *dir);
	void (*SrhEnd)(const WCHAR *inc, BOOL found);
	NameCbk OptSym, MacDef, MacRef;
	void (*Output)(void);
	void (*Error)(int err, const WCHAR *file, int lno, const WCHAR *param);
	void (*SrcTec)(const WCHAR *file, int tec, int bom);
} Ppc;

#define NTC(h, id, cb, args) do { if ((h)->AnyEvt) (h)->AnyEvt(id); if ((h)->cb) (h)->cb args; } while (0)

static WCHAR s_errmsg[1024];

static WCHAR *wdup(const WCHAR *s, size_t n)
{
	WCHAR *d = malloc((n + 1) * sizeof(WCHAR));
	memcpy(d, s, n * sizeof(WCHAR));
	d[n] = 0;
	return d;
}

static void lreset(List *l)
{
	int i;
	for (i = 0; i < l->n; i++) free(l->s[i]);
	free(l->s);
	l->s = NULL;
	l->n = 0;
}

static void ladd(List *l, const WCHAR *s, size_t n)
{
	l->s = realloc(l->s, (l->n + 1) * sizeof(WCHAR *));
	l->s[l->n++] = wdup(s, n);
}

static int lfind(const List *l, const WCHAR *s, size_t n)
{
	int i;
	for (i = 0; i < l->n; i++)
		if (l->s[i] && zwlen(l->s[i]) == n && memcmp(l->s[i], s, n * sizeof(WCHAR)) == 0) return 1;
	return 0;
}

static int idstart(WCHAR c) { return c == '_' || (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'); }
static int idch(WCHAR c) { return idstart(c) || (c >= '0' && c <= '9'); }

static size_t idlen(const WCHAR *s)
{
	size_t n = 0;
	if (idstart(*s)) while (idch(s[n])) n++;
	return n;
}

static int is(const WCHAR *w, size_t n, const char *k)
{
	size_t i;
	if (strlen(k) != n) return 0;
	for (i = 0; i < n; i++) if (w[i] != (unsigned char)k[i]) return 0;
	return 1;
}

/* The directive word of a line ("  #  word rest"): its length, *w at it, *rest after it and its
   spaces; 0 for a line that is no directive. */
static size_t directive(const WCHAR *s, const WCHAR **w, const WCHAR **rest)
{
	while (*s == ' ' || *s == '\t') s++;
	if (*s++ != '#') return 0;
	while (*s == ' ' || *s == '\t') s++;
	*w = s;
	while (idch(*s)) s++;
	*rest = s;
	while (**rest == ' ' || **rest == '\t') (*rest)++;
	return (size_t)(s - *w);
}

static void ntcname(Ppc *h, int id, NameCbk cb, const WCHAR *file, int lno, const WCHAR *s, size_t n)
{
	WCHAR *name = wdup(s, n);
	if (h->AnyEvt) h->AnyEvt(id);
	if (cb) cb(file, lno, name);
	free(name);
}

static void error(Ppc *h, int code, const WCHAR *file, int lno, const WCHAR *param, const char *what)
{
	char *f = zwtoutf8(file), *p = zwtoutf8(param);
	size_t n = strlen(f) + strlen(p) + strlen(what) + 32;
	char *msg = malloc(n);
	snprintf(msg, n, "%s(%d): %s: %s", f, lno, what, p);
	zwfromutf8(s_errmsg, sizeof s_errmsg / sizeof s_errmsg[0], msg);
	free(f); free(p); free(msg);
	h->err = 1;
	NTC(h, NTC_ERROR, Error, (code, file, lno, param));
}

static void addline(Ppc *h, const WCHAR *s, int nest, int isinc)
{
	h->line = realloc(h->line, (h->nline + 1) * sizeof(Line));
	h->line[h->nline].text = wdup(s, zwlen(s));
	h->line[h->nline].nest = nest;
	h->line[h->nline++].isinc = isinc;
}

/* A line without its end, in a buffer that grows; NULL at the end of the file. */
static WCHAR *getline16(ZTF *f, WCHAR **buf, size_t *cap)
{
	size_t n = 0;
	if (!*buf) *buf = malloc((*cap = 256) * sizeof(WCHAR));
	for (;;) {
		if (!A64FGetS(f, *buf + n, (int)(*cap - n))) {
			if (n == 0) return NULL;
			break;
		}
		n += zwlen(*buf + n);
		if ((*buf)[n - 1] == '\n') { (*buf)[n - 1] = 0; break; }
		*buf = realloc(*buf, (*cap *= 2) * sizeof(WCHAR));
	}
	return *buf;
}

static int hasbom(const WCHAR *path, int tec)
{
	unsigned char b[3] = { 0, 0, 0 };
	char *p = zwtoutf8(path);
	FILE *fp = fopen(p, "rb");
	size_t n = fp ? fread(b, 1, 3, fp) : 0;
	if (fp) fclose(fp);
	free(p);
	return (tec == TEC_UTF8 && n == 3 && memcmp(b, "\xEF\xBB\xBF", 3) == 0) ||
		(tec == TEC_UTF16_LE && n >= 2 && b[0] == 0xFF && b[1] == 0xFE);
}

/* MacRef for each use of a defined name, outside literals and comments (a comment is taken to
   end with its line). */
static void macrefs(Ppc *h, const WCHAR *file, int lno, const WCHAR *s)
{
	size_t i = 0, n;
	WCHAR q;
	while (s[i]) {
		if (s[i] == '/' && (s[i + 1] == '/' || s[i + 1] == '*')) {
			if (s[i + 1] == '/') return;
			for (i += 2; s[i] && !(s[i] == '*' && s[i + 1] == '/'); i++) ;
			i += s[i] ? 2 : 0;
		} else if (s[i] == '"' || s[i] == '\'') {
			for (q = s[i++]; s[i] && s[i] != q; i++) if (s[i] == '\\' && s[i + 1]) i++;
			if (s[i]) i++;
		} else if ((n = idlen(s + i)) > 0) {
			if (lfind(&h->mac, s + i, n)) ntcname(h, NTC_MACREF, h->MacRef, file, lno, s + i, n);
			i += n;
		} else if (s[i] >= '0' && s[i] <= '9') {
			while (idch(s[i])) i++;
		} else {
			i++;
		}
	}
}

static int defined(Ppc *h, const WCHAR *file, int lno, const WCHAR *r)
{
	size_t n = idlen(r);
	if (lfind(&h->sym, r, n)) {
		ntcname(h, NTC_OPTSYM, h->OptSym, file, lno, r, n);
		return 1;
	}
	return lfind(&h->mac, r, n);
}

static WCHAR *join(const WCHAR *dir, const WCHAR *name)
{
	size_t cap = zwlen(dir) + zwlen(name) + 2;
	WCHAR *p;
	if (!*dir) return wdup(name, zwlen(name));
	p = malloc(cap * sizeof(WCHAR));
	zwcopy(p, cap, dir);
	A64PathCat(p, name, (int)cap);
	return p;
}

static void run(Ppc *h, ZTF *f, const WCHAR *path, int nest);

/* r is at the '"' or '<' of the #include line. */
static void include(Ppc *h, const WCHAR *path, int lno, int nest, const WCHAR *r, const WCHAR *line)
{
	WCHAR close = *r == '<' ? '>' : '"', *name, *full = NULL;
	size_t n = 0;
	int i;
	ZTF *f = NULL;
	while (r[1 + n] && r[1 + n] != close) n++;
	name = wdup(r + 1, n);
	addline(h, line, nest, 1);
	NTC(h, NTC_SRHSTART, SrhStart, (name, h->top));
	for (i = -1; !f && i < h->inc.n; i++) {
		const WCHAR *dir = i < 0 ? h->top : h->inc.s[i];
		if (!dir) continue;
		NTC(h, NTC_SRHDIR, SrhDir, (name, dir));
		free(full);
		full = join(dir, name);
		f = A64FOpen(full, h->tec);
	}
	NTC(h, NTC_SRHEND, SrhEnd, (name, f != NULL));
	if (f) {
		run(h, f, full, nest + 1);
		A64FClose(f);
	} else {
		error(h, ERR_NOINCLUDE, path, lno, name, "include file not found");
	}
	free(full);
	free(name);
}

static void run(Ppc *h, ZTF *f, const WCHAR *path, int nest)
{
	static const WCHAR endif[] = { '#', 'e', 'n', 'd', 'i', 'f', 0 };
	WCHAR *buf = NULL, *s;
	const WCHAR *w = NULL, *r = NULL;
	size_t cap = 0, n, m;
	Cnd *c = NULL;
	int d = 0, lno = 0, on, tec = A64FGetTec(f), bom = hasbom(path, tec);
	if (nest == 0) { h->srctec = tec; h->srcbom = bom; }
	NTC(h, NTC_SRCTEC, SrcTec, (path, tec, bom));
	A64FSetLfConv(f, TLC_LF);
	while (!h->stop && (s = getline16(f, &buf, &cap))) {
		lno++;
		NTC(h, NTC_FILELNO, FileLno, (path, lno, nest));
		on = d == 0 || (c[d - 1].up && c[d - 1].cond);
		n = directive(s, &w, &r);
		if (n && (is(w, n, "ifdef") || is(w, n, "ifndef") || is(w, n, "if"))) {
			if (d % 16 == 0) c = realloc(c, (d + 16) * sizeof(Cnd));
			c[d].up = on;
			c[d].pass = is(w, n, "if");
			c[d].cond = c[d].pass || !on || defined(h, path, lno, r) == is(w, n, "ifdef");
			if (c[d++].pass && on) addline(h, s, nest, 0);
		} else if (n && (is(w, n, "else") || is(w, n, "endif") || (is(w, n, "elif") && d > 0 && c[d - 1].pass))) {
			if (d == 0) {
				error(h, ERR_NOIF, path, lno, s, "#else or #endif without #ifdef");
				continue;
			}
			if (c[d - 1].pass && c[d - 1].up) addline(h, s, nest, 0);
			else if (!c[d - 1].pass && is(w, n, "else")) c[d - 1].cond = !c[d - 1].cond;
			if (is(w, n, "endif")) d--;
		} else if (!on) {
			continue;
		} else if (n && is(w, n, "include") && (*r == '"' || *r == '<')) {
			include(h, path, lno, nest, r, s);
		} else {
			if (n && is(w, n, "define") && (m = idlen(r)) > 0 && r[m] != '(') {
				ntcname(h, NTC_MACDEF, h->MacDef, path, lno, r, m);
				if (!lfind(&h->mac, r, m)) ladd(&h->mac, r, m);
			} else if (!n) {
				macrefs(h, path, lno, s);
			}
			addline(h, s, nest, 0);
		}
	}
	if (d > 0 && !h->stop) error(h, ERR_NOENDIF, path, lno, endif, "missing");
	free(buf);
	free(c);
}

EXPORT Ppc *A64PpcCreateForMSIL(void)
{
	Ppc *h = calloc(1, sizeof(Ppc));
	h->opt = OPT_KNR | OPT_VC | OPT_VS | OPT_WINDOWS;
	return h;
}

/* Frees the result of the last compile: its lines and the names defined. */
EXPORT BOOL A64PpcReleaseObject(Ppc *h)
{
	int i;
	if (!h) return 0;
	for (i = 0; i < h->nline; i++) free(h->line[i].text);
	free(h->line);
	h->line = NULL;
	h->nline = 0;
	lreset(&h->mac);
	free(h->top);
	h->top = NULL;
	return 1;
}

EXPORT BOOL A64PpcDeleteForMSIL(Ppc *h)
{
	if (!h) return 0;
	A64PpcReleaseObject(h);
	lreset(&h->inc);
	lreset(&h->sym);
	free(h->base);
	free(h);
	return 1;
}

EXPORT int A64PpcCompileForMSIL(Ppc *h, const WCHAR *src)
{
	static const struct { int bit, on; const char *name; } pre[] = {
		{ OPT_WINDOWS, 1, "_WIN32" }, { OPT_VC, 1, "_MSC_VER" }, { OPT_VS, 1, "_MSC_EXTENSIONS" },
		{ OPT_KNR, 0, "__STDC__" } };
	WCHAR tmp[32];
	ZTF *f;
	size_t i;
	if (!h) return PPC_ERRCOMPILE;
	A64PpcReleaseObject(h);
	h->stop = h->err = 0;
	s_errmsg[0] = 0;
	for (i = 0; i < sizeof pre / sizeof pre[0]; i++)
		if (((h->opt & pre[i].bit) != 0) == pre[i].on) ladd(&h->mac, tmp, zwfromascii(tmp, 32, pre[i].name));
	if (h->base && *h->base) h->top = wdup(h->base, zwlen(h->base));
	else {
		for (i = zwlen(src); i > 0 && src[i - 1] != '/' && src[i - 1] != '\\'; i--) ;
		h->top = wdup(src, i > 1 ? i - 1 : i);
	}
	if (!(f = A64FOpen(src, h->tec))) {
		error(h, ERR_NOSOURCE, src, 0, src, "source file cannot be opened");
		return PPC_ERRCOMPILE;
	}
	run(h, f, src, 0);
	A64FClose(f);
	return h->stop ? PPC_STOPPED : h->err ? PPC_ERRCOMPILE : PPC_OK;
}

EXPORT BOOL A64PpcTokenStreamToFileForMSIL(Ppc *h, const WCHAR *out, BOOL fExpInc, int unused)
{
	static const WCHAR lf[] = { '\n', 0 };
	ZTF *f;
	BOOL ok = 1;
	int i;
	(void)unused;
	if (!h || !(f = A64FCreate(out, h->outtec, h->outbom))) return 0;
	A64FSetLfConv(f, TLC_CRLF);
	h->stop = 0;
	for (i = 0; ok && !h->stop && i < h->nline; i++) {
		if (fExpInc ? h->line[i].isinc : h->line[i].nest > 0) continue;
		NTC(h, NTC_OUTPUT, Output, ());
		ok = A64FPutS(f, h->line[i].text, -1) && A64FPutS(f, lf, -1);
	}
	return A64FClose(f) && ok && !h->stop;
}

EXPORT void A64PpcGetErrMsgTextForMSIL(WCHAR *buf, int len)
{
	zwcopy(buf, len > 0 ? (size_t)len : 0, s_errmsg);
}

EXPORT BOOL A64PpcSetOption(Ppc *h, int opt) { if (h) h->opt = opt; return h != NULL; }
EXPORT int A64PpcGetOption(Ppc *h) { return h ? h->opt : 0; }
EXPORT BOOL A64PpcSetTextEncode(Ppc *h, int tec) { if (h) h->tec = tec; return h != NULL; }
EXPORT BOOL A64PpcStop(Ppc *h) { if (h) h->stop = 1; return h != NULL; }

EXPORT BOOL A64PpcSetTecAtTokenStreamToFile(Ppc *h, int tec, int bom)
{
	if (!h) return 0;
	h->outtec = tec;
	h->outbom = bom;
	return 1;
}

/* The encoding and BOM of the source read last. */
EXPORT BOOL A64PpcGetTextEncode(Ppc *h, int *tec, int *bom)
{
	*tec = h ? h->srctec : TEC_DEFAULT;
	*bom = h ? h->srcbom : 0;
	return h != NULL;
}

EXPORT BOOL A64PpcSetBasePath(Ppc *h, const WCHAR *path)
{
	if (!h) return 0;
	free(h->base);
	h->base = path ? wdup(path, zwlen(path)) : NULL;
	return 1;
}

/* Include paths and optional symbols: Create makes n empty entries, Set fills one. */
static BOOL lcreate(List *l, int n)
{
	lreset(l);
	if (n > 0) l->s = calloc((size_t)n, sizeof(WCHAR *));
	l->n = n > 0 ? n : 0;
	return 1;
}

static BOOL lset(List *l, int ix, const WCHAR *s)
{
	if (ix < 0 || ix >= l->n || !s) return 0;
	free(l->s[ix]);
	l->s[ix] = wdup(s, zwlen(s));
	return 1;
}

EXPORT BOOL A64PpcIncPathReset(Ppc *h) { if (h) lreset(&h->inc); return h != NULL; }
EXPORT BOOL A64PpcIncPathCreate(Ppc *h, int n) { return h && lcreate(&h->inc, n); }
EXPORT BOOL A64PpcIncPathSet(Ppc *h, int ix, const WCHAR *s) { return h && lset(&h->inc, ix, s); }
EXPORT BOOL A64PpcOptSymReset(Ppc *h) { if (h) lreset(&h->sym); return h != NULL; }
EXPORT BOOL A64PpcOptSymCreate(Ppc *h, int n) { return h && lcreate(&h->sym, n); }
EXPORT BOOL A64PpcOptSymSet(Ppc *h, int ix, const WCHAR *s) { return h && lset(&h->sym, ix, s); }

#define SETCB(name) EXPORT void A64PpcSetCbNtc##name(Ppc *h, void *cb) \
	{ if (h) h->name = (__typeof__(h->name))cb; }
SETCB(AnyEvt) SETCB(FileLno) SETCB(SrhStart) SETCB(SrhDir) SETCB(SrhEnd) SETCB(OptSym)
SETCB(MacDef) SETCB(MacRef) SETCB(Output) SETCB(Error) SETCB(SrcTec)
