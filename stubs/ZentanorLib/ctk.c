/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Ctk group: a C/C++ tokenizer over the lines that the GetS callback supplies.
 *
 * Input: the callback gets a buffer of LBUF UTF-16 units (NUL included), fills it with one line
 * and returns TRUE, or returns FALSE at the end. A trailing CR/LF is dropped; every line ends
 * in a line break. The lines read are kept in a source block that a handle shares with its
 * replicas (counted), so a replica is a full copy of position and options, and either one can
 * read on and the other still finds the lines. Reset starts a new source on the same callback.
 * Flag word (CtkCreate's first argument is its start value): 0x01 C++ reserved words and
 * "::" ".*" "->*"; 0x02 spaces, line breaks and comments as tokens; 0x04 '$', 0x08 '@' and
 * 0x10 chars from U+0080 in symbols; 0x40 symbol '.' digits as one symbol (P3.12); 0x80
 * assembler hex numbers (0FFH). Other bits are kept.
 * Codes (ECtkCode): 0 end, 1 spaces, 2 line break, 3 comment, 4 other char, 0x10 user symbol,
 * 0x11 number, 0x12 char literal, 0x13 string, 0x14 path name of #include <...>; reserved
 * words 0x100 + index in rsv[], delimiters 0x200 + index in dlm[] (longest match).
 * Text: literals and the path without quotes or brackets, escapes as written; a comment with
 * its marks; a line break "\n". Suffix (ECtkSuf): 0 none, 1 U, 2 L, 3 UL, 4 LL, 5 ULL, 6 F.
 * Flags (ECtkFlg): 1 hex, 2 octal, 4 real, 8 wide (L prefix). Error (ECtkError): 1 string or
 * path, 2 char literal not closed on its line, 3 comment not closed at the end (then, when
 * comments are no tokens, the end is reported with it).
 * Line numbers and columns count from 1; a tab moves the column on to the next multiple of
 * the tab width. GetToken and PeekToken return FALSE at the end.
 */
#include <stdlib.h>
#include <string.h>
#include "zentanor.h"

#define LBUF 4096

typedef BOOL (*CTKGETS)(WCHAR *pBuf, int lBuf, void *cbp);

typedef struct {
	CTKGETS cb;
	void *cbp;
	WCHAR **ln;
	int *len;
	int n, cap, end, refs;
} SRC;

typedef struct {
	SRC *src;
	unsigned flag;
	int li, ci, pp;				/* read position; #include state */
	int code, suf, flg, err, line, col;	/* current token */
	WCHAR *tx;				/* its text */
	size_t tn, tcap;
} CTK;

enum { C_EOF, C_SPACE, C_NEWLINE, C_COMMENT, C_OTHER,
	C_USRSYM = 0x10, C_VALUE, C_CHAR, C_STRING, C_PATH, C_RSV = 0x100, C_DLM = 0x200 };

static const char *rsv[] = {
	"auto", "break", "case", "char", "const", "continue", "default", "do", "double", "else",
	"enum", "extern", "float", "for", "goto", "if", "int", "long", "register", "return",
	"short", "signed", "sizeof", "static", "struct", "switch", "typedef", "union",
	"unsigned", "void", "volatile", "while",
	"asm", "bool", "catch", "class", "const_cast", "delete", "dynamic_cast", "explicit",
	"false", "friend", "inline", "mutable", "namespace", "new", "operator", "private",
	"protected", "public", "reinterpret_cast", "static_cast", "template", "this", "throw",
	"true", "try", "typeid", "typename", "using", "virtual", "wchar_t" };
static const char *dlm[] = {
	"[", "]", "(", ")", "{", "}", ".", "->", "++", "--", "&", "*", "+", "-", "~", "!",
	"/", "%", "<<", ">>", "<", ">", "<=", ">=", "==", "!=", "^", "|", "&&", "||", "?", ":",
	";", "...", "=", "*=", "/=", "%=", "+=", "-=", "<<=", ">>=", "&=", "^=", "|=", ",",
	"#", "##",
	"::", ".*", "->*" };
#define NRSV ((int)(sizeof rsv / sizeof *rsv))
#define NDLM ((int)(sizeof dlm / sizeof *dlm))
#define RSV_C 32		/* the C ones; the rest count with flag 0x01 */
#define DLM_C 48
#define DLM_SHARP 46

/* line i of the source, read through the callback when it is new; NULL past the end */
static const WCHAR *line(SRC *s, int i, int *len)
{
	WCHAR buf[LBUF];
	int n;

	while (i >= s->n && !s->end) {
		buf[0] = 0;
		if (!s->cb || !s->cb(buf, LBUF, s->cbp)) { s->end = 1; break; }
		buf[LBUF - 1] = 0;
		n = (int)zwlen(buf);
		while (n && (buf[n - 1] == '\n' || buf[n - 1] == '\r')) n--;
		if (s->n == s->cap) {
			s->cap = s->cap ? s->cap * 2 : 64;
			s->ln = realloc(s->ln, s->cap * sizeof *s->ln);
			s->len = realloc(s->len, s->cap * sizeof *s->len);
		}
		s->ln[s->n] = malloc((n + 1) * sizeof(WCHAR));
		memcpy(s->ln[s->n], buf, n * sizeof(WCHAR));
		s->ln[s->n][n] = 0;
		s->len[s->n++] = n;
	}
	if (i >= s->n) return NULL;
	*len = s->len[i];
	return s->ln[i];
}

static void release(SRC *s)
{
	int i;
	if (--s->refs) return;
	for (i = 0; i < s->n; i++) free(s->ln[i]);
	free(s->ln);
	free(s->len);
	free(s);
}

/* appends n units to the token text */
static void put(CTK *h, const WCHAR *p, size_t n)
{
	if (h->tn + n + 1 > h->tcap) {
		h->tcap = (h->tn + n + 1) * 2;
		h->tx = realloc(h->tx, h->tcap * sizeof(WCHAR));
	}
	if (n) memcpy(h->tx + h->tn, p, n * sizeof(WCHAR));
	h->tn += n;
	h->tx[h->tn] = 0;
}

static int isdig(int c) { return c >= '0' && c <= '9'; }
static int isxdig(int c) { return isdig(c) || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F'); }
static int isspc(int c) { return c == ' ' || c == '\t' || c == '\f' || c == '\v' || c == '\r' || c == '\n'; }

static int issym(CTK *h, int c, int first)
{
	if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || c == '_' || (!first && isdig(c))) return 1;
	return (c == '$' && (h->flag & 0x04)) || (c == '@' && (h->flag & 0x08)) || (c >= 0x80 && (h->flag & 0x10));
}

/* the length of a when s (n units) starts with it, else 0 */
static int match(const WCHAR *s, int n, const char *a)
{
	int k;
	for (k = 0; a[k]; k++) if (k >= n || s[k] != (unsigned char)a[k]) return 0;
	return k;
}

/* a number from s[i]: sets flag and suffix, returns its end */
static int number(CTK *h, const WCHAR *s, int n, int i)
{
	int j = i, k, u = 0, l = 0;

	if (h->flag & 0x80) {				/* assembler hex: hex digits, then H */
		for (; j < n && isxdig(s[j]); j++) ;
		if (j < n && (s[j] == 'H' || s[j] == 'h') && !(j + 1 < n && issym(h, s[j + 1], 0))) {
			h->flg = 1;
			return j + 1;
		}
		j = i;
	}
	if (s[i] == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X')) {
		for (j = i + 2; j < n && isxdig(s[j]); j++) ;
		h->flg = 1;
	} else {
		for (; j < n && isdig(s[j]); j++) ;
		if (j < n && s[j] == '.') for (h->flg = 4, j++; j < n && isdig(s[j]); j++) ;
		if (j < n && (s[j] == 'e' || s[j] == 'E')) {
			k = j + 1;
			if (k < n && (s[k] == '+' || s[k] == '-')) k++;
			if (k < n && isdig(s[k])) for (h->flg = 4, j = k; j < n && isdig(s[j]); j++) ;
		}
		if (!h->flg && s[i] == '0' && j - i > 1) h->flg = 2;
	}
	if (h->flg == 4) {
		if (j < n && (s[j] == 'f' || s[j] == 'F')) { h->suf = 6; j++; }
		else if (j < n && (s[j] == 'l' || s[j] == 'L')) { h->suf = 2; j++; }
		return j;
	}
	for (;;) {
		if (j < n && (s[j] == 'u' || s[j] == 'U') && !u) { u = 1; j++; }
		else if (j < n && (s[j] == 'l' || s[j] == 'L') && !l) {
			l = 1; j++;
			if (j < n && s[j] == s[j - 1]) { l = 2; j++; }
		}
		else break;
	}
	h->suf = l == 2 ? (u ? 5 : 4) : l ? (u ? 3 : 2) : u;
	return j;
}

/* reads the next token from h's position into h's current token and text */
static void lex(CTK *h)
{
	static const WCHAR nl[] = { '\n', 0 };
	const WCHAR *s;
	int n, i, j, c, k, m, t0, t1, code;
	int sp = h->flag & 0x02;

	h->suf = h->flg = h->err = 0;
	for (;;) {
		h->tn = 0;
		if (h->tx) h->tx[0] = 0;
		h->line = h->li;
		h->col = h->ci;
		if (!(s = line(h->src, h->li, &n))) { h->code = C_EOF; return; }
		i = h->ci;
		if (i >= n) {
			h->li++;
			h->ci = h->pp = 0;
			if (sp) { put(h, nl, 1); h->code = C_NEWLINE; return; }
			continue;
		}
		if (isspc(s[i])) {
			for (j = i; j < n && isspc(s[j]); j++) ;
			h->ci = j;
			if (sp) { put(h, s + i, j - i); h->code = C_SPACE; return; }
			continue;
		}
		if (s[i] == '/' && i + 1 < n && s[i + 1] == '/') {
			h->ci = n;
			if (sp) { put(h, s + i, n - i); h->code = C_COMMENT; return; }
			continue;
		}
		if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') {
			for (j = i + 2;;) {
				for (; j + 1 < n && !(s[j] == '*' && s[j + 1] == '/'); j++) ;
				if (j + 1 < n) { put(h, s + i, j + 2 - i); h->ci = j + 2; break; }
				put(h, s + i, n - i);
				h->li++;
				h->ci = i = j = 0;
				if (!(s = line(h->src, h->li, &n))) { h->err = 3; break; }
				put(h, nl, 1);
			}
			if (sp) { h->code = C_COMMENT; return; }
			if (h->err) { h->tn = 0; h->tx[0] = 0; h->code = C_EOF; return; }
			continue;
		}
		break;
	}

	c = s[i];
	t0 = i;
	if (h->pp == 2 && c == '<') {
		for (j = i + 1; j < n && s[j] != '>'; j++) ;
		code = C_PATH;
		t0 = i + 1;
		t1 = j;
		if (j < n) j++; else h->err = 1;
	} else if (c == '"' || c == '\'' || (c == 'L' && i + 1 < n && (s[i + 1] == '"' || s[i + 1] == '\''))) {
		if (c == 'L') { h->flg = 8; c = s[++i]; }
		for (j = i + 1; j < n && s[j] != c; j++) if (s[j] == '\\' && j + 1 < n) j++;
		code = c == '"' ? C_STRING : C_CHAR;
		t0 = i + 1;
		t1 = j;
		if (j < n) j++; else h->err = c == '"' ? 1 : 2;
	} else if (isdig(c) || (c == '.' && i + 1 < n && isdig(s[i + 1]))) {
		t1 = j = number(h, s, n, i);
		code = C_VALUE;
	} else if (issym(h, c, 1)) {
		for (j = i + 1; j < n && issym(h, s[j], 0); j++) ;
		if (h->flag & 0x40)
			while (j + 1 < n && s[j] == '.' && isdig(s[j + 1])) for (j++; j < n && isdig(s[j]); j++) ;
		t1 = j;
		code = C_USRSYM;
		for (k = 0; k < ((h->flag & 0x01) ? NRSV : RSV_C); k++)
			if ((int)strlen(rsv[k]) == j - i && match(s + i, j - i, rsv[k])) code = C_RSV + k;
	} else {
		code = C_OTHER;
		for (m = 0, k = 0; k < ((h->flag & 0x01) ? NDLM : DLM_C); k++)
			if ((j = match(s + i, n - i, dlm[k])) > m) { m = j; code = C_DLM + k; }
		t1 = j = i + (m ? m : 1);
	}
	h->ci = j;
	h->code = code;
	put(h, s + t0, t1 - t0);
	/* #include <path>: '#', the symbol include, then the path */
	h->pp = code == C_DLM + DLM_SHARP ? 1
		: (h->pp == 1 && code == C_USRSYM && t1 - t0 == 7 && match(s + t0, 7, "include")) ? 2 : 0;
}

