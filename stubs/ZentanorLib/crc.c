/*
 * Stand-in for ZentanorLib, written for this project (not the real library).
 * CRC group. The L forms shift left (MSB first, not reflected), the R forms shift right
 * (reflected, LSB first). None has a final xor except FCS. check = over ASCII "123456789".
 *   Crc16L  poly 0x8005, MSB first, start ini      (ini 0x0000: CRC-16/UMTS,    check 0xFEE8)
 *   Crc16R  poly 0x8005 reflected (0xA001), ini    (ini 0xFFFF: CRC-16/MODBUS,  check 0x4B37)
 *   CrcItL  poly 0x1021, MSB first, start ini      (ini 0x0000: CRC-16/XMODEM,  check 0x31C3)
 *   CrcItR  poly 0x1021 reflected (0x8408), ini    (ini 0xFFFF: CRC-16/MCRF4XX, check 0x6F91)
 *   XMODEM  CrcItL from 0x0000                     (CRC-16/XMODEM,              check 0x31C3)
 *   FCS     CrcItR from 0xFFFF, final xor 0xFFFF   (CRC-16/X-25, HDLC FCS,      check 0x906E)
 * The byte form feeds one byte into a running value, Part a part; Blk sums a whole block from
 * ini the same way, so Part over the halves, chained, equals Blk over the whole.
 * Set and Chk: len counts the whole block, the two check bytes at its end included. Set sums
 * the first len - 2 bytes and writes the value into the last two; Chk sums the same bytes and
 * compares. _BE writes the high byte first, _LE the low byte first; the plain form writes in
 * the order each is sent: high byte first for the L forms and XMODEM, low byte first for the
 * R forms and FCS (as Modbus and HDLC do).
 */
#include "zentanor.h"

static uint16_t crcl(const uint8_t *p, int len, uint16_t c, uint16_t poly)
{
	int i, b;
	for (i = 0; i < len; i++) {
		c ^= p[i] << 8;
		for (b = 0; b < 8; b++) c = (c & 0x8000) ? (c << 1) ^ poly : c << 1;
	}
	return c;
}

static uint16_t crcr(const uint8_t *p, int len, uint16_t c, uint16_t poly)
{
	int i, b;
	for (i = 0; i < len; i++) {
		c ^= p[i];
		for (b = 0; b < 8; b++) c = (c & 1) ? (c >> 1) ^ poly : c >> 1;
	}
	return c;
}

#define SUM_Crc16L(p, n, ini) crcl(p, n, ini, 0x8005)
#define SUM_Crc16R(p, n, ini) crcr(p, n, ini, 0xA001)
#define SUM_CrcItL(p, n, ini) crcl(p, n, ini, 0x1021)
#define SUM_CrcItR(p, n, ini) crcr(p, n, ini, 0x8408)
#define SUM_XMODEM(p, n, ini) crcl(p, n, 0x0000, 0x1021)
#define SUM_FCS(p, n, ini) (crcr(p, n, 0xFFFF, 0x8408) ^ 0xFFFF)

static void put(uint8_t *p, int len, uint16_t v, int be)
{
	p[len - 2] = be ? v >> 8 : v & 0xFF;
	p[len - 1] = be ? v & 0xFF : v >> 8;
}

static BOOL chk(const uint8_t *p, int len, uint16_t v, int be)
{
	uint16_t got = be ? p[len - 2] << 8 | p[len - 1] : p[len - 1] << 8 | p[len - 2];
	return got == v;
}

/* Set and Chk of variant V from start value I; BE is 1 when its plain form writes high byte first */
#define SETCHK(V, BE, I, ...) \
EXPORT void A64Set##V(void *p, int len __VA_ARGS__) { put(p, len, SUM_##V(p, len - 2, I), BE); } \
EXPORT void A64Set##V##_BE(void *p, int len __VA_ARGS__) { put(p, len, SUM_##V(p, len - 2, I), 1); } \
EXPORT void A64Set##V##_LE(void *p, int len __VA_ARGS__) { put(p, len, SUM_##V(p, len - 2, I), 0); } \
EXPORT BOOL A64Chk##V(const void *p, int len __VA_ARGS__) { return chk(p, len, SUM_##V(p, len - 2, I), BE); } \
EXPORT BOOL A64Chk##V##_BE(const void *p, int len __VA_ARGS__) { return chk(p, len, SUM_##V(p, len - 2, I), 1); } \
EXPORT BOOL A64Chk##V##_LE(const void *p, int len __VA_ARGS__) { return chk(p, len, SUM_##V(p, len - 2, I), 0); }

/* the variants that take ini: byte, Part and Blk forms, then Set and Chk */
#define CRC(V, BE) \
EXPORT uint16_t A64##V(uint8_t d, uint16_t ini) { return SUM_##V(&d, 1, ini); } \
EXPORT uint16_t A64Part##V(const void *p, int len, uint16_t ini) { return SUM_##V(p, len, ini); } \
EXPORT uint16_t A64Blk##V(const void *p, int len, uint16_t ini) { return SUM_##V(p, len, ini); } \
SETCHK(V, BE, ini, , uint16_t ini)

CRC(Crc16L, 1)
CRC(Crc16R, 0)
CRC(CrcItL, 1)
CRC(CrcItR, 0)

EXPORT uint16_t A64BlkXMODEM(const void *p, int len) { return SUM_XMODEM(p, len, 0); }
EXPORT uint16_t A64BlkFCS(const void *p, int len) { return SUM_FCS(p, len, 0); }
SETCHK(XMODEM, 1, 0, )
SETCHK(FCS, 0, 0, )
