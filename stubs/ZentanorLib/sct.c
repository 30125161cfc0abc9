/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Socket client (Sct*): TCP over IPv4 with a pthread; the receive side, the sends and the event
 * queue are shared with the server in sock.c (its header tells the decoding and the events).
 * ConnectForMSIL starts a thread that connects (CnFail with errno when it cannot), raises
 * Connect, receives until the link ends (RecvError with errno first on an error) and raises
 * Disconnect; those events come from that thread, the send events (TxEmpty, SendError) from
 * the sender's. DisconnectEx shuts the socket down and joins the thread within its time (from
 * the thread's own callback it only shuts down). fOnEvent is the event mode.
 * Values: ESctEvt RX_TEXT 0x01 .. RX_CHUNK_BIN 0x80 (as in sock.c), CONNECT 0x100,
 * DISCONNECT 0x200, CNFAIL 0x400, RECV_ERROR 0x800, SEND_ERROR 0x1000; ESctState 0
 * disconnected, 1 connecting, 2 connected. A new handle: RxTextCode AUTO, TxTextCode as is,
 * both chunks, STX 2, ETX 3, DLE 0x10, PktTimeout 3000 ms, every event in the mask.
 */
#include <errno.h>
#include <netdb.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>
#include "zentanor.h"

enum { CONNECT = 0x100, DISCONNECT = 0x200, CNFAIL = 0x400, RECV_ERROR = 0x800, SEND_ERROR = 0x1000 };
enum { ST_DISCONNECTED, ST_CONNECTING, ST_CONNECTED };

typedef void (*TxtCb)(const WCHAR *);
typedef void (*BinCb)(const void *, int);
typedef void (*VoidCb)(void);
typedef void (*IntCb)(int);

typedef struct {
	/* in the order of CreateForMSIL */
	TxtCb rxText, rxEsc; void (*rxCtrl)(WCHAR); BinCb rxPacket; TxtCb rxNoPkt; VoidCb txEmpty;
	TxtCb rxChunkTxt; BinCb rxChunkBin; VoidCb connect, disconnect;
	IntCb cnFail, recvError, sendError, generalError;
	ZsCfg cfg; ZsRx rx; ZsQ q;
	pthread_mutex_t mx;             /* fd and state */
	int fd, state, stop, hasThread;
	pthread_t th;
	char *host, *port;              /* UTF-8 */
} Sct;

static void emit(void *owner, void *cli, int evt, const void *dat, int len, int opt)
{
	Sct *c = owner;
	TxtCb t = NULL;
	(void)cli;
	if (!zs_q_route(&c->q, evt, NULL, dat, len, opt)) return;
	switch (evt) {
	case ZS_RX_TEXT: t = c->rxText; break;
	case ZS_RX_ESC: t = c->rxEsc; break;
	case ZS_RX_NO_PKT: t = c->rxNoPkt; break;
	case ZS_RX_CHUNK_TXT: t = c->rxChunkTxt; break;
	case ZS_RX_CTRL: if (c->rxCtrl) c->rxCtrl(*(const WCHAR *)dat); break;
	case ZS_RX_PACKET: if (c->rxPacket) c->rxPacket(dat, len); break;
	case ZS_RX_CHUNK_BIN: if (c->rxChunkBin) c->rxChunkBin(dat, len); break;
	case ZS_TX_EMPTY: if (c->txEmpty) c->txEmpty(); break;
	case CONNECT: if (c->connect) c->connect(); break;
	case DISCONNECT: if (c->disconnect) c->disconnect(); break;
	case CNFAIL: if (c->cnFail) c->cnFail(opt); break;
	case RECV_ERROR: if (c->recvError) c->recvError(0); break;
	case SEND_ERROR: if (c->sendError) c->sendError(0); break;
	}
	if (t) t(dat);
}

