/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Text file group (F*): reads and writes UTF-8, UTF-16LE, Shift-JIS (CP932) and EUC-JP through
 * glibc's iconv; the caller's side is UTF-16 throughout.
 *
 * Encodings (ETextEncode, zentanor.h): TEC_DEFAULT is UTF-8, Binary is ISO-8859-1 (a byte a
 * char). The detect values (DETECT_PERFECT, DETECT_LIKELY and Jdcs, alike here) examine the
 * whole file when reading: a BOM (UTF-8, UTF-16LE), else UTF-8 if the bytes are valid UTF-8,
 * else Shift-JIS, unless EUC-JP has fewer invalid sequences, or as many while Shift-JIS would
 * give more half-width katakana. FGetTec then gives the encoding found. When writing, a detect
 * value means the encoding of the file read last (UTF-8 before any).
 * Reading: the file is read whole at open and decoded; a BOM of its encoding is skipped. Points
 * (GetPoint/SetPoint/SavePoint) count UTF-16 units of the text as converted; GetBytePoint is the
 * file offset of the next unit. SavePoint keeps the last two points (the older one drops out)
 * and returns the point saved; RecvPoint returns to the newest and forgets it. FGetS reads up to
 * and including the line end (as fgets); FGetC gives 0xFFFF at the end.
 * Line ends (ETextLfConv): CRLF, CR and LF in the text each count as one line end and become:
 * as they are (NOCONV); CR (CR, CR_DIRECT); LF (LF, LF_DIRECT, and DEFAULT when reading); CRLF
 * (every other mode, and DEFAULT when writing).
 * Writing: each put goes to the file at once (FFlush has nothing left to do); a character the
 * encoding lacks is written as '?'. The BOM (UTF-8, UTF-16LE) is written when asked and the
 * file is empty; a failed BOM write refuses the open. The FileShare argument is ignored. Attach
 * takes a file descriptor (AttachCreated one open for writing, else it is refused); Detach
 * leaves it open (a read one at the byte point reached), FClose closes it, and fails, keeping
 * the handle, when the descriptor is no longer open.
 */
#include <stdlib.h>
#include <string.h>
#include <errno.h>
#include <fcntl.h>
#include <unistd.h>
#include <iconv.h>
#include <sys/stat.h>
#include "zentanor.h"

struct ZTF {
	int fd, input, tec, lf;
	WCHAR *raw, *txt;           /* reading: the decoded text, and with line ends converted */
	int64_t *roff, *toff;       /* the file offset of each unit of raw / txt (one more at end) */
	size_t nraw, ntxt, pos;
	int64_t save[2];
	int nsave;
	iconv_t cd;                 /* writing: UTF-16LE to the file's encoding */
	int prevcr;
	WCHAR hold;                 /* a high surrogate waiting for its pair */
};

static int s_lasttec = TEC_UTF8;

static const char *encname(int tec)
{
	switch (tec) {
	case TEC_SJIS: return "CP932";
	case TEC_EUC: return "EUC-JP";
	case TEC_UTF16_LE: return "UTF-16LE";
	case TEC_BINARY: return "ISO-8859-1";
	default: return "UTF-8";
	}
}

static int isdetect(int tec)
{
	return tec == TEC_DETECT_PERFECT || tec == TEC_DETECT_LIKELY || tec == TEC_JDCS;
}

static const char *lfend(int mode, int input)
{
	switch (mode) {
	case TLC_NOCONV: return NULL;
	case TLC_CR: case TLC_CR_DIRECT: return "\r";
	case TLC_LF: case TLC_LF_DIRECT: return "\n";
	case TLC_DEFAULT: return input ? "\n" : "\r\n";
	default: return "\r\n";
	}
}

/* Decodes n bytes (file offset base) one character at a time, so that each UTF-16 unit knows
   its offset. An invalid sequence gives U+FFFD for its first byte. Counts the invalid sequences
   and the half-width katakana. */