EXPORT void *A64CtkCreate(int flag, CTKGETS cb, void *cbp)
{
	CTK *h = calloc(1, sizeof(CTK));
	SRC *s = calloc(1, sizeof(SRC));
	if (!h || !s) { free(h); free(s); return NULL; }
	s->cb = cb;
	s->cbp = cbp;
	s->refs = 1;
	h->src = s;
	h->flag = (unsigned)flag;
	return h;
}

EXPORT BOOL A64CtkDelete(void *hCtk)
{
	CTK *h = hCtk;
	if (!h) return 0;
	release(h->src);
	free(h->tx);
	free(h);
	return 1;
}

EXPORT BOOL A64CtkReset(void *hCtk)
{
	CTK *h = hCtk;
	void *n = h ? A64CtkCreate((int)h->flag, h->src->cb, h->src->cbp) : NULL;
	if (!n) return 0;
	release(h->src);
	free(h->tx);
	*h = *(CTK *)n;
	free(n);
	return 1;
}

EXPORT BOOL A64CtkSetCallBack(void *hCtk, CTKGETS cb, void *cbp)
{
	CTK *h = hCtk;
	if (!h) return 0;
	h->src->cb = cb;
	h->src->cbp = cbp;
	return 1;
}

EXPORT BOOL A64CtkSetFlag(void *hCtk, unsigned flag)
{
	if (!hCtk) return 0;
	((CTK *)hCtk)->flag = flag;
	return 1;
}

