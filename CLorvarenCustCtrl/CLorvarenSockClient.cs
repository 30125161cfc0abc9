using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using EvtaVio;

namespace CLorvarenCustCtrl
{
	#region Delegates of CLorvarenSockClient
	/// <summary>
	/// Argument to notify received text.
	/// 受信テキストの通知を受ける引数
	/// </summary>
	public class SctArgRxText : EventArgs
	{
		/// <summary>
		/// Received text
		/// 受信したテキスト
		/// </summary>
		public string text;	// 受信したテキスト
	}

	/// <summary>
	/// Trigger to notify received text.
	/// 受信テキストの通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtRxText(object sender, SctArgRxText e);

	/// <summary>
	/// Argument to notify received escape sequence.
	/// 受信エスケープシーケンスの通知を受ける引数
	/// </summary>
	public class SctArgRxEsc : EventArgs
	{
		/// <summary>
		/// Recieved escape sequence.
		/// 受信したエスケープシーケンス
		/// </summary>
		public string esc;	// 受信したエスケープシーケンス
	}

	/// <summary>
	/// Trigger to notify received escape reception sequence.
	/// 受信エスケープシーケンスの通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtRxEsc(object sender, SctArgRxEsc e);

	/// <summary>
	/// Argument to receive notification of reception of control code.
	/// 受信制御コードの通知を受ける引数
	/// </summary>
	public class SctArgRxCtrl : EventArgs
	{
		/// <summary>
		/// Received control code
		/// 受信した制御コード
		/// </summary>
		public char ctrl;		// 受信した制御コード
	}

	/// <summary>
	/// Trigger to notify received control code.
	/// 受信制御コードの通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtRxCtrl(object sender, SctArgRxCtrl e);

	/// <summary>
	/// Argument to notify received packet.
	/// 受信パケットの通知を受ける引数。
	/// </summary>
	public class SctArgRxPacket : EventArgs
	{
		/// <summary>
		/// Received packet data
		/// 受信したパケットデータ
		/// </summary>
		public byte[] pkt;		// 受信したパケットデータ
	}

	/// <summary>
	/// Trigger to notify received packet.
	/// 受信パケットの通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtRxPacket(object sender, SctArgRxPacket e);

	/// <summary>
	/// Argument to notify non-packet data.
	/// 非パケットデータの通知を受ける引数。
	/// </summary>
	public class SctArgRxNoPkt : EventArgs
	{
		/// <summary>
		/// Non-packet data.
		/// 非パケットデータ
		/// </summary>
		public string text;		// 非パケットデータ
	}

	/// <summary>
	/// Trigger to notify non-packet data.
	/// 非パケットデータの通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtRxNoPkt(object sender, SctArgRxNoPkt e);

	/// <summary>
	/// Trigger to notify completion of transmission.
	/// 送信完了の通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtTxEmpty(object sender, EventArgs e);

	/// <summary>
	/// Argument to notify text chunk.
	/// テキストチャンクの通知を受ける引数。
	/// </summary>
	public class SctArgRxChunkTxt : EventArgs
	{
		/// <summary>
		/// Text chunk.
		/// テキストチャンク
		/// </summary>
		public string text;		// テキストチャンク
	}

	/// <summary>
	/// Trigger to notify text chunk.
	/// テキストチャンクの通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtRxChunkTxt(object sender, SctArgRxChunkTxt e);

	/// <summary>
	/// Argument to notify binary chunk.
	/// パイナリチャンクの通知を受ける引数。
	/// </summary>
	public class SctArgRxChunkBin : EventArgs
	{
		/// <summary>
		/// Binary chunk data.
		/// バイナリチャンクデータ。
		/// </summary>
		public byte[] bin;		// バイナリチャンクデータ
	}

	/// <summary>
	/// Trigger to notify binary chunk.
	/// バイナリチャンクの通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtRxChunkBin(object sender, SctArgRxChunkBin e);

	/// <summary>
	/// Trigger to notify establishment of connection.
	/// 接続確立の通知を受けるトリガ
	/// </summary>
	public delegate void SctEvtConnect(object sender, EventArgs e);

	/// <summary>
	/// Trigger to notify disconnection.
	/// 切断の通知を受けるトリガ
	/// </summary>
	public delegate void SctEvtDisconnect(object sender, EventArgs e);

	/// <summary>
	/// Argument to notify connection failure.
	/// 接続失敗の通知を受ける引数
	/// </summary>
	public class SctArgCnFail : EventArgs
	{
		/// <summary>
		/// Error code
		/// エラーコード
		/// </summary>
		public int err;		// エラーコード
	}
	/// <summary>
	/// Trigger to notify connection failure.
	/// 接続失敗の通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtCnFail(object sender, SctArgCnFail e);

	/// <summary>
	/// Argument to notify reception error.
	/// 受信エラーの通知を受ける引数。
	/// </summary>
	public class SctArgRecvError : EventArgs
	{
		/// <summary>
		/// True if overlapped
		/// オーバーラップならばTrue
		/// </summary>
		public bool overlapped;	// オーバーラップならばTrue
	}

	/// <summary>
	/// Trigger to notify a reception error.
	/// 受信エラーの通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtRecvError(object sender, SctArgRecvError e);

	/// <summary>
	/// Argument to notify Transmission error.
	/// 送信エラーの通知を受ける引数。
	/// </summary>
	public class SctArgSendError : EventArgs
	{
		/// <summary>
		/// True if overlapped
		/// オーバーラップならばTrue
		/// </summary>
		public bool overlapped;	// オーバーラップならばTrue
	}

	/// <summary>
	/// Trigger to notify a transmission error.
	/// 送信エラーの通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtSendError(object sender, SctArgSendError e);

	/// <summary>
	/// Argument to notify a general error.
	/// 一般エラーの通知を受ける引数。
	/// </summary>
	public class SctArgGeneralError : EventArgs
	{
		/// <summary>
		/// Error code
		/// エラーコード
		/// </summary>
		public ESctErrorCode ErrorCode;	// エラーコード
	}
	/// <summary>
	/// Trigger to notify a general error.
	/// 一般エラーの通知を受けるトリガ。
	/// </summary>
	public delegate void SctEvtGeneralError(object sender, SctArgGeneralError e);
	#endregion