static size_t decode(const unsigned char *b, size_t n, int64_t base, int tec,
		WCHAR **pu, int64_t **poff, int *bad, int *kana)
{
	iconv_t cd = iconv_open("UTF-16LE", encname(tec));
	WCHAR *u = malloc((n + 1) * sizeof(WCHAR));
	int64_t *off = malloc((n + 1) * sizeof(int64_t));
	size_t i = 0, m = 0;
	*bad = *kana = 0;
	while (i < n) {
		char *in = (char *)b + i, *out = (char *)(u + m);
		size_t il = n - i, ol = 2;
		if (iconv(cd, &in, &il, &out, &ol) == (size_t)-1 && errno == E2BIG && ol == 2) {
			ol = 4;
			iconv(cd, &in, &il, &out, &ol);
		}
		if (out == (char *)(u + m)) {
			u[m] = 0xFFFD; off[m++] = base + i++;
			(*bad)++;
			iconv(cd, NULL, NULL, NULL, NULL);
			continue;
		}
		for (; (WCHAR *)out > u + m; m++) {
			off[m] = base + i;
			if (u[m] >= 0xFF61 && u[m] <= 0xFF9F) (*kana)++;
		}
		i = (size_t)(in - (char *)b);
	}
	off[m] = base + n;
	iconv_close(cd);
	*pu = u; *poff = off;
	return m;
}

static int detect(const unsigned char *b, size_t n)
{
	WCHAR *u; int64_t *off;
	int bs, be, ks, ke;
	if (n >= 3 && memcmp(b, "\xEF\xBB\xBF", 3) == 0) return TEC_UTF8;
	if (n >= 2 && b[0] == 0xFF && b[1] == 0xFE) return TEC_UTF16_LE;
	decode(b, n, 0, TEC_UTF8, &u, &off, &bs, &ks); free(u); free(off);
	if (bs == 0) return TEC_UTF8;
	decode(b, n, 0, TEC_SJIS, &u, &off, &bs, &ks); free(u); free(off);
	decode(b, n, 0, TEC_EUC, &u, &off, &be, &ke); free(u); free(off);
	return (be < bs || (be == bs && ks > ke)) ? TEC_EUC : TEC_SJIS;
}

/* Builds txt from raw by the line-feed mode. */
static void relf(ZTF *f)
{
	const char *e = lfend(f->lf, 1), *p;
	size_t i = 0, n = 0;
	free(f->txt); free(f->toff);
	f->txt = malloc((2 * f->nraw + 1) * sizeof(WCHAR));
	f->toff = malloc((2 * f->nraw + 1) * sizeof(int64_t));
	while (i < f->nraw) {
		WCHAR c = f->raw[i];
		if (e && (c == '\r' || c == '\n')) {
			for (p = e; *p; p++) { f->txt[n] = *p; f->toff[n++] = f->roff[i]; }
			i += (c == '\r' && i + 1 < f->nraw && f->raw[i + 1] == '\n') ? 2 : 1;
		} else {
			f->txt[n] = c; f->toff[n++] = f->roff[i++];
		}
	}
	f->toff[n] = f->roff[f->nraw];
	f->ntxt = n;
}

static ZTF *rdopen(int fd, int tec)
{
	ZTF *f;
	unsigned char *b = NULL;
	size_t n = 0, cap = 0, skip = 0;
	ssize_t r;
	int64_t start = lseek(fd, 0, SEEK_CUR);
	int bad, kana;
	if (start < 0) start = 0;
	do {
		if (n == cap) b = realloc(b, cap = cap * 2 + 4096);
		r = read(fd, b + n, cap - n);
		if (r > 0) n += (size_t)r;
	} while (r > 0);
	if (r < 0) { free(b); return NULL; }
	if (isdetect(tec)) tec = detect(b, n);
	else if (tec == TEC_DEFAULT) tec = TEC_UTF8;
	if (tec == TEC_UTF8 && n >= 3 && memcmp(b, "\xEF\xBB\xBF", 3) == 0) skip = 3;
	if (tec == TEC_UTF16_LE && n >= 2 && b[0] == 0xFF && b[1] == 0xFE) skip = 2;
	f = calloc(1, sizeof(ZTF));
	f->fd = fd; f->input = 1; f->tec = tec; f->lf = TLC_DEFAULT;
	f->nraw = decode(b + skip, n - skip, start + (int64_t)skip, tec, &f->raw, &f->roff, &bad, &kana);
	free(b);
	relf(f);
	s_lasttec = tec;
	return f;
}