EXPORT unsigned A64CtkGetFlag(void *hCtk)
{
	return hCtk ? ((CTK *)hCtk)->flag : 0;
}

EXPORT void *A64CtkGetReplicatedHandle(void *hCtk)
{
	CTK *h = hCtk, *r;
	if (!h || !(r = malloc(sizeof(CTK)))) return NULL;
	*r = *h;
	r->tx = NULL;
	r->tn = r->tcap = 0;
	r->src->refs++;
	return r;
}

EXPORT BOOL A64CtkGetToken(void *hCtk, WCHAR *buf, int cap)
{
	CTK *h = hCtk;
	if (!h) { zwcopy(buf, cap, NULL); return 0; }
	lex(h);
	zwcopy(buf, cap, h->tx);
	return h->code != C_EOF;
}

/* the next token, read on a copy of the handle */
EXPORT BOOL A64CtkPeekToken(void *hCtk, WCHAR *buf, int cap)
{
	CTK t;
	if (!hCtk) { zwcopy(buf, cap, NULL); return 0; }
	t = *(CTK *)hCtk;
	t.tx = NULL;
	t.tn = t.tcap = 0;
	lex(&t);
	zwcopy(buf, cap, t.tx);
	free(t.tx);
	return t.code != C_EOF;
}

EXPORT int A64CtkGetCurToken(void *hCtk) { return hCtk ? ((CTK *)hCtk)->code : C_EOF; }
EXPORT int A64CtkGetCurSuffix(void *hCtk) { return hCtk ? ((CTK *)hCtk)->suf : 0; }
EXPORT int A64CtkGetCurFlag(void *hCtk) { return hCtk ? ((CTK *)hCtk)->flg : 0; }
EXPORT int A64CtkGetCurError(void *hCtk) { return hCtk ? ((CTK *)hCtk)->err : 0; }
EXPORT int A64CtkGetCurLineNumber(void *hCtk) { return hCtk ? ((CTK *)hCtk)->line + 1 : 0; }

