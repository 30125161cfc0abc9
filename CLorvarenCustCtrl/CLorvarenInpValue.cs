/*
 * Wraps a native value-input window, created through CLorvarenApi, in a WinForms UserControl. The
 * constructor registers three managed callbacks and creates the native control on this control's
 * window, and every later property and method works through the returned handle m_hCtrl. Most
 * properties pass straight through to native getters and setters, and several of them invert the
 * value because the native style flags are negative ("NO…" styles). The real/integer mode is
 * cached in m_RealMode, and the Value and IntValue properties check it. Native notifications come
 * back through the callbacks and are raised as the OnNtcIntValue, OnNtcRealValue and OnRClick
 * events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using EvtaVio;

namespace CLorvarenCustCtrl
{
	[ToolboxBitmap(typeof(CLorvarenInpValue), "CLorvarenInpValue.bmp")]
	public partial class CLorvarenInpValue : UserControl
	{
		/// <summary>
		/// These three delegates are passed to native code in the constructor and kept in fields. A
		/// delegate that only native code refers to can be garbage-collected, so the fields must
		/// stay referenced for the control's lifetime.
		/// </summary>
		private IvCbkNtcIntValue	m_IvCbkNtcIntValue;
		private IvCbkNtcRealValue	m_IvCbkNtcRealValue;
		private IvCbkNtcRClick		m_IvCbkNtcRClick;
		/// <summary>
		/// This handle is returned by AjcIvCreateForMSIL, and every property, method and focus call
		/// addresses the native control through it.
		/// </summary>
		private IntPtr			m_hCtrl;			// 本コントロールへのハンドル
		private string			m_TipText;			// Tool tip テキスト
		private bool			m_EnableDefToolTip;	// Default tool tip が有効であることを示すフラグ
		/// <summary>
		/// This is a cached copy of the native real-mode style, and only the _RealMode setter
		/// updates it. Value and IntValue decide which accessor works from this field, not from a
		/// native query.
		/// </summary>
		private bool			m_RealMode			= false;// 実数モード
		/// <summary>
		/// This defaults to false, so Value and IntValue assignments raise no native notification
		/// until NotifyWhenSet is set to true.
		/// </summary>
		private bool			m_Notify;					// Value/IntValueプロパティで、値を設定した時に通知処理を行わない場合は false。
		/// <summary>
		/// Nothing assigns this field, so AllowDrop always stays false.
		/// </summary>
		private bool			AllowDropInit;				// ドロップ許可の固定値
		private bool			m_ToolTipShowAlways	= true; // Tooltip常時表示フラグ。アクティブでないときも Tooltip を表示する場合は true く、非アクティブで Tooltip を表示しない場合には false
		/// <summary>
		/// The first Resize clears this flag, and no other shown code reads it.
		/// </summary>
		private bool			m_FirstResize		= true; // 最初のリサイズ発生を識別するためのフラグ
		/// <summary>
		/// This is the one font the control reports. The Font override always returns it.
		/// </summary>
		private System.Drawing.Font vfontInit		= new Font("MS UI Gothic", 9);

		//======================================================================
		//	コンストラクタ
		//【返値】なし
		//======================================================================
		public CLorvarenInpValue()
		{
			// The designer setup runs first, then CLorvarenInit.Init, so the native library is
			// initialised before any CLorvarenApi call below.
			InitializeComponent();
			CLorvarenInit.Init();

			// The callback delegates must exist before the create call because they are its
			// arguments.
			m_IvCbkNtcIntValue	= new IvCbkNtcIntValue(cbIvNtcIntValue);			// 整数値通知
			m_IvCbkNtcRealValue	= new IvCbkNtcRealValue(cbIvNtcRealValue);			// 実数値通知
			m_IvCbkNtcRClick	= new IvCbkNtcRClick(cbIvNtcRClick);				// 右クリック通知
			// Reading this.Handle creates the control's window handle if it does not exist yet, so
			// the native control is always created on a real window.
			m_hCtrl		= CLorvarenApi.AjcIvCreateForMSIL(this.Handle, m_IvCbkNtcIntValue, m_IvCbkNtcRealValue, m_IvCbkNtcRClick);

		}

		private void CLorvarenInpValue_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Every resize, including the first, pushes the new width and height to the native control
		/// so it fills this control.
		/// </summary>
		private void CLorvarenInpValue_Resize(object sender, EventArgs e)
		{
			if (m_FirstResize) {
				m_FirstResize = false;
			}
			CLorvarenApi.AjcIvSetProp_WndSize(m_hCtrl, this.Size.Width, this.Size.Height);
		}

		// フォントの変更を不可能とする。
		[Browsable(false)]
		public override Font Font {
			// Every read returns the fixed font, whatever has been assigned.
			get {
				return vfontInit;
			}
			// The assigned value is discarded, and the base font is reset to the fixed font.
			set {
				base.Font = vfontInit;
			}
		}

		// ドロップの許可を不可能とする。
		[Browsable(false)]
		public override bool AllowDrop {
			// This always returns the field, which is never set, so the result is always false.
			get {
				return AllowDropInit;
			}
			// The assigned value is ignored, and the base property is forced back to the fixed
			// value.
			set {
				base.AllowDrop = AllowDropInit;
			}
		}

		//======================================================================
		//	制御可 / 無効状態の受け取りまたは設定
		//【返値】なし
		//【引数】bEnable		制御可 / 無効状態
		//【値の意味】	true		制御可
		//		false		制御無効
		//======================================================================
		[Category("LorvarenInputValue"), Description("Enable / Disable the control")]
		public new bool Enabled {
			get {
				return base.Enabled;
			}
			set {
				// If the base state already equals the new value, it is flipped first so the next
				// assignment is a real change. For example, setting true while enabled goes
				// true→false→true.
				if (base.Enabled == value) base.Enabled = (! value);	// 異なる状態だと認識されない場合への回避策

				base.Enabled = value;
				// ウィンドウハンドルとその子ウィンドウの制御可 / 無効状態を変更し（.NET専用関数に渡す値の順番に注意）
				CLorvarenApi.AjcEnableCtrlsInWnd(this.Handle, value);

			}
		}

		//======================================================================
		//	自動入力モード状態の受け取りまたは設定
		//【返値】なし
		//【引数】fAutoEdit	自動入力モード状態
		//【値の意味】	TRUE	自動入力モードＯＮ
		//		FALSE	自動入力モードＯＦＦ
		//======================================================================
		[Category("LorvarenInputValue"), Description("Becomes an input-state in the click of the text box.(true:Enable，false:Disable)")]
		public bool AutoEdit {
			get {
				return CLorvarenApi.AjcIvGetSty_AUTOEDIT(m_hCtrl);
			}
			set {
				CLorvarenApi.AjcIvSetSty_AUTOEDIT(m_hCtrl, value);
			}
		}

		//======================================================================
		//	16進表示スタイル状態の受け取りまたは設定
		//【返値】なし
		//【引数】bHexa	16進数表示スタイル状態
		//【値の意味】	true	16進数で表示
		//		false	10進数で表示
		//======================================================================
		[Category("LorvarenInputValue"), Description("Displaing by hexa-decimal(true: Hexa-decimal，false:Decimal)")]
		public bool ShowHexaDecimal {
			get {
				return CLorvarenApi.AjcIvGetSty_SHOWHEX(m_hCtrl);
			}
			set {
				CLorvarenApi.AjcIvSetSty_SHOWHEX(m_hCtrl, value);
			}
		}

		//======================================================================
		//	入力中の点滅状態の受け取りまたは設定
		//【返値】なし
		//【引数】bBlink	入力中の点滅状態
		//【値の意味】	true	点滅する
		//		false	点滅しない
		//======================================================================
		[Category("LorvarenInputValue"), Description("Blink in input-state (true:Blink，false:Not blink)")]
		public bool BlinkOnInput {
			get {
				// The native flag means "no blink", so the getter and setter both negate it. The
				// border, slider, button and spin-button properties below follow the same pattern.
				return (! CLorvarenApi.AjcIvGetSty_NOBLINK(m_hCtrl));
			}
			set {
				CLorvarenApi.AjcIvSetSty_NOBLINK(m_hCtrl, !value);
			}
		}

		//======================================================================
		//	周囲の「枠線」の表示状態の受け取りまたは設定
		//【返値】なし
		//【引数】bBorder	枠線表示状態
		//【値の意味】	true	枠線を表示する
		//		false	枠線を表示しない
		//======================================================================
		[Category("LorvarenInputValue"), Description("Outer frame display")]
		public bool ShowBorder {
			get {
				// This negates the native NOBORDER style.
				return (!CLorvarenApi.AjcIvGetSty_NOBORDER(m_hCtrl));
			}
			set {
				CLorvarenApi.AjcIvSetSty_NOBORDER(m_hCtrl, !value);
			}
		}

		//======================================================================
		//	スライダーの「スライダー桿」の表示状態の受け取りまたは設定
		//【返値】なし
		//【引数】bSlider	スライダー表示状態
		//【値の意味】	true	スライダー桿を表示する
		//		false	スライダー桿を表示しない
		//======================================================================
		[Category("LorvarenInputValue"), Description("Slider display")]
		public bool ShowSlider {
			get	{
				// This negates the native NOSLD style.
				return (! CLorvarenApi.AjcIvGetSty_NOSLD(m_hCtrl));
			}
			set {
				CLorvarenApi.AjcIvSetSty_NOSLD(m_hCtrl, !value);
			}
		}

		//======================================================================
		//	OKボタンの「OKボタン」の表示状態の受け取りまたは設定
		//【返値】なし
		//【引数】bButton	OKボタンの表示状態
		//【値の意味】	true	OKボタンを表示する
		//		false	OKボタンを表示しない
		//======================================================================
		[Category("LorvarenInputValue"), Description("OK-button display")]
		public bool ShowButton {
			get {
				// This negates the native NOBTN style.
				return (! CLorvarenApi.AjcIvGetSty_NOBTN(m_hCtrl));
			}
			set {
				CLorvarenApi.AjcIvSetSty_NOBTN(m_hCtrl, !value);
			}
		}

		//======================================================================
		//	両上下ボタンの「両上下ボタン」の表示状態の受け取りまたは設定
		//【返値】なし
		//【引数】bSpin	両上下カーソルの表示状態
		//【値の意味】	true	両上下カーソルを表示する
		//		false	両上下カーソルを表示しない
		//======================================================================
		[Category("LorvarenInputValue"), Description("Spin button display")]
		public bool ShowSpinButton {
			get {
				// This negates the native NOSPN style.
				return (! CLorvarenApi.AjcIvGetSty_NOSPN(m_hCtrl));
			}
			set {
				CLorvarenApi.AjcIvSetSty_NOSPN(m_hCtrl, !value);
			}
		}

		//======================================================================
		//	整数部を3桁ごとに区切って表示するかを受け取りまたは設定
		//【返値】なし
		//【引数】bSeparate	数値表示時の 3 桁区切り
		//【値の意味】	true	3桁区切りして表示する
		//		false	3桁区切りして表示しない
		//======================================================================
		[Category("LorvarenInputValue"), Description("Divides an integer part every 3 digits")]
		public bool Separate {
			get {
				return CLorvarenApi.AjcIvGetSty_SEPARATE(m_hCtrl);
			}
			set {
				CLorvarenApi.AjcIvSetSty_SEPARATE(m_hCtrl, value);
			}
		}

		//======================================================================
		//	実数・整数状態の受け取りまたは設定
		//【返値】なし
		//【引数】bRealMode	実数・整数状態
		//【値の意味】	true	実数として値を扱う
		//		false	整数として値を扱う
		//======================================================================
		[Category("LorvarenInputValue"), Description("Real number / Integer mode (Set this property first)")]
		public bool _RealMode {
			get {
				// The getter asks the native control, while the cached m_RealMode is only
				// refreshed by this setter.
				return CLorvarenApi.AjcIvGetSty_REALMODE(m_hCtrl);
			}
			set {
				// This assignment expression both updates the cache and passes the same value to
				// the native style. Setting it first matters because Value and IntValue ignore the
				// other mode.
				CLorvarenApi.AjcIvSetSty_REALMODE(m_hCtrl, m_RealMode = value);
			}
		}

		//======================================================================
		//	最小入力値の受け取りまたは設定
		//【返値】なし
		//======================================================================
		[Category("LorvarenInputValue"), Description("Minimum input value")]
		public double MinValue {
			get {
				return CLorvarenApi.AjcIvGetProp_min(m_hCtrl);
			}
			set {
				CLorvarenApi.AjcIvSetProp_min(m_hCtrl, value);
			}
		}

		//======================================================================
		//	最大入力値の受け取りまたは設定
		//【返値】なし
		//======================================================================
		[Category("LorvarenInputValue"), Description("maximum input value")]
		public double MaxValue {
			get {
				return	CLorvarenApi.AjcIvGetProp_max(m_hCtrl);
			}
			set {
				CLorvarenApi.AjcIvSetProp_max(m_hCtrl, value);
			}
		}

		//======================================================================
		//	スライダー単位値の受け取りまたは設定
		//【返値】なし
		//======================================================================
		[Category("LorvarenInputValue"), Description("Unit of value")]
		public double UnitValue {
			get {
				return CLorvarenApi.AjcIvGetProp_SldUnit(m_hCtrl);
			}
			set {
				CLorvarenApi.AjcIvSetProp_SldUnit(m_hCtrl, value);
			}
		}

		//======================================================================
		//	スライダーページ数値の受け取りまたは設定
		//【返値】なし
		//======================================================================
		[Category("LorvarenInputValue"), Description("Slider page size")]
		public double SliderPageSize {
			get {
				return CLorvarenApi.AjcIvGetProp_SldPage(m_hCtrl);
			}
			set {
				CLorvarenApi.AjcIvSetProp_SldPage(m_hCtrl, value);
			}
		}

		//======================================================================
		//	スピンボタンの操作時の増減数値の受け取りまたは設定
		//【返値】なし
		//======================================================================
		[Category("LorvarenInputValue"), Description("Step by spin button")]
		public double SpinStep {
			get {
				return CLorvarenApi.AjcIvGetProp_SpnStep(m_hCtrl);
			}
			set {
				CLorvarenApi.AjcIvSetProp_SpnStep(m_hCtrl, value);
			}
		}

		//======================================================================
		//	数値テキストの桁数の受け取りまたは設定
		//【返値】数値テキストの桁数
		//======================================================================
		[Category("LorvarenInputValue"), Description("Digits of nummeric text")]
		public int TextLength {
			get {
				return CLorvarenApi.AjcIvGetProp_TextLen(m_hCtrl);
			}
			set {
				CLorvarenApi.AjcIvSetProp_TextLen(m_hCtrl, value);
			}
		}

		//======================================================================
		//	実数の小数部の桁数の受け取りまたは設定
		//【返値】なし
		//======================================================================
		[Category("LorvarenInputValue"), Description("Digits of decimal fraction")]
		public int Precision {
			get {
				return CLorvarenApi.AjcIvGetProp_Precision(m_hCtrl);
			}
			set {
				CLorvarenApi.AjcIvSetProp_Precision(m_hCtrl, value);
			}
		}

		//======================================================================
		//	16進数の長さの受け取りまたは設定
		//【返値】なし
		//======================================================================
		[Category("LorvarenInputValue"), Description("Hexa-decimal length (Number of digits)")]
		public int HexLen {
			get {
				return CLorvarenApi.AjcIvGetProp_HexLen(m_hCtrl);
			}
			set {
				CLorvarenApi.AjcIvSetProp_HexLen(m_hCtrl, value);
			}
		}

		//======================================================================
		//	外側枠色の受け取りまたは設定
		//【返値】なし
		//======================================================================
		[Category("LorvarenInputValue"), Description("Outer frame color")]
		public Color BorderColor {
			get {
				int clr	= CLorvarenApi.AjcIvGetProp_BorderColor(m_hCtrl);
				// The native colour is packed with red in the low byte, green in the next byte and
				// blue in the third. For example, 0x00336699 gives R=0x99, G=0x66 and B=0x33, and
				// FromArgb sets alpha to 255.
				Color color	= Color.FromArgb(clr & 0x0ff, (clr >>  8) & 0x0ff, (clr >> 16) & 0x0ff);
				return color;
			}
			set {
				// This packs the colour back into the same low-red layout, and the alpha channel
				// is dropped.
				int clr	= value.R | (value.G << 8) | (value.B << 16);
				CLorvarenApi.AjcIvSetProp_BorderColor(m_hCtrl, clr);
			}
		}

		//======================================================================
		//	「Value/IntValueプロパティで、値を設定したときに通知処理を行うか」を受け取りまたは設定
		//【返値】なし
		//【引数】c_bFlag true:実数・整数値設定時に通知処理を行う。
		//             false:実数・整数値設定時に通知処理を行わない。
		//======================================================================
		[Category("LorvarenInputValue"), Description("Raise a notification event when setting a value")]
		public bool NotifyWhenSet {
			get {
				return m_Notify;
			}
			set {
				m_Notify = value;
			}
		}

		//======================================================================
		//	初期値(実数)の受け取りまたは設定
		//【返値】なし
		//======================================================================
		[Category("LorvarenInputValue"), Description("Initial real value")]
		public double Value {
			get {
				// In integer mode this returns 0 without asking the native control.
				double val = 0;
				if (m_RealMode) {
					val = CLorvarenApi.AjcIvGetRealValue(m_hCtrl);
				}
				return val;				// 実数モードでなければ 0（オーナー・ドロー用の認識時には 0 を返しておかないとエラー）
			}
			set {
				// In integer mode the assignment is silently ignored. Otherwise m_Notify decides
				// whether the native side raises a value notification.
				if (m_RealMode) {
					CLorvarenApi.AjcIvSetRealValue(m_hCtrl, value, m_Notify);
				}
			}
		}

		//======================================================================
		//	初期値(整数)の受け取りまたは設定
		//【返値】なし
		//======================================================================
		[Category("LorvarenInputValue"), Description("Initial integer value")]
		public int IntValue {
			get {
				// This mirrors Value: in real mode it returns 0, and the setter below does nothing
				// in real mode.
				if (m_RealMode) {
					return 0;								// 実数モードであれば 0（オーナー・ドロー用の認識時には 0 を返しておかないとエラー）
				}
				return CLorvarenApi.AjcIvGetIntValue(m_hCtrl);
			}
			set {
				if (! m_RealMode) {
					CLorvarenApi.AjcIvSetIntValue(m_hCtrl, value, m_Notify);
				}
			}
		}

		//======================================================================
		//	Tooltip 表示条件の受け取りまたは設定
		//【返値】なし
		//【引数】フォーカス取得時に Tooltip を表示したい場合は true、フォーカスがない場合も Tooltip を表示したい場合は false
		//「false」に設定すると、非アクティブ時にカーソルを合わせても Tooltip が表示されなくなる。
		//======================================================================
		[Category("LorvarenInputValue"), Description("Tooltip display condition. If false is set, the tooltip will not be displayed when inactive.")]
		public bool ToolTipShowAlways {
			get {
				return m_ToolTipShowAlways;
			}
			set {
				// The flag is stored locally for the getter and for the ToolTipText setter, and it
				// is also applied to the native control at once.
				m_ToolTipShowAlways	= value;
				CLorvarenApi.AjcIvSetTipShowAlways(m_hCtrl, m_ToolTipShowAlways);
			}
		}

		//======================================================================
		//	Tool tip テキストの受け取りまたは設定
		//【返値】なし
		//【引数】c_pszTipText `\0'で終わる Tool tip テキスト
		//======================================================================
		[Category("LorvarenInputValue"), Description("Tool tip text of this control")]
		public string ToolTipText {
			get {
				string str = "";
				// At design time the text lives only in the field. At run time it is read from the
				// native control into a 2048-character buffer, and the buffer's capacity is passed
				// as the limit.
				if (this.DesignMode) {
					str		= m_TipText;
				} else {
					StringBuilder	sb	= new StringBuilder(2048);
					CLorvarenApi.AjcIvGetTipTextForMSIL(m_hCtrl, sb, sb.Capacity);
					str		= sb.ToString();
				}
				return str;
			}
			set {
				if (this.DesignMode) {
					m_TipText	= value;
				} else {
					StringBuilder	sb	= new StringBuilder(2048);
					// The current native text is read first, so the native set calls run only when
					// the text actually changes.
					CLorvarenApi.AjcIvGetTipTextForMSIL(m_hCtrl, sb, sb.Capacity);
					if (value != sb.ToString()) {
						CLorvarenApi.AjcIvSetTipTextForMSIL(m_hCtrl, value);
						// After new tip text is set, the stored show-always setting is applied to
						// the native control again.
						CLorvarenApi.AjcIvSetTipShowAlways(m_hCtrl, m_ToolTipShowAlways);
					}
				}
			}
		}

		//======================================================================
		//	数式テキストの受け取りまたは設定
		//【返値】なし
		//【引数】c_pszNumTxt	`\0'で終わる数式テキスト
		//======================================================================
		[Browsable(true), Category("LorvarenInputValue"), Description("Numeric expression text")]
		public override string Text {
			get {
				// The expression text is read from the native control into a 2048-character
				// buffer, and its capacity is passed as the limit.
				StringBuilder	sb	= new StringBuilder(2048);
				CLorvarenApi.AjcIvGetText(m_hCtrl, sb, sb.Capacity);
				return sb.ToString();
			}
			set {
				CLorvarenApi.AjcIvSetText(m_hCtrl, value);
			}
		}

		//======================================================================
		//	Default tool tip 許可の受け取りまたは設定
		//【返値】なし
		//======================================================================
		[Category("LorvarenInputValue"), Description("Allow default tooltip")]
		public bool EnableDefToolTip {
			get {
				return m_EnableDefToolTip;
			}
			set {
				// At design time only the field changes. At run time the assignment expression
				// updates the field and passes the same value to the native control.
				if (this.DesignMode) {
					m_EnableDefToolTip	= value;
				} else {
					CLorvarenApi.AjcIvEnaDefTipText(m_hCtrl, m_EnableDefToolTip = value);
				}
			}
		}

		public override string ToString()
		{
			string str;
			// The format is chosen by the native real-mode style through _RealMode, while Value
			// and IntValue check the cached m_RealMode.
			if (_RealMode) {
				str	= Value.ToString();
			} else {
				str	= IntValue.ToString();
			}
			return str;
		}

		//======================================================================
		//	実数値通知しない実数値の設定
		//【返値】なし
		//【引数】value	実数値
		//======================================================================
		public void SetValue(double value)
		{
			// This skips the m_RealMode check and NotifyWhenSet, and it always passes false for
			// notification.
			CLorvarenApi.AjcIvSetRealValue(this.m_hCtrl, value, false);
		}

		//======================================================================
		//	実数値通知する／しないを指定できる実数値の設定
		//【返値】なし
		//【引数】value	実数値
		//		fNtc	実数値通知する場合は true、しない場合は false
		//======================================================================
		public void SetValue(double value, bool fNtc)
		{
			// The caller's fNtc decides the notification instead of m_Notify, and the real-mode
			// check is also skipped here.
			CLorvarenApi.AjcIvSetRealValue(this.m_hCtrl, value, fNtc);
		}

		//======================================================================
		//	整数値通知のコールバック関数の定義
		//【返値】なし
		//【引数】value	整数値
		//======================================================================
		[Category("LorvarenInputValue"), Description("Notifies the entered integer value.")]
		public event IvEvtNtcIntValue OnNtcIntValue;

		/// <summary>
		/// The native control calls this through m_IvCbkNtcIntValue. It wraps the value in event
		/// arguments with this control as sender, and does nothing if there are no subscribers.
		/// </summary>
		private void cbIvNtcIntValue(int value)
		{
			IvArgNtcIntValue e	= new IvArgNtcIntValue();
			e.value				= value;

			if (OnNtcIntValue != null) {
				OnNtcIntValue(this, e);
			}
		}

		//======================================================================
		//	実数値通知のコールバック関数の定義
		//【返値】なし
		//【引数】value	実数値
		//======================================================================
		[Category("LorvarenInputValue"), Description("Notifies the entered real number.")]
		public event IvEvtNtcRealValue OnNtcRealValue;

		/// <summary>
		/// The native control calls this through m_IvCbkNtcRealValue. It raises OnNtcRealValue in
		/// the same way, and only when there are subscribers.
		/// </summary>
		private void cbIvNtcRealValue(double value)
		{
			IvArgNtcRealValue e	= new IvArgNtcRealValue();
			e.value				= value;

			if (OnNtcRealValue != null) {
				OnNtcRealValue(this, e);
			}
		}

		//======================================================================
		//	右クリック通知のコールバック関数の定義
		//【返値】なし
		//【引数】pos		座標値
		//	shift	1:Shift on, 0: off
		//	ctrl	1:Ctrl on,  0: off
		//======================================================================
		[Category("LorvarenInputValue"), Description("Occurs when Shift/Ctrl + right-clicked.")]
		public event IvEvtNtcRClick OnRClick;

		/// <summary>
		/// The native control calls this through m_IvCbkNtcRClick. It copies the coordinates and
		/// modifier states into the arguments before raising OnRClick.
		/// </summary>
		private void cbIvNtcRClick(int x, int y, bool shift, bool ctrl)
		{
			IvArgNtcRClick e	= new IvArgNtcRClick();
			e.x					= x;
			e.y					= y;
			e.shift				= shift;
			e.ctrl				= ctrl;

			if (OnRClick != null) {
				OnRClick(this, e);
			}
		}

		//======================================================================
		//	キーダウン
		//【返値】なし
		//【引数】sender	センダー
		//		e		イベント
		//======================================================================
		private void CLorvarenInpValue_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// The arrow keys are marked as input keys so WinForms passes them to the control
			// instead of using them for focus navigation. All other keys keep the default
			// handling.
			switch (e.KeyCode) {
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
					e.IsInputKey	= true;
					break;
			}
		}

		//======================================================================
		//	フォーカス獲得
		//【返値】なし
		//【引数】sender	センダー
		//		e		イベント
		//======================================================================
		private void CLorvarenInpValue_Enter(object sender, EventArgs e)
		{
			// When this control receives focus, the focus is passed on to the native control's
			// window so it gets keyboard input.
			CLorvarenApi.WinSetFocus(m_hCtrl);
		}
	}
}