static ZTF *wropen(int fd, int tec, int bom)
{
	ZTF *f;
	struct stat st;
	int fl = fcntl(fd, F_GETFL);
	if (fl < 0 || (fl & O_ACCMODE) == O_RDONLY) return NULL;
	if (isdetect(tec)) tec = s_lasttec;
	else if (tec == TEC_DEFAULT) tec = TEC_UTF8;
	f = calloc(1, sizeof(ZTF));
	f->fd = fd; f->tec = tec; f->lf = TLC_DEFAULT;
	f->cd = iconv_open(encname(tec), "UTF-16LE");
	if (bom && fstat(fd, &st) == 0 && st.st_size == 0) {
		if ((tec == TEC_UTF8 && write(fd, "\xEF\xBB\xBF", 3) != 3) || (tec == TEC_UTF16_LE && write(fd, "\xFF\xFE", 2) != 2)) {
			iconv_close(f->cd);
			free(f);
			return NULL;
		}
	}
	return f;
}

static int openpath(const WCHAR *path, int flags)
{
	char *p = zwtoutf8(path);
	int fd = open(p, flags, 0666);
	free(p);
	return fd;
}

EXPORT ZTF *A64FOpen(const WCHAR *path, int tec)
{
	int fd = openpath(path, O_RDONLY);
	ZTF *f;
	if (fd < 0) return NULL;
	if (!(f = rdopen(fd, tec))) close(fd);
	return f;
}

EXPORT ZTF *A64FOpenShare(const WCHAR *path, int tec, int share)
{
	(void)share;
	return A64FOpen(path, tec);
}

EXPORT ZTF *A64FAttachOpened(intptr_t fd, int tec)
{
	return rdopen((int)fd, tec);
}

static ZTF *wrpath(const WCHAR *path, int tec, int bom, int flags)
{
	int fd = openpath(path, O_WRONLY | O_CREAT | flags);
	ZTF *f = wropen(fd, tec, bom);
	if (!f && fd >= 0) close(fd);
	return f;
}

EXPORT ZTF *A64FCreate(const WCHAR *path, int tec, int bom) { return wrpath(path, tec, bom, O_TRUNC); }
EXPORT ZTF *A64FCreateShare(const WCHAR *path, int tec, int bom, int share) { (void)share; return wrpath(path, tec, bom, O_TRUNC); }
EXPORT ZTF *A64FAppend(const WCHAR *path, int tec, int bom) { return wrpath(path, tec, bom, O_APPEND); }
EXPORT ZTF *A64FAppendShare(const WCHAR *path, int tec, int bom, int share) { (void)share; return wrpath(path, tec, bom, O_APPEND); }
EXPORT ZTF *A64FAttachCreated(intptr_t fd, int tec, int bom) { return wropen((int)fd, tec, bom); }

EXPORT WCHAR *A64FGetS(ZTF *f, WCHAR *buf, int len)
{
	size_t n = 0;
	if (!f || !f->input || !buf || len < 2) return NULL;
	if (f->pos >= f->ntxt) { buf[0] = 0; return NULL; }
	while (f->pos < f->ntxt && n + 1 < (size_t)len) {
		WCHAR c = f->txt[f->pos++];
		buf[n++] = c;
		if (c == '\n' || (c == '\r' && (f->pos >= f->ntxt || f->txt[f->pos] != '\n'))) break;
	}
	buf[n] = 0;
	return buf;
}

EXPORT WCHAR A64FGetC(ZTF *f)
{
	if (!f || !f->input || f->pos >= f->ntxt) return 0xFFFF;
	return f->txt[f->pos++];
}

EXPORT int64_t A64FSavePoint(ZTF *f)
{
	if (!f) return -1;
	if (f->nsave == 2) { f->save[0] = f->save[1]; f->nsave = 1; }
	f->save[f->nsave++] = (int64_t)f->pos;
	return (int64_t)f->pos;
}

EXPORT void A64FRecvPoint(ZTF *f)
{
	if (f && f->nsave > 0) f->pos = (size_t)f->save[--f->nsave];
}