static void *run(void *arg)
{
	Sct *c = arg;
	struct addrinfo hint, *ai = NULL;
	int fd = -1, err;
	memset(&hint, 0, sizeof hint);
	hint.ai_family = AF_INET;
	hint.ai_socktype = SOCK_STREAM;
	err = getaddrinfo(c->host, c->port, &hint, &ai) ? EADDRNOTAVAIL : 0;
	if (!err && ((fd = socket(AF_INET, SOCK_STREAM, 0)) < 0 || connect(fd, ai->ai_addr, ai->ai_addrlen) < 0))
		err = errno;
	if (ai) freeaddrinfo(ai);
	pthread_mutex_lock(&c->mx);
	if (!err && __atomic_load_n(&c->stop, __ATOMIC_ACQUIRE)) err = ECANCELED;
	if (err && fd >= 0) close(fd);
	c->fd = err ? -1 : fd;
	c->state = err ? ST_DISCONNECTED : ST_CONNECTED;
	pthread_mutex_unlock(&c->mx);
	if (err) {
		emit(c, NULL, CNFAIL, NULL, 0, err);
		return NULL;
	}
	emit(c, NULL, CONNECT, NULL, 0, 0);
	err = zs_rx_loop(fd, &c->rx, &c->stop, emit, c, NULL);
	pthread_mutex_lock(&c->mx);
	close(fd);
	c->fd = -1;
	c->state = ST_DISCONNECTED;
	pthread_mutex_unlock(&c->mx);
	if (err) emit(c, NULL, RECV_ERROR, NULL, 0, err);
	emit(c, NULL, DISCONNECT, NULL, 0, 0);
	return NULL;
}

EXPORT Sct *A64SctCreateForMSIL(TxtCb rxText, TxtCb rxEsc, void (*rxCtrl)(WCHAR), BinCb rxPacket,
	TxtCb rxNoPkt, VoidCb txEmpty, TxtCb rxChunkTxt, BinCb rxChunkBin, VoidCb connect,
	VoidCb disconnect, IntCb cnFail, IntCb recvError, IntCb sendError, IntCb generalError)
{
	Sct *c = calloc(1, sizeof *c);
	if (!c) return NULL;
	c->rxText = rxText; c->rxEsc = rxEsc; c->rxCtrl = rxCtrl; c->rxPacket = rxPacket;
	c->rxNoPkt = rxNoPkt; c->txEmpty = txEmpty; c->rxChunkTxt = rxChunkTxt; c->rxChunkBin = rxChunkBin;
	c->connect = connect; c->disconnect = disconnect; c->cnFail = cnFail;
	c->recvError = recvError; c->sendError = sendError; c->generalError = generalError;
	c->cfg = (ZsCfg){ ZS_AUTO, 0, 3, 0x02, 0x03, 0x10, 3000 };
	c->rx.cfg = &c->cfg;
	zs_q_init(&c->q);
	pthread_mutex_init(&c->mx, NULL);
	c->fd = -1;
	return c;
}

EXPORT BOOL A64SctConnectForMSIL(Sct *c, const WCHAR *serv, const WCHAR *port, int family, BOOL fOnEvent)
{
	(void)family;                   /* IPv4 only */
	if (!c || c->state != ST_DISCONNECTED) return 0;
	if (c->hasThread && !zs_join(c->th, 1000)) pthread_detach(c->th);  /* the last link's, ended */
	c->hasThread = 0;
	free(c->host);
	free(c->port);
	c->host = zwtoutf8(serv);
	c->port = zwtoutf8(port);
	zs_rx_free(&c->rx);
	c->q.onEvent = fOnEvent;
	c->stop = 0;
	c->state = ST_CONNECTING;
	if (pthread_create(&c->th, NULL, run, c)) {
		c->state = ST_DISCONNECTED;
		return 0;
	}
	c->hasThread = 1;
	return 1;
}

EXPORT BOOL A64SctDisconnectEx(Sct *c, int msTimeout)
{
	if (!c || !c->hasThread) return c != NULL;
	pthread_mutex_lock(&c->mx);
	__atomic_store_n(&c->stop, 1, __ATOMIC_RELEASE);
	if (c->fd >= 0) shutdown(c->fd, SHUT_RDWR);
	pthread_mutex_unlock(&c->mx);
	if (!zs_join(c->th, msTimeout)) return 0;
	c->hasThread = 0;
	return 1;
}

EXPORT BOOL A64SctDeleteForMSIL(Sct *c)
{
	if (!c) return 0;
	A64SctDisconnectEx(c, 10000);
	if (c->hasThread) return 0;     /* its thread still runs: the block stays */
	zs_rx_free(&c->rx);
	zs_q_free(&c->q);
	pthread_mutex_destroy(&c->mx);
	free(c->host);
	free(c->port);
	free(c);
	return 1;
}

