/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Common declarations of the stand-in: UTF-16 strings, BOOL, and the structures that the C#
 * side declares in 001_EvtaVio/src/CLorvarenTypes.cs (same layout).
 */
#ifndef ZENTANOR_H
#define ZENTANOR_H

#include <stdint.h>
#include <stddef.h>

#define EXPORT __attribute__((visibility("default")))

/* degrees to radians (the user includes math.h) */
#define RAD(d) ((d) * M_PI / 180.0)

typedef uint16_t WCHAR;     /* UTF-16 code unit (Linux's wchar_t is 4 bytes) */
typedef int BOOL;

typedef struct { double x, y; } AJC2DVEC;
typedef struct { double x, y, z; } AJC3DVEC;
typedef struct { AJC2DVEC p, v; } AJC2DLVEC;
typedef struct { AJC3DVEC p, v; } AJC3DLVEC;
typedef struct { AJC3DVEC p1, p2; } AJC3DLINE;
typedef struct { AJC3DVEC p1, p2, p3; } AJC3DTRI;
typedef struct { double m[3][3]; } AJC3DMAT;
typedef struct { AJC3DVEC cent, nvec; double radius; } AJC3DCIRINFO;
typedef struct { AJC3DVEC cent; double radius; } AJC3DSPHINFO;
typedef struct { double cent_x, cent_y, cent_z, radius, pitch, xrot, yrot, noise; } AJCSPD_PARAM;

/* UTF-16 string helpers (wstr.c) */
size_t zwlen(const WCHAR *s);
/* copies src into dst of cap code units (NUL included); returns the count copied */
size_t zwcopy(WCHAR *dst, size_t cap, const WCHAR *src);
/* copies an ASCII/UTF-8 byte string into dst of cap code units as UTF-16 */
size_t zwfromascii(WCHAR *dst, size_t cap, const char *src);
/* UTF-16 -> UTF-8 in a new malloc'd string; UTF-8 -> UTF-16 into dst of cap code units */
char *zwtoutf8(const WCHAR *s);
size_t zwfromutf8(WCHAR *dst, size_t cap, const char *src);

/* Profile store (profile.c). Other groups (SaveProp/LoadProp) use the UTF-8 forms: zprofput
   stores a value as text (NULL value deletes the key); zprofget gives the stored text, or NULL
   when the key is missing (valid until the next change of the store). */
void zprofput(const char *sec, const char *key, const char *value);
const char *zprofget(const char *sec, const char *key);
/* a number as "%.17g" text; the number stored, or def when it is missing */
void zprofputnum(const char *sec, const char *key, double value);
double zprofgetnum(const char *sec, const char *key, double def);

/* Texts that a window control keeps (ctltext.c): ztextadd returns the key of the text (0, 1, ...),
   or -1; ztextdel removes the text of a key, or all of them for a negative key. */
typedef struct { WCHAR **text; int *key, n, next; } ZTexts;
int ztextadd(ZTexts *t, const WCHAR *s);
BOOL ztextdel(ZTexts *t, int key);

/* SaveProp/LoadProp of a block (scp.c): each key is an int field of the block, or a WCHAR[cap]
   field when cap is set. zpropsave stores them all under the section; zpropload sets the fields
   whose keys are there, and is FALSE when none is. Both are FALSE for an empty section. */
typedef struct { const char *key; size_t off; int cap; } ZPROPKEY;
BOOL zpropsave(const WCHAR *sect, const ZPROPKEY *keys, size_t n, const void *blk);
BOOL zpropload(const WCHAR *sect, const ZPROPKEY *keys, size_t n, void *blk);

/* State per window handle (bar.c; tip.c too): blocks that begin with a ZKEYED, in a list.
   zkeyed gives the block of key, made zeroed (size bytes) when make is set and there is none
   yet; NULL for a zero key or when there is none. zunkey frees it; FALSE when there was none. */
typedef struct ZKEYED { struct ZKEYED *next; void *key; } ZKEYED;
void *zkeyed(ZKEYED **list, void *key, size_t size, int make);
BOOL zunkey(ZKEYED **list, void *key);

/* Text file (textfile.c). The values of ETextEncode, EBomMode (0 none, 1 add) and ETextLfConv,
   as in CLorvarenTypes.cs. Another group reads and writes text through the exports below. */
enum { TEC_DEFAULT, TEC_SJIS, TEC_EUC, TEC_UTF8, TEC_UTF16_LE, TEC_DETECT_PERFECT,
	TEC_DETECT_LIKELY, TEC_BINARY, TEC_JDCS };
enum { TLC_DEFAULT, TLC_NOCONV, TLC_CR, TLC_LF, TLC_CRLF, TLC_CR_DIRECT, TLC_LF_DIRECT,
	TLC_LFCRLF, TLC_CRLF32, TLC_LFCRLF64, TLC_LFCRLF_B2F };
typedef struct ZTF ZTF;
ZTF *A64FOpen(const WCHAR *path, int tec);
ZTF *A64FCreate(const WCHAR *path, int tec, int bom);
WCHAR *A64FGetS(ZTF *f, WCHAR *buf, int len);
int A64FGetTec(ZTF *f);
BOOL A64FSetLfConv(ZTF *f, int mode);
BOOL A64FPutS(ZTF *f, const WCHAR *s, int len);
BOOL A64FClose(ZTF *f);

#endif
