/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Common declarations of the stand-in: UTF-16 strings, BOOL, and the structures that the C#
 * side declares in EvtaVio/CLorvarenTypes.cs (same layout).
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
/* appends s2 to the path in buf of cap code units, with one separator between (gsr.c) */
void A64PathCat(WCHAR *buf, const WCHAR *s2, int cap);

/* Profile store (profile.c). Other groups (SaveProp/LoadProp) use the UTF-8 forms: zprofput
   stores a value as text (NULL value deletes the key); zprofget gives the stored text, or NULL
   when the key is missing (valid until the next change of the store). */
void zprofput(const char *sec, const char *key, const char *value);
const char *zprofget(const char *sec, const char *key);
/* A number under the key "<prefix><name>", and the index i after it when i >= 0: put stores *v
   as "%.17g" text; else *v takes the number stored there, and stays when there is none. */
void zprofnum(const char *sec, const char *prefix, const char *name, int i, double *v, int put);
void zprofint(const char *sec, const char *prefix, const char *name, int i, int *v, int put);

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

/* Sockets: what the client (sct.c) and the server (ssv.c) share (sock.c) */
#include <pthread.h>

/* receive events, the same bits in ESctEvt and ESsvEvt */
enum { ZS_RX_TEXT = 0x01, ZS_RX_ESC = 0x02, ZS_RX_CTRL = 0x04, ZS_RX_PACKET = 0x08,
	ZS_RX_NO_PKT = 0x10, ZS_TX_EMPTY = 0x20, ZS_RX_CHUNK_TXT = 0x40, ZS_RX_CHUNK_BIN = 0x80 };
/* text codes, the same values in E{Sct,Ssv}{Rx,Tx}TextCode (tx 0 = as is) */
enum { ZS_ASCII, ZS_SJIS, ZS_EUC, ZS_UTF8, ZS_AUTO };

/* settings of a client or a server; chunk: bit 0 binary, bit 1 text */
typedef struct { int rxcode, txcode, chunk, stx, etx, dle, pktTimeout; } ZsCfg;

/* receive state of one connection */
typedef struct {
	const ZsCfg *cfg;
	int actual;                 /* the code AUTO saw last */
	int purge;                  /* set by PurgeRecvData, done by the receive thread */
	uint8_t carry[4]; int ncarry; /* an unfinished character */
	WCHAR esc[32]; int nesc;    /* an unfinished ESC sequence */
	uint8_t *pkt; int npkt, cap, inpkt, dlePend;
	long long pktStart;         /* ms */
} ZsRx;

/* one event: text events carry NUL-ended UTF-16 of len units, RxCtrl one unit, others bytes */
typedef void (*ZsEmit)(void *owner, void *cli, int evt, const void *dat, int len, int opt);

/* receives until the peer closes (0), an error (errno) or *stop (0) */
int zs_rx_loop(int fd, ZsRx *r, int *stop, ZsEmit emit, void *owner, void *cli);
void zs_rx_free(ZsRx *r);
int zs_rx_actual(const ZsRx *r);
int zs_pkt_codes(ZsCfg *cf, int stx, int etx, int dle);  /* 0 leaves that code */

/* sends; true when all went out (packet: the framed length, 0 on failure) */
int zs_send(int fd, const void *p, int len);
int zs_send_text(int fd, int txcode, const char *s, int lTxt);
int zs_send_charw(int fd, int txcode, WCHAR c);
int zs_send_packet(int fd, const ZsCfg *cfg, const uint8_t *p, int len);

/* event mask and queue: an event in the mask goes to its callback, else to the queue in event mode */
typedef struct ZsEvt ZsEvt;
typedef struct { pthread_mutex_t mx; pthread_cond_t cv; ZsEvt *head, *tail; int mask, onEvent; } ZsQ;
void zs_q_init(ZsQ *q);
void zs_q_free(ZsQ *q);
int zs_q_route(ZsQ *q, int evt, void *cli, const void *dat, int len, int opt); /* 1: call back */
BOOL zs_q_wait(ZsQ *q, intptr_t *wParam, intptr_t *lParam, int ms);
BOOL zs_q_data(intptr_t lParam, void **pDat, int *lDat, int *Param);
void *zs_q_client(intptr_t lParam);
BOOL zs_q_rel(intptr_t lParam);

int zs_join(pthread_t th, int ms);        /* 1 when joined (not itself, not timed out) */

#endif