EXPORT int A64SctGetState(Sct *c) { return c ? c->state : ST_DISCONNECTED; }

/*------ Settings ------------------------------------------------------------------------------*/
EXPORT BOOL A64SctSetChunkMode(Sct *c, int mode) { if (c) c->cfg.chunk = mode; return c != NULL; }
EXPORT int A64SctGetChunkMode(Sct *c) { return c ? c->cfg.chunk : 0; }
EXPORT BOOL A64SctSetEvtMask(Sct *c, int evt) { if (c) c->q.mask = evt; return c != NULL; }
EXPORT int A64SctGetEvtMask(Sct *c) { return c ? c->q.mask : 0; }
EXPORT BOOL A64SctSetRxTextCode(Sct *c, int code) { if (c) c->cfg.rxcode = code; return c != NULL; }
EXPORT int A64SctGetRxTextCode(Sct *c) { return c ? c->cfg.rxcode : 0; }
EXPORT int A64SctGetActualRxTextCode(Sct *c) { return c ? zs_rx_actual(&c->rx) : 0; }
EXPORT BOOL A64SctSetTxTextCode(Sct *c, int code) { if (c) c->cfg.txcode = code; return c != NULL; }
EXPORT int A64SctGetTxTextCode(Sct *c) { return c ? c->cfg.txcode : 0; }
EXPORT int A64SctGetActualTxTextCode(Sct *c) { return c ? c->cfg.txcode : 0; }

EXPORT BOOL A64SctSetPktCtrlCode(Sct *c, int stx, int etx, int dle) { return c && zs_pkt_codes(&c->cfg, stx, etx, dle); }

EXPORT BOOL A64SctSetPktTimeout(Sct *c, int msTime) { if (c) c->cfg.pktTimeout = msTime; return c != NULL; }

/* sends are done within the call: nothing waits to be purged */
EXPORT BOOL A64SctPurgeRecvData(Sct *c) { if (c) __atomic_store_n(&c->rx.purge, 1, __ATOMIC_RELEASE); return c != NULL; }
EXPORT BOOL A64SctPurgeSendData(Sct *c) { return c != NULL; }
EXPORT BOOL A64SctPurgeAllData(Sct *c) { return A64SctPurgeRecvData(c); }

/*------ Sends ---------------------------------------------------------------------------------*/
static int lock_fd(Sct *c)
{
	pthread_mutex_lock(&c->mx);
	return c->fd;
}

static int done(Sct *c, int ok)
{
	pthread_mutex_unlock(&c->mx);
	emit(c, NULL, ok ? ZS_TX_EMPTY : SEND_ERROR, NULL, 0, 0);
	return ok;
}

EXPORT BOOL A64SctSendCharA(Sct *c, uint8_t code) { return c && done(c, zs_send(lock_fd(c), &code, 1)); }
EXPORT BOOL A64SctSendCharW(Sct *c, WCHAR code) { return c && done(c, zs_send_charw(lock_fd(c), c->cfg.txcode, code)); }
EXPORT BOOL A64SctSendText(Sct *c, const char *txt, int lTxt) { return c && done(c, zs_send_text(lock_fd(c), c->cfg.txcode, txt, lTxt)); }
EXPORT BOOL A64SctSendBinData(Sct *c, const void *p, int len) { return c && done(c, zs_send(lock_fd(c), p, len)); }

EXPORT int A64SctSendPacket(Sct *c, const uint8_t *p, int len)
{
	int n;
	if (!c) return 0;
	n = zs_send_packet(lock_fd(c), &c->cfg, p, len);
	done(c, n > 0);
	return n;
}

/*------ Event mode ----------------------------------------------------------------------------*/
EXPORT BOOL A64SctWaitEvent(Sct *c, intptr_t *wParam, intptr_t *lParam, int msTime)
{
	return c && zs_q_wait(&c->q, wParam, lParam, msTime);
}

EXPORT BOOL A64SctGetEventData(Sct *c, intptr_t lParam, void **pDat, int *lDat, int *Param)
{
	(void)c;
	return zs_q_data(lParam, pDat, lDat, Param);
}

EXPORT BOOL A64SctRelEventData(Sct *c, intptr_t lParam)
{
	(void)c;
	return zs_q_rel(lParam);
}