EXPORT int64_t A64FGetPoint(ZTF *f) { return f ? (int64_t)f->pos : -1; }

EXPORT BOOL A64FSetPoint(ZTF *f, int64_t p)
{
	if (!f || p < 0 || (size_t)p > f->ntxt) return 0;
	f->pos = (size_t)p;
	return 1;
}

EXPORT int64_t A64FGetBytePoint(ZTF *f) { return f && f->input ? f->toff[f->pos] : -1; }
EXPORT BOOL A64FEof(ZTF *f) { return !f || f->pos >= f->ntxt; }

/* Converts n units to the file's encoding and writes them. */
static BOOL wrout(ZTF *f, const WCHAR *u, size_t n)
{
	char buf[4098], *in = (char *)u, *out;
	size_t il = n * 2, ol;
	BOOL ok = 1;
	while (ok && il > 0) {
		out = buf; ol = 4096;
		if (iconv(f->cd, &in, &il, &out, &ol) == (size_t)-1 && errno != E2BIG) {
			in += 2; il -= 2;
			*out++ = '?';
			if (f->tec == TEC_UTF16_LE) *out++ = 0;
		}
		ok = write(f->fd, buf, (size_t)(out - buf)) == out - buf;
	}
	return ok;
}

EXPORT BOOL A64FPutS(ZTF *f, const WCHAR *s, int len)
{
	const char *e, *p;
	size_t n = zwlen(s), m = 0, i;
	WCHAR *u;
	BOOL ok;
	if (!f || f->input) return 0;
	if (len >= 0 && (size_t)len < n) n = (size_t)len;
	e = lfend(f->lf, 0);
	u = malloc((2 * n + 2) * sizeof(WCHAR));
	if (f->hold) { u[m++] = f->hold; f->hold = 0; }
	for (i = 0; i < n; i++) {
		WCHAR c = s[i];
		if (e && c == '\n' && f->prevcr) { f->prevcr = 0; continue; }
		f->prevcr = c == '\r';
		if (e && (c == '\r' || c == '\n'))
			for (p = e; *p; p++) u[m++] = *p;
		else
			u[m++] = c;
	}
	if (m > 0 && u[m - 1] >= 0xD800 && u[m - 1] < 0xDC00) f->hold = u[--m];
	ok = wrout(f, u, m);
	free(u);
	return ok;
}

EXPORT BOOL A64FPutC(ZTF *f, WCHAR c)
{
	WCHAR s[2] = { c, 0 };
	return A64FPutS(f, s, 1);
}

EXPORT BOOL A64FFlush(ZTF *f) { return f && !f->input; }

/* Frees the block; a read one leaves its descriptor at the byte point reached. */
static void release(ZTF *f)
{
	if (f->input) {
		lseek(f->fd, f->toff[f->pos], SEEK_SET);
		free(f->raw); free(f->roff); free(f->txt); free(f->toff);
	} else {
		iconv_close(f->cd);
	}
	free(f);
}

EXPORT BOOL A64FClose(ZTF *f)
{
	int fd;
	if (!f || fcntl(f->fd, F_GETFD) < 0) return 0;
	fd = f->fd;
	release(f);
	return close(fd) == 0;
}

EXPORT BOOL A64FDetach(ZTF *f)
{
	if (!f) return 0;
	release(f);
	return 1;
}

EXPORT int A64FGetTec(ZTF *f) { return f ? f->tec : TEC_DEFAULT; }
EXPORT BOOL A64FIsModeInput(ZTF *f) { return f && f->input; }
EXPORT int A64FGetLfConv(ZTF *f) { return f ? f->lf : TLC_DEFAULT; }

/* A reading handle converts its text anew and stays at the same byte point. */
EXPORT BOOL A64FSetLfConv(ZTF *f, int mode)
{
	int64_t at;
	if (!f) return 0;
	f->lf = mode;
	if (f->input) {
		at = f->toff[f->pos];
		relf(f);
		for (f->pos = 0; f->pos < f->ntxt && f->toff[f->pos] < at; f->pos++) ;
		f->nsave = 0;
	}
	return 1;
}
