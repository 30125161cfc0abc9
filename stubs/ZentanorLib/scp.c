/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Communication port (Scp*): there is no device. The handle keeps its settings and gives them
 * back; opening a port, a mail slot or a socket records it and succeeds; sends are accepted
 * while it is open (and refused while closed); nothing is ever received, so WaitEvent waits out
 * its time (at once for 0 = infinite) and gives FALSE, and there is never event data.
 *
 * - Ports are zero-based: port n is "COM<n+1>", its path "\\.\COM<n+1>". A slot is
 *   "\\<host>\mailslot\<slot>", my slot "\\.\mailslot\<name>", a socket "<host>:<port>".
 * - Enum settings (chunk mode, text codes, byte order) are kept as the ints given; the "actual"
 *   text codes are the ones set. GetSigState gives the output lines: 1 = DTR, 2 = RTS.
 * - GetDefaultParam fills a Windows DCB (9600 baud, 8 bits, no parity, one stop bit) and zeroes
 *   the five timeouts; OpenEx takes rate, bits, parity and stop bits from the DCB it is given.
 * - Callbacks: PortState(open) from the call that opens or closes, TxEmpty after each send.
 *   The dialogs answer "cancelled"; GetSsepHandle gives NULL.
 * - SaveParamToProfile and LoadParamFromProfile keep the settings under the given section
 *   (else the handle's profile section) in the profile store, one key per setting.
 */
#include <stdio.h>
#include <stddef.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include "zentanor.h"

#define NAMELEN 256

typedef void (*CbBool)(BOOL);
typedef void (*CbVoid)(void);

typedef struct {
	int port, rate, bits, parity, stop, selport;
	int opened, serv, myslot;
	int chunk, rxcode, txcode, byteseq, evtmask, gray, dtr, rts;
	int stx, etx, dle, pkttmo, spdflag, bps;
	WCHAR name[NAMELEN], path[NAMELEN], myname[NAMELEN], rmthost[NAMELEN], rmtslot[NAMELEN], sect[NAMELEN];
	CbBool cbPortState;
	CbVoid cbTxEmpty;
} SCP;

EXPORT SCP *A64ScpCreate(void)
{
	SCP *p = calloc(1, sizeof(SCP));
	if (!p) return NULL;
	p->rate = 9600; p->bits = 8; p->stop = 1;
	p->stx = 0x02; p->etx = 0x03; p->dle = 0x10;
	return p;
}

/* the callbacks this stand-in has occasion to call are kept; the others never fire */
EXPORT SCP *A64ScpCreateForMSIL(CbBool PortState, void *RxChunkTxt, void *RxChunkBin, void *RxText,
	void *RxEsc, void *RxCtrl, void *RxPacket, CbVoid TxEmpty, void *RxNoPkt, void *RxWord14,
	void *Error, void *NtcRING, void *NtcRLSD, void *NtcDSR, void *NtcCTS)
{
	SCP *p = A64ScpCreate();
	if (p) { p->cbPortState = PortState; p->cbTxEmpty = TxEmpty; }
	return p;
}

EXPORT BOOL A64ScpDelete(SCP *p) { if (!p) return 0; free(p); return 1; }
EXPORT void A64ScpDeleteForMSIL(SCP *p) { A64ScpDelete(p); }

static void setname(WCHAR *dst, const char *fmt, const WCHAR *a, const WCHAR *b)
{
	char *sa = zwtoutf8(a), *sb = zwtoutf8(b);
	char buf[3 * NAMELEN];
	snprintf(buf, sizeof buf, fmt, sa ? sa : "", sb ? sb : "");
	zwfromutf8(dst, NAMELEN, buf);
	free(sa); free(sb);
}

static BOOL opened(SCP *p, const char *name, const char *path)
{
	if (name) { zwfromascii(p->name, NAMELEN, name); zwfromascii(p->path, NAMELEN, path); }
	p->opened = 1;
	if (p->cbPortState) p->cbPortState(1);
	return 1;
}

static BOOL opencom(SCP *p, int port)
{
	char name[32], path[40];
	snprintf(name, sizeof name, "COM%d", port + 1);
	snprintf(path, sizeof path, "\\\\.\\%s", name);
	p->port = port;
	return opened(p, name, path);
}

EXPORT BOOL A64ScpOpen(SCP *p, int Port, int Rate, int DataBits, int Parity, int StopBit)
{
	if (!p) return 0;
	p->rate = Rate; p->bits = DataBits; p->parity = Parity; p->stop = StopBit;
	return opencom(p, Port);
}

/* Windows DCB: BaudRate at 4, ByteSize 18, Parity 19, StopBits 20 (0 = one, 2 = two) */
EXPORT void A64ScpGetDefaultParam(uint8_t *pDcb, uint8_t *pTmo)
{
	if (pDcb) {
		uint32_t len = 28, rate = 9600, flags = 1;      /* fBinary */
		memset(pDcb, 0, 28);
		memcpy(pDcb, &len, 4); memcpy(pDcb + 4, &rate, 4); memcpy(pDcb + 8, &flags, 4);
		pDcb[18] = 8;
	}
	if (pTmo) memset(pTmo, 0, 20);
}

EXPORT BOOL A64ScpOpenEx(SCP *p, int Port, const uint8_t *pDcb, const void *pTmo)
{
	if (!p) return 0;
	if (pDcb) {
		uint32_t rate;
		memcpy(&rate, pDcb + 4, 4);
		p->rate = (int)rate; p->bits = pDcb[18]; p->parity = pDcb[19]; p->stop = pDcb[20] == 2 ? 2 : 1;
	}
	return opencom(p, Port);
}

EXPORT BOOL A64ScpOpenDefault(SCP *p) { return p ? opencom(p, p->selport) : 0; }
EXPORT BOOL A64ScpOpenSelect(SCP *p, int sel) { return p ? opencom(p, sel) : 0; }

EXPORT BOOL A64ScpOpenSlot(SCP *p, const WCHAR *host, const WCHAR *slot)
{
	if (!p) return 0;
	zwcopy(p->rmthost, NAMELEN, host);
	zwcopy(p->rmtslot, NAMELEN, slot);
	zwcopy(p->name, NAMELEN, slot);
	setname(p->path, "\\\\%s\\mailslot\\%s", host, slot);
	return opened(p, NULL, NULL);
}

EXPORT BOOL A64ScpOpenSock(SCP *p, const WCHAR *serv, unsigned PortNo)
{
	char no[16];
	WCHAR wno[16];
	if (!p) return 0;
	snprintf(no, sizeof no, "%u", PortNo);
	zwfromascii(wno, 16, no);
	zwcopy(p->rmthost, NAMELEN, serv);
	setname(p->name, "%s:%s", serv, wno);
	zwcopy(p->path, NAMELEN, p->name);
	return opened(p, NULL, NULL);
}

EXPORT BOOL A64ScpOpenServ(SCP *p, unsigned PortNo)
{
	char name[24];
	if (!p) return 0;
	snprintf(name, sizeof name, ":%u", PortNo);
	p->serv = 1;
	return opened(p, name, name);
}

/* FALSE when it was not open */
EXPORT BOOL A64ScpClose(SCP *p)
{
	if (!p || !p->opened) return 0;
	p->opened = p->serv = 0;
	if (p->cbPortState) p->cbPortState(0);
	return 1;
}

EXPORT int A64ScpSetSelectedPort(SCP *p, int pno)
{
	int old;
	if (!p) return 0;
	old = p->selport;
	p->selport = pno;
	return old;
}
EXPORT int A64ScpGetSelectedPort(SCP *p) { return p ? p->selport : 0; }
EXPORT BOOL A64ScpIsOpened(SCP *p) { return p && p->opened; }
EXPORT BOOL A64ScpIsServerStarted(SCP *p) { return p && (p->serv || p->myslot); }

/* ----- sends: accepted while open ----- */
static BOOL sent(SCP *p)
{
	if (!p || !p->opened) return 0;
	if (p->cbTxEmpty) p->cbTxEmpty();
	return 1;
}
EXPORT BOOL A64ScpSendCharA(SCP *p, uint8_t code) { return sent(p); }
EXPORT BOOL A64ScpSendCharW(SCP *p, uint16_t code) { return sent(p); }
EXPORT BOOL A64ScpSendWord14LF(SCP *p, int code) { return sent(p); }
EXPORT BOOL A64ScpSendWord14HF(SCP *p, int code) { return sent(p); }
EXPORT BOOL A64ScpSendText(SCP *p, const WCHAR *txt, int len) { return sent(p); }
EXPORT BOOL A64ScpSendBinData(SCP *p, const void *dat, int len) { return sent(p); }
EXPORT BOOL A64ScpSendBreak(SCP *p, BOOL fBreak) { return p && p->opened; }
/* the bytes of the packet, 0 when closed */
EXPORT int A64ScpSendPacket(SCP *p, const void *dat, int len) { return sent(p) ? len : 0; }

/* ----- settings ----- */
#define INTSET(Name, field, type) \
EXPORT BOOL A64ScpSet##Name(SCP *p, type v) { if (!p) return 0; p->field = v; return 1; }
#define INTGET(Name, field) \
EXPORT int A64ScpGet##Name(SCP *p) { return p ? p->field : 0; }
INTSET(ByteSeqRxWord14, byteseq, int) INTGET(ByteSeqRxWord14, byteseq)
INTSET(ChunkMode, chunk, int) INTGET(ChunkMode, chunk)
INTSET(RxTextCode, rxcode, int) INTGET(ActualRxTextCode, rxcode)
INTSET(TxTextCode, txcode, int) INTGET(ActualTxTextCode, txcode)
INTSET(EvtMask, evtmask, int) INTGET(EvtMask, evtmask)
INTSET(GrayRbt, gray, int) INTGET(GrayRbt, gray)
INTSET(DTR, dtr, BOOL)
INTSET(RTS, rts, BOOL)
INTSET(PktTimeout, pkttmo, int)
EXPORT int A64ScpGetSigState(SCP *p) { return p ? (p->dtr ? 1 : 0) | (p->rts ? 2 : 0) : 0; }

EXPORT BOOL A64ScpSetPktCtrlCode(SCP *p, int stx, int etx, int dle)
{
	if (!p) return 0;
	p->stx = stx; p->etx = etx; p->dle = dle;
	return 1;
}

EXPORT BOOL A64ScpSetTxSpeedLimit(SCP *p, BOOL flag, int bps)
{
	if (!p) return 0;
	p->spdflag = flag != 0; p->bps = bps;
	return 1;
}

/* TRUE when the limit is on */
EXPORT BOOL A64ScpGetTxSpeedLimit(SCP *p, int *bps)
{
	*bps = p ? p->bps : 0;
	return p && p->spdflag;
}

/* the window and message are kept for nothing: no event is ever posted */
EXPORT BOOL A64ScpSetMode(SCP *p, void *hWnd, int msg, BOOL fTextChunk) { return p != NULL; }
EXPORT BOOL A64ScpSetModeForMSIL(SCP *p, BOOL fEventMode) { return p != NULL; }

/* ----- events: nothing is received ----- */
EXPORT BOOL A64ScpWaitEvent(SCP *p, intptr_t *wParam, intptr_t *lParam, int msTime)
{
	if (msTime > 0) usleep((useconds_t)msTime * 1000);
	*wParam = 0; *lParam = 0;
	return 0;
}

EXPORT BOOL A64ScpGetEventData(SCP *p, void *lParam, void **pDat, int *lDat, int *Param)
{
	*pDat = NULL; *lDat = 0; *Param = 0;
	return 0;
}
EXPORT BOOL A64ScpRelEventData(SCP *p, void *lParam) { return 0; }
EXPORT BOOL A64ScpPurgeRecvData(SCP *p) { return p != NULL; }
EXPORT BOOL A64ScpPurgeSendData(SCP *p) { return p != NULL; }
EXPORT BOOL A64ScpPurgeAllData(SCP *p) { return p != NULL; }

EXPORT BOOL A64ScpDlgParamEasy(SCP *p, void *owner) { return 0; }
EXPORT BOOL A64ScpDlgParamDetail(SCP *p, void *owner) { return 0; }
EXPORT void *A64ScpGetSsepHandle(SCP *p) { return NULL; }

/* ----- names ----- */
static const WCHAR s_empty[1];
EXPORT const WCHAR *A64ScpGetPortName(SCP *p) { return p ? p->name : s_empty; }
EXPORT const WCHAR *A64ScpGetPortPathName(SCP *p) { return p ? p->path : s_empty; }
EXPORT void A64ScpGetPortNameForMSIL(SCP *p, WCHAR *buf, int len) { zwcopy(buf, len > 0 ? (size_t)len : 0, p ? p->name : NULL); }
EXPORT void A64ScpGetPortPathNameForMSIL(SCP *p, WCHAR *buf, int len) { zwcopy(buf, len > 0 ? (size_t)len : 0, p ? p->path : NULL); }

/* "COM3" -> "\\.\COM3" */
EXPORT void A64ScpGetPortDevName(const WCHAR *name, WCHAR *buf, int len)
{
	WCHAR tmp[NAMELEN];
	setname(tmp, "\\\\.\\%s%s", name, NULL);
	zwcopy(buf, len > 0 ? (size_t)len : 0, tmp);
}

#define STRSET(Name, field) \
EXPORT void A64ScpSet##Name##ForMSIL(SCP *p, const WCHAR *s) { if (p) zwcopy(p->field, NAMELEN, s); } \
EXPORT void A64ScpGet##Name##ForMSIL(SCP *p, WCHAR *buf, int len) { zwcopy(buf, len > 0 ? (size_t)len : 0, p ? p->field : NULL); }
STRSET(MySlot, myname)
STRSET(RmtHost, rmthost)
STRSET(RmtSlot, rmtslot)
STRSET(ProfileSect, sect)

EXPORT BOOL A64ScpSetMailSlotNames(SCP *p, const WCHAR *my, const WCHAR *host, const WCHAR *slot)
{
	if (!p) return 0;
	zwcopy(p->myname, NAMELEN, my);
	zwcopy(p->rmthost, NAMELEN, host);
	zwcopy(p->rmtslot, NAMELEN, slot);
	return 1;
}

/* FALSE with no slot name */
EXPORT BOOL A64ScpCreateMySlot(SCP *p)
{
	if (!p || !p->myname[0]) return 0;
	p->myslot = 1;
	return 1;
}
EXPORT void A64ScpCreateMySlotForMSIL(SCP *p) { A64ScpCreateMySlot(p); }
EXPORT BOOL A64ScpMySlotIsCreated(SCP *p) { return p && p->myslot; }

/* FALSE when there was none */
EXPORT BOOL A64ScpDeleteMySlot(SCP *p)
{
	if (!p || !p->myslot) return 0;
	p->myslot = 0;
	return 1;
}

/* "" until the slot is created */
EXPORT void A64ScpGetMySlotPathNameForMSIL(SCP *p, WCHAR *buf, int len)
{
	WCHAR tmp[NAMELEN] = {0};
	if (p && p->myslot) setname(tmp, "\\\\.\\mailslot\\%s%s", p->myname, NULL);
	zwcopy(buf, len > 0 ? (size_t)len : 0, tmp);
}

/* ----- profile ----- */
BOOL zpropsave(const WCHAR *sect, const ZPROPKEY *keys, size_t n, const void *blk)
{
	char *sec = sect && sect[0] ? zwtoutf8(sect) : NULL, buf[16];
	size_t i;
	if (!sec) return 0;
	for (i = 0; i < n; i++) {
		const char *v = (const char *)blk + keys[i].off;
		if (keys[i].cap) {
			char *s = zwtoutf8((const WCHAR *)v);
			zprofput(sec, keys[i].key, s);
			free(s);
		} else {
			snprintf(buf, sizeof buf, "%d", *(const int *)v);
			zprofput(sec, keys[i].key, buf);
		}
	}
	free(sec);
	return 1;
}

BOOL zpropload(const WCHAR *sect, const ZPROPKEY *keys, size_t n, void *blk)
{
	char *sec = sect && sect[0] ? zwtoutf8(sect) : NULL;
	size_t i;
	BOOL found = 0;
	if (!sec) return 0;
	for (i = 0; i < n; i++) {
		const char *v = zprofget(sec, keys[i].key);
		char *dst = (char *)blk + keys[i].off;
		if (!v) continue;
		found = 1;
		if (keys[i].cap) zwfromutf8((WCHAR *)dst, (size_t)keys[i].cap, v);
		else *(int *)dst = atoi(v);
	}
	free(sec);
	return found;
}

#define I(key, f) {key, offsetof(SCP, f), 0}
#define S(key, f) {key, offsetof(SCP, f), NAMELEN}
static const ZPROPKEY s_keys[] = {
	I("Port", port), I("Rate", rate), I("DataBits", bits), I("Parity", parity), I("StopBit", stop),
	I("SelPort", selport), I("ChunkMode", chunk), I("RxTextCode", rxcode), I("TxTextCode", txcode),
	I("ByteSeq", byteseq), I("EvtMask", evtmask), I("GrayRbt", gray), I("DTR", dtr), I("RTS", rts),
	I("Stx", stx), I("Etx", etx), I("Dle", dle), I("PktTimeout", pkttmo),
	I("TxSpeedLimit", spdflag), I("Bps", bps),
	S("MySlot", myname), S("RmtHost", rmthost), S("RmtSlot", rmtslot),
};
#define NKEYS (sizeof s_keys / sizeof s_keys[0])

/* the section given, else the handle's */
#define SECT(p, s) ((s) && (s)[0] ? (s) : (p)->sect)

EXPORT BOOL A64ScpSaveParamToProfile(SCP *p, const WCHAR *pSect)
{
	return p && zpropsave(SECT(p, pSect), s_keys, NKEYS, p);
}

EXPORT BOOL A64ScpLoadParamFromProfile(SCP *p, const WCHAR *pSect)
{
	return p && zpropload(SECT(p, pSect), s_keys, NKEYS, p);
}
