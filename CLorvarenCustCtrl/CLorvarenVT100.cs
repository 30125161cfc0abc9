/*
 * Hosts a VT100-style text terminal inside a WinForms UserControl. The constructor wraps eight
 * private callback methods in delegate objects and passes them, with the control's own window
 * handle, to CLorvarenApi.AjcVthCreateForMSIL. It keeps the returned handle in m_hCtrl, which most
 * properties and methods forward to a matching CLorvarenApi call. Calls arriving at the cbVth
 * methods are copied into argument objects and raised as the public events. VRamHeight and
 * MaxLines are held in fields until both are known and are then applied together. The first Resize
 * sets the default font or the designer sample text and records the initial properties; in design
 * mode several setters refill that sample text through GenDummyData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using EvtaVio;

namespace CLorvarenCustCtrl {
	// VTのノーティフィケーション:ダブルクリック時の情報デリゲート
    public delegate void VthEvtNtcDblClk(Object obj, VthArgDblClk e);
	// VTのノーティフィケーション:キー入力時の情報デリゲート
    public delegate void VthEvtNtcKeyIn(Object obj, VthArgNtcKeyIn e);
	// VTのノーティフィケーション:仮想キー入力時の情報デリゲート
    public delegate void VthEvtNtcVKeyIn(Object obj, VthArgNtcVKeyIn e);
	// VTのノーティフィケーション:仮想キー解放時の情報デリゲート
    public delegate void VthEvtNtcVKeyOut(Object obj, VthArgNtcVKeyOut e);
	// VTのノーティフィケーション:ファイルドロップ時情報デリゲート
    public delegate void VthEvtFileDrop(Object obj, VthArgFileDrop e);
	// VTのノーティフィケーション:フォルダドロップ時情報デリゲート
    public delegate void VthEvtDirDrop(Object obj, VthArgDirDrop e);
	// VTのノーティフィケーション:文字情報通知デリゲート
    public delegate void VthEvtCharInfo(Object obj, VthArgCharInfo e);
	// VTのノーティフィケーション:右クリック時情報デリゲート
    public delegate void VthEvtRClick(Object obj, VthArgRClick e);

    /// <summary>
    /// The toolbox icon is looked up as an embedded resource named CLorvarenVT100.bmp, resolved
    /// against the namespace and assembly of CLorvarenVT100.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CLorvarenVT100), "CLorvarenVT100.bmp")]
    //--------------------------------
    // VT100エミュレータクラス
    //--------------------------------
    public class CLorvarenVT100 : System.Windows.Forms.UserControl {

		//-------------------------------------
		// インターナル変数
		//-------------------------------------
		private String m_TitleText = "";
		// デフォルトフォント
        private Font vfontInit = new Font("MS UI Gothic", 9); 
		// ポップアップメニュー表示
		private bool m_EnablePopupMenu = true;
		// ツールチップ常時表示
		private bool m_ToolTipShowAlways = true;
		// デフォルトフォント文字列(プロパティ値)
        private String m_Font = "P: FN=MS Gothic, LF=12/0/0/0/0/0/0/0/128/3/2/1/49; 1; 0x8031,MS Gothic; 0x8032,MS UI Gothic";
		// ダミーデータ表示
		private bool m_ShowDummyData = true;
		// ツールチップ文字列(DesignMode用)
		private String m_TipText = "";
		// リサイズ初回フラグ
		private bool m_FirstResize = true;
		// ポップアップメニューに改行動作表示
		private bool m_LFActInPopupMenu = true;
		// 文字列検索情報記録プロファイルセクション名
		private String m_StrFindInfoSect = "_DefaultStrFindInfoSect_";
		// 文字列検索操作キー
		Keys m_StrFindKey = Keys.F3;
		// アクセプトドロップ初期値
		private bool AllowDropInit;
		// コンポーネント
		private System.ComponentModel.IContainer components = null;

		//-------------------------------------
		// VTのノーティフィケーション:ダブルクリック時イベント
		// ＝通知
		//-------------------------------------
        [Category("LorvarenVT100")]
		[Description("Occurs when double-clicked.")]
        public event VthEvtNtcDblClk OnNtcDblClk;
        /// <summary>
        /// Wraps cbVthNtcDblClk. It is created in the constructor and handed to
        /// AjcVthCreateForMSIL; holding it in a field keeps the delegate object reachable for as
        /// long as the control is.
        /// </summary>
        private VthCbkNtcDblClk m_VthCbkNtcDblClk;
		//-------------------------------------
		// VTのノーティフィケーション:キー入力時イベント
		// { 通知
		[Category("LorvarenVT100")]
		[Description("Notifies the key input.")]
        public event VthEvtNtcKeyIn OnNtcKeyIn;
        /// <summary>
        /// Wraps cbVthNtcKeyIn and is kept in a field for the same reason as the double-click
        /// delegate.
        /// </summary>
        private VthCbkNtcKeyIn m_VthCbkNtcKeyIn;
		// 仮想キー押下
		[Category("LorvarenVT100")]
		[Description("Notifies the press vartual key.")]
        public event VthEvtNtcVKeyIn OnNtcVKeyIn;
        /// <summary>
        /// Wraps cbVthNtcVKeyIn; kept reachable alongside the other callback delegates.
        /// </summary>
        private VthCbkNtcVKeyIn m_VthCbkNtcVKeyIn;
		// 仮想キー解放
		[Category("LorvarenVT100")]
		[Description("Notifies the release vartual key.")]
        public event VthEvtNtcVKeyOut OnNtcVKeyOut;
        /// <summary>
        /// Wraps cbVthNtcVKeyOut; kept reachable alongside the other callback delegates.
        /// </summary>
        private VthCbkNtcVKeyOut m_VthCbkNtcVKeyOut;
		// } 通知
		//-------------------------------------
		// VTのノーティフィケーション:ファイルドロップ時イベント
		// { 通知
		[Category("LorvarenVT100")]
		[Description("Occurs when dropping files.")]
        public event VthEvtFileDrop OnFileDrop;
        /// <summary>
        /// Wraps cbVthFileDrop, whose count argument ends up in OnFileDrop.
        /// </summary>
        private VthCbkFileDrop m_VthCbkFileDrop;
		// } 通知
		//-------------------------------------
		// VTのノーティフィケーション:フォルダドロップ時イベント
		// { 通知
		[Category("LorvarenVT100")]
		[Description("Occurs when dropping directories.")]
        public event VthEvtDirDrop OnDirDrop;
        /// <summary>
        /// Wraps cbVthDirDrop, whose count argument ends up in OnDirDrop.
        /// </summary>
        private VthCbkDirDrop m_VthCbkDirDrop;
		// } 通知
		//-------------------------------------
		// VTのノーティフィケーション:文字情報通知イベント
		// { 文字情報通知
		[Category("LorvarenVT100")]
		[Description("Notifies that the font or size has changed and the character information has changed.")]
        public event VthEvtCharInfo OnCharInfo;	// (1行の高さ(px))
        /// <summary>
        /// Wraps cbVthCharInfo, which forwards a line height in pixels to OnCharInfo.
        /// </summary>
        private VthCbkCharInfo m_VthCbkCharInfo;
		// } 文字情報通知
		//-------------------------------------
		// VTのノーティフィケーション:右クリック時イベント
		// { 通知
		[Category("LorvarenVT100")]
		[Description("Occurs when Shift/Ctrl + right-clicked.")]
        public event VthEvtRClick OnRClick;
        /// <summary>
        /// Wraps cbVthRClick, which forwards the mouse position and modifier state to OnRClick.
        /// </summary>
        private VthCbkRClick m_VthCbkRClick;
		// } 通知
		
        private IntPtr m_hCtrl;
		// 固定長描画範囲と固定長バッファ
		private bool m_Fixed_VRamHeight_And_MaxLines = false;
		/// <summary>
		/// -1 means "not set yet". IsFixed_VRamHeight_And_MaxLines applies nothing to the VT until
		/// neither this field nor m_SvMaxLines is -1.
		/// </summary>
		private int m_SvVRamHeight = -1;	// VRamHeight
		/// <summary>
		/// Same -1 sentinel as m_SvVRamHeight. Both must be set before the pair is sent to the VT.
		/// </summary>
		private int m_SvMaxLines = -1;		// MaxLines

		//-------------------------------------
		// コンストラクタ時処理
		//-------------------------------------
		public CLorvarenVT100()
		{
			// Runs first so the Load, Enter, PreviewKeyDown and Resize handlers are attached
			// before the VT exists.
			InitializeComponent();
			// Called before any CLorvarenApi call made by this constructor.
			CLorvarenInit.Init();
            
			// ノーティフィケーション関連デリゲート生成
			m_VthCbkNtcDblClk = new VthCbkNtcDblClk(cbVthNtcDblClk);
			m_VthCbkNtcKeyIn = new VthCbkNtcKeyIn(cbVthNtcKeyIn);
			m_VthCbkNtcVKeyIn = new VthCbkNtcVKeyIn(cbVthNtcVKeyIn);
			m_VthCbkNtcVKeyOut = new VthCbkNtcVKeyOut(cbVthNtcVKeyOut);
			m_VthCbkFileDrop = new VthCbkFileDrop(cbVthFileDrop);
			m_VthCbkDirDrop = new VthCbkDirDrop(cbVthDirDrop);
			m_VthCbkCharInfo = new VthCbkCharInfo(cbVthCharInfo);
			// This is the last of the eight delegates. The create call that follows needs all of
			// them and reads this.Handle, which makes WinForms create the control's window handle
			// inside the constructor; m_hCtrl is valid from then on.
			m_VthCbkRClick = new VthCbkRClick(cbVthRClick);
			// VT作成
			m_hCtrl = CLorvarenApi.AjcVthCreateForMSIL(this.Handle,
				m_VthCbkNtcDblClk, 
				m_VthCbkNtcKeyIn, m_VthCbkNtcVKeyIn, m_VthCbkNtcVKeyOut, 
				m_VthCbkFileDrop, m_VthCbkDirDrop, 
				m_VthCbkCharInfo, m_VthCbkRClick);
				
			// デフォルトフォント設定（こうしないとフォント文字列が消される）
			this.FontVt100 = m_Font;
		}

		//-------------------------------------
		// 破棄処理
		//-------------------------------------
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true, that is, on an explicit Dispose
			// call rather than during finalization.
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			// The base class is disposed last, after this control's own cleanup.
			base.Dispose(disposing);
		}

		//-------------------------------------
		// コンポーネント初期化
		//-------------------------------------
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "CLorvarenVT100";
			this.Load += new System.EventHandler(this.CLorvarenVT100_Load);
			this.Enter += new System.EventHandler(this.CLorvarenVT100_Enter);
			this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.CLorvarenVT100_PreviewKeyDown);
			this.Resize += new System.EventHandler(this.CLorvarenVT100_Resize);
			this.ResumeLayout(false);
		}

		//-------------------------------------
		// ロード時処理
		//-------------------------------------
		private void CLorvarenVT100_Load(object sender, EventArgs e)
		{
		}

		//-------------------------------------
		// リサイズ時処理
		//-------------------------------------
		private void CLorvarenVT100_Resize(object sender, EventArgs e)
		{
			// Runs only on the first resize, when the control's size is known. In the designer the
			// VT gets dummy text. At run time it gets Font (always vfontInit) as its default. Only
			// then are the initial properties saved, so that a language file can later override
			// them. Every resize, including the first, then passes the new pixel size to the VT.
			if( m_FirstResize ) {
				// Cleared before the work below, so every later resize skips straight to the size
				// update.
				m_FirstResize = false;
				// 初回だけ
				if( this.DesignMode ) {
					// DesignModeならばデフォルトフォントを認識しないのでダミーをVTに流す
					GenDummyData();
				} else 
				{
					// デフォルトフォント設定＝ウィザードで設定した値を拾って一度使わせる
					CLorvarenApi.AjcVthSetDefFont(m_hCtrl, Font.ToHfont());
				}
				// コントロールが明確になっているので初期値を記憶させる
				CLorvarenApi.AjcVthSaveIniPropForMSIL(m_hCtrl);	// IPを言語ファイルで上書きできるようにこのタイミングで記憶させないと駄目
			}
			// VTのウィンドウサイズを設定
			CLorvarenApi.AjcVthSetProp_WndSize(m_hCtrl, Size.Width, Size.Height);
		}

		//-------------------------------------
		// 固定長描画範囲・固定長バッファか
		//-------------------------------------
		private bool IsFixed_VRamHeight_And_MaxLines()
		{
			// Returns true only if the pair was already applied before this call. On the call that
			// does the applying it still returns false. Example: VRamHeight = 25 with MaxLines
			// unset returns false. Then MaxLines = 1000 sends 25 and 1000 here, sets the flag and
			// returns false, so the MaxLines setter does not resend 1000. Later sets return true
			// and send their value directly.
			bool fFixed = false;
			if( m_Fixed_VRamHeight_And_MaxLines ) {
				fFixed = true;	// 確定済み
			} else {
				// Both values must have been given through the setters. Until then nothing is
				// sent, and the getters report the stored fields, -1 included.
				if( (m_SvVRamHeight != -1) && (m_SvMaxLines != -1) ) {
					// ここで固定長描画範囲と固定長バッファを確定する
					CLorvarenApi.AjcVthSetProp_VramH(m_hCtrl, m_SvVRamHeight);
					// MaxLines is sent after the height, in keeping with its Description, which
					// says it cannot be set below VRamHeight.
					CLorvarenApi.AjcVthSetProp_MaxLines(m_hCtrl, m_SvMaxLines);
					// In the designer the sample text is rebuilt so that it fits the newly applied
					// height and buffer size.
					if( this.DesignMode ) {
						GenDummyData();	// ダミーデータ作り直し
					}
					// Once set, the flag is never cleared, so the getters read live values from
					// the VT from then on.
					m_Fixed_VRamHeight_And_MaxLines = true;
				} else {
					// 確定できない
				}
			}

			// fFixed keeps its initial false on the applying call, as traced above.
			return( fFixed );
		}
		
		//-------------------------------------
		// [Set/Get]フォント
		//-------------------------------------
		[Browsable(false)] // フォント使用不可
		public override Font Font {
			// Always returns vfontInit, whatever was assigned, so the first Resize always passes
			// vfontInit to AjcVthSetDefFont.
			get { return(vfontInit); }
			// The assigned value is ignored and base.Font is reset to vfontInit. The VT's own font
			// is set through FontVt100 or SetFont instead.
			set { base.Font = vfontInit; }
		}
		//-------------------------------------
		// [Set/Get]アクセプトドロップ
		//-------------------------------------
		[Browsable(false)] // アクセプトドロップ使用不可
		public override bool AllowDrop {
			// Returns the AllowDropInit field rather than base.AllowDrop; dropping onto the VT is
			// governed by AcceptFiles.
			get { return(AllowDropInit); }
			// The assigned value is ignored and base.AllowDrop is set from AllowDropInit.
			set { base.AllowDrop = AllowDropInit; }
		}
		//-------------------------------------
        // [Set/Get]コントロール enabled
		// ※オーバーロードなので先に定義しておく
		//＝子ウィンドウ（コントロール）まで ON/OFF させる
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Enable / Disable the control")]
		public new bool Enabled {
		    // Reports the WinForms state only; the state of the child windows is not read back.
		    get {
			    return (base.Enabled);
		    }
		    set {
				// 一度属性値を反転させないと反映されないことがある
				if( base.Enabled == value ) {
					// When the value already matches, it is first flipped to the opposite, so the
					// following assignment is a real change. For example, setting true while
					// already enabled assigns false, then true, and EnabledChanged is raised for
					// each change.
					base.Enabled = !value;
				}
			    base.Enabled = value;
				// Uses this.Handle, the UserControl's window, not m_hCtrl, so every control inside
				// that window is switched along with it.
				EvtaVio.CLorvarenApi.AjcEnableCtrlsInWnd(this.Handle, value);
		    }
		}

		//-------------------------------------
		// [Set/Get]ダミーデータ表示
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Dummy data is shown at designing")]
		public Boolean ShowDummyData {
		    get {
			    return(m_ShowDummyData);
		    }
		    set {
				// Stored before GenDummyData runs, because GenDummyData reads this field. With
				// false the designer buffer is only purged and left empty.
				m_ShowDummyData = value;
			    // Outside the designer the flag is only stored and has no visible effect.
			    if( this.DesignMode ) {
			        GenDummyData();
			    }
		    }
		}
		//-------------------------------------
		// [Set/Get]フォント
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Font"), 
			Editor(typeof(FontVt100Editor), typeof(System.Drawing.Design.UITypeEditor))]
		public String FontVt100 {
			get {
				// Returns the last string given, not a value read back from the VT.
				return(m_Font);
			}
			set {
				// Stored first so that the getter and the designer keep the same string that is
				// sent to the VT. The constructor assigns m_Font back through this setter to push
				// the default string.
				m_Font = value;
		        CLorvarenApi.AjcVthSetProp_Font(m_hCtrl, m_Font);
			}
		}
		//-------------------------------------
		// [Set/Get]仮想論理画面の描画幅
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Digits of VRAM width")]
		public int VRamWidth {
			get {
		        // No local copy is kept; every read asks the VT, and GetLineText uses this to size
		        // its buffer.
		        return(CLorvarenApi.AjcVthGetProp_VramW(m_hCtrl));
		    }
		    set {
		        // Applied at once, unlike VRamHeight and MaxLines, which wait for each other.
		        CLorvarenApi.AjcVthSetProp_VramW(m_hCtrl, value);
			    if( this.DesignMode ) {
			        GenDummyData();	// ダミーデータ作り直し
			    }
		    }
		}
		//-------------------------------------
		// [Set/Get]仮想論理画面の描画範囲
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Lines of VRAM height")]
		public int VRamHeight {
			get {
				int hVram;
				// Before the pair is applied, the stored value is reported, -1 if it was never
				// set.
				if( !m_Fixed_VRamHeight_And_MaxLines ) {
					hVram = m_SvVRamHeight;
				} else {
					hVram = CLorvarenApi.AjcVthGetProp_VramH(m_hCtrl);
				}
		        return(hVram);
		    }
		    set {
				// Always remembered first, so the value survives until MaxLines is also known.
				m_SvVRamHeight = value;
				// This may apply the stored pair itself. In that case it returns false and the
				// height is not sent a second time below.
				if( IsFixed_VRamHeight_And_MaxLines() ) {
					// 確定済みなら設定
					CLorvarenApi.AjcVthSetProp_VramH(m_hCtrl, value);
					if( this.DesignMode ) {
						GenDummyData();	// ダミーデータ作り直し
					}
				}
		    }
		}
		//-------------------------------------
        // [Set/Get]キャレットの高さ
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Caret height")]
		public int CaretHeight {
			get {
		        // Read from the VT on every access.
		        return(CLorvarenApi.AjcVthGetProp_CaretH(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetProp_CaretH(m_hCtrl, value);
		    }
		}
		//-------------------------------------
        // [Set]CaretHideOff(=display caret) / CaretHideON(=hide caret)
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Caret display")]
		public bool ShowCaret {
		    // Write-only: no getter exists, so the caret state cannot be read back through this
		    // property.
		    set {
				CLorvarenApi.AjcVthShowCaret(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]バッファ行数
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Buffering lines(Values less than VRamHeight cannot be set)")]
		public int MaxLines {
			get {
			int maxLines;
			// Same rule as VRamHeight: until both values are known, the stored field, possibly -1,
			// is reported.
			if( !m_Fixed_VRamHeight_And_MaxLines ) {
				maxLines = m_SvMaxLines;
			} else {
				maxLines = CLorvarenApi.AjcVthGetProp_MaxLines(m_hCtrl);
			}
		        return(maxLines);
		    }
		    set {
				// Always remembered first; the VT only receives it once VRamHeight is also known.
				m_SvMaxLines = value;
				// On the call that completes the pair, IsFixed returns false after already sending
				// this value, so it is not sent twice.
				if( IsFixed_VRamHeight_And_MaxLines() ) {
					// 確定済みなら設定
					CLorvarenApi.AjcVthSetProp_MaxLines(m_hCtrl, value);
					if( this.DesignMode ) {
						GenDummyData();	// ダミーデータ作り直し
					}
				}
		    }
		}
		//-------------------------------------
		// [Set/Get]タブ
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Width of TAB")]
		public int TabStep {
			get {
		        // Read live from the VT; nothing is cached in this control.
		        return(CLorvarenApi.AjcVthGetProp_TabStep(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetProp_TabStep(m_hCtrl, value);
		    }
		}
		//-------------------------------------
        // [Set/Get]行間隔（行間に足す、または削る画素数）
		//-------------------------------------
		[Category("LorvarenVT100"), Description("line spacing pixels")]
		public int LineSpace {
			get {
		        // The Description says this value is added to or removed from each line's height,
		        // so it also shows up in LineHeight.
		        return(CLorvarenApi.AjcVthGetProp_LSpace(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetProp_LSpace(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]データペンディングサイズ
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Data buffering size (bytes)")]
		public int PendingBufferSize {
			get {
		        // The size is in bytes, per the Description.
		        return(CLorvarenApi.AjcVthGetProp_PendSize(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetProp_PendSize(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Get]文字幅
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Charcter width (Pixels)")]
		public int CharWidth {
			get {
		        // Read-only and computed by the VT from its current font.
		        return(CLorvarenApi.AjcVthGetProp_CharWidth(m_hCtrl));
		    }
		}
		//-------------------------------------
		// [Get]文字高さ
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Charcter height (Pixels)")]
		public int CharHeight {
			get {
		        // Read-only; like CharWidth, it follows the current font.
		        return(CLorvarenApi.AjcVthGetProp_CharHeight(m_hCtrl));
		    }
		}
		//-------------------------------------
		// [Get]行高
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Line height (Pixels)")]
		public int LineHeight {
			get {
		        // Read-only. OnCharInfo reports the same kind of value when the font or size
		        // changes.
		        return(CLorvarenApi.AjcVthGetProp_LineHeight(m_hCtrl));
		    }
		}
		//-------------------------------------
		// [Set/Get]テキスト色
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Text color (Palette number(0-7))")]
		public int ForegroundColor {
			get {
		        // A palette index, 0 to 7 per the Description. SetPaletteColor changes the RGB
		        // value behind an index.
		        return(CLorvarenApi.AjcVthGetColor(m_hCtrl));
		    }
		    set {
				// In the designer the sample text is redrawn so the new color shows immediately.
				CLorvarenApi.AjcVthSetColor(m_hCtrl, value);
			    if( this.DesignMode ) {
			        GenDummyData();
			    }
		    }
		}
		//-------------------------------------
		// [Set/Get]テキスト背景色
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Text background color (Palette number(0-7))")]
		public int BackgroundColor {
			get {
		        // A palette index, like ForegroundColor.
		        return(CLorvarenApi.AjcVthGetBkColor(m_hCtrl));
		    }
		    set {
				CLorvarenApi.AjcVthSetBkColor(m_hCtrl, value);
			    if( this.DesignMode ) {
			        GenDummyData();
			    }
		    }
		}
		//-------------------------------------
		// [Set/Get]ウィンドウ（背景）色
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Window background color (Palette number(0-7))")]
		public int WndBkColor {
			get {
		        // A palette index that colors the window behind the text.
		        return(CLorvarenApi.AjcVthGetWndBkColor(m_hCtrl));
		    }
		    set {
				CLorvarenApi.AjcVthSetWndBkColor(m_hCtrl, value);
			    if( this.DesignMode ) {
			        GenDummyData();
			    }
		    }
		}
		//-------------------------------------
		// [Set/Get]ファイルドロップ取込み可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Allow derop the file/folder")]
		public bool AcceptFiles {
			get {
		        // Dropped items are reported through OnFileDrop and OnDirDrop.
		        return(CLorvarenApi.AjcVthGetProp_AcceptFiles(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetProp_AcceptFiles(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]ポップアップメニューの利用可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Enable popup menu by right click")]
		public bool EnablePopupMenu {
			get {
		        // Returns the field, not a value read from the VT.
		        return(m_EnablePopupMenu);
		    }
		    set {
				// The field is stored before the call, so the getter matches what was last
				// requested.
				m_EnablePopupMenu = value;
				CLorvarenApi.AjcVthEnablePopupMenu(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]ツールチップ常時表示
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Tooltip display condition. If false is set, the tooltip will not be displayed when inactive.")]
		public bool ToolTipShowAlways {
			get {
		        // Returns the cached field. The ToolTipText setter resends this field after
		        // changing the text.
		        return(m_ToolTipShowAlways);
		    }
		    set {
				m_ToolTipShowAlways = value;
				CLorvarenApi.AjcVthSetTipShowAlways(m_hCtrl, m_ToolTipShowAlways);
		    }
		}
		//-------------------------------------
		// [Set/Get]ファイル出力コントロール表示
		//-------------------------------------
		[Category("LorvarenVT100"), Description("File output control display")]
		public bool EnableLogFile {
			get {
		        // Read from the VT's style flags each time.
		        return(CLorvarenApi.AjcVthGetSty_LOGFILE(m_hCtrl));
		    }
		    set {
				CLorvarenApi.AjcVthSetSty_LOGFILE(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]固定ピッチ表示可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Display characters at a fixed pitch. (Only when fixed pitch font is set)")]
		public bool FixedPitch {
		    get {
		        // The Description says this only takes effect with a fixed-pitch font.
		        return(CLorvarenApi.AjcVthGetSty_FIXEDPITCH(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_FIXEDPITCH(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]高速表示可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Executes drawing processing at high speed. Text color and background color cannot be set.")]
		public bool Fast {
		    get {
		        // The Description says text and background colors cannot be set while this is on.
		        return(CLorvarenApi.AjcVthGetSty_FAST(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_FAST(m_hCtrl, value);
		    }
		}
		//-------------------------------------
        // [Set/Get]クリアスクリーンボタン表示可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Allow screen clear button.")]
		public bool EnableClsBtn {
		    get {
		        // The VT stores the negated flag NOCLSBTN, so the getter and setter both invert:
		        // EnableClsBtn = true is sent as NOCLSBTN = false.
		        return(!CLorvarenApi.AjcVthGetSty_NOCLSBTN(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_NOCLSBTN(m_hCtrl, !value);
		    }
		}
		//-------------------------------------
		// [Set/Get]フォント固定可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Font to fixed. (Don't include font settings in pop-up menus)")]
		public bool FixedFont {
		    get {
		        // When on, the Description says font settings are left out of the pop-up menu.
		        return(CLorvarenApi.AjcVthGetSty_FIXEDFONT(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_FIXEDFONT(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]改行動作固定可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Line feed action to fixed. (No L/F setting items in popup menu)")]
		public bool FixedLF {
		    get {
		        // When on, the Description says line-feed settings are left out of the pop-up
		        // menu.
		        return(CLorvarenApi.AjcVthGetSty_FIXEDLF(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_FIXEDLF(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]垂直スクロールバーの表示可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Show vertical scrollbar.")]
		public bool ShowVScroll {
		    get {
		        // Inverted, like EnableClsBtn: the VT keeps NOVSCROLL.
		        return(!CLorvarenApi.AjcVthGetSty_NOVSCROLL(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_NOVSCROLL(m_hCtrl, !value);
		    }
		}
		//-------------------------------------
		// [Set/Get]水平スクロールバーの表示可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Show horizontal scrollbar.")]
		public bool ShowHScroll {
		    get {
		        // Inverted: the VT keeps NOHSCROLL.
		        return(!CLorvarenApi.AjcVthGetSty_NOHSCROLL(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_NOHSCROLL(m_hCtrl, !value);
		    }
		}
		//-------------------------------------
		// [Set/Get]自動スクロールの可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Enable auto scroll (It is scrolled to the end for each drawing)")]
		public bool EnableAutoScroll {
		    get {
		        // Inverted: the VT keeps NOSCRL.
		        return(!CLorvarenApi.AjcVthGetSty_NOSCRL(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_NOSCRL(m_hCtrl, !value);
		    }
		}
		//-------------------------------------
		// [Set/Get]外枠表示可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Outer frame display")]
		public bool ShowBorder {
		    get {
		        // Inverted: the VT keeps NOBORDER.
		        return(!CLorvarenApi.AjcVthGetSty_NOBORDER(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_NOBORDER(m_hCtrl, !value);
		    }
		}
		//-------------------------------------
		// [Set/Get]スクロールアウト可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Enable scroll out")]
		public bool EnableScrollOut {
		    get {
		        // Inverted: the VT keeps NOSCRLOUT.
		        return(!CLorvarenApi.AjcVthGetSty_NOSCRLOUT(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_NOSCRLOUT(m_hCtrl, !value);
		    }
		}
		//-------------------------------------
		// [Set/Get]改行（CR）
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Line feed by C/R(0x0D)")]
		public bool LineFeedByCR {
		    get {
		        // Whether CR (0x0D) starts a new line. It is independent of LineFeedByLF.
		        return(CLorvarenApi.AjcVthGetSty_CRCTRL(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_CRCTRL(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]改行（LF）
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Line feed by L/F(0x0A)")]
		public bool LineFeedByLF {
		    get {
		        // Whether LF (0x0A) starts a new line.
		        return(CLorvarenApi.AjcVthGetSty_LFCTRL(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_LFCTRL(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]VRAM/Pending分離表示可否
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Distinguishes between the display of VRAM / Buffering data (Displays scrolled out line darkly)")]
		public bool Separate {
		    get {
		        // Per the Description, lines that have scrolled out are drawn darker.
		        return(CLorvarenApi.AjcVthGetSty_SEPARATE(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetSty_SEPARATE(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]ツールチップ文字列
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Tool tip text of this control")]
		public String ToolTipText {
			get {
				String TipText = "";
				// The designer only keeps the text in m_TipText. It is not passed to the VT there.
				if( this.DesignMode ) {
					TipText = m_TipText;
				} else {
					// At run time the current text is read from the VT into a 2048-character
					// buffer and returned directly, so m_TipText is not used.
					StringBuilder tip = new StringBuilder(2048);
					CLorvarenApi.AjcVthGetTipTextForMSIL(m_hCtrl, tip, tip.Capacity);
					return(tip.ToString());
				}
				return(TipText);
		    }
		    set {
				if( this.DesignMode ) {
					m_TipText = value;
					return;
				}

				// デザインモードでなければ;
				StringBuilder src = new StringBuilder(2048);
				// Reads the current text so an unchanged value can be skipped.
				CLorvarenApi.AjcVthGetTipTextForMSIL(m_hCtrl, src, src.Capacity);
				// Only a differing value is sent. Assigning the same text again makes no further
				// VT call.
				if( value != src.ToString() ) {
					// 変化あり
			        CLorvarenApi.AjcVthSetTipTextForMSIL(m_hCtrl, value);
					// Sent again after every text change so the tip keeps the condition chosen in
					// ToolTipShowAlways.
					CLorvarenApi.AjcVthSetTipShowAlways(m_hCtrl, m_ToolTipShowAlways);
				}
		    }
		}
		//-------------------------------------
		// [Get]行数
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Line count")]
		public int LineCount {
			get {
		        // Read live from the VT, so it changes as text is written or purged.
		        return(CLorvarenApi.AjcVthGetLineCount(m_hCtrl));
		    }
		}
		//-------------------------------------
		// [Set/Get]スクロール位置水平
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Horizontal scroll position")]
		public int ScrollPosH {
			get {
		        // Read from and written to the VT directly; no value is kept here.
		        return(CLorvarenApi.AjcVthGetHScrollPos(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetHScrollPos(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]スクロール位置垂直
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Vartical scroll position")]
		public int ScrollPosV {
			get {
		        return(CLorvarenApi.AjcVthGetVScrollPos(m_hCtrl));
		    }
		    set {
		        CLorvarenApi.AjcVthSetVScrollPos(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Get]ウィンドウ縦幅（行数）
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Window height(Lines)")]
		public int WndHeight {
			get {
		        // Measured in lines, unlike the pixel size that Resize passes to the VT.
		        return(CLorvarenApi.AjcVthGetProp_WndHeight(m_hCtrl));
		    }
		}
		//-------------------------------------
		// [Get]ウィンドウ横幅（文字数）
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Window width(Chars)")]
		public int WndWidth {
			get {
		        // Measured in characters.
		        return(CLorvarenApi.AjcVthGetProp_WndWidth(m_hCtrl));
		    }
		}
		//-------------------------------------
		// [Get]カーソルの行（バッファ上での行）
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Cursor position in buffer")]
		public int CursouLine {
			get {
				int line = 0, pos = 0;
				// The call returns both the line and the position; this property keeps only the
				// line.
				CLorvarenApi.AjcVthGetCursorPos(m_hCtrl, ref line, ref pos);
				return(line);
		    }
		}
		//-------------------------------------
		// [Get]カーソル位置
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Cursor position in buffer")]
		public int CursorPos {
			get {
				int line = 0, pos = 0;
				// Same call as CursouLine, keeping only the position within the line.
				CLorvarenApi.AjcVthGetCursorPos(m_hCtrl, ref line, ref pos);
				return(pos);
		    }
		}

		//-------------------------------------
		// [Set/Get]ポップアップメニューに改行動作を表示
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Include 'Line feed action' in pop-up menu")]
		public bool LFActInPopupMenu {
		    get {
		        return(m_LFActInPopupMenu);
		    }
		    set {
				// Stored before the call so the getter reflects the last requested value.
				m_LFActInPopupMenu = value;
				CLorvarenApi.AjcVthSetLFActInPopupMenu(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]タイトル文字列
		//-------------------------------------
		[Category("LorvarenVT100"), Description("Title text. It is displayed in the upper right corner of the control.")]
		public String TitleText {
		    get {
		        return(m_TitleText);
		    }
		    set {
				// SetTitleText assigns m_TitleText again and sends the text with default colors
				// and font.
				m_TitleText = value;
				SetTitleText(m_TitleText);
		    }
		}
		//-------------------------------------
		// [Set/Get]文字列検索情報記録プロファイルセクション名
		//-------------------------------------
		[Category("LorvarenVT100"), Description("The name of the profile section in which to record string search information.")]
		public String StrFindInfoSect {
		    get {
		        return(m_StrFindInfoSect);
		    }
		    set {
				// The section name is stored and sent. The default "_DefaultStrFindInfoSect_" is
				// returned by the getter but only reaches the VT when this setter runs.
				m_StrFindInfoSect = value;
				CLorvarenApi.AjcVthSetFindProfileSectW(m_hCtrl, value);
		    }
		}
		//-------------------------------------
		// [Set/Get]文字列検索操作キー
		//-------------------------------------
		[Category("LorvarenVT100"), Description("String search operation key")]
		public Keys StrFindKey {
		    get {
		        return(m_StrFindKey);
		    }
		    set {
				// Likewise, the default F3 only reaches the VT when this setter runs.
				m_StrFindKey = value;
				CLorvarenApi.AjcVthSetFindKey(m_hCtrl, value);
		    }
		}

		//-------------------------------------
		// このコントロールにフォーカスを移す
		//-------------------------------------
		public new bool Focus()
		{
			// Hides Control.Focus with new, so a call through a Control reference still runs the
			// base method.
			bool b = false;
			
			// Succeeds when WinSetFocus returns a non-zero handle.
			b = (CLorvarenApi.WinSetFocus(m_hCtrl) != IntPtr.Zero);
			
			return(b);
		}

		//-------------------------------------
		// VT100にバイトを送る
		//-------------------------------------
		public void PutByte(int ch)
		{
			// The cast keeps only the low 8 bits, so 0x141 is sent as 0x41. This overload picks
			// the byte form of AjcVthPutChar.
			CLorvarenApi.AjcVthPutChar(m_hCtrl, (byte)ch);
		}

		//-------------------------------------
		// VT100に文字を送る
		//-------------------------------------
		public void PutChar(int ch)
		{
			// The cast keeps the low 16 bits, so 0x1F600 is sent as 0xF600. This picks the ushort
			// overload of AjcVthPutChar.
			CLorvarenApi.AjcVthPutChar(m_hCtrl, (ushort)ch);
		}

		//-------------------------------------
		// VT100にテキストを送る
		//-------------------------------------
		public void PutText(String text)
		{
			// -1 sends the whole string, the same as PutText(text, -1).
			CLorvarenApi.AjcVthPutText(m_hCtrl, text, -1);
		}

		//-------------------------------------
		// VT100にテキストを送る（長さ指定）
		// len=-1で全体
		//-------------------------------------
		public void PutText(String text, int len)
		{
			CLorvarenApi.AjcVthPutText(m_hCtrl, text, len);
		}

		//-------------------------------------
		// VT100にフォーマット指定でテキストを送る
		//-------------------------------------
		public void PutFormat(String format, params object[] args)
		{
			// The string is built by MakeFormatString before it is sent, and -1 sends all of it.
			CLorvarenApi.AjcVthPutText(m_hCtrl, CLorvarenApi.MakeFormatString(format, args), -1);
		}

		//-------------------------------------
		// VT100にタイムスタンプを送る
		//-------------------------------------
		public void PrintTimeStamp()
		{
			CLorvarenApi.AjcVthTimeStamp(m_hCtrl);
		}

		//-------------------------------------
		// VT100にバイナリデータの16進ダンプを送る
		//-------------------------------------
		public unsafe void PrintHexDump(Byte[] bin)
		{
			// fixed pins the array while the call reads it. A null array throws
			// NullReferenceException at bin.Length; an empty one passes a null pointer with length
			// 0.
			fixed (byte* p = bin) CLorvarenApi.AjcVthHexDump(m_hCtrl, p, bin.Length);
		}

		//-------------------------------------
		// VT100にバイナリデータの16進ダンプを送る
		//-------------------------------------
		public void PrintHexDump(IntPtr pData, int lData)
		{
			// For data that is already unmanaged; the caller keeps lData bytes readable during the
			// call.
			CLorvarenApi.AjcVthHexDump(m_hCtrl, pData, lData);
		}

		//-------------------------------------
		// VT100にバイナリデータの16進ダンプを送る
		//-------------------------------------
		public unsafe void PrintHexDump(void* pData, int lData)
		{
			// Same as the IntPtr overload, for callers that already hold a raw pointer.
			CLorvarenApi.AjcVthHexDump(m_hCtrl, pData, lData);
		}

		//-------------------------------------
		// VT100中の位置を指定する
		//-------------------------------------
		public void Locate(int line, int col)
		{
			// Moves the output position so later Put calls draw from there.
			CLorvarenApi.AjcVthLocate(m_hCtrl, line, col);
		}

		//-------------------------------------
		// VT100中のRGB構成をパレットに設定する
		//-------------------------------------
		public void SetPaletteColor(int ix, Color color)
		{
			// Packs the color as 0x00BBGGRR with the alpha dropped. For example, R=0x12, G=0x34,
			// B=0x56 gives 0x563412.
			int rgb8 = color.R;
			rgb8 |= color.G << 8;
			rgb8 |= color.B << 16;
			CLorvarenApi.AjcVthSetProp_rgb(m_hCtrl, ix, rgb8);
		}
		
		//-------------------------------------
		// VT100中のパレットののRGB構成を参照する
		//-------------------------------------
		public Color GetPaletteColor(int ix)
		{
			// Unpacks the same layout. The low byte is red, and the returned Color has alpha 255.
			int rgb = CLorvarenApi.AjcVthGetProp_rgb(m_hCtrl, ix);
			Color color = Color.FromArgb((rgb & 0xff), (rgb >> 8) & 0xff, (rgb >> 16) & 0xff);
			return(color);
		}

		//-------------------------------------
		// テキスト範囲を選択する
		//-------------------------------------
		public void Select(int slp, int scp, int elp, int ecp)
		{
			// The four values are passed through in order, unchanged.
			CLorvarenApi.AjcVthSelect(m_hCtrl, slp, scp, elp, ecp);
		}

		//-------------------------------------
		// 全テキスト領域を選択する
		//-------------------------------------
		public void SelectAll()
		{
			CLorvarenApi.AjcVthSelectAll(m_hCtrl);
		}

		//-------------------------------------
		// 選択テキスト範囲をクリップボードに転送する
		//-------------------------------------
		public void Copy()
		{
			CLorvarenApi.AjcVthCopyText(m_hCtrl);
		}

		//-------------------------------------
		// バッファに残ったテキストと選択範囲をクリアする
		//-------------------------------------
		public void Purge()
		{
			// Clears both the buffered text and the selection. GenDummyData calls this first so
			// sample text never stacks up.
			CLorvarenApi.AjcVthClearAllText(m_hCtrl);
		}

		//-------------------------------------
		// VTにドロップされた最後のファイルパスを取得する。
		//-------------------------------------
		public String GetDroppedFile()
		{
			// OnFileDrop reports only a count, and this returns the most recently dropped file
			// path.
			return(CLorvarenApi.AjcVthGetDroppedFile(m_hCtrl));
		}

		//-------------------------------------
		// VTにドロップされた最後のフォルダパスを取得する。
		//-------------------------------------
		public String GetDroppedDir()
		{
			// The folder counterpart of GetDroppedFile, used after OnDirDrop.
			return(CLorvarenApi.AjcVthGetDroppedDir(m_hCtrl));
		}

		//-------------------------------------
		// タイトル文字列を設定する（右上コーナー）
		// ＝プロパティ値を直接編集することもできる
		//-------------------------------------
		public void SetTitleText(String TitleText)
		{
			// The field is updated so the TitleText getter matches. Color.Empty and null mean that
			// no color or font is given.
			m_TitleText = TitleText;
			CLorvarenApi.AjcVthSetTitleText(m_hCtrl, TitleText, Color.Empty, Color.Empty, null);
		}

		//-------------------------------------
		// タイトル文字列を設定する（右上コーナー）
		//-------------------------------------
		public void SetTitleText(String TitleText, Color TextColor)
		{
			m_TitleText = TitleText;
			// Only the text color is given; the background and font are left as Empty and null.
			CLorvarenApi.AjcVthSetTitleText(m_hCtrl, TitleText, TextColor, Color.Empty, null);
		}

		//-------------------------------------
		// タイトル文字列を設定する（右上コーナー）
		//-------------------------------------
		public void SetTitleText(String TitleText, Color TextColor, Color BackColor)
		{
			m_TitleText = TitleText;
			// The font stays null, so only the two colors are given.
			CLorvarenApi.AjcVthSetTitleText(m_hCtrl, TitleText, TextColor, BackColor, null);
		}

		//-------------------------------------
		// タイトル文字列を設定する（右上コーナー）
		//-------------------------------------
		public void SetTitleText(String TitleText, Color TextColor, Color BackColor, Font TextFont)
		{
			m_TitleText = TitleText;
			// All four values are passed through unchanged.
			CLorvarenApi.AjcVthSetTitleText(m_hCtrl, TitleText, TextColor, BackColor, TextFont);
		}

		//-------------------------------------
		// VTのプロパティをプロファイルに保存
		//-------------------------------------
		public void SaveToProfile(String section)
		{
			// Writes the VT's properties under the given section name.
			CLorvarenApi.AjcVthSaveProp(m_hCtrl, section);
		}

		//-------------------------------------
		// VTのプロパティをプロファイルから読み出し
		//-------------------------------------
		public void LoadFromProfile(String section)
		{
			// IntPtr.Zero is passed as the third argument.
			CLorvarenApi.AjcVthLoadProp(m_hCtrl, section, IntPtr.Zero);
		}

		//-------------------------------------
		// VTの文字列検索関連情報をプロファイルに保存
		//-------------------------------------
		public void SavePermInfoToProfile()
		{
			// Takes no section name; the section comes from what StrFindInfoSect last sent.
			CLorvarenApi.AjcVthSavePermInfo(m_hCtrl);
		}

		//-------------------------------------
		// VTの文字列検索関連情報をプロファイルから読み出し
		//-------------------------------------
		public void LoadPermInfoFromProfile(String section)
		{
			// コントロール名を渡す
			CLorvarenApi.AjcVthLoadPermInfo(m_hCtrl, section, this.Name);
		}

		//-------------------------------------
        // バッファから指定行の文字列を抽出
        // pos＝ソース位置ポインタ（0が先頭）
		// 戻り値＝文字列
		//-------------------------------------
		public String GetLineText(int pos)
		{
			// Sized from the VRAM width plus one. For a width of 80 the buffer holds 81
			// characters, enough for one full line and its terminator.
			int nBufLen = VRamWidth + 1;
			StringBuilder text = new StringBuilder(nBufLen);
			CLorvarenApi.AjcVthGetLineText(m_hCtrl, pos, text, nBufLen);
			return(text.ToString());
		}

		//-------------------------------------
		// ダブルクリックされた行を取得
		// 戻り値＝文字列（Null(""):取得できなかった）
		//-------------------------------------
		public String GetDblCkickedLineText()
		{
			// 行長をまず取得
			int nBufLen = 0;
			// The first overload returns the length needed for the line. The second call then
			// fills a buffer of exactly that capacity.
			nBufLen = CLorvarenApi.AjcVthGetDblClickedLine(m_hCtrl);
			// 行長分のバッファを確保して文字列取得
			StringBuilder text = new StringBuilder(nBufLen);
			CLorvarenApi.AjcVthGetDblClickedLine(m_hCtrl, text, nBufLen);
			// Per the header, an empty string means the line could not be obtained.
			return(text.ToString());
		}

		//-------------------------------------
		// ダブルクリックされた行をソース位置を取得
		// 戻り値＝ソース位置ポインタ（0が先頭）
		//-------------------------------------
		public int GetDblCkickedLinePos()
		{
			// ソース位置取得
			int lpos = 0;
			int cpos = 0;
			// Both the line and character positions are returned, but only the line position is
			// kept.
			CLorvarenApi.AjcVthGetDblClickedLineEx(m_hCtrl, out lpos, out cpos);
			return(lpos);
		}

		//-------------------------------------
		// 下方向への文字列検索
		// 戻り値＝見つかった行のバッファ位置
		//-------------------------------------
		public int SearchBelow(string str, char delimiter)
		{
		    // Returns the buffer position of the found line.
		    return(CLorvarenApi.AjcVthSearchBelow(m_hCtrl, str, delimiter));
		}
		// 
		public int SearchBelow(string str, string dlm, string any, string enc, bool fTrim, bool fIgnoreWidth)
		{
		    // The extended form passes every matching option through unchanged.
		    return(CLorvarenApi.AjcVthSearchBelowEx(m_hCtrl, str, dlm, any, enc, fTrim, fIgnoreWidth));
		}
		//-------------------------------------
		// 上方向への文字列検索
		// 戻り値＝見つかった行のバッファ位置
		//-------------------------------------
		public int SearchAbove(string str, char delimiter)
		{
		    // Same as SearchBelow but searches upward.
		    return(CLorvarenApi.AjcVthSearchAbove(m_hCtrl, str, delimiter));
		}
		// 
		public int SearchAbove(string str, string dlm, string any, string enc, bool fTrim, bool fIgnoreWidth)
		{
		    return(CLorvarenApi.AjcVthSearchAboveEx(m_hCtrl, str, dlm, any, enc, fTrim, fIgnoreWidth));
		}
		
		//-------------------------------------
		// 描画の一次停止／再開
		// fPause＝true(描画処理一次停止)／false(描画処理再開)
		//-------------------------------------
		public void Pause(bool fPause)
		{
		    // true pauses drawing and false resumes it.
		    CLorvarenApi.AjcVthPause(m_hCtrl, fPause);
		}

		//-------------------------------------
		// フォントを設定する
		//-------------------------------------
		public void SetFont(Font font) {
			// ToHfont creates a new GDI font handle on each call; that handle is what the VT
			// receives.
			CLorvarenApi.AjcVthSetFontForMSIL(m_hCtrl, font.ToHfont());
		}
		
		//-------------------------------------
		// フォントを取得する
		//-------------------------------------
		public Font GetFont() {
			IntPtr hfont = CLorvarenApi.AjcVthGetFontForMSIL(m_hCtrl);
			// Builds a managed Font from the handle the VT returns.
			Font font = Font.FromHfont(hfont);
			return(font);
		}
		
		//-------------------------------------
		// ダミーデータ作成
		//-------------------------------------
		private void GenDummyData() {
			// Does nothing outside the designer, even though callers also check.
			if( this.DesignMode ) {
				Purge();	// バッファをパージする
				if( m_ShowDummyData ) {
					// The two lines end with CRLF, while the Japanese lines below use LF only.
					PutText("ABCDEFGHIJKLMNOPQRSTUVWXYZ\r\n");
					PutText("0123456789\r\n");
					// The extra sample lines are shown only for the Japanese language.
					if( CLorvarenApi.AjcGetLangId() == ELangId.Japanese )  // 日本語
					{
						PutText("\n");
						PutText("ＶＴ１００エミュレーションウインド\n");
						PutText("任意のサイズでスクリーンを設定し、ログ表示等に使用します。\n");
						PutText("カーソル位置を指定して、グラフィカルに描画することもできます。\n");
					}
				}
			}
		}

		//-------------------------------------
		// ノティフィケーション処理：ダブルクリック
		//-------------------------------------
		void cbVthNtcDblClk(
			// 修飾キー
			bool shift, bool ctrl)
		{
			// The argument object is built even when no handler is attached; the event is raised
			// only if one is.
			VthArgDblClk arg = new VthArgDblClk();
			arg.shift = shift;
			arg.ctrl = ctrl;
			if (OnNtcDblClk != null) {
				OnNtcDblClk(this, arg);
			}						
		}
		//-------------------------------------
		// ノティフィケーション処理：キー入力
		//-------------------------------------
		void cbVthNtcKeyIn(
			// 入力されたキー
			int key,
			// 同じキーの入力が連続している場合のカウント
			int rep)
		{
			// key and rep are copied as received; rep counts repeats of the same key.
			VthArgNtcKeyIn arg = new VthArgNtcKeyIn();
			arg.key = key;
			arg.rep = rep;
			if (OnNtcKeyIn != null) {
				OnNtcKeyIn(this, arg);
			}							
		}
		//-------------------------------------
		// ノティフィケーション処理：仮想キー入力
		//-------------------------------------
		void cbVthNtcVKeyIn(
			// 入力されたキー
			Keys vkey,
			// 同じキーの入力が連続している場合のカウント
			int rep)			
		{
			// The virtual-key counterpart of cbVthNtcKeyIn, using Keys values.
			VthArgNtcVKeyIn arg = new VthArgNtcVKeyIn();
			arg.vkey = vkey;
			arg.rep = rep;
			if (OnNtcVKeyIn != null) {
				OnNtcVKeyIn(this, arg);
			}							
		}
		//-------------------------------------
		// ノティフィケーション処理：仮想キー入力解放
		//-------------------------------------
		void cbVthNtcVKeyOut(
			// 入力されたキー
			Keys vkey)			// (Key code)
		{
			// Only the released key is reported; there is no repeat count.
			VthArgNtcVKeyOut arg = new VthArgNtcVKeyOut();
			arg.vkey = vkey;
			if (OnNtcVKeyOut != null) {
				OnNtcVKeyOut(this, arg);
			}							
		}
		//-------------------------------------
		// ノティフィケーション処理：ドロップされたファイル
		//-------------------------------------
		void cbVthFileDrop(
			// ドロップされたファイルの数
			int n)
		{
			// n is the number of files dropped. GetDroppedFile returns the path.
			VthArgFileDrop arg = new VthArgFileDrop();
			arg.n = n;
			if (OnFileDrop != null) {
				OnFileDrop(this, arg);
			}							
		}
		//-------------------------------------
		// ノティフィケーション処理：ドロップされたフォルダ
		//-------------------------------------
		void cbVthDirDrop(
			// ドロップされたフォルダの数
			int n)
		{
			// n is the number of folders dropped. GetDroppedDir returns the path.
			VthArgDirDrop arg = new VthArgDirDrop();
			arg.n = n;
			if (OnDirDrop != null) {
				OnDirDrop(this, arg);
			}							
		}
		//-------------------------------------
		// ノティフィケーション処理：文字情報
		//-------------------------------------
		void cbVthCharInfo(
			// １行の高さ（ピクセル）
			int LineHeight)
		{
			// The LineHeight parameter hides the LineHeight property here, so this copies the
			// argument, not a live read from the VT.
			VthArgCharInfo arg = new VthArgCharInfo();
			arg.LineHeight = LineHeight;
			if (OnCharInfo != null) {
				OnCharInfo(this, arg);
			}							
		}
		//-------------------------------------
		// ノティフィケーション処理：右クリック
		//-------------------------------------
		void cbVthRClick(
			// マウスカーソル位置x
			int x,
			// マウスカーソル位置y
			int y,
			// 修飾キー
			bool shift,
			bool ctrl)
		{
			// Coordinates and modifier flags are copied as received. The event's Description ties
			// it to Shift or Ctrl plus a right-click.
			VthArgRClick arg = new VthArgRClick();
			arg.x = x;
			arg.y = y;
			arg.shift = shift;
			arg.ctrl = ctrl;
			if (OnRClick != null) {
				OnRClick(this, arg);
			}								
		}

		//-------------------------------------
		// このコントロールにフォーカス移動した際の処理
		//-------------------------------------
		private void CLorvarenVT100_Enter(System.Object sender, System.EventArgs e)
		{
			// When the UserControl gains focus, the focus is passed on to the VT window so it
			// receives keyboard input.
			CLorvarenApi.WinSetFocus(m_hCtrl);
		}

		//-------------------------------------
		// カーソルキーを入力対象とする（カーソルキー＋選択可能性あり）
		//-------------------------------------
		private void CLorvarenVT100_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// カーソル以外は何もしない
			switch(e.KeyCode) {
				case Keys.Left:
				case Keys.Up:
				case Keys.Right:
				case Keys.Down:
					// Arrow keys become input keys only while text is selected, so they reach the
					// control and can change the selection. Otherwise WinForms treats them as
					// navigation keys.
					if( CLorvarenApi.AjcVthIsSelected(m_hCtrl) ) {
						// 選択されているのであればカーソルを入力対象にする
						e.IsInputKey = true;
					}
					break;
				// Every other key is left to normal WinForms handling.
				default:
					break;
			}
		}
	}
}
