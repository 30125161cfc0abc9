/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * Byte and word sums over len data bytes. Set writes the check value right after the data
 * (one byte, or two for a word sum); Chk computes it again and compares it with what is there.
 *   plain : the sum of the bytes, modulo 256 (byte) or 65536 (word)
 *   N     : the two's complement of the sum (data plus check sum to zero)
 *   S     : the ones' complement of the sum (every bit inverted)
 *   X     : each byte of the sum brought into printable ASCII, b % 0x5F + 0x20, so that no
 *           control code such as XON/XOFF appears in the check value
 * A word check value is written low byte first; R (reversed) writes it high byte first.
 */
#include "zentanor.h"

enum { PLAIN, NEG, NOT, XON };

static unsigned sum(const uint8_t *p, int len)
{
	unsigned s = 0;
	while (len-- > 0) s += *p++;
	return s;
}

static uint8_t printable(unsigned b)
{
	return (uint8_t)((b & 0xFF) % 0x5F + 0x20);
}

static uint8_t bsum(const uint8_t *p, int len, int kind)
{
	unsigned s = sum(p, len);
	switch (kind) {
	case NEG: return (uint8_t)(0u - s);
	case NOT: return (uint8_t)~s;
	case XON: return printable(s);
	default: return (uint8_t)s;
	}
}

static uint16_t wsum(const uint8_t *p, int len, int kind)
{
	unsigned s = sum(p, len);
	switch (kind) {
	case NEG: return (uint16_t)(0u - s);
	case NOT: return (uint16_t)~s;
	case XON: return (uint16_t)(printable(s >> 8) << 8 | printable(s));
	default: return (uint16_t)s;
	}
}

static void wput(uint8_t *p, uint16_t v, int rev)
{
	p[rev ? 1 : 0] = (uint8_t)v;
	p[rev ? 0 : 1] = (uint8_t)(v >> 8);
}

static uint16_t wget(const uint8_t *p, int rev)
{
	return (uint16_t)(rev ? (p[0] << 8 | p[1]) : (p[1] << 8 | p[0]));
}

/* A byte sum is returned widened, as the C# side reads it as byte or as char. */
#define BYTE_CALC(suffix, kind) \
	EXPORT unsigned A64CalcByteSum##suffix(const uint8_t *p, int len) { return bsum(p, len, kind); }

#define BYTE_SUM(suffix, kind) \
	EXPORT void A64SetByteSum##suffix(uint8_t *p, int len) { p[len] = bsum(p, len, kind); } \
	EXPORT BOOL A64ChkByteSum##suffix(const uint8_t *p, int len) { return p[len] == bsum(p, len, kind); }

#define WORD_SUM(suffix, kind, rev) \
	EXPORT uint16_t A64CalcWordSum##suffix(const uint8_t *p, int len) { return wsum(p, len, kind); } \
	EXPORT void A64SetWordSum##suffix(uint8_t *p, int len) { wput(p + len, wsum(p, len, kind), rev); } \
	EXPORT BOOL A64ChkWordSum##suffix(const uint8_t *p, int len) { return wget(p + len, rev) == wsum(p, len, kind); }

BYTE_CALC(N, NEG)
BYTE_CALC(S, NOT)
BYTE_CALC(X, XON)
BYTE_SUM(, PLAIN)
BYTE_SUM(N, NEG)
BYTE_SUM(S, NOT)
BYTE_SUM(X, XON)
WORD_SUM(, PLAIN, 0)
WORD_SUM(N, NEG, 0)
WORD_SUM(S, NOT, 0)
WORD_SUM(X, XON, 0)
WORD_SUM(R, PLAIN, 1)
WORD_SUM(NR, NEG, 1)
WORD_SUM(SR, NOT, 1)
WORD_SUM(XR, XON, 1)
