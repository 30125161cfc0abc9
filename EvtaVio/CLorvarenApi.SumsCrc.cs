/*
 * Routes each checksum, CRC and Ctk call to one of two parallel sets of entry points, prefixed A32
 * and A64. Each wrapper calls Is32Bit() to choose the set and hands its arguments on unchanged.
 * The checksum and CRC routines each come as a void* overload for unsafe callers and an IntPtr
 * overload for safe code. Calc, Part and Blk routines return a ushort, Set routines return
 * nothing, and Chk routines return a bool. The Ctk group works on an IntPtr handle that
 * AjcCtkCreate returns and that every other Ctk wrapper takes as its first argument. Nothing here
 * keeps state between calls, so any value carried from one call to the next must be kept by the
 * caller.
 */
using System;
using System.Text;
using CLorvarenCustCtrl;

namespace EvtaVio
{
	public static partial class CLorvarenApi
	{
		/// <summary>
		/// Returns whatever the chosen A32 or A64 routine computes for the memory at p and length
		/// len. This wrapper never reads the buffer and does no checking of p or len, so null or
		/// negative input reaches the callee as given.
		/// </summary>
		public unsafe static ushort AjcCalcWordSumR(void* p, int len)
		{
			// rc starts unassigned and both branches below set it, which satisfies C# definite
			// assignment. A new branch added here must also assign rc, or the return will not
			// compile.
			ushort rc;

			// Is32Bit() runs again on every call and is not cached here, so each checksum call
			// pays for one extra call before the real work.
			if (Is32Bit())
			{
				rc = A32CalcWordSumR(p, len);
			}
			else
			{
				rc = A64CalcWordSumR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// The IntPtr overload lets code without an unsafe context reach the same A32/A64 pair. p
		/// and len are passed on exactly as in the void* form.
		/// </summary>
		public static ushort AjcCalcWordSumR(IntPtr p, int len)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32CalcWordSumR(p, len);
			}
			else
			{
				rc = A64CalcWordSumR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Same shape as AjcCalcWordSumR, but it forwards to the NR entry points. Only the callee
		/// name differs between these suffixed variants.
		/// </summary>
		public unsafe static ushort AjcCalcWordSumNR(void* p, int len)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32CalcWordSumNR(p, len);
			}
			else
			{
				rc = A64CalcWordSumNR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// IntPtr twin of the void* NR overload above. The two must be kept in step if either is
		/// changed.
		/// </summary>
		public static ushort AjcCalcWordSumNR(IntPtr p, int len)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32CalcWordSumNR(p, len);
			}
			else
			{
				rc = A64CalcWordSumNR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Forwards to the SR entry points. The ushort result comes straight from the callee, with
		/// no masking or conversion here.
		/// </summary>
		public unsafe static ushort AjcCalcWordSumSR(void* p, int len)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32CalcWordSumSR(p, len);
			}
			else
			{
				rc = A64CalcWordSumSR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// IntPtr form of the SR sum, identical apart from the pointer type.
		/// </summary>
		public static ushort AjcCalcWordSumSR(IntPtr p, int len)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32CalcWordSumSR(p, len);
			}
			else
			{
				rc = A64CalcWordSumSR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Forwards to the XR entry points. Like the other Calc wrappers, it returns the callee's
		/// ushort unchanged.
		/// </summary>
		public unsafe static ushort AjcCalcWordSumXR(void* p, int len)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32CalcWordSumXR(p, len);
			}
			else
			{
				rc = A64CalcWordSumXR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// IntPtr form of the XR sum. p is passed as an IntPtr, with no pinning or copying in this
		/// wrapper.
		/// </summary>
		public static ushort AjcCalcWordSumXR(IntPtr p, int len)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32CalcWordSumXR(p, len);
			}
			else
			{
				rc = A64CalcWordSumXR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Set routines return void, so this wrapper gives the caller no sign of success or
		/// failure. Whatever the callee does to the memory at p is its only effect.
		/// </summary>
		public unsafe static void AjcSetWordSumR(void* p, int len)
		{
			if (Is32Bit())
			{
				A32SetWordSumR(p, len);
			}
			else
			{
				A64SetWordSumR(p, len);
			}

		}

		/// <summary>
		/// IntPtr overload of AjcSetWordSumR. Because it writes through p, the memory behind the
		/// IntPtr must be writable and stay valid for the whole call.
		/// </summary>
		public static void AjcSetWordSumR(IntPtr p, int len)
		{
			if (Is32Bit())
			{
				A32SetWordSumR(p, len);
			}
			else
			{
				A64SetWordSumR(p, len);
			}

		}

		/// <summary>
		/// Forwards to the NR Set entry points, with the same void, no-result shape as the R form.
		/// </summary>
		public unsafe static void AjcSetWordSumNR(void* p, int len)
		{
			if (Is32Bit())
			{
				A32SetWordSumNR(p, len);
			}
			else
			{
				A64SetWordSumNR(p, len);
			}

		}

		/// <summary>
		/// IntPtr form of the NR Set wrapper.
		/// </summary>
		public static void AjcSetWordSumNR(IntPtr p, int len)
		{
			if (Is32Bit())
			{
				A32SetWordSumNR(p, len);
			}
			else
			{
				A64SetWordSumNR(p, len);
			}

		}

		/// <summary>
		/// Forwards to the SR Set entry points.
		/// </summary>
		public unsafe static void AjcSetWordSumSR(void* p, int len)
		{
			if (Is32Bit())
			{
				A32SetWordSumSR(p, len);
			}
			else
			{
				A64SetWordSumSR(p, len);
			}

		}

		/// <summary>
		/// IntPtr form of the SR Set wrapper.
		/// </summary>
		public static void AjcSetWordSumSR(IntPtr p, int len)
		{
			if (Is32Bit())
			{
				A32SetWordSumSR(p, len);
			}
			else
			{
				A64SetWordSumSR(p, len);
			}

		}

		/// <summary>
		/// Forwards to the XR Set entry points.
		/// </summary>
		public unsafe static void AjcSetWordSumXR(void* p, int len)
		{
			if (Is32Bit())
			{
				A32SetWordSumXR(p, len);
			}
			else
			{
				A64SetWordSumXR(p, len);
			}

		}

		/// <summary>
		/// IntPtr form of the XR Set wrapper.
		/// </summary>
		public static void AjcSetWordSumXR(IntPtr p, int len)
		{
			if (Is32Bit())
			{
				A32SetWordSumXR(p, len);
			}
			else
			{
				A64SetWordSumXR(p, len);
			}

		}

		/// <summary>
		/// Returns the callee's bool unchanged. It shares the R suffix and the (p, len) signature
		/// with AjcSetWordSumR, so a caller that switches one of the pair usually has to switch the
		/// other.
		/// </summary>
		public unsafe static bool AjcChkWordSumR(void* p, int len)
		{
			// As in the Calc wrappers, both branches assign rc before it is returned.
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkWordSumR(p, len);
			}
			else
			{
				rc = A64ChkWordSumR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// IntPtr form of the R check.
		/// </summary>
		public static bool AjcChkWordSumR(IntPtr p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkWordSumR(p, len);
			}
			else
			{
				rc = A64ChkWordSumR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Forwards to the NR Chk entry points.
		/// </summary>
		public unsafe static bool AjcChkWordSumNR(void* p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkWordSumNR(p, len);
			}
			else
			{
				rc = A64ChkWordSumNR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// IntPtr form of the NR check.
		/// </summary>
		public static bool AjcChkWordSumNR(IntPtr p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkWordSumNR(p, len);
			}
			else
			{
				rc = A64ChkWordSumNR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Forwards to the SR Chk entry points.
		/// </summary>
		public unsafe static bool AjcChkWordSumSR(void* p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkWordSumSR(p, len);
			}
			else
			{
				rc = A64ChkWordSumSR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// IntPtr form of the SR check.
		/// </summary>
		public static bool AjcChkWordSumSR(IntPtr p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkWordSumSR(p, len);
			}
			else
			{
				rc = A64ChkWordSumSR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Forwards to the XR Chk entry points.
		/// </summary>
		public unsafe static bool AjcChkWordSumXR(void* p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkWordSumXR(p, len);
			}
			else
			{
				rc = A64ChkWordSumXR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// IntPtr form of the XR check, the last of the word-sum group.
		/// </summary>
		public static bool AjcChkWordSumXR(IntPtr p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkWordSumXR(p, len);
			}
			else
			{
				rc = A64ChkWordSumXR(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Single-byte form that takes one byte and a ushort ini and returns a ushort. No value is
		/// stored between calls, so to run this over several bytes the caller must feed each result
		/// back in as the next ini.
		/// </summary>
		public static ushort AjcCrc16L(byte ByteData, ushort ini)
		{
			ushort rc;

			// The braces here sit on the same line as the condition, unlike the rest of the file,
			// but the branching is the same.
			if (Is32Bit()) {
				rc = A32Crc16L(ByteData, ini);
			} else {
				rc = A64Crc16L(ByteData, ini);
			}

			return rc;

		}

		/// <summary>
		/// The Part form takes a buffer plus ini, and ini is forwarded untouched. Splitting a
		/// buffer across calls therefore needs the caller to carry the returned value forward as
		/// the next ini.
		/// </summary>
		public unsafe static ushort AjcPartCrc16L(void* p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32PartCrc16L(p, len, ini);
			}
			else
			{
				rc = A64PartCrc16L(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// IntPtr form of AjcPartCrc16L.
		/// </summary>
		public static ushort AjcPartCrc16L(IntPtr p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32PartCrc16L(p, len, ini);
			}
			else
			{
				rc = A64PartCrc16L(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// Blk has the same (p, len, ini) signature as Part and differs here only in the callee it
		/// calls.
		/// </summary>
		public unsafe static ushort AjcBlkCrc16L(void* p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkCrc16L(p, len, ini);
			}
			else
			{
				rc = A64BlkCrc16L(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// IntPtr form of AjcBlkCrc16L.
		/// </summary>
		public static ushort AjcBlkCrc16L(IntPtr p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkCrc16L(p, len, ini);
			}
			else
			{
				rc = A64BlkCrc16L(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// Set form taking ini. It returns nothing, so the caller cannot see the value it computes
		/// or writes.
		/// </summary>
		public unsafe static void AjcSetCrc16L(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16L(p, len, ini);
			}
			else
			{
				A64SetCrc16L(p, len, ini);
			}

		}

		public static void AjcSetCrc16L(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16L(p, len, ini);
			}
			else
			{
				A64SetCrc16L(p, len, ini);
			}

		}

		/// <summary>
		/// The _BE and _LE variants differ from the plain Set only in which entry point they
		/// forward to. The suffix is not interpreted in this wrapper.
		/// </summary>
		public unsafe static void AjcSetCrc16L_BE(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16L_BE(p, len, ini);
			}
			else
			{
				A64SetCrc16L_BE(p, len, ini);
			}

		}

		public static void AjcSetCrc16L_BE(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16L_BE(p, len, ini);
			}
			else
			{
				A64SetCrc16L_BE(p, len, ini);
			}

		}

		/// <summary>
		/// The _LE Set form forwards to the A32/A64 _LE routine, with the same arguments as the _BE
		/// form.
		/// </summary>
		public unsafe static void AjcSetCrc16L_LE(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16L_LE(p, len, ini);
			}
			else
			{
				A64SetCrc16L_LE(p, len, ini);
			}

		}

		public static void AjcSetCrc16L_LE(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16L_LE(p, len, ini);
			}
			else
			{
				A64SetCrc16L_LE(p, len, ini);
			}

		}

		/// <summary>
		/// Chk forms take the same ini as the matching Set form. A check made with a different ini
		/// from the one used when setting is passed on as given, with nothing here to reconcile
		/// them.
		/// </summary>
		public unsafe static bool AjcChkCrc16L(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16L(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16L(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrc16L(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16L(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16L(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// Forwards to the _BE check entry points.
		/// </summary>
		public unsafe static bool AjcChkCrc16L_BE(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16L_BE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16L_BE(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrc16L_BE(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16L_BE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16L_BE(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// Forwards to the _LE check entry points.
		/// </summary>
		public unsafe static bool AjcChkCrc16L_LE(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16L_LE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16L_LE(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrc16L_LE(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16L_LE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16L_LE(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// R counterpart of AjcCrc16L. It forwards one byte and ini, and the caller carries the
		/// returned value between calls.
		/// </summary>
		public static ushort AjcCrc16R(byte ByteData, ushort ini)
		{
			ushort rc;

			if (Is32Bit()) {
				rc = A32Crc16R(ByteData, ini);
			} else {
				rc = A64Crc16R(ByteData, ini);
			}

			return rc;

		}

		/// <summary>
		/// R counterpart of the Part form. ini is again passed through with no default substituted.
		/// </summary>
		public unsafe static ushort AjcPartCrc16R(void* p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32PartCrc16R(p, len, ini);
			}
			else
			{
				rc = A64PartCrc16R(p, len, ini);
			}

			return rc;

		}

		public static ushort AjcPartCrc16R(IntPtr p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32PartCrc16R(p, len, ini);
			}
			else
			{
				rc = A64PartCrc16R(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// R counterpart of the Blk form.
		/// </summary>
		public unsafe static ushort AjcBlkCrc16R(void* p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkCrc16R(p, len, ini);
			}
			else
			{
				rc = A64BlkCrc16R(p, len, ini);
			}

			return rc;

		}

		public static ushort AjcBlkCrc16R(IntPtr p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkCrc16R(p, len, ini);
			}
			else
			{
				rc = A64BlkCrc16R(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// R counterpart of the Set form. It returns void, like every Set wrapper here.
		/// </summary>
		public unsafe static void AjcSetCrc16R(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16R(p, len, ini);
			}
			else
			{
				A64SetCrc16R(p, len, ini);
			}

		}

		public static void AjcSetCrc16R(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16R(p, len, ini);
			}
			else
			{
				A64SetCrc16R(p, len, ini);
			}

		}

		/// <summary>
		/// _BE Set form of the R family.
		/// </summary>
		public unsafe static void AjcSetCrc16R_BE(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16R_BE(p, len, ini);
			}
			else
			{
				A64SetCrc16R_BE(p, len, ini);
			}

		}

		public static void AjcSetCrc16R_BE(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16R_BE(p, len, ini);
			}
			else
			{
				A64SetCrc16R_BE(p, len, ini);
			}

		}

		/// <summary>
		/// _LE Set form of the R family.
		/// </summary>
		public unsafe static void AjcSetCrc16R_LE(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16R_LE(p, len, ini);
			}
			else
			{
				A64SetCrc16R_LE(p, len, ini);
			}

		}

		public static void AjcSetCrc16R_LE(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrc16R_LE(p, len, ini);
			}
			else
			{
				A64SetCrc16R_LE(p, len, ini);
			}

		}

		/// <summary>
		/// R counterpart of the Chk form. The bool comes straight from the callee.
		/// </summary>
		public unsafe static bool AjcChkCrc16R(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16R(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16R(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrc16R(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16R(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16R(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// _BE check of the R family.
		/// </summary>
		public unsafe static bool AjcChkCrc16R_BE(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16R_BE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16R_BE(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrc16R_BE(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16R_BE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16R_BE(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// _LE check of the R family.
		/// </summary>
		public unsafe static bool AjcChkCrc16R_LE(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16R_LE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16R_LE(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrc16R_LE(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrc16R_LE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrc16R_LE(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// Single-byte entry of the ItL family, with the same byte-plus-ini chaining rule as
		/// AjcCrc16L.
		/// </summary>
		public static ushort AjcCrcItL(byte ByteData, ushort ini)
		{
			ushort rc;

			if (Is32Bit()) {
				rc = A32CrcItL(ByteData, ini);
			} else {
				rc = A64CrcItL(ByteData, ini);
			}

			return rc;

		}

		/// <summary>
		/// Part form of the ItL family, forwarding p, len and ini.
		/// </summary>
		public unsafe static ushort AjcPartCrcItL(void* p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32PartCrcItL(p, len, ini);
			}
			else
			{
				rc = A64PartCrcItL(p, len, ini);
			}

			return rc;

		}

		public static ushort AjcPartCrcItL(IntPtr p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32PartCrcItL(p, len, ini);
			}
			else
			{
				rc = A64PartCrcItL(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// Blk form of the ItL family.
		/// </summary>
		public unsafe static ushort AjcBlkCrcItL(void* p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkCrcItL(p, len, ini);
			}
			else
			{
				rc = A64BlkCrcItL(p, len, ini);
			}

			return rc;

		}

		public static ushort AjcBlkCrcItL(IntPtr p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkCrcItL(p, len, ini);
			}
			else
			{
				rc = A64BlkCrcItL(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// The XMODEM form takes no ini, unlike AjcBlkCrcItL. Any starting value it uses is fixed
		/// inside the callee and cannot be changed from here.
		/// </summary>
		public unsafe static ushort AjcBlkXMODEM(void* p, int len)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkXMODEM(p, len);
			}
			else
			{
				rc = A64BlkXMODEM(p, len);
			}

			return rc;

		}

		public static ushort AjcBlkXMODEM(IntPtr p, int len)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkXMODEM(p, len);
			}
			else
			{
				rc = A64BlkXMODEM(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Set form of the ItL family, taking ini.
		/// </summary>
		public unsafe static void AjcSetCrcItL(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItL(p, len, ini);
			}
			else
			{
				A64SetCrcItL(p, len, ini);
			}

		}

		public static void AjcSetCrcItL(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItL(p, len, ini);
			}
			else
			{
				A64SetCrcItL(p, len, ini);
			}

		}

		/// <summary>
		/// The XMODEM Set form likewise has no ini parameter. It is otherwise the same void
		/// forwarder.
		/// </summary>
		public unsafe static void AjcSetXMODEM(void* p, int len)
		{
			if (Is32Bit())
			{
				A32SetXMODEM(p, len);
			}
			else
			{
				A64SetXMODEM(p, len);
			}

		}

		public static void AjcSetXMODEM(IntPtr p, int len)
		{
			if (Is32Bit())
			{
				A32SetXMODEM(p, len);
			}
			else
			{
				A64SetXMODEM(p, len);
			}

		}

		/// <summary>
		/// _BE Set form of the ItL family.
		/// </summary>
		public unsafe static void AjcSetCrcItL_BE(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItL_BE(p, len, ini);
			}
			else
			{
				A64SetCrcItL_BE(p, len, ini);
			}

		}

		public static void AjcSetCrcItL_BE(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItL_BE(p, len, ini);
			}
			else
			{
				A64SetCrcItL_BE(p, len, ini);
			}

		}

		/// <summary>
		/// _BE XMODEM Set, with no ini.
		/// </summary>
		public unsafe static void AjcSetXMODEM_BE(void* p, int len)
		{
			if (Is32Bit())
			{
				A32SetXMODEM_BE(p, len);
			}
			else
			{
				A64SetXMODEM_BE(p, len);
			}

		}

		public static void AjcSetXMODEM_BE(IntPtr p, int len)
		{
			if (Is32Bit())
			{
				A32SetXMODEM_BE(p, len);
			}
			else
			{
				A64SetXMODEM_BE(p, len);
			}

		}

		/// <summary>
		/// _LE Set form of the ItL family.
		/// </summary>
		public unsafe static void AjcSetCrcItL_LE(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItL_LE(p, len, ini);
			}
			else
			{
				A64SetCrcItL_LE(p, len, ini);
			}

		}

		public static void AjcSetCrcItL_LE(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItL_LE(p, len, ini);
			}
			else
			{
				A64SetCrcItL_LE(p, len, ini);
			}

		}

		/// <summary>
		/// _LE XMODEM Set, with no ini.
		/// </summary>
		public unsafe static void AjcSetXMODEM_LE(void* p, int len)
		{
			if (Is32Bit())
			{
				A32SetXMODEM_LE(p, len);
			}
			else
			{
				A64SetXMODEM_LE(p, len);
			}

		}

		public static void AjcSetXMODEM_LE(IntPtr p, int len)
		{
			if (Is32Bit())
			{
				A32SetXMODEM_LE(p, len);
			}
			else
			{
				A64SetXMODEM_LE(p, len);
			}

		}

		/// <summary>
		/// Check form of the ItL family, taking the caller's ini.
		/// </summary>
		public unsafe static bool AjcChkCrcItL(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItL(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItL(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrcItL(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItL(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItL(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// XMODEM check with no ini, the counterpart of AjcSetXMODEM.
		/// </summary>
		public unsafe static bool AjcChkXMODEM(void* p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkXMODEM(p, len);
			}
			else
			{
				rc = A64ChkXMODEM(p, len);
			}

			return rc;

		}

		public static bool AjcChkXMODEM(IntPtr p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkXMODEM(p, len);
			}
			else
			{
				rc = A64ChkXMODEM(p, len);
			}

			return rc;

		}

		/// <summary>
		/// _BE check of the ItL family.
		/// </summary>
		public unsafe static bool AjcChkCrcItL_BE(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItL_BE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItL_BE(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrcItL_BE(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItL_BE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItL_BE(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// _BE XMODEM check.
		/// </summary>
		public unsafe static bool AjcChkXMODEM_BE(void* p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkXMODEM_BE(p, len);
			}
			else
			{
				rc = A64ChkXMODEM_BE(p, len);
			}

			return rc;

		}

		public static bool AjcChkXMODEM_BE(IntPtr p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkXMODEM_BE(p, len);
			}
			else
			{
				rc = A64ChkXMODEM_BE(p, len);
			}

			return rc;

		}

		/// <summary>
		/// _LE check of the ItL family.
		/// </summary>
		public unsafe static bool AjcChkCrcItL_LE(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItL_LE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItL_LE(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrcItL_LE(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItL_LE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItL_LE(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// _LE XMODEM check.
		/// </summary>
		public unsafe static bool AjcChkXMODEM_LE(void* p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkXMODEM_LE(p, len);
			}
			else
			{
				rc = A64ChkXMODEM_LE(p, len);
			}

			return rc;

		}

		public static bool AjcChkXMODEM_LE(IntPtr p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkXMODEM_LE(p, len);
			}
			else
			{
				rc = A64ChkXMODEM_LE(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Single-byte entry of the ItR family. The caller chains results through ini, because
		/// nothing here remembers them.
		/// </summary>
		public static ushort AjcCrcItR(byte ByteData, ushort ini)
		{
			ushort rc;

			if (Is32Bit()) {
				rc = A32CrcItR(ByteData, ini);
			} else {
				rc = A64CrcItR(ByteData, ini);
			}

			return rc;

		}

		/// <summary>
		/// Part form of the ItR family.
		/// </summary>
		public unsafe static ushort AjcPartCrcItR(void* p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32PartCrcItR(p, len, ini);
			}
			else
			{
				rc = A64PartCrcItR(p, len, ini);
			}

			return rc;

		}

		public static ushort AjcPartCrcItR(IntPtr p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32PartCrcItR(p, len, ini);
			}
			else
			{
				rc = A64PartCrcItR(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// Blk form of the ItR family.
		/// </summary>
		public unsafe static ushort AjcBlkCrcItR(void* p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkCrcItR(p, len, ini);
			}
			else
			{
				rc = A64BlkCrcItR(p, len, ini);
			}

			return rc;

		}

		public static ushort AjcBlkCrcItR(IntPtr p, int len, ushort ini)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkCrcItR(p, len, ini);
			}
			else
			{
				rc = A64BlkCrcItR(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// The FCS form takes no ini. It pairs with AjcBlkCrcItR in the same way that XMODEM pairs
		/// with AjcBlkCrcItL.
		/// </summary>
		public unsafe static ushort AjcBlkFCS(void* p, int len)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkFCS(p, len);
			}
			else
			{
				rc = A64BlkFCS(p, len);
			}

			return rc;

		}

		public static ushort AjcBlkFCS(IntPtr p, int len)
		{
			ushort rc;

			if (Is32Bit())
			{
				rc = A32BlkFCS(p, len);
			}
			else
			{
				rc = A64BlkFCS(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Set form of the ItR family, taking ini.
		/// </summary>
		public unsafe static void AjcSetCrcItR(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItR(p, len, ini);
			}
			else
			{
				A64SetCrcItR(p, len, ini);
			}

		}

		public static void AjcSetCrcItR(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItR(p, len, ini);
			}
			else
			{
				A64SetCrcItR(p, len, ini);
			}

		}

		/// <summary>
		/// FCS Set form with no ini.
		/// </summary>
		public unsafe static void AjcSetFCS(void* p, int len)
		{
			if (Is32Bit())
			{
				A32SetFCS(p, len);
			}
			else
			{
				A64SetFCS(p, len);
			}

		}

		public static void AjcSetFCS(IntPtr p, int len)
		{
			if (Is32Bit())
			{
				A32SetFCS(p, len);
			}
			else
			{
				A64SetFCS(p, len);
			}

		}

		/// <summary>
		/// _BE Set form of the ItR family.
		/// </summary>
		public unsafe static void AjcSetCrcItR_BE(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItR_BE(p, len, ini);
			}
			else
			{
				A64SetCrcItR_BE(p, len, ini);
			}

		}

		public static void AjcSetCrcItR_BE(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItR_BE(p, len, ini);
			}
			else
			{
				A64SetCrcItR_BE(p, len, ini);
			}

		}

		/// <summary>
		/// _BE FCS Set.
		/// </summary>
		public unsafe static void AjcSetFCS_BE(void* p, int len)
		{
			if (Is32Bit())
			{
				A32SetFCS_BE(p, len);
			}
			else
			{
				A64SetFCS_BE(p, len);
			}

		}

		public static void AjcSetFCS_BE(IntPtr p, int len)
		{
			if (Is32Bit())
			{
				A32SetFCS_BE(p, len);
			}
			else
			{
				A64SetFCS_BE(p, len);
			}

		}

		/// <summary>
		/// _LE Set form of the ItR family.
		/// </summary>
		public unsafe static void AjcSetCrcItR_LE(void* p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItR_LE(p, len, ini);
			}
			else
			{
				A64SetCrcItR_LE(p, len, ini);
			}

		}

		public static void AjcSetCrcItR_LE(IntPtr p, int len, ushort ini)
		{
			if (Is32Bit())
			{
				A32SetCrcItR_LE(p, len, ini);
			}
			else
			{
				A64SetCrcItR_LE(p, len, ini);
			}

		}

		/// <summary>
		/// _LE FCS Set.
		/// </summary>
		public unsafe static void AjcSetFCS_LE(void* p, int len)
		{
			if (Is32Bit())
			{
				A32SetFCS_LE(p, len);
			}
			else
			{
				A64SetFCS_LE(p, len);
			}

		}

		public static void AjcSetFCS_LE(IntPtr p, int len)
		{
			if (Is32Bit())
			{
				A32SetFCS_LE(p, len);
			}
			else
			{
				A64SetFCS_LE(p, len);
			}

		}

		/// <summary>
		/// Check form of the ItR family.
		/// </summary>
		public unsafe static bool AjcChkCrcItR(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItR(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItR(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrcItR(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItR(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItR(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// FCS check with no ini, the counterpart of AjcSetFCS.
		/// </summary>
		public unsafe static bool AjcChkFCS(void* p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkFCS(p, len);
			}
			else
			{
				rc = A64ChkFCS(p, len);
			}

			return rc;

		}

		public static bool AjcChkFCS(IntPtr p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkFCS(p, len);
			}
			else
			{
				rc = A64ChkFCS(p, len);
			}

			return rc;

		}

		/// <summary>
		/// _BE check of the ItR family.
		/// </summary>
		public unsafe static bool AjcChkCrcItR_BE(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItR_BE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItR_BE(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrcItR_BE(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItR_BE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItR_BE(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// _BE FCS check.
		/// </summary>
		public unsafe static bool AjcChkFCS_BE(void* p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkFCS_BE(p, len);
			}
			else
			{
				rc = A64ChkFCS_BE(p, len);
			}

			return rc;

		}

		public static bool AjcChkFCS_BE(IntPtr p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkFCS_BE(p, len);
			}
			else
			{
				rc = A64ChkFCS_BE(p, len);
			}

			return rc;

		}

		/// <summary>
		/// _LE check of the ItR family.
		/// </summary>
		public unsafe static bool AjcChkCrcItR_LE(void* p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItR_LE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItR_LE(p, len, ini);
			}

			return rc;

		}

		public static bool AjcChkCrcItR_LE(IntPtr p, int len, ushort ini)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkCrcItR_LE(p, len, ini);
			}
			else
			{
				rc = A64ChkCrcItR_LE(p, len, ini);
			}

			return rc;

		}

		/// <summary>
		/// _LE FCS check, the last of the checksum wrappers.
		/// </summary>
		public unsafe static bool AjcChkFCS_LE(void* p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkFCS_LE(p, len);
			}
			else
			{
				rc = A64ChkFCS_LE(p, len);
			}

			return rc;

		}

		public static bool AjcChkFCS_LE(IntPtr p, int len)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32ChkFCS_LE(p, len);
			}
			else
			{
				rc = A64ChkFCS_LE(p, len);
			}

			return rc;

		}

		/// <summary>
		/// Passes a literal 0 as the first argument, so callers of this wrapper can never supply
		/// that value. The returned IntPtr is the handle that the other Ctk wrappers take as hCtk,
		/// and the delegate and cbp are handed over unchanged.
		/// </summary>
		public static IntPtr AjcCtkCreate(CtkCbkGetS cbGetS, IntPtr cbp)
		{
			IntPtr rc;

			if (Is32Bit())
			{
				rc = A32CtkCreate(0, cbGetS, cbp);
			}
			else
			{
				rc = A64CtkCreate(0, cbGetS, cbp);
			}

			return rc;

		}

		/// <summary>
		/// Takes a handle from AjcCtkCreate and returns the callee's bool. No handle is checked or
		/// stored here.
		/// </summary>
		public static bool AjcCtkReset(IntPtr hCtk)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32CtkReset(hCtk);
			}
			else
			{
				rc = A64CtkReset(hCtk);
			}

			return rc;

		}

		/// <summary>
		/// Passes a new delegate and cbp for an existing handle. It has the same argument order as
		/// AjcCtkCreate, without the fixed 0.
		/// </summary>
		public static bool AjcCtkSetCallBack(IntPtr hCtk, CtkCbkGetS cbGetS, IntPtr cbp)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32CtkSetCallBack(hCtk, cbGetS, cbp);
			}
			else
			{
				rc = A64CtkSetCallBack(hCtk, cbGetS, cbp);
			}

			return rc;
		}

		/// <summary>
		/// Returns the callee's bool. The caller's hCtk variable still holds the same IntPtr after
		/// this call, so clearing it is left to the caller.
		/// </summary>
		public static bool AjcCtkDelete(IntPtr hCtk)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32CtkDelete(hCtk);
			}
			else
			{
				rc = A64CtkDelete(hCtk);
			}

			return rc;

		}

		/// <summary>
		/// The flag word passes through as a uint, with no masking in this wrapper.
		/// </summary>
		public static bool AjcCtkSetFlag(IntPtr hCtk, uint flag)
		{
			bool rc;

			if (Is32Bit())
			{
				rc = A32CtkSetFlag(hCtk, flag);
			}
			else
			{
				rc = A64CtkSetFlag(hCtk, flag);
			}

			return rc;
		}

		/// <summary>
		/// Returns the callee's uint as is, so it can be compared directly with the values given to
		/// AjcCtkSetFlag.
		/// </summary>
		public static uint AjcCtkGetFlag(IntPtr hCtk)
		{
			uint rc;

			if (Is32Bit())
			{
				rc = A32CtkGetFlag(hCtk);
			}
			else
			{
				rc = A64CtkGetFlag(hCtk);
			}

			return rc;
		}

		/// <summary>
		/// Gets a string through an out parameter by letting the callee fill a StringBuilder that
		/// this method creates anew on every call.
		/// </summary>
		public static bool AjcCtkGetToken(IntPtr hCtk, out string syl)
		{
			bool rc;
			// Capacity is 1024 characters, and the same Capacity value is passed as the size
			// argument, so the callee is told it may use 1024 characters. Changing the number here
			// changes both at once.
			StringBuilder CtkSyl = new StringBuilder(1024);
			if (Is32Bit())
			{
				rc = A32CtkGetToken(hCtk, CtkSyl, CtkSyl.Capacity);
			}
			else
			{
				rc = A64CtkGetToken(hCtk, CtkSyl, CtkSyl.Capacity);
			}
			// syl is assigned whether rc is true or false, as out requires, so callers should test
			// the returned bool before trusting syl.
			syl = CtkSyl.ToString();
			return rc;

		}
	}

}