	/// <summary>
	/// Winsock ZentanorLib Client class by C#
	/// C# フレンドリな、Winsock ZentanorLib クライアントクラス
	/// </summary>
	[ToolboxBitmap(typeof(CLorvarenSockClient),"CLorvarenSockClient.bmp")]
	public partial class CLorvarenSockClient : System.ComponentModel.Component
	{
		private System.ComponentModel.IContainer components;

		#region Member variables of delegate receiver
		/// <summary>
		/// Both constructors overwrite this value, so the initializer never decides the mode.
		/// </summary>
		private	bool	m_fContainer    = true;								// Is assigned to the container?(コンテナに割り当てられた?)

		// Delegate of event reception		(イベント受信のデレゲート)
		SctEvtRxText		m_EvtRxText;
		SctEvtRxEsc			m_EvtRxEsc;
		SctEvtRxCtrl		m_EvtRxCtrl;
		SctEvtRxPacket		m_EvtRxPacket;
		SctEvtRxNoPkt		m_EvtRxNoPkt;
		SctEvtTxEmpty		m_EvtTxEmpty;
		SctEvtRxChunkTxt	m_EvtRxChunkTxt;
		SctEvtRxChunkBin	m_EvtRxChunkBin;
		SctEvtConnect		m_EvtConnect;
		SctEvtDisconnect	m_EvtDisconnect;
		SctEvtCnFail		m_EvtCnFail;
		SctEvtRecvError		m_EvtRecvError;
		SctEvtSendError		m_EvtSendError;
		SctEvtGeneralError	m_EvtGeneralError;

		// Event reception method		(イベント受信メソッド)
		private SctCbkRxText		m_SctCbkRxText;
		private SctCbkRxEsc			m_SctCbkRxEsc;
		private SctCbkRxCtrl		m_SctCbkRxCtrl;
		private SctCbkRxPacket		m_SctCbkRxPacket;
		private SctCbkRxNoPkt		m_SctCbkRxNoPkt;
		private SctCbkTxEmpty		m_SctCbkTxEmpty;
		private SctCbkRxChunkTxt	m_SctCbkRxChunkTxt;
		private SctCbkRxChunkBin	m_SctCbkRxChunkBin;
		private SctCbkConnect		m_SctCbkConnect;
		private SctCbkDisconnect	m_SctCbkDisconnect;
		private SctCbkCnFail		m_SctCbkCnFail;
		private SctCbkRecvError		m_SctCbkRecvError;
		private SctCbkSendError		m_SctCbkSendError;
		private SctCbkGeneralError	m_SctCbkGeneralError;
		#endregion

		#region Member variables of client
		// Member variable setting by property		(プロパティで設定されるメンバ変数)
		private	ESctMode		m_SctMode;				// Event reception mode(イベント受信モード)
		/// <summary>
		/// These initial values are held locally; the handle receives a value only when the
		/// matching property setter runs.
		/// </summary>
		private	ESctChunkMode	m_ChunkMode	= ESctChunkMode.ESCT_CHUNK_BIN_TXT;		// Receive chunk data type		(受信チャンクデータタイプ)
		private	ESctRxTextCode	m_RxTextCode= ESctRxTextCode.ESCT_RXTEXT_AUTO;		// Reception text code type		(受信テキストコードタイプ)
		private	ESctTxTextCode	m_TxTextCode= ESctTxTextCode.ESCT_TXTEXT_AS_IS;		// Sending text code type		(送信テキストコードタイプ)

		// Others							(その他)
		private	IntPtr			m_hSct;					// Winsock client handle		(Winsockクライアント・ハンドル)
		private	Int32			m_STX;					// Packet start control code	(パケット開始制御コード)
		private	Int32			m_ETX;					// Packet end control code		(パケット終了制御コード)
		private	Int32			m_DLE;					// Packet transparent code		(パケット透過コード)
		private	Int32			m_PktTimeout;			// Packet reception wait [ms]	(パケット受信ウェイト[ms])
		/// <summary>
		/// This starts as false, which lets Init do its work exactly once.
		/// </summary>
		private	bool			m_SctInited;			// Winsock client has completed/not completed initialization
														// (Winsockクライアントが初期化終了/非終了)
		private	IntPtr			m_SvLParam;				// LParam value of the last SctEvent(SctWaitEvent) called
														// (最後に呼ばれたSctEvent(SctWaitEvent)のLParam値)
		#endregion

