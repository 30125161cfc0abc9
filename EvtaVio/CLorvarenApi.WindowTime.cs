using System;
using CLorvarenCustCtrl;

namespace EvtaVio {
	/// <summary>
	/// Window group helpers and time conversions that the general helpers (SLorvarenGsr) call.
	/// </summary>
	public static partial class CLorvarenApi {
		/// <summary>
		/// ウィンドウ内の全コントロールの許可／禁止
		/// </summary>
		/// <param name="hWnd">ウィンドウハンドル</param>
		/// <param name="fEnable">true = 許可, false = 禁止</param>
		public static void AjcEnableCtrlsInWnd(IntPtr hWnd, bool fEnable) {
			if (Is32Bit()) {
				A32EnableCtrlsInWnd(hWnd, fEnable);
			} else {
				A64EnableCtrlsInWnd(hWnd, fEnable);
			}
		}
		/// <summary>
		/// グループボックスと内部のコントロールの許可／禁止
		/// </summary>
		public static void AjcEnableGroup(IntPtr hCtrl, bool fEnableGrpBox, bool fEnableCtrls) {
			if (Is32Bit()) {
				A32EnableGroup(hCtrl, fEnableGrpBox, fEnableCtrls);
			} else {
				A64EnableGroup(hCtrl, fEnableGrpBox, fEnableCtrls);
			}
		}
		/// <summary>
		/// グループボックスと内部のコントロールの表示／非表示
		/// </summary>
		public static void AjcShowGroupEx(IntPtr hWnd, bool fShowGrpBox, bool fShowCtrls) {
			if (Is32Bit()) {
				A32ShowGroupEx(hWnd, fShowGrpBox, fShowCtrls);
			} else {
				A64ShowGroupEx(hWnd, fShowGrpBox, fShowCtrls);
			}
		}
		/// <summary>
		/// グループボックスと内部のコントロールの移動
		/// </summary>
		public static void AjcMoveGroupToLoc(IntPtr hWnd, int x, int y) {
			if (Is32Bit()) {
				A32MoveGroupToLoc(hWnd, x, y);
			} else {
				A64MoveGroupToLoc(hWnd, x, y);
			}
		}
		/// <summary>
		/// グループボックスと内部のコントロールを元の位置へ戻す
		/// </summary>
		public static void AjcMoveGroupToOrg(IntPtr hWnd) {
			if (Is32Bit()) {
				A32MoveGroupToOrg(hWnd);
			} else {
				A64MoveGroupToOrg(hWnd);
			}
		}
		/// <summary>
		/// コントロールへのドロップ許可
		/// </summary>
		public static void AjcEnableCtrlToDrop(IntPtr hWnd, EDropMode dm) {
			if (Is32Bit()) {
				A32EnableCtrlToDrop(hWnd, dm);
			} else {
				A64EnableCtrlToDrop(hWnd, dm);
			}
		}
		/// <summary>
		/// ウィンドウ位置取得
		/// </summary>
		public static void AjcGetWindowPos(IntPtr hWnd, out int x, out int y) {
			if (Is32Bit()) {
				A32GetWindowPos(hWnd, out x, out y);
			} else {
				A64GetWindowPos(hWnd, out x, out y);
			}
		}
		//----- time_t(1970): seconds since 1970-01-01 00:00:00 UTC ------------------------------
		private static readonly DateTime s_Epoch1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		/// <summary>
		/// time_t(1970) → システム時刻(UTC)
		/// </summary>
		public static DateTime AjcMsilTime1970ToSysTime(uint Time1970) {
			return s_Epoch1970.AddSeconds(Time1970);
		}
		public static DateTime AjcMsilTime1970ToSysTimeL(ulong Time1970) {
			return s_Epoch1970.AddSeconds(Time1970);
		}
		/// <summary>
		/// システム時刻(UTC) → time_t(1970); 地方時と明示された時刻は UTC へ変換してから数える
		/// </summary>
		public static uint AjcMsilSysTimeToTime1970(DateTime dt) {
			return (uint)AjcMsilSysTimeToTime1970L(dt);
		}
		public static ulong AjcMsilSysTimeToTime1970L(DateTime dt) {
			if (dt.Kind == DateTimeKind.Local) {
				dt = dt.ToUniversalTime();
			}
			return (ulong)((dt.Ticks - s_Epoch1970.Ticks) / TimeSpan.TicksPerSecond);
		}
		/// <summary>
		/// システム時刻(UTC) → 地方時
		/// </summary>
		public static DateTime AjcMsilSysTimeToLocalTime(DateTime dt) {
			return DateTime.SpecifyKind(dt, DateTimeKind.Utc).ToLocalTime();
		}
	}
}
