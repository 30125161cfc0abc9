/*
 * Checks the 16-bit CRC routines on the nine ASCII digits 1 to 9, followed by two spare bytes that
 * the Set forms fill and the Chk forms read. Each variant is computed three ways: as a block, byte
 * by byte, and as Part calls chained over two pieces. The Set and Chk pairs are tested for their
 * byte order and for catching a changed byte. Pointer and IntPtr overloads are mixed to show they
 * agree.
 */
using System;
using System.Text;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class CrcTests
    {
        public CrcTests()
        {
            CLorvarenInit.Init();
        }

        // "123456789", then room for the two check bytes (Set and Chk take len = 11)
        static byte[] Block() => Encoding.ASCII.GetBytes("123456789\0\0");

        [Fact]
        public unsafe void EachVariantGivesItsStandardCheckValue()
        {
            byte[] d = Block();
            fixed (byte* p = d)
            {
                IntPtr a = (IntPtr)p;
                var variants = new (Func<IntPtr, int, ushort, ushort> blk, Func<byte, ushort, ushort> one, ushort ini, int check)[]
                {
                    (SLorvarenCrc.BlkCrc16L, SLorvarenCrc.Crc16L, 0x0000, 0xFEE8),  // CRC-16/UMTS
                    (SLorvarenCrc.BlkCrc16R, SLorvarenCrc.Crc16R, 0xFFFF, 0x4B37),  // CRC-16/MODBUS
                    (SLorvarenCrc.BlkCrcItL, SLorvarenCrc.CrcItL, 0x0000, 0x31C3),  // CRC-16/XMODEM
                    (SLorvarenCrc.BlkCrcItR, SLorvarenCrc.CrcItR, 0xFFFF, 0x6F91),  // CRC-16/MCRF4XX
                };
                foreach (var v in variants)
                {
                    // Each variant starts from its own initial value, 0 for the L forms and 0xFFFF
                    // for the R forms. The per-byte form, chained over the nine digits, must give
                    // the same value as the block form.
                    Assert.Equal(v.check, v.blk(a, 9, v.ini));
                    ushort c = v.ini;
                    for (int i = 0; i < 9; i++)
                        c = v.one(d[i], c);
                    Assert.Equal(v.check, c);
                }
                // BlkXMODEM and BlkFCS take no initial value and give 0x31C3 and 0x906E.
                Assert.Equal(0x31C3, SLorvarenCrc.BlkXMODEM(a, 9));
                Assert.Equal(0x906E, SLorvarenCrc.BlkFCS(a, 9));    // CRC-16/X-25
            }
        }

        [Fact]
        public unsafe void PartOfTheHalvesEqualsBlkOfTheWhole()
        {
            fixed (byte* p = Block())
            {
                IntPtr a = (IntPtr)p;
                var forms = new (Func<IntPtr, int, ushort, ushort> part, Func<IntPtr, int, ushort, ushort> blk, ushort ini)[]
                {
                    (SLorvarenCrc.PartCrc16L, SLorvarenCrc.BlkCrc16L, 0x0000),
                    (SLorvarenCrc.PartCrc16R, SLorvarenCrc.BlkCrc16R, 0xFFFF),
                    (SLorvarenCrc.PartCrcItL, SLorvarenCrc.BlkCrcItL, 0x0000),
                    (SLorvarenCrc.PartCrcItR, SLorvarenCrc.BlkCrcItR, 0xFFFF),
                };
                foreach (var f in forms)
                    Assert.Equal(f.blk(a, 9, f.ini), f.part(a + 4, 5, f.part(a, 4, f.ini)));
            }
        }

        [Fact]
        public unsafe void SetWritesCheckBytesThatChkAcceptsUntilAByteChanges()
        {
            byte[] d = Block();
            fixed (byte* p = d)
            {
                IntPtr a = (IntPtr)p;
                void RoundTrip(Action<IntPtr, int> set, Func<IntPtr, int, bool> chk, byte first, byte second)
                {
                    set(a, 11);
                    // A length of 11 covers the nine digits and the two check bytes at indexes 9
                    // and 10.
                    Assert.Equal(new[] { first, second }, new[] { d[9], d[10] });
                    Assert.True(chk(a, 11));
                    // Flipping one bit of the data breaks the check. Flipping it back restores the
                    // block for the next pair.
                    d[4] ^= 1;
                    Assert.False(chk(a, 11));
                    d[4] ^= 1;
                }
                // plain forms: high byte first for the L forms and XMODEM, low byte first for the R forms and FCS
                RoundTrip((x, n) => SLorvarenCrc.SetCrc16L(x, n, 0), (x, n) => SLorvarenCrc.ChkCrc16L(x, n, 0), 0xFE, 0xE8);
                // The R form stores 0x4B37 low byte first, as 37 4B, while the L form above stores
                // 0xFEE8 as FE E8.
                RoundTrip((x, n) => SLorvarenCrc.SetCrc16R(x, n, 0xFFFF), (x, n) => SLorvarenCrc.ChkCrc16R(x, n, 0xFFFF), 0x37, 0x4B);
                RoundTrip(SLorvarenCrc.SetXMODEM, SLorvarenCrc.ChkXMODEM, 0x31, 0xC3);
                RoundTrip(SLorvarenCrc.SetFCS, SLorvarenCrc.ChkFCS, 0x6E, 0x90);
                RoundTrip((x, n) => SLorvarenCrc.SetCrcItR_BE(x, n, 0xFFFF), (x, n) => SLorvarenCrc.ChkCrcItR_BE(x, n, 0xFFFF), 0x6F, 0x91);
                // After this call bytes 9 and 10 hold C3 31, the low-byte-first form of 0x31C3.
                RoundTrip((x, n) => SLorvarenCrc.SetCrcItL_LE(x, n, 0), (x, n) => SLorvarenCrc.ChkCrcItL_LE(x, n, 0), 0xC3, 0x31);
                // a block written in one byte order fails the check in the other
                Assert.False(SLorvarenCrc.ChkCrcItL_BE(a, 11, 0));
            }
        }

        [Fact]
        public unsafe void VoidPointerAndIntPtrFormsShareTheirWork()
        {
            byte[] d = Block();
            fixed (byte* p = d)
            {
                SLorvarenCrc.SetCrc16R_BE(p, 11, 0xFFFF);
                Assert.True(SLorvarenCrc.ChkCrc16R_BE((IntPtr)p, 11, 0xFFFF));
                SLorvarenCrc.SetFCS_LE((IntPtr)p, 11);
                Assert.True(SLorvarenCrc.ChkFCS_LE(p, 11));
                // PartCrcItL from 0 over the whole data gives the same value as BlkXMODEM.
                Assert.Equal(SLorvarenCrc.PartCrcItL(p, 9, 0), SLorvarenCrc.BlkXMODEM((IntPtr)p, 9));
            }
        }
    }
}