EXPORT int A64CtkGetCurPosition(void *hCtk, int tw)
{
	CTK *h = hCtk;
	const WCHAR *s;
	int k, col = 0;
	if (!h) return 0;
	if (tw < 1) tw = 1;
	s = h->line < h->src->n ? h->src->ln[h->line] : NULL;
	for (k = 0; k < h->col; k++) col = (s && s[k] == '\t') ? (col / tw + 1) * tw : col + 1;
	return col + 1;
}

/* the text of a code, in new memory (the caller's marshaller frees it) */
EXPORT WCHAR *A64CtkGetTokenString(int code)
{
	static const char *cat[] = { "end", "space", "line break", "comment", "other" };
	static const char *val[] = { "symbol", "value", "character", "string", "path name" };
	const char *a = "";
	size_t n;
	WCHAR *w;

	if (code >= C_EOF && code <= C_OTHER) a = cat[code];
	else if (code >= C_USRSYM && code <= C_PATH) a = val[code - C_USRSYM];
	else if (code >= C_RSV && code < C_RSV + NRSV) a = rsv[code - C_RSV];
	else if (code >= C_DLM && code < C_DLM + NDLM) a = dlm[code - C_DLM];
	n = strlen(a) + 1;
	if ((w = malloc(n * sizeof(WCHAR)))) zwfromascii(w, n, a);
	return w;
}

EXPORT BOOL A64CtkIsUsrSym(int c) { return c == C_USRSYM; }
EXPORT BOOL A64CtkIsRsvSym(int c) { return c >= C_RSV && c < C_RSV + NRSV; }
EXPORT BOOL A64CtkIsValue(int c) { return c == C_VALUE; }
EXPORT BOOL A64CtkIsString(int c) { return c == C_STRING || c == C_CHAR; }
EXPORT BOOL A64CtkIsPathName(int c) { return c == C_PATH; }
EXPORT BOOL A64CtkIsDelimit(int c) { return c >= C_DLM && c < C_DLM + NDLM; }
EXPORT BOOL A64CtkIsSymbol(int c) { return A64CtkIsUsrSym(c) || A64CtkIsRsvSym(c); }
EXPORT BOOL A64CtkIsValSym(int c) { return A64CtkIsValue(c) || A64CtkIsSymbol(c); }
EXPORT BOOL A64CtkIsSpace(int c) { return c >= C_SPACE && c <= C_COMMENT; }
