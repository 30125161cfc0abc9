/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Socket server (Ssv*): TCP over IPv4 with pthreads; the receive side, the sends and the event
 * queue are shared with the client in sock.c (its header tells the decoding and the events).
 * StartForMSIL listens on 127.0.0.1 (this stand-in serves local programs and tests only) and
 * starts the accept thread, which raises Start and accepts up to MaxClients at once (one more
 * is closed at once). Each client gets a handle (this block: sequence number from 1 per start,
 * the lowest free index from 0, its address, its thread's id) and a receive thread, which
 * raises Connect, the receive events, RecvError (errno) on an error and Disconnect; the handle
 * stays valid through its Disconnect callback. Stop ends the accept thread, shuts every client
 * down, joins all threads within its time (not the caller's own), frees the handles and raises
 * Stop. A listen failure raises GeneralError 1 (SEC_Listen). fOnEvent is the event mode.
 * Values: ESsvEvt RxText 0x01 .. RxChunkBin 0x80 (as in sock.c), Connect 0x100, Disconnect
 * 0x200, Start 0x400, Stop 0x800, RecvError 0x1000, SendError 0x2000, GeneralError 0x4000.
 * A new handle: RxTextCode and TxTextCode ASCII, binary chunks, STX 2, ETX 3, DLE 0x10,
 * PktTimeout 3000 ms, every event in the mask. ServOpt is kept and given back.
 */
#include <arpa/inet.h>
#include <errno.h>
#include <netinet/in.h>
#include <poll.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/syscall.h>
#include <unistd.h>
#include "zentanor.h"

enum { CONNECT = 0x100, DISCONNECT = 0x200, START = 0x400, STOP = 0x800, RECV_ERROR = 0x1000,
	SEND_ERROR = 0x2000, GENERAL_ERROR = 0x4000 };
enum { SEC_LISTEN = 1 };

typedef struct Ssv Ssv;
typedef struct Cli {
	struct Cli *next;
	Ssv *sv;
	int fd, seq, index, alive, stop, joined;
	uint32_t tid;
	intptr_t data;
	char ip[INET_ADDRSTRLEN];
	ZsRx rx;
	pthread_t th;
} Cli;

typedef void (*TxtCb)(Cli *, const WCHAR *);
typedef void (*BinCb)(Cli *, const void *, int);
typedef void (*CliCb)(Cli *);
typedef void (*ErrCb)(Cli *, BOOL);
typedef void (*VoidCb)(void);

struct Ssv {
	/* in the order of CreateForMSIL */
	TxtCb rxText, rxEsc; void (*rxCtrl)(Cli *, WCHAR); BinCb rxPacket; TxtCb rxNoPkt; CliCb txEmpty;
	TxtCb rxChunkTxt; BinCb rxChunkBin; CliCb connect, disconnect; ErrCb recvError, sendError;
	VoidCb start, stop; void (*generalError)(int); BOOL (*enumClients)(Cli *, void *);
	ZsCfg cfg; ZsQ q;
	pthread_mutex_t mx;             /* the client list and the clients' fds */
	Cli *clients;                   /* every client since Start, ended ones too */
	int lfd, started, stopping, accJoined, maxcli, seq, opt;
	pthread_t acc;
};

static void emit(void *owner, void *cli, int evt, const void *dat, int len, int opt)
{
	Ssv *s = owner;
	Cli *k = cli;
	TxtCb t = NULL;
	if (!zs_q_route(&s->q, evt, k, dat, len, opt)) return;
	switch (evt) {
	case ZS_RX_TEXT: t = s->rxText; break;
	case ZS_RX_ESC: t = s->rxEsc; break;
	case ZS_RX_NO_PKT: t = s->rxNoPkt; break;
	case ZS_RX_CHUNK_TXT: t = s->rxChunkTxt; break;
	case ZS_RX_CTRL: if (s->rxCtrl) s->rxCtrl(k, *(const WCHAR *)dat); break;
	case ZS_RX_PACKET: if (s->rxPacket) s->rxPacket(k, dat, len); break;
	case ZS_RX_CHUNK_BIN: if (s->rxChunkBin) s->rxChunkBin(k, dat, len); break;
	case ZS_TX_EMPTY: if (s->txEmpty) s->txEmpty(k); break;
	case CONNECT: if (s->connect) s->connect(k); break;
	case DISCONNECT: if (s->disconnect) s->disconnect(k); break;
	case START: if (s->start) s->start(); break;
	case STOP: if (s->stop) s->stop(); break;
	case RECV_ERROR: if (s->recvError) s->recvError(k, 0); break;
	case SEND_ERROR: if (s->sendError) s->sendError(k, 0); break;
	case GENERAL_ERROR: if (s->generalError) s->generalError(opt); break;
	}
	if (t) t(k, dat);
}

static void *cli_run(void *arg)
{
	Cli *k = arg;
	Ssv *s = k->sv;
	int err;
	k->tid = (uint32_t)syscall(SYS_gettid);
	emit(s, k, CONNECT, NULL, 0, 0);
	err = zs_rx_loop(k->fd, &k->rx, &k->stop, emit, s, k);
	pthread_mutex_lock(&s->mx);
	close(k->fd);
	k->fd = -1;
	pthread_mutex_unlock(&s->mx);
	if (err) emit(s, k, RECV_ERROR, NULL, 0, err);
	emit(s, k, DISCONNECT, NULL, 0, 0);
	pthread_mutex_lock(&s->mx);
	k->alive = 0;
	pthread_mutex_unlock(&s->mx);
	return NULL;
}

/* the lowest index no live client has, -1 when MaxClients are connected (under mx) */
static int free_index(Ssv *s)
{
	int i, n = 0;
	Cli *k;
	for (k = s->clients; k; k = k->next) n += k->alive;
	for (i = 0; n < s->maxcli; i++) {
		for (k = s->clients; k && !(k->alive && k->index == i); k = k->next)
			;
		if (!k) return i;
	}
	return -1;
}

static void *acc_run(void *arg)
{
	Ssv *s = arg;
	emit(s, NULL, START, NULL, 0, 0);
	while (!__atomic_load_n(&s->stopping, __ATOMIC_ACQUIRE)) {
		struct pollfd p = { s->lfd, POLLIN, 0 };
		struct sockaddr_in a;
		socklen_t al = sizeof a;
		Cli *k = NULL, **end;
		int fd, idx;
		if (poll(&p, 1, 100) <= 0 || (fd = accept(s->lfd, (struct sockaddr *)&a, &al)) < 0) continue;
		pthread_mutex_lock(&s->mx);
		if ((idx = free_index(s)) >= 0 && (k = calloc(1, sizeof *k))) {
			k->sv = s; k->fd = fd; k->seq = ++s->seq; k->index = idx; k->alive = 1;
			inet_ntop(AF_INET, &a.sin_addr, k->ip, sizeof k->ip);
			k->rx.cfg = &s->cfg;
			if (pthread_create(&k->th, NULL, cli_run, k)) { free(k); k = NULL; }
		}
		if (k) {
			for (end = &s->clients; *end; end = &(*end)->next)
				;
			*end = k;
		} else close(fd);
		pthread_mutex_unlock(&s->mx);
	}
	return NULL;
}

EXPORT Ssv *A64SsvCreateForMSIL(TxtCb rxText, TxtCb rxEsc, void (*rxCtrl)(Cli *, WCHAR), BinCb rxPacket,
	TxtCb rxNoPkt, CliCb txEmpty, TxtCb rxChunkTxt, BinCb rxChunkBin, CliCb connect, CliCb disconnect,
	ErrCb recvError, ErrCb sendError, VoidCb start, VoidCb stop, void (*generalError)(int),
	BOOL (*enumClients)(Cli *, void *))
{
	Ssv *s = calloc(1, sizeof *s);
	if (!s) return NULL;
	s->rxText = rxText; s->rxEsc = rxEsc; s->rxCtrl = rxCtrl; s->rxPacket = rxPacket;
	s->rxNoPkt = rxNoPkt; s->txEmpty = txEmpty; s->rxChunkTxt = rxChunkTxt; s->rxChunkBin = rxChunkBin;
	s->connect = connect; s->disconnect = disconnect; s->recvError = recvError; s->sendError = sendError;
	s->start = start; s->stop = stop; s->generalError = generalError; s->enumClients = enumClients;
	s->cfg = (ZsCfg){ ZS_ASCII, 0, 1, 0x02, 0x03, 0x10, 3000 };
	zs_q_init(&s->q);
	pthread_mutex_init(&s->mx, NULL);
	s->lfd = -1;
	return s;
}

EXPORT BOOL A64SsvStartForMSIL(Ssv *s, const WCHAR *port, int family, int maxClients, BOOL fOnEvent)
{
	char *p;
	struct sockaddr_in a;
	int one = 1, fd;
	(void)family;                   /* IPv4 only */
	if (!s || s->started) return 0;
	p = zwtoutf8(port);
	memset(&a, 0, sizeof a);
	a.sin_family = AF_INET;
	a.sin_port = htons((uint16_t)(p ? atoi(p) : 0));
	free(p);
	a.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
	s->q.onEvent = fOnEvent;
	fd = socket(AF_INET, SOCK_STREAM, 0);
	if (fd < 0 || setsockopt(fd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one) < 0
		|| bind(fd, (struct sockaddr *)&a, sizeof a) < 0 || listen(fd, 16) < 0) {
		if (fd >= 0) close(fd);
		emit(s, NULL, GENERAL_ERROR, NULL, 0, SEC_LISTEN);
		return 0;
	}
	s->lfd = fd; s->maxcli = maxClients; s->seq = 0; s->stopping = 0; s->accJoined = 0;
	if (pthread_create(&s->acc, NULL, acc_run, s)) {
		close(fd);
		s->lfd = -1;
		return 0;
	}
	s->started = 1;
	return 1;
}

EXPORT BOOL A64SsvStop(Ssv *s, int msTimeout)
{
	Cli *k, *next;
	int ok;
	if (!s || !s->started) return 0;
	__atomic_store_n(&s->stopping, 1, __ATOMIC_RELEASE);
	if (!s->accJoined) s->accJoined = zs_join(s->acc, msTimeout);
	pthread_mutex_lock(&s->mx);
	for (k = s->clients; k; k = k->next) {
		__atomic_store_n(&k->stop, 1, __ATOMIC_RELEASE);
		if (k->fd >= 0) shutdown(k->fd, SHUT_RDWR);
	}
	pthread_mutex_unlock(&s->mx);
	ok = s->accJoined;
	for (k = s->clients; k; k = k->next) {
		if (!k->joined) k->joined = zs_join(k->th, msTimeout);
		ok &= k->joined;
	}
	if (!ok) return 0;              /* a thread still runs (or it is the caller) */
	for (k = s->clients; k; k = next) {
		next = k->next;
		zs_rx_free(&k->rx);
		free(k);
	}
	s->clients = NULL;
	close(s->lfd);
	s->lfd = -1;
	s->started = 0;
	emit(s, NULL, STOP, NULL, 0, 0);
	return 1;
}

EXPORT BOOL A64SsvDeleteForMSIL(Ssv *s)
{
	if (!s) return 0;
	if (s->started && !A64SsvStop(s, 10000)) return 0;   /* threads still run: the block stays */
	zs_q_free(&s->q);
	pthread_mutex_destroy(&s->mx);
	free(s);
	return 1;
}

EXPORT BOOL A64SsvIsStarted(Ssv *s) { return s && s->started; }

EXPORT int A64SsvGetClientCount(Ssv *s)
{
	int n = 0;
	Cli *k;
	if (!s) return 0;
	pthread_mutex_lock(&s->mx);
	for (k = s->clients; k; k = k->next) n += k->alive;
	pthread_mutex_unlock(&s->mx);
	return n;
}

EXPORT BOOL A64SsvIsClientValid(Ssv *s, Cli *c)
{
	Cli *k = NULL;
	if (!s || !c) return 0;
	pthread_mutex_lock(&s->mx);
	for (k = s->clients; k && k != c; k = k->next)
		;
	pthread_mutex_unlock(&s->mx);
	return k && k->alive;
}

/* calls back for each connected client until it answers false; returns the clients called for */
EXPORT int A64SsvEnumClientsForMSIL(Ssv *s, void *cbp)
{
	Cli *k, **all;
	int i, n = 0;
	if (!s || !s->enumClients) return 0;
	pthread_mutex_lock(&s->mx);
	for (k = s->clients; k; k = k->next) n += k->alive;
	all = malloc(sizeof *all * (size_t)(n + 1));
	for (n = 0, k = s->clients; all && k; k = k->next)
		if (k->alive) all[n++] = k;
	pthread_mutex_unlock(&s->mx);
	for (i = 0; all && i < n && s->enumClients(all[i++], cbp);)
		;
	free(all);
	return i;
}

/*------ Settings ------------------------------------------------------------------------------*/
EXPORT BOOL A64SsvSetOpt(Ssv *s, int opt) { if (s) s->opt = opt; return s != NULL; }
EXPORT int A64SsvGetOpt(Ssv *s) { return s ? s->opt : 0; }
EXPORT BOOL A64SsvSetChunkMode(Ssv *s, int mode) { if (s) s->cfg.chunk = mode; return s != NULL; }
EXPORT int A64SsvGetChunkMode(Ssv *s) { return s ? s->cfg.chunk : 0; }
EXPORT BOOL A64SsvSetEvtMask(Ssv *s, int evt) { if (s) s->q.mask = evt; return s != NULL; }
EXPORT int A64SsvGetEvtMask(Ssv *s) { return s ? s->q.mask : 0; }
EXPORT BOOL A64SsvSetRxTextCode(Ssv *s, int code) { if (s) s->cfg.rxcode = code; return s != NULL; }
EXPORT int A64SsvGetRxTextCode(Ssv *s) { return s ? s->cfg.rxcode : 0; }
EXPORT BOOL A64SsvSetTxTextCode(Ssv *s, int code) { if (s) s->cfg.txcode = code; return s != NULL; }
EXPORT int A64SsvGetTxTextCode(Ssv *s) { return s ? s->cfg.txcode : 0; }

EXPORT BOOL A64SsvSetPktCtrlCode(Ssv *s, int stx, int etx, int dle) { return s && zs_pkt_codes(&s->cfg, stx, etx, dle); }

EXPORT BOOL A64SsvSetPktTimeout(Ssv *s, int msTime) { if (s) s->cfg.pktTimeout = msTime; return s != NULL; }

/*------ A client ------------------------------------------------------------------------------*/
EXPORT int A64SsvDisconnect(Cli *k)
{
	if (!k) return 0;
	pthread_mutex_lock(&k->sv->mx);
	__atomic_store_n(&k->stop, 1, __ATOMIC_RELEASE);
	if (k->fd >= 0) shutdown(k->fd, SHUT_RDWR);
	pthread_mutex_unlock(&k->sv->mx);
	return 1;
}

EXPORT BOOL A64SsvSetClientData(Cli *k, const intptr_t *data) { if (k && data) k->data = *data; return k && data; }
EXPORT BOOL A64SsvGetClientData(Cli *k, intptr_t *data) { if (k && data) *data = k->data; return k && data; }
EXPORT int A64SsvGetSeqNo(Cli *k) { return k ? k->seq : 0; }
EXPORT int A64SsvGetIndex(Cli *k) { return k ? k->index : -1; }
EXPORT void A64SsvGetIpAddrStr(Cli *k, WCHAR *buf, int len) { if (k && buf && len > 0) zwfromascii(buf, (size_t)len, k->ip); }
EXPORT uint32_t A64SsvGetThreadId(Cli *k) { return k ? k->tid : 0; }
EXPORT intptr_t A64SsvGetSocket(Cli *k) { return k ? k->fd : -1; }
EXPORT int A64SsvGetActualRxTextCode(Cli *k) { return k ? zs_rx_actual(&k->rx) : 0; }
EXPORT int A64SsvGetActualTxTextCode(Cli *k) { return k ? k->sv->cfg.txcode : 0; }

/* sends are done within the call: nothing waits to be purged */
EXPORT BOOL A64SsvPurgeRecvData(Cli *k) { if (k) __atomic_store_n(&k->rx.purge, 1, __ATOMIC_RELEASE); return k != NULL; }
EXPORT BOOL A64SsvPurgeSendData(Cli *k) { return k != NULL; }
EXPORT BOOL A64SsvPurgeAllData(Cli *k) { return A64SsvPurgeRecvData(k); }

static int lock_fd(Cli *k)
{
	pthread_mutex_lock(&k->sv->mx);
	return k->fd;
}

static int done(Cli *k, int ok)
{
	pthread_mutex_unlock(&k->sv->mx);
	emit(k->sv, k, ok ? ZS_TX_EMPTY : SEND_ERROR, NULL, 0, 0);
	return ok;
}

EXPORT BOOL A64SsvSendCharA(Cli *k, uint8_t code) { return k && done(k, zs_send(lock_fd(k), &code, 1)); }
EXPORT BOOL A64SsvSendCharW(Cli *k, WCHAR code) { return k && done(k, zs_send_charw(lock_fd(k), k->sv->cfg.txcode, code)); }
EXPORT BOOL A64SsvSendText(Cli *k, const char *txt, int lTxt) { return k && done(k, zs_send_text(lock_fd(k), k->sv->cfg.txcode, txt, lTxt)); }
EXPORT BOOL A64SsvSendBinData(Cli *k, const void *p, int len) { return k && done(k, zs_send(lock_fd(k), p, len)); }

EXPORT int A64SsvSendPacket(Cli *k, const uint8_t *p, int len)
{
	int n;
	if (!k) return 0;
	n = zs_send_packet(lock_fd(k), &k->sv->cfg, p, len);
	done(k, n > 0);
	return n;
}

/*------ Event mode ----------------------------------------------------------------------------*/
EXPORT BOOL A64SsvWaitEvent(Ssv *s, intptr_t *wParam, intptr_t *lParam, int msTime)
{
	return s && zs_q_wait(&s->q, wParam, lParam, msTime);
}

EXPORT BOOL A64SsvGetEventData(Ssv *s, intptr_t lParam, void **pDat, int *lDat, int *Param)
{
	(void)s;
	return zs_q_data(lParam, pDat, lDat, Param);
}

EXPORT BOOL A64SsvGetClient(Ssv *s, intptr_t lParam, Cli **hCli)
{
	Cli *k = zs_q_client(lParam);
	(void)s;
	if (k && hCli) *hCli = k;
	return k != NULL;
}

EXPORT BOOL A64SsvRelEventData(Ssv *s, intptr_t lParam)
{
	(void)s;
	return zs_q_rel(lParam);
}