		/// <summary>
		/// Release the resources in use.
		/// 使用中のリソースを解放する。
		/// </summary>
		/// <param name="disposing">マネージリソースを解放する場合はtrue</param>
		protected override void Dispose( bool disposing )
		{
			// Only the components container is disposed here; the socket handle is released
			// through the Disposed event.
			if( disposing && components != null ){
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		#region Public events
		[Category("LorvarenSockClient")]
		[Description("Notify the received text data.")]
		public event SctEvtRxText OnRxText {		// Notification of received text data
													// (受信テキストデータの通知。)
			add		{   lock(this) {	m_EvtRxText = (SctEvtRxText)Delegate.Combine(m_EvtRxText     , value);	} }
			remove	{	lock(this) {	m_EvtRxText = (SctEvtRxText)Delegate.Remove(m_EvtRxText      , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notifies the received escape sequence.")]
		public event SctEvtRxEsc OnRxEsc {			// Notification of received escape sequence
													// (受信エスケープシーケンスの通知。)
			add		{	lock(this) {	m_EvtRxEsc = (SctEvtRxEsc)Delegate.Combine(m_EvtRxEsc      , value);	} }
			remove	{	lock(this) {	m_EvtRxEsc = (SctEvtRxEsc)Delegate.Remove(m_EvtRxEsc       , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notify the received control code.")]
		public event SctEvtRxCtrl OnRxCtrl {		// Notification of received control code
													// (受信制御コードの通知。)
			add		{	lock(this) {	m_EvtRxCtrl = (SctEvtRxCtrl)Delegate.Combine(m_EvtRxCtrl     , value);	} }
			remove	{	lock(this) {	m_EvtRxCtrl = (SctEvtRxCtrl)Delegate.Remove(m_EvtRxCtrl      , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notify the received packet data.")]
		public event SctEvtRxPacket OnRxPacket {	// Notification of received packet data
													// (受信パケットデータの通知。)
			add		{	lock(this) {	m_EvtRxPacket = (SctEvtRxPacket)Delegate.Combine(m_EvtRxPacket     , value);	} }
			remove	{	lock(this) {	m_EvtRxPacket = (SctEvtRxPacket)Delegate.Remove(m_EvtRxPacket		     , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notifies the part of the received data other than the packet.")]
		public event SctEvtRxNoPkt OnRxNoPkt {		// Notification of received data except packet part
													// (受信データのパケット部以外の部分の通知。)
			add		{	lock(this) {	m_EvtRxNoPkt = (SctEvtRxNoPkt)Delegate.Combine(m_EvtRxNoPkt      , value);	} }
			remove	{	lock(this) {	m_EvtRxNoPkt = (SctEvtRxNoPkt)Delegate.Remove(m_EvtRxNoPkt       , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notify the completion of transmission.")]
		public event SctEvtTxEmpty OnTxEmpty {		// Notification of completion of transmission
													// (送信完了の通知。)
			add		{	lock(this) {	m_EvtTxEmpty = (SctEvtTxEmpty)Delegate.Combine(m_EvtTxEmpty      , value);	} }
			remove	{	lock(this) {	m_EvtTxEmpty = (SctEvtTxEmpty)Delegate.Remove(m_EvtTxEmpty       , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notify incoming chunk text in real time.")]
		public event SctEvtRxChunkTxt OnRxChunkTxt {// Notification of text chunk arrival in real time
													// (テキストチャンクデータ到着のリアルタイム通知)
			add		{	lock(this) {	m_EvtRxChunkTxt = (SctEvtRxChunkTxt)Delegate.Combine(m_EvtRxChunkTxt     , value);	} }
			remove	{	lock(this) {	m_EvtRxChunkTxt = (SctEvtRxChunkTxt)Delegate.Remove(m_EvtRxChunkTxt      , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notify incoming chunk binary data in real time.")]
		public event SctEvtRxChunkBin OnRxChunkBin{ // Notification of binary chunk data arrival in real time
													// (バイナリチャンクデータ到着のリアルタイム通知)
			add		{	lock(this) {	m_EvtRxChunkBin = (SctEvtRxChunkBin)Delegate.Combine(m_EvtRxChunkBin     , value);	} }
			remove	{	lock(this) {	m_EvtRxChunkBin = (SctEvtRxChunkBin)Delegate.Remove(m_EvtRxChunkBin      , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notifies you that you have connected to the server.")]
		public event SctEvtConnect OnConnect {		// Notification of established connection
													// (確立された接続の通知。)
			add		{	lock(this) {	m_EvtConnect = (SctEvtConnect)Delegate.Combine(m_EvtConnect    , value);	} }
			remove	{	lock(this) {	m_EvtConnect = (SctEvtConnect)Delegate.Remove(m_EvtConnect     , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notifies connection with the server has been disconnected.")]
		public event SctEvtDisconnect OnDisconnect {// Notification of client disconnection
													// (クライアント切断の通知。)
			add		{	lock(this) {	m_EvtDisconnect = (SctEvtDisconnect)Delegate.Combine(m_EvtDisconnect , value);	} }
			remove	{	lock(this) {	m_EvtDisconnect = (SctEvtDisconnect)Delegate.Remove(m_EvtDisconnect  , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notifies connection error.")]
		public event SctEvtCnFail OnCnFail {		// Notification of connection failure
													// (接続失敗の通知。)
			add		{	lock(this) {	m_EvtCnFail = (SctEvtCnFail)Delegate.Combine(m_EvtCnFail     , value);	} }
			remove	{	lock(this) {	m_EvtCnFail = (SctEvtCnFail)Delegate.Remove(m_EvtCnFail      , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notifies that a reception error has been detected.")]
		public event SctEvtRecvError OnRecvError {	// Notification of a reception error
													// (受信エラーを通知する。)
			add		{	lock(this) {	m_EvtRecvError = (SctEvtRecvError)Delegate.Combine(m_EvtRecvError  , value);	} }
			remove	{	lock(this) {	m_EvtRecvError = (SctEvtRecvError)Delegate.Remove(m_EvtRecvError   , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notifies that a transmission error has been detected.")]
		public event SctEvtSendError OnSendError {	// Notification of a transmission error
													// (送信エラーを通知する。)
			add		{	lock(this) {	m_EvtSendError = (SctEvtSendError)Delegate.Combine(m_EvtSendError  , value);	} }
			remove	{	lock(this) {	m_EvtSendError = (SctEvtSendError)Delegate.Remove(m_EvtSendError   , value);	} }
		}

		[Category("LorvarenSockClient")]
		[Description("Notifies that a general error has been detected.")]
		public event SctEvtGeneralError OnGeneralError {// Notification of a general error
													// (一般エラー通知。)

			add		{	lock(this) {	m_EvtGeneralError = (SctEvtGeneralError)Delegate.Combine(m_EvtGeneralError, value);	} }
			remove	{	lock(this) {	m_EvtGeneralError = (SctEvtGeneralError)Delegate.Remove(m_EvtGeneralError , value);	} }
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Default constructor
		/// デフォルト・コンストラクタ
		/// </summary>
		public CLorvarenSockClient()
		{
			InitializeComponent();
			// Without a container, Init will not build an event mask from the handlers.
			m_fContainer	= false;
			InitOnConstruct();
		}

		/// <summary>
		/// When assigning to a container, specify an instance instance of the container.
		/// コンテナに割り当てる際のコンストラクタ。コンテナのインスタンスを指定する。
		/// </summary>
		/// <param name="container">コンテナのインスタンス</param>

		public CLorvarenSockClient(IContainer container)
		{
			// The component is added to the container before anything else is set up; a null
			// container throws here.
			container.Add(this);
			InitializeComponent();
			m_fContainer	= true;
			InitOnConstruct();
		}

		/// <summary>
		/// This is shared by both constructors; the library is initialized again for each instance.
		/// </summary>
		unsafe private void InitOnConstruct(){
			// Library initialization
			// (ライブラリ初期化)
			CLorvarenInit.Init();

			// variable initialization 	(変数初期化)
			m_hSct			= IntPtr.Zero;
			// These are the ASCII values of STX, ETX and DLE; the getters report these fields, and
			// the handle is sent a code only when its setter runs.
			m_STX			= 2;
			m_ETX			= 3;
			m_DLE			= 16;
			// The packet wait time is in milliseconds, so 3000 means 3 seconds.
			m_PktTimeout	= 3000;

			// delegate initialization	(デレゲート初期化)
			m_SctCbkRxText		= new SctCbkRxText(cbSctRxText);
			m_SctCbkRxEsc		= new SctCbkRxEsc(cbSctRxEsc);
			m_SctCbkRxCtrl		= new SctCbkRxCtrl(cbSctRxCtrl);
			m_SctCbkRxPacket	= new SctCbkRxPacket(cbSctRxPacket);
			m_SctCbkRxNoPkt		= new SctCbkRxNoPkt(cbSctRxNoPkt);
			m_SctCbkTxEmpty		= new SctCbkTxEmpty(cbSctTxEmpty);
			m_SctCbkRxChunkTxt	= new SctCbkRxChunkTxt(cbSctRxChunkTxt);
			m_SctCbkRxChunkBin	= new SctCbkRxChunkBin(cbSctRxChunkBin);
			m_SctCbkConnect		= new SctCbkConnect(cbSctConnect);
			m_SctCbkDisconnect	= new SctCbkDisconnect(cbSctDisconnect);
			m_SctCbkCnFail		= new SctCbkCnFail(cbSctCnFail);
			m_SctCbkRecvError	= new SctCbkRecvError(cbSctRecvError);
			m_SctCbkSendError	= new SctCbkSendError(cbSctSendError);
			m_SctCbkGeneralError= new SctCbkGeneralError(cbSctGeneralError);

			// Winsock client creation		(Winsockクライアント作成)
			m_hSct	= CLorvarenApi.AjcSctCreateForMSIL(
								m_SctCbkRxText,
								m_SctCbkRxEsc,
								m_SctCbkRxCtrl,
								m_SctCbkRxPacket,
								m_SctCbkRxNoPkt,
								m_SctCbkTxEmpty,
								m_SctCbkRxChunkTxt,
								m_SctCbkRxChunkBin,
								m_SctCbkConnect,
								m_SctCbkDisconnect,
								m_SctCbkCnFail,
								m_SctCbkRecvError,
								m_SctCbkSendError,
								m_SctCbkGeneralError
			);

			// Deleting the handle is tied to Disposed, so a component owned by a container is
			// cleaned up when the container is disposed.
			this.Disposed += new EventHandler(this.OnUnloadMyControl);
		}

		private void OnUnloadMyControl(object sender, System.EventArgs e){
			// Delete sets the handle to IntPtr.Zero, so if it already ran, this check skips a
			// second delete.
			if( m_hSct != IntPtr.Zero ){
				CLorvarenApi.AjcSctDeleteForMSIL(m_hSct);
			}
		}
 
		/// <summary>
		/// Get/Set event reception method (Valid only at design time)
		/// イベント受信方法の取得/設定 (デザイン時のみ有効)
		/// </summary>
		[Category("LorvarenSockClient")]
		[Description("Event reception mode(This property can be set only at designing)")]
		public ESctMode _SctMode {
			// The mode is read only when Connect runs, so a change here takes effect at the next
			// connection.
			get{ return m_SctMode;}
			set{ m_SctMode = value;}
		}

		/// <summary>
		/// Acquire the Line connect/disconnect state
		/// 回線接続/切断状態を取得
		/// </summary>
		[Category("LorvarenSockClient")]
		[Description("Connection / Disconnection line state")]
		public ESctState State {
			get{ return CLorvarenApi.AjcSctGetState(m_hSct);}
 		}

		/// <summary>
		/// Get/Set Receive text chunk and binary chunk processing method
		/// 受信テキストチャンクとパイナリチャンクの処理方法を取得/設定
		/// </summary>
		[Category("LorvarenSockClient")]
		[Description("Kind of reception chunk data")]
		public ESctChunkMode ChunkMode {
			get{ return m_ChunkMode; }
			// The assignment expression stores the field and passes that same value to the handle
			// in one step.
			set{ CLorvarenApi.AjcSctSetChunkMode(m_hSct, m_ChunkMode = value);}
		}

		/// <summary>
		/// Set/Acquire the packet start code value (STX)
		/// パケット開始コード値(STX)を設定/取得
		/// </summary>
		[Category("LorvarenSockClient")]
		[Description("Packet starting code value (STX)")]
		public Int32 STX {
			get{return m_STX;}
			// The three codes go in the order STX, ETX, DLE; this setter, like the ETX and DLE
			// setters, passes its new value with the other two as they are.
			set{m_STX = value; CLorvarenApi.AjcSctSetPktCtrlCode(m_hSct, m_STX, m_ETX, m_DLE);}
 		}
 
		/// <summary>
		/// Set/Acquire the packet end code value (ETX)
		/// パケット終了コード値(ETX)を設定/取得
		/// </summary>
		[Category("LorvarenSockClient")]
		[Description("Packer ending code value (ETX)")]
		public Int32 ETX {
			get{return m_ETX;}
			set{m_ETX = value; CLorvarenApi.AjcSctSetPktCtrlCode(m_hSct, m_STX, m_ETX, m_DLE);}
		}
 
		/// <summary>
		/// Set/Acquire the packet transparent control code (DLE)
		/// パケット透過制御コード(DLE)を設定/取得
		/// </summary>
		[Category("LorvarenSockClient")]
		[Description("Packet transparent control code (DLE)")]
		public Int32 DLE {
			get{return m_DLE;}
			set{m_DLE = value; CLorvarenApi.AjcSctSetPktCtrlCode(m_hSct, m_STX, m_ETX, m_DLE);}
		}
 
		/// <summary>
		/// Set Packet receive wait time [ms]/Acquire packet reception wait time [ms]
		/// パケット受信ウェイト[ms]設定/パケット受信ウェイト[ms]取得
		/// </summary>
		[Category("LorvarenSockClient")]
		[Description("Packet reception timeout [ms]")]
		public Int32 PktTimeout {
			get{return m_PktTimeout;}
			set{m_PktTimeout = value; CLorvarenApi.AjcSctSetPktTimeout(m_hSct, m_PktTimeout);}
		}
 
		/// <summary>
		/// Setting/Acquiring the reception text code type
		/// 受信テキストコードタイプの設定/取得
		/// </summary>
		[Category("LorvarenSockClient")]
		[Description("Received text code")]
		public ESctRxTextCode RxTextCode {
			get{ return m_RxTextCode; }
			set{
				m_RxTextCode = value;
				// Both text codes are sent together so the handle always gets the current pair,
				// whichever property was changed; the TxTextCode setter does the same in the same
				// order.
				CLorvarenApi.AjcSctSetRxTextCode(m_hSct, m_RxTextCode);
				CLorvarenApi.AjcSctSetTxTextCode(m_hSct, m_TxTextCode);
				}
		}
 
		/// <summary>
		///Acquire the actual reception text code type
		///実際の受信テキストコードタイプを取得
		/// </summary>
		[Category("LorvarenSockClient")]
		[Description("Received actual text code")]
		public ESctRxTextCode ActualRxTextCode {
			// This value is read back from the handle, so it can differ from RxTextCode, whose
			// default is ESCT_RXTEXT_AUTO.
			get{ return CLorvarenApi.AjcSctGetActualRxTextCode(m_hSct); }
		}
 
		/// <summary>
		/// Set/Acquire the sending text code type
		/// 送信テキストコードタイプの設定/取得
		/// </summary>
		[Category("LorvarenSockClient")]
		[Description("Sending Text code")]
		public ESctTxTextCode TxTextCode {
			get{ return m_TxTextCode; }
			set{
				m_TxTextCode = value;
				// Same pairing as in RxTextCode: receive code first, then send code.
				CLorvarenApi.AjcSctSetRxTextCode(m_hSct, m_RxTextCode);
				CLorvarenApi.AjcSctSetTxTextCode(m_hSct, m_TxTextCode);
				}
		}
 
		/// <summary>
		/// Acquire the actual sending text code type
		/// 実際の送信テキストコードタイプを取得
		/// </summary>
		[Category("LorvarenSockClient")]
		[Description("Received actual text code")]
		public ESctTxTextCode ActualTxTextCode {
			// This value is read back from the handle each time, not taken from m_TxTextCode.
			get{ return CLorvarenApi.AjcSctGetActualTxTextCode(m_hSct); }
		}

		/// <summary>
		/// Sets the event mask based on the written event delegate.
		/// 記入されたイベントデレゲートに基づいて、イベントマスクを設定する。
		/// </summary>
		public void Init(){
			// Runs only once per instance; handlers attached after the first call do not change
			// the mask.
			if( !m_SctInited ){
				// Only the container constructor sets m_fContainer, so only a designer-placed
				// component builds its mask from the attached handlers; otherwise the caller sets
				// the mask with SetEvtMask.
				if( m_fContainer ){
					SetEvtMaskByEvent();
				}
				m_SctInited = true;
			}
		}

		/// <summary>
		/// Transmits the byte data of the specified byte code.
		/// 指定バイトコードのバイトデータを送信する。
		/// </summary>
		/// <param name="ByteCode">バイトコード</param>
		public void SendByte(byte ByteCode){
			CLorvarenApi.AjcSctSendChar(m_hSct, ByteCode);
		}
 
		/// <summary>
		/// Send the character.
		/// 文字を送信する。
		/// </summary>
		/// <param name="Character">送信する文字</param>

		public void SendChar(char Character){
			CLorvarenApi.AjcSctSendChar(m_hSct, Character);
		}

		/// <summary>
		/// Send the text.
		/// テキストを送信する。
		/// </summary>
		/// <param name="text">送信テキスト</param>

		public void SendText(string text){
			// Length counts UTF-16 code units, and a null text throws NullReferenceException
			// before anything is sent.
			CLorvarenApi.AjcSctSendText(m_hSct, text, text.Length);
		}
 
		/// <summary>
		/// Send a byte array.
		/// バイト配列を送信する。
		/// </summary>
		/// <param name="bin">送信するバイト配列</param>

		public void SendBinary(byte[] bin){
			CLorvarenApi.AjcSctSendBinData(m_hSct, bin);
		}
 
		/// <summary>
		/// Send binary data specified by pointer
		/// ポインタで指定されたバイナリデータを送信する。
		/// </summary>
		/// <param name="p">バイナリデータを指すポインタ</param>
		/// <param name="len">バイナリ長</param>
		unsafe public void SendBinary(void *p, Int32 len){
			// The pointer must be valid for len bytes for the duration of the call.
			CLorvarenApi.AjcSctSendBinData(m_hSct, p, len);
		}
 
		/// <summary>
		/// Send binary data specified by pointer
		/// ポインタで指定されたバイナリデータを送信する。
		/// </summary>
		/// <param name="p">バイナリデータを指すポインタ</param>
		/// <param name="len">バイナリ長</param>
		public void SendBinary(IntPtr p, Int32 len){
			CLorvarenApi.AjcSctSendBinData(m_hSct, p, len);
		}
 
		/// <summary>
		/// Send a byte array as a packet.
		/// バイト配列をパケットとして送信する。
		/// </summary>
		/// <param name="bin">送信するバイト配列</param>

		public Int32 SendPacket(byte[] bin){
			Int32 retval=0;
			// A null array is sent as a zero-length packet through IntPtr.Zero instead of
			// throwing.
			if( bin != null ){
				retval = CLorvarenApi.AjcSctSendPacket(m_hSct, bin);
			}else{
				retval = CLorvarenApi.AjcSctSendPacket(m_hSct, IntPtr.Zero, 0);
			}
			return retval;
		}
 
		/// <summary>
		/// Send the binary data specified by the pointer as a packet.
		/// ポインタで指定されたバイナリデータをパケットとして送信する。
		/// </summary>
		/// <param name="p">ポインタ</param>
		/// <param name="len">長さ</param>
		unsafe public Int32 SendPacket(void *p, Int32 len){
			return	CLorvarenApi.AjcSctSendPacket(m_hSct, p, len);
		}
 
		/// <summary>
		/// Send the binary data specified by the pointer as a packet.
		/// ポインタで指定されたバイナリデータをパケットとして送信する。
		/// </summary>
		/// <param name="p">ポインタ</param>
		/// <param name="len">長さ</param>
		public Int32 SendPacket(IntPtr p, Int32 len){
			return	CLorvarenApi.AjcSctSendPacket(m_hSct, p, len);
		}
 
		/// <summary>
		/// Discard the receive data stored in the Winsock client.
		/// Winsockクライアントに蓄積されている受信データを破棄する。
		/// </summary>
		public void PurgeRx(){
			CLorvarenApi.AjcSctPurgeRecvData(m_hSct);
		}

		/// <summary>
		/// Discard the sending data stored in the Winsock client.
		/// Winsockクライアントに蓄積されている送信データを破棄
		/// </summary>
		public void PurgeTx(){
			CLorvarenApi.AjcSctPurgeSendData(m_hSct);
		}

		/// <summary>
		/// Discard the all data stored in the Winsock client.
		/// Winsockクライアントに蓄積されている送信データを破棄
		/// </summary>
		public void Purge(){
			CLorvarenApi.AjcSctPurgeAllData(m_hSct);
		}

		/// <summary>
		/// Connect to the server.
		/// サーバに接続する
		/// </summary>
		/// <param name="Serv">サーバ・ホスト名/IPアドレス文字列</param>
		/// <param name="PortNo">サーバ・ポート番号</param>

		public void Connect(string Serv, UInt32 PortNo){
			// Without an explicit family, the connection uses IPv4.
			this.Connect(Serv, PortNo, ESctFamily.ESCT_ADDRESS_FAMILY_IPV4);
		}
 
		/// <summary>
		/// Connect to the server by the specified address family
		/// 指定されたアドレス・ファミリでサーバに接続する
		/// </summary>
		/// <param name="Serv">サーバ・ホスト名/IPアドレス文字列</param>
		/// <param name="PortNo">サーバ・ポート番号</param>
		/// <param name="Family">アドレス・ファミリ</param>
		public void Connect(string Serv, UInt32 PortNo, ESctFamily Family){
			// The port number goes over as a decimal string, for example 8080 becomes "8080".
			CLorvarenApi.AjcSctConnectForMSIL(
				m_hSct,
				Serv,
				PortNo.ToString(),
				Family,
				m_SctMode == ESctMode.ESCT_EVENT_MODE
			);
		}

		/// <summary>
		/// Disconnect from the server.
		/// サーバとの接続を切断する
		/// </summary>
		public void Disconnect(){
			// The parameterless overload waits up to 10000 ms, which is 10 seconds.
			CLorvarenApi.AjcSctDisconnectEx(m_hSct, 10000);
		}
 
		/// <summary>
		/// Disconnect from the server.
		/// サーバとの接続を切断する
		/// </summary>
		/// <param name="msTimeout">タイムアウト[ms]</param>
		public void Disconnect(Int32 msTimeout){
			CLorvarenApi.AjcSctDisconnectEx(m_hSct, msTimeout);
		}
 
		/// <summary>
		///  Release the Winsock client.
		/// Winsockクライアントを解放する。
		/// </summary>
		public void Delete(){
			if( m_hSct != IntPtr.Zero ){
				CLorvarenApi.AjcSctDeleteForMSIL(m_hSct);
				// Zeroing the handle prevents the Disposed handler from deleting it again; later
				// calls on this instance pass IntPtr.Zero.
				m_hSct = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Set an event mask to be read from the Winsock client.
		/// Winsockクライアントから読み出したいイベントマスクを設定する。
		/// </summary>
		/// <param name="evt">イベントマスク</param>
		public void SetEvtMask(ESctEvt evt){
			CLorvarenApi.AjcSctSetEvtMask(m_hSct, evt);
		}
 
		/// <summary>
		/// Get the event mask of the event read from Winsock.
		/// Winsockから読み出すイベントのイベントマスクを取得する。
		/// </summary>
		public ESctEvt GetEvtMask(){
			return CLorvarenApi.AjcSctGetEvtMask(m_hSct);
		}

		/// <summary>
		/// Wait by the reception method specified by data mask.
		/// 受信データマスクを与えて受信時の返却方法を指定して、受信を待つ。
		/// </summary>
		/// <param name="msWaitTime">受信待ち時間[ms]</param>
		/// <param name="EvtData">イベント受信データ</param>
		/// <returns>イベント</returns>

		public ESctEvt WaitEvent(out object EvtData, Int32 msWaitTime){
			IntPtr pEvent=IntPtr.Zero;
			IntPtr lParam= IntPtr.Zero;
			IntPtr pRealEvtData;
			Int32 EvtDataLen=0;
			Int32 EvtDataOpt=0;
			ESctEvt evt = (ESctEvt)0;

			// An out parameter must be assigned on every path, so EvtData starts as null for the
			// timeout case.
			EvtData = null;

			// True only when an event arrived within msWaitTime; otherwise evt stays 0 and EvtData
			// stays null.
			if( CLorvarenApi.AjcSctWaitEvent(m_hSct, ref pEvent, ref lParam, msWaitTime)==true){
				// Keeps the lParam of this event on the instance so the release below uses the
				// same value that the data was fetched with.
				m_SvLParam = lParam;
				CLorvarenApi.AjcSctGetEventData(m_hSct, lParam, out pRealEvtData, out EvtDataLen, out EvtDataOpt);
				// The event id comes back in the pointer-sized out value itself, not in memory it
				// points to, so it is cast to an int rather than read through.
				evt = (ESctEvt)(int)pEvent;
				// The branches test bits in a fixed order and only the first match is decoded, so
				// if several bits were ever set, this order would decide which payload EvtData
				// holds.
				if( (evt & ESctEvt.ESCT_EVT_RX_TEXT       ) != 0 ){
					// The capacity is the payload length plus one for the terminating null, for
					// example a 5-character text gets capacity 6; marshalling uses this capacity
					// as the buffer size.
					StringBuilder sb = new StringBuilder(EvtDataLen+1);
					CLorvarenApi.AjcWStrCopy(sb, pRealEvtData);
					EvtData = sb.ToString();
				}else if( (evt & ESctEvt.ESCT_EVT_RX_ESC        ) != 0 ){
					StringBuilder sb = new StringBuilder(EvtDataLen+1);
					CLorvarenApi.AjcWStrCopy(sb, pRealEvtData);
					EvtData = sb.ToString();
				}else if( (evt & ESctEvt.ESCT_EVT_RX_CTRL       ) != 0 ){
					// A control code is returned as the boxed value read from the data pointer,
					// not as a string.
					EvtData = CLorvarenApi.AjcMemPeekUW(pRealEvtData);
				}else if( (evt & ESctEvt.ESCT_EVT_RX_PACKET     ) != 0 ){
					Byte[] bin = new Byte[EvtDataLen];
					// The guard is needed because taking bin[0] of a zero-length array throws; an
					// empty packet still yields an empty array, not null.
					if( EvtDataLen > 0 ){
						CLorvarenApi.AjcMemCopy(ref bin[0], pRealEvtData, EvtDataLen);
					}
					EvtData = bin;
				}else if( (evt & ESctEvt.ESCT_EVT_RX_NO_PKT     ) != 0 ){
					StringBuilder sb = new StringBuilder(EvtDataLen+1);
					CLorvarenApi.AjcWStrCopy(sb, pRealEvtData);
					EvtData = sb.ToString();
				}else if( (evt & (ESctEvt.ESCT_EVT_RX_CHUNK_TXT | ESctEvt.ESCT_EVT_RX_CHUNK_BIN)) != 0 ){
					// Both chunk bits share this branch: an option value of 0 means binary and
					// gives a byte array, and any other value gives a string.
					if( EvtDataOpt == 0 ){
						Byte[] bin = new Byte[EvtDataLen];
						if( EvtDataLen > 0 ){
							CLorvarenApi.AjcMemCopy(ref bin[0], pRealEvtData, EvtDataLen);
						}
						EvtData = bin;
					}else{
						StringBuilder sb = new StringBuilder(EvtDataLen+1);
						CLorvarenApi.AjcWStrCopy(sb, pRealEvtData);
						EvtData = sb.ToString();
					}
				}else if( (evt & ESctEvt.ESCT_EVT_TX_EMPTY      ) != 0 ){
					// Transmission-complete, connect and disconnect carry no payload, so EvtData
					// stays null for them.
					EvtData = null;
				}else if( (evt & ESctEvt.ESCT_EVT_CONNECT       ) != 0 ){
					EvtData = null;
				}else if( (evt & ESctEvt.ESCT_EVT_DISCONNECT    ) != 0 ){
					EvtData = null;
				}else{
					// Events without a decoded payload above, such as connection failure and the
					// error events, return the option value boxed as an Int32.
					EvtData = EvtDataOpt;
				}
				// The slot saved in m_SvLParam is released here, after every branch has already
				// copied its payload into managed objects; nothing from pRealEvtData is used after
				// this call.
				CLorvarenApi.AjcSctRelEventData(m_hSct, m_SvLParam);
			}
			return evt;
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Sets the event mask for Winsock based on the event delegate written.
		/// 記入されたイベントデレゲートに基づいて、Winsockのイベントマスクを設定する。
		/// </summary>
		/// <returns>成功したらtrue</returns>
		private bool SetEvtMaskByEvent(){
			// The mask is rebuilt from the handlers attached at the time of the call; a handler
			// that is not attached yet gets no bit.
			bool ret;
			ESctEvt evt = (ESctEvt)0;
			if(m_EvtRxText!=null){evt |= ESctEvt.ESCT_EVT_RX_TEXT;}	// RX TEXT is defined after receiving the event the delegate		(RX TEXTが受信イベントデレゲの定義が為された場合)
			if(m_EvtRxEsc!=null){evt |= ESctEvt.ESCT_EVT_RX_ESC;}	// RX ESCAPE is defined after receiving the event the delegate	(RX ESCAPEが受信イベントデレゲの定義が為された場合)
			if(m_EvtRxCtrl!=null){evt |= ESctEvt.ESCT_EVT_RX_CTRL;}	// RX CTRL is defined after receiving the event the delegate		(RX CTRLが受信イベントデレゲの定義が為された場合)
			if(m_EvtRxPacket!=null){evt |= ESctEvt.ESCT_EVT_RX_PACKET;}	// RX PACKET is defined after receiving the event the delegate	(RX PACKETが受信イベントデレゲの定義が為された場合)
			if(m_EvtRxNoPkt!=null){evt |= ESctEvt.ESCT_EVT_RX_NO_PKT;}	// RX NO PACKET is defined after receiving the event the delegate	(RX NO PACKETが受信イベントデレゲの定義が為された場合)
			if(m_EvtRxChunkTxt!=null){evt |= ESctEvt.ESCT_EVT_RX_CHUNK_TXT;}	// TXT CHUNK is defined after receiving the event the delegate	(TXT CHUNKが受信イベントデレゲの定義が為された場合)
			if(m_EvtRxChunkBin!=null){evt |= ESctEvt.ESCT_EVT_RX_CHUNK_BIN;}	// BIN CHUNK is defined after receiving the event the delegate	(BIN CHUNKが受信イベントデレゲの定義が為された場合)
			if(m_EvtTxEmpty!=null){evt |= ESctEvt.ESCT_EVT_TX_EMPTY;}	// TX EMPTY is defined after receiving the event the delegate	(TX EMPTYが受信イベントデレゲの定義が為された場合)
			if(m_EvtConnect!=null){evt |= ESctEvt.ESCT_EVT_CONNECT;}	// CONNECT is defined after receiving the event the delegate	(conectが受信イベントデレゲの定義が為された場合)
			if(m_EvtDisconnect!=null){evt |= ESctEvt.ESCT_EVT_DISCONNECT;}// DISCONNECT is defined after receiving the event the delegate	(DISCONNECTが受信イベントデレゲの定義が為された場合)
			if(m_EvtCnFail!=null){evt |= ESctEvt.ESCT_EVT_CNFAIL;}	// CNFAIL is defined after receiving the event the delegate		(CNFAILが受信イベントデレゲの定義が為された場合)
			if(m_EvtRecvError!=null){evt |= ESctEvt.ESCT_EVT_RECV_ERROR;}// RECV ERROR is defined after receiving the event the delegate	(RECV ERRORが受信イベントデレゲの定義が為された場合)
			if(m_EvtSendError!=null){evt |= ESctEvt.ESCT_EVT_SEND_ERROR;}// SEND ERROR is defined after receiving the event the delegate	(SEND ERRORが受信イベントデレゲの定義が為された場合)
			// Returns the result of the mask call, which is why Init could observe whether the
			// mask was accepted.
			ret = CLorvarenApi.AjcSctSetEvtMask(m_hSct, evt);
			return ret;
		}
		#endregion

		#region Callback when receiving
		/*
		 * Distribution of received processing callback
		 * 受信処理コールバックの振分け
		 */

		// Winsock line connection
		// Winsock回線接続
		private void cbSctConnect(){/*(void)void*/
			// This is invoked through the delegate given at creation; it does nothing when no
			// handler is attached.
			if(m_EvtConnect!=null){
				EventArgs e = new EventArgs();
				m_EvtConnect(this,e);				// Calling the connection event handler
										//(接続イベントハンドラの呼出し)
			}
		}
 
		// Winsock line disconnection
		// Winsock回線切断
		private void cbSctDisconnect(){/*(void)void*/
			if(m_EvtDisconnect!=null){
				EventArgs e = new EventArgs();
				m_EvtDisconnect(this,e);				// Calling the disconnection event handler
										//(切断イベントハンドラの呼出し)
			}
		}
 
		// Winsock connection within failed waiting time
		// Winsock 時間内接続失敗の知らせ
		private void cbSctCnFail(Int32 err){/*(void)Int32*/
			if(m_EvtCnFail!=null){
				SctArgCnFail e = new SctArgCnFail();
				// The error code from the callback is passed through unchanged.
				e.err = err;
				m_EvtCnFail(this,e);				// Calling connection event handler
										//(接続イベントハンドラの呼出し)
			}
		}
 
		// Winsock Receiving error notice
		// Winsock 受信エラーの知らせ
		private void cbSctRecvError(bool overlapped){/*(void)bool*/
			if(m_EvtRecvError!=null){
				SctArgRecvError e = new SctArgRecvError();
				// The overlapped flag from the callback is passed through unchanged, as in the
				// send error callback.
				e.overlapped = overlapped;
				m_EvtRecvError(this,e);				// Calling the reception error event handler
										//(受信エラーイベントハンドラの呼出し)
			}
		}
 
		// Winsock Sending error notice
		// Winsock 送信エラーの知らせ
		private void cbSctSendError(bool overlapped){/*(void)bool*/
			if(m_EvtSendError!=null){
				SctArgSendError e = new SctArgSendError();
				e.overlapped = overlapped;
				m_EvtSendError(this,e);				// Calling the transmission error event handler
										//(送信エラーイベントハンドラの呼出し)
			}
		}

		// Winsock General error notice
		// Winsock 一般エラーの知らせ
		private void cbSctGeneralError(ESctErrorCode code){/*(void)ESctErrorCode*/
			if(m_EvtGeneralError!=null){
				SctArgGeneralError e = new SctArgGeneralError();
				e.ErrorCode = code;
				m_EvtGeneralError(this,e);				// Calling the general error event handler
										//(一般エラーイベントハンドラの呼出し)
			}
		}

		// Notification of received text
		// 受信テキストの通知
		private void cbSctRxText(String text){/*(void)String*/
			if(m_EvtRxText!=null){
				SctArgRxText e = new SctArgRxText();
				e.text = text;
				m_EvtRxText(this,e);				// Calling Received Text Event Handler
										//(受信テキストイベントハンドラの呼出し)
			}
		}
 
		// Notification of received escape sequence
		// 受信エスケープシーケンスの通知
		private void cbSctRxEsc(String esc){/*(void)String*/
			if(m_EvtRxEsc!=null){
				SctArgRxEsc e = new SctArgRxEsc();
				e.esc = esc;
				m_EvtRxEsc(this,e);				// Is a call to receive escape sequence event handler
										//(受信エスケープシーケンスイベントハンドラの呼出し)
			}
		}
 
		// Notification of received control code
		// 受信制御コードの通知
		private void cbSctRxCtrl(char ctrl){/*(void)char*/
			if(m_EvtRxCtrl!=null){
				SctArgRxCtrl e = new SctArgRxCtrl();
				e.ctrl = ctrl;
				m_EvtRxCtrl(this,e);				// Calling a reception control code event handler
										//(受信制御コードイベントハンドラの呼出し)
			}
		}
 
		// Notification of received packet
		// 受信パケットの通知
		private void cbSctRxPacket(IntPtr pkt, Int32 len){/*(void)IntPtr,Int32*/
			if(m_EvtRxPacket!=null){
				SctArgRxPacket e = new SctArgRxPacket();
				e.pkt = new Byte[len];
				if( len > 0 ){
					System.Runtime.InteropServices.Marshal.Copy(pkt, e.pkt, 0, len);
				}
				m_EvtRxPacket(this,e);				// Calling the received packet event handler
										//(受信パケットイベントハンドラの呼出し)
			}
		}
 
		// Notification of received non-packet data
		// 受信非パケットデータの通知
		private void cbSctRxNoPkt(String text){/*(void)String*/
			if(m_EvtRxNoPkt!=null){
				SctArgRxNoPkt e = new SctArgRxNoPkt();
				e.text = text;
				m_EvtRxNoPkt(this,e);			// Calling Packet part other than receive data event handler
									//(受信データのうちパケット部以外のイベントハンドラの呼び出し)
			}
		}
		// Notification of received text chunk
		// 受信テキストチャンクの通知
		private void cbSctRxChunkTxt(String text){/*(void)String*/
			if(m_EvtRxChunkTxt!=null){
				SctArgRxChunkTxt e = new SctArgRxChunkTxt();
				e.text = text;
				m_EvtRxChunkTxt(this,e);				// Calling Receiving Chunk Text Event Handler
										//(受信テキストチャンクイベントハンドラの呼出し)
			}
		}
 
		// Notification of received binary chunk
		// 受信バイナリチャンクの通知
		private void cbSctRxChunkBin(IntPtr bin, Int32 len){/*(void)IntPtr,Int32*/
			if(m_EvtRxChunkBin!=null){
				SctArgRxChunkBin e = new SctArgRxChunkBin();
				e.bin = new Byte[len];
				if( len > 0 ){
					System.Runtime.InteropServices.Marshal.Copy(bin, e.bin, 0, len);
				}
				m_EvtRxChunkBin(this,e);				// Calling Receiving Chunk Binary Event Handler
										//(受信バイナリチャンクイベントハンドラの呼出し)
			}
		}
 
		// Notification of transmission completion
		// 送信完了の通知
		private void cbSctTxEmpty(){/*(void)void*/
			if(m_EvtTxEmpty!=null){
				EventArgs e = new EventArgs();
				m_EvtTxEmpty(this,e);				// Calling the transmission completion event handler
										//(送信完了イベントハンドラの呼出し)
			}
		}
		#endregion
	}
}
