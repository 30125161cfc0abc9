/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * What the socket client (sct.c) and server (ssv.c) share: the receive side, sends, the
 * event queue.
 *
 * Receive: each block read is
 *  - a binary chunk (ChunkMode bit 0) as it came;
 *  - decoded per RxTextCode: ASCII (each byte one character), Shift-JIS (CP932), EUC-JP, UTF-8
 *    through iconv; AUTO looks at each block with a byte >= 0x80 (valid UTF-8, else EUC-JP
 *    pairs, else Shift-JIS) and keeps what it saw for ActualRxTextCode. A character cut at the
 *    end of a block waits for the next one. The text is a text chunk (bit 1), and is split into
 *    RxText runs, RxEsc sequences (ESC [ ... final 0x40-0x7E; ESC, intermediates 0x20-0x2F,
 *    final) and RxCtrl codes (below 0x20 and 0x7F); an ESC sequence may span blocks;
 *  - framed: STX data ETX, where DLE takes the next byte as data; a packet is RxPacket, the bytes
 *    outside packets are RxNoPkt (decoded as above); a packet not ended within PktTimeout ms of
 *    its STX is dropped (0: no limit).
 * Send: SendText gets the marshaller's narrow string (UTF-8 under Mono) and lTxt in UTF-16
 * units; TxTextCode 0 and UTF-8 send it as it is, Shift-JIS and EUC-JP convert it ('?' for what
 * they lack). SendPacket escapes STX, ETX and DLE in the data with DLE.
 * Events: a bit in the event mask calls its callback; other events are queued in event mode
 * (WaitEvent / GetEventData / RelEventData; lParam is the event's block) and dropped otherwise.
 * Event data: text as NUL-ended UTF-16 (length in units), RxCtrl one UTF-16 unit, packets and
 * binary chunks as bytes; Param is 1 for a text chunk, else the error code or 0.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <iconv.h>
#include <poll.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <time.h>
#include "zentanor.h"

static long long now_ms(void)
{
	struct timespec t;
	clock_gettime(CLOCK_MONOTONIC, &t);
	return (long long)t.tv_sec * 1000 + t.tv_nsec / 1000000;
}

static const char *code_name(int code)
{
	return code == ZS_SJIS ? "CP932" : code == ZS_EUC ? "EUC-JP" : "UTF-8";
}

/* the time ms from now, for the timed waits */
static void deadline(struct timespec *t, int ms)
{
	clock_gettime(CLOCK_REALTIME, t);
	t->tv_sec += ms / 1000;
	t->tv_nsec += (ms % 1000) * 1000000L;
	if (t->tv_nsec >= 1000000000L) { t->tv_sec++; t->tv_nsec -= 1000000000L; }
}

/*------ Decoding ------------------------------------------------------------------------------*/
static int is_utf8(const uint8_t *b, int n)
{
	int i = 0, k;
	while (i < n) {
		uint8_t c = b[i++];
		if (c < 0x80) continue;
		k = c >= 0xC2 && c < 0xE0 ? 1 : c >= 0xE0 && c < 0xF0 ? 2 : c >= 0xF0 && c < 0xF5 ? 3 : -1;
		if (k < 0) return 0;
		for (; k > 0 && i < n; k--)
			if ((b[i++] & 0xC0) != 0x80) return 0;
	}
	return 1;
}

static int is_euc(const uint8_t *b, int n)
{
	int i = 0;
	while (i < n) {
		uint8_t c = b[i++];
		int k = c < 0x80 ? 0 : c == 0x8F ? 2 : (c == 0x8E || (c >= 0xA1 && c <= 0xFE)) ? 1 : -1;
		if (k < 0) return 0;
		for (; k > 0 && i < n; k--, i++)
			if (b[i] < 0xA1 || b[i] == 0xFF) return 0;
	}
	return 1;
}

static int detect(const uint8_t *b, int n, int prev)
{
	int i;
	for (i = 0; i < n && b[i] < 0x80; i++)
		;
	if (i == n) return prev;
	return is_utf8(b, n) ? ZS_UTF8 : is_euc(b, n) ? ZS_EUC : ZS_SJIS;
}

/* n bytes to out (room for n + 1 units, NUL-ended); *rest = bytes of an unfinished character */
static int decode(int code, const uint8_t *b, int n, WCHAR *out, int *rest)
{
	int k = 0;
	*rest = 0;
	if (code == ZS_ASCII || code == ZS_AUTO) {
		for (; k < n; k++) out[k] = b[k];
	} else {
		iconv_t cd = iconv_open("UTF-16LE", code_name(code));
		char *in = (char *)b, *o = (char *)out;
		size_t inl = (size_t)n, outl = (size_t)n * 2;
		while (cd != (iconv_t)-1 && inl > 0 && iconv(cd, &in, &inl, &o, &outl) == (size_t)-1) {
			if (errno != EILSEQ) { *rest = (int)inl; break; }
			*(WCHAR *)o = 0xFFFD; o += 2; outl -= 2; in++; inl--;
		}
		if (cd != (iconv_t)-1) iconv_close(cd);
		k = (int)((WCHAR *)o - out);
	}
	out[k] = 0;
	return k;
}

int zs_rx_actual(const ZsRx *r)
{
	return r->cfg->rxcode == ZS_AUTO ? r->actual : r->cfg->rxcode;
}

/*------ Receive -------------------------------------------------------------------------------*/
static void emit_text(int evt, const WCHAR *w, int n, ZsEmit emit, void *owner, void *cli)
{
	WCHAR *t;
	if (n <= 0 || !(t = malloc(((size_t)n + 1) * sizeof(WCHAR)))) return;
	memcpy(t, w, (size_t)n * sizeof(WCHAR));
	t[n] = 0;
	emit(owner, cli, evt, t, n, 0);
	free(t);
}

static int esc_done(const ZsRx *r)
{
	WCHAR c = r->esc[r->nesc - 1];
	if (r->nesc < 2) return 0;
	if (r->esc[1] == '[') return r->nesc > 2 && c >= 0x40 && c <= 0x7E;
	return c < 0x20 || c > 0x2F;
}

/* text runs, ESC sequences and control codes */
static void split(ZsRx *r, const WCHAR *w, int n, ZsEmit emit, void *owner, void *cli)
{
	int i, s = 0;
	for (i = 0; i < n; i++) {
		WCHAR c = w[i];
		if (r->nesc && c >= 0x20) {
			r->esc[r->nesc++] = c;
			if (esc_done(r) || r->nesc == 31) {
				emit_text(ZS_RX_ESC, r->esc, r->nesc, emit, owner, cli);
				r->nesc = 0;
			}
			s = i + 1;
		} else if (c < 0x20 || c == 0x7F) {
			emit_text(ZS_RX_TEXT, w + s, i - s, emit, owner, cli);
			if (r->nesc) emit_text(ZS_RX_ESC, r->esc, r->nesc, emit, owner, cli);
			r->nesc = 0;
			if (c == 0x1B) r->esc[r->nesc++] = c;
			else emit(owner, cli, ZS_RX_CTRL, &c, 1, 0);
			s = i + 1;
		}
	}
	emit_text(ZS_RX_TEXT, w + s, n - s, emit, owner, cli);
}

static void no_pkt(ZsRx *r, const uint8_t *b, int n, ZsEmit emit, void *owner, void *cli)
{
	WCHAR *w;
	int rest;
	if (n <= 0 || !(w = malloc(((size_t)n + 1) * sizeof(WCHAR)))) return;
	emit_text(ZS_RX_NO_PKT, w, decode(zs_rx_actual(r), b, n, w, &rest), emit, owner, cli);
	free(w);
}

static void packets(ZsRx *r, const uint8_t *b, int n, ZsEmit emit, void *owner, void *cli)
{
	const ZsCfg *cf = r->cfg;
	int i, s = 0;
	for (i = 0; i < n; i++) {
		uint8_t c = b[i];
		if (!r->inpkt) {
			if (c == cf->stx) {
				no_pkt(r, b + s, i - s, emit, owner, cli);
				r->inpkt = 1; r->npkt = 0; r->dlePend = 0; r->pktStart = now_ms();
			}
			continue;
		}
		if (!r->dlePend && c == cf->dle) { r->dlePend = 1; continue; }
		if (!r->dlePend && c == cf->etx) {
			emit(owner, cli, ZS_RX_PACKET, r->pkt, r->npkt, 0);
			r->inpkt = 0;
			s = i + 1;
			continue;
		}
		r->dlePend = 0;
		if (r->npkt == r->cap) {
			uint8_t *p = realloc(r->pkt, (size_t)(r->cap = r->cap ? r->cap * 2 : 256));
			if (!p) { r->inpkt = 0; continue; }
			r->pkt = p;
		}
		r->pkt[r->npkt++] = c;
	}
	if (!r->inpkt) no_pkt(r, b + s, n - s, emit, owner, cli);
}

static void feed(ZsRx *r, const uint8_t *b, int n, ZsEmit emit, void *owner, void *cli)
{
	int m = r->ncarry + n, nw, rest, code = r->cfg->rxcode;
	uint8_t *all = malloc((size_t)m);
	WCHAR *w = malloc(((size_t)m + 1) * sizeof(WCHAR));
	if (r->cfg->chunk & 1) emit(owner, cli, ZS_RX_CHUNK_BIN, b, n, 0);
	if (all && w) {
		memcpy(all, r->carry, (size_t)r->ncarry);
		memcpy(all + r->ncarry, b, (size_t)n);
		if (code == ZS_AUTO) code = r->actual = detect(all, m, r->actual);
		nw = decode(code, all, m, w, &rest);
		if (rest > (int)sizeof r->carry) rest = 0;
		memcpy(r->carry, all + m - rest, (size_t)rest);
		r->ncarry = rest;
		if (r->cfg->chunk & 2) emit(owner, cli, ZS_RX_CHUNK_TXT, w, nw, 1);
		split(r, w, nw, emit, owner, cli);
	}
	free(all);
	free(w);
	packets(r, b, n, emit, owner, cli);
}

int zs_rx_loop(int fd, ZsRx *r, int *stop, ZsEmit emit, void *owner, void *cli)
{
	uint8_t buf[4096];
	while (!__atomic_load_n(stop, __ATOMIC_ACQUIRE)) {
		struct pollfd p = { fd, POLLIN, 0 };
		int ms = 100, k;
		ssize_t n;
		if (r->inpkt && r->cfg->pktTimeout > 0) {
			long long left = r->pktStart + r->cfg->pktTimeout - now_ms();
			ms = left < 0 ? 0 : left < ms ? (int)left : ms;
		}
		k = poll(&p, 1, ms);
		if (__atomic_exchange_n(&r->purge, 0, __ATOMIC_ACQ_REL))
			r->ncarry = r->nesc = r->inpkt = 0;
		if (r->inpkt && r->cfg->pktTimeout > 0 && now_ms() - r->pktStart >= r->cfg->pktTimeout)
			r->inpkt = 0;
		if (k < 0 && errno != EINTR) return errno;
		if (k <= 0) continue;
		n = recv(fd, buf, sizeof buf, 0);
		if (n == 0) return 0;
		if (n < 0) {
			if (errno == EINTR || errno == EAGAIN) continue;
			return errno;
		}
		feed(r, buf, (int)n, emit, owner, cli);
	}
	return 0;
}

void zs_rx_free(ZsRx *r)
{
	free(r->pkt);
	r->pkt = NULL;
	r->npkt = r->cap = r->inpkt = r->ncarry = r->nesc = 0;
}

int zs_pkt_codes(ZsCfg *cf, int stx, int etx, int dle)
{
	cf->stx = stx;
	cf->etx = etx;
	cf->dle = dle;
	return 1;
}

/*------ Send ----------------------------------------------------------------------------------*/
int zs_send(int fd, const void *p, int len)
{
	const char *b = p;
	while (len > 0) {
		ssize_t k = send(fd, b, (size_t)len, MSG_NOSIGNAL);
		if (k < 0 && errno == EINTR) continue;
		if (k <= 0) return 0;
		b += k;
		len -= (int)k;
	}
	return fd >= 0;
}

int zs_send_text(int fd, int txcode, const char *s, int lTxt)
{
	size_t nb = 0, inl, outl;
	int u = 0, ok;
	char *out, *in, *o;
	iconv_t cd;
	if (!s) return 0;
	while (s[nb] && (lTxt < 0 || u < lTxt)) {       /* lTxt UTF-16 units of UTF-8 */
		uint8_t c = (uint8_t)s[nb];
		int k = c >= 0xF0 ? 4 : c >= 0xE0 ? 3 : c >= 0xC0 ? 2 : 1;
		u += k == 4 ? 2 : 1;
		for (nb++; --k > 0 && s[nb]; nb++)
			;
	}
	if (txcode != ZS_SJIS && txcode != ZS_EUC) return zs_send(fd, s, (int)nb);
	if ((cd = iconv_open(code_name(txcode), "UTF-8")) == (iconv_t)-1) return 0;
	out = malloc(nb * 2 + 1);
	in = (char *)s; inl = nb; o = out; outl = nb * 2 + 1;
	while (out && inl > 0 && iconv(cd, &in, &inl, &o, &outl) == (size_t)-1 && errno == EILSEQ) {
		*o++ = '?'; outl--;                             /* skip the character it lacks */
		do { in++; inl--; } while (inl > 0 && ((uint8_t)*in & 0xC0) == 0x80);
	}
	iconv_close(cd);
	ok = out && zs_send(fd, out, (int)(o - out));
	free(out);
	return ok;
}

int zs_send_charw(int fd, int txcode, WCHAR c)
{
	WCHAR w[2] = { c, 0 };
	char *u = c ? zwtoutf8(w) : NULL;
	int ok = c ? u && zs_send_text(fd, txcode, u, 1) : zs_send(fd, "", 1);
	free(u);
	return ok;
}

int zs_send_packet(int fd, const ZsCfg *cfg, const uint8_t *p, int len)
{
	uint8_t *f = malloc((size_t)(len > 0 ? len : 0) * 2 + 2);
	int i, n = 0, ok;
	if (!f) return 0;
	f[n++] = (uint8_t)cfg->stx;
	for (i = 0; p && i < len; i++) {
		if (p[i] == cfg->stx || p[i] == cfg->etx || p[i] == cfg->dle) f[n++] = (uint8_t)cfg->dle;
		f[n++] = p[i];
	}
	f[n++] = (uint8_t)cfg->etx;
	ok = zs_send(fd, f, n);
	free(f);
	return ok ? n : 0;
}

/*------ Event queue ---------------------------------------------------------------------------*/
struct ZsEvt { ZsEvt *next; int evt, len, opt; void *cli; uint8_t dat[]; };

void zs_q_init(ZsQ *q)
{
	pthread_mutex_init(&q->mx, NULL);
	pthread_cond_init(&q->cv, NULL);
	q->head = q->tail = NULL;
	q->mask = -1;
	q->onEvent = 0;
}

void zs_q_free(ZsQ *q)
{
	while (q->head) {
		ZsEvt *e = q->head;
		q->head = e->next;
		free(e);
	}
	pthread_cond_destroy(&q->cv);
	pthread_mutex_destroy(&q->mx);
}

int zs_q_route(ZsQ *q, int evt, void *cli, const void *dat, int len, int opt)
{
	size_t bytes = !dat ? 0 : (evt & (ZS_RX_TEXT | ZS_RX_ESC | ZS_RX_NO_PKT | ZS_RX_CHUNK_TXT))
		? ((size_t)len + 1) * sizeof(WCHAR) : evt == ZS_RX_CTRL ? sizeof(WCHAR) : (size_t)len;
	ZsEvt *e;
	if (q->mask & evt) return 1;
	if (!q->onEvent || !(e = malloc(sizeof *e + bytes))) return 0;
	e->next = NULL; e->evt = evt; e->len = len; e->opt = opt; e->cli = cli;
	if (bytes) memcpy(e->dat, dat, bytes);
	pthread_mutex_lock(&q->mx);
	if (q->tail) q->tail->next = e; else q->head = e;
	q->tail = e;
	pthread_cond_signal(&q->cv);
	pthread_mutex_unlock(&q->mx);
	return 0;
}

BOOL zs_q_wait(ZsQ *q, intptr_t *wParam, intptr_t *lParam, int ms)
{
	struct timespec t;
	ZsEvt *e;
	deadline(&t, ms);
	pthread_mutex_lock(&q->mx);
	while (!q->head && (ms < 0 ? pthread_cond_wait(&q->cv, &q->mx) : pthread_cond_timedwait(&q->cv, &q->mx, &t)) == 0)
		;
	if ((e = q->head) && !(q->head = e->next)) q->tail = NULL;
	pthread_mutex_unlock(&q->mx);
	if (!e) return 0;
	if (wParam) *wParam = e->evt;
	if (lParam) *lParam = (intptr_t)e;
	return 1;
}

BOOL zs_q_data(intptr_t lParam, void **pDat, int *lDat, int *Param)
{
	ZsEvt *e = (ZsEvt *)lParam;
	if (pDat) *pDat = e ? e->dat : NULL;
	if (lDat) *lDat = e ? e->len : 0;
	if (Param) *Param = e ? e->opt : 0;
	return e != NULL;
}

void *zs_q_client(intptr_t lParam)
{
	return lParam ? ((ZsEvt *)lParam)->cli : NULL;
}

BOOL zs_q_rel(intptr_t lParam)
{
	free((ZsEvt *)lParam);
	return lParam != 0;
}

/*------ Helpers -------------------------------------------------------------------------------*/
int zs_join(pthread_t th, int ms)
{
	struct timespec t;
	if (pthread_equal(th, pthread_self())) return 0;
	deadline(&t, ms);
	return pthread_timedjoin_np(th, NULL, &t) == 0;
}
