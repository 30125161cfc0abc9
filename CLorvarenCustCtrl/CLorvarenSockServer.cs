/*
 * Wraps a native socket server handle, created through CLorvarenApi, in a designer Component that
 * exposes the server's settings, per-client operations and notifications to .NET code.
 * Construction creates the native server once and hands it a fixed set of private callback
 * delegates held in fields. Those callbacks copy native data into argument objects and raise the
 * public events, whose add and remove accessors update the handler fields with a lock-free
 * compare-and-swap loop. Properties and per-client methods forward to the native API with the
 * server handle, and each per-client method first checks the client handle against this server.
 * WaitEvent and EndEvent offer a pull-style alternative whose calls must strictly alternate, a
 * handle-keyed map lets callers attach one object per client, and Dispose or Delete releases the
 * native handle.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using EvtaVio;

namespace CLorvarenCustCtrl
{
[ToolboxBitmapAttribute(typeof(CLorvarenSockServer), "CLorvarenSockServer.bmp")]
public partial class CLorvarenSockServer : Component
{
	/// <summary>
	/// Container created by InitializeComponent; Dispose releases it only when disposing is true
	/// and it exists.
	/// </summary>
	private System.ComponentModel.IContainer components;
	protected override void Dispose( bool disposing )
	{
		if (disposing && (components != null))
			components.Dispose();
		// When disposing is true, base.Dispose raises the Disposed event, which runs
		// OnUnloadMyControl and deletes the native server if its handle is still nonzero.
		base.Dispose( disposing );
	}
	
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
	}
	// event
	private SsvEvtRxText m_evtRxText;
	/// <summary>
	/// Each m_evt field is the multicast delegate behind one public event, and null means no
	/// subscriber. SetEvtMaskByEvent uses that null test to decide which event bits to enable when
	/// Start runs in SSM_Event mode.
	/// </summary>
	private SsvEvtRxEsc m_evtRxEsc;
	private SsvEvtRxCtrl m_evtRxCtrl;
	private SsvEvtRxPacket m_evtRxPacket;
	private SsvEvtRxNoPkt m_evtRxNoPkt;
	private SsvEvtTxEmpty m_evtTxEmpty;
	private SsvEvtRxChunkTxt m_evtRxChunkTxt;
	private SsvEvtRxChunkBin m_evtRxChunkBin;
	private SsvEvtConnect m_evtConnect;
	private SsvEvtDisconnect m_evtDisconnect;
	private SsvEvtStart m_evStart;
	private SsvEvtStop m_evStop;
	private SsvEvtRecvError m_evtRecvError;
	private SsvEvtSendError m_evtSendError;
	private SsvEvtGeneralError m_evtGeneralError;
	/// <summary>
	/// The enumeration delegate is read by cbSsvEnumClients and contributes no bit to the mask
	/// built in SetEvtMaskByEvent.
	/// </summary>
	private SsvEvtEnumClients m_evtEnumClients;

	/// <summary>
	///     Notify the received text data.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notify the received text data.")]
	public event SsvEvtRxText OnRxText {
		// Lock-free subscribe: take a snapshot of the current delegate, build the combined list,
		// and publish it only if the field still holds that snapshot. CompareExchange returns the
		// value it found, so a mismatch means another thread changed the field, and the loop
		// retries from that newer value. Combining with a null value leaves the list unchanged.
		add {
			SsvEvtRxText handler;
			SsvEvtRxText action = m_evtRxText;
			do {
				handler = action;
				SsvEvtRxText nextH = (SsvEvtRxText)Delegate.Combine( handler, value );
				// For example, suppose a concurrent add replaces A with A+B between the read and
				// this call. CompareExchange then returns A+B, which differs from handler A, so
				// the next pass combines onto A+B instead of overwriting it.
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxText, nextH, handler );
			} while(action != handler);
		}
		// Uses the same retry loop as add. Delegate.Remove drops the last occurrence of value from
		// the list, and returns the list unchanged if value is not in it. Removing the only
		// handler yields null, which leaves this event's bit out of the mask built at the next
		// Start.
		remove {
			SsvEvtRxText handler;
			SsvEvtRxText action = m_evtRxText;
			do {
				handler = action;
				SsvEvtRxText nextH = (SsvEvtRxText)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxText, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notifies the received escape sequence.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notifies the received escape sequence.")]
	public event SsvEvtRxEsc OnRxEsc {
		// Escape-sequence handlers get the sequence as a string from cbSsvRxEsc. These accessors
		// repeat the retry loop of OnRxText on m_evtRxEsc.
		add {
			SsvEvtRxEsc handler;
			SsvEvtRxEsc action = m_evtRxEsc;
			do {
				handler = action;
				SsvEvtRxEsc nextH = (SsvEvtRxEsc)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxEsc, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtRxEsc handler;
			SsvEvtRxEsc action = m_evtRxEsc;
			do
			{
				handler = action;
				SsvEvtRxEsc nextH = (SsvEvtRxEsc)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxEsc, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notify the received control code.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notify the received control code.")]
	public event SsvEvtRxCtrl OnRxCtrl {
		// Control-code handlers receive a single char. On the WaitEvent path the same event comes
		// back as the value read by AjcMemPeekUW.
		add {
			SsvEvtRxCtrl handler;
			SsvEvtRxCtrl action = m_evtRxCtrl;
			do {
				handler = action;
				SsvEvtRxCtrl nextH = (SsvEvtRxCtrl)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxCtrl, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtRxCtrl handler;
			SsvEvtRxCtrl action = m_evtRxCtrl;
			do {
				handler = action;
				SsvEvtRxCtrl nextH = (SsvEvtRxCtrl)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxCtrl, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notify the received packet data.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notify the received packet data.")]
	public event SsvEvtRxPacket OnRxPacket {
		// Packet handlers get a managed byte array copied in cbSsvRxPacket, so an empty packet
		// arrives as a zero-length array rather than null.
		add {
			SsvEvtRxPacket handler;
			SsvEvtRxPacket action = m_evtRxPacket;
			do {
				handler = action;
				SsvEvtRxPacket nextH = (SsvEvtRxPacket)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxPacket, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtRxPacket handler;
			SsvEvtRxPacket action = m_evtRxPacket;
			do {
				handler = action;
				SsvEvtRxPacket nextH = (SsvEvtRxPacket)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxPacket, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notifies the part of the received data other than the packet.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notifies the part of the received data other than the packet.")]
	public event SsvEvtRxNoPkt OnRxNoPkt {
		add {
			SsvEvtRxNoPkt handler;
			SsvEvtRxNoPkt action = m_evtRxNoPkt;
			do {
				handler = action;
				SsvEvtRxNoPkt nextH = (SsvEvtRxNoPkt)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxNoPkt, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtRxNoPkt handler;
			SsvEvtRxNoPkt action = m_evtRxNoPkt;
			do {
				handler = action;
				SsvEvtRxNoPkt nextH = (SsvEvtRxNoPkt)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxNoPkt, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notify the completion of transmission.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notify the completion of transmission.")]
	public event SsvEvtTxEmpty OnTxEmpty {
		add {
			SsvEvtTxEmpty handler;
			SsvEvtTxEmpty action = m_evtTxEmpty;
			do {
				handler = action;
				SsvEvtTxEmpty nextH = (SsvEvtTxEmpty)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtTxEmpty, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtTxEmpty handler;
			SsvEvtTxEmpty action = m_evtTxEmpty;
			do {
				handler = action;
				SsvEvtTxEmpty nextH = (SsvEvtTxEmpty)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtTxEmpty, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notify incoming chunk text in real time.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notify incoming chunk text in real time.")]
	public event SsvEvtRxChunkTxt OnRxChunkTxt {
		// The text and binary chunk events each have their own mask bit, but WaitEvent handles
		// both in one branch.
		add {
			SsvEvtRxChunkTxt handler;
			SsvEvtRxChunkTxt action = m_evtRxChunkTxt;
			do {
				handler = action;
				SsvEvtRxChunkTxt nextH = (SsvEvtRxChunkTxt)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxChunkTxt, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtRxChunkTxt handler;
			SsvEvtRxChunkTxt action = m_evtRxChunkTxt;
			do {
				handler = action;
				SsvEvtRxChunkTxt nextH = (SsvEvtRxChunkTxt)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxChunkTxt, nextH, handler );
			} while (action != handler);
		}
	}

	/// <summary>
	///     Notify incoming chunk binary data in real time.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notify incoming chunk binary data in real time.")]
	public event SsvEvtRxChunkBin OnRxChunkBin {
		add {
			SsvEvtRxChunkBin handler;
			SsvEvtRxChunkBin action = m_evtRxChunkBin;
			do {
				handler = action;
				SsvEvtRxChunkBin nextH = (SsvEvtRxChunkBin)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxChunkBin, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtRxChunkBin handler;
			SsvEvtRxChunkBin action = m_evtRxChunkBin;
			do {
				handler = action;
				SsvEvtRxChunkBin nextH = (SsvEvtRxChunkBin)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRxChunkBin, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notifies you that you have connected to a client.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notifies you that you have connected to a client.")]
	public event SsvEvtConnect OnConnect {
		// In SSM_Event mode, subscribing here before Start is what puts EVT_Connect into the mask.
		add {
			SsvEvtConnect handler;
			SsvEvtConnect action = m_evtConnect;
			do {
				handler = action;
				SsvEvtConnect nextH = (SsvEvtConnect)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtConnect, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtConnect handler;
			SsvEvtConnect action = m_evtConnect;
			do {
				handler = action;
				SsvEvtConnect nextH = (SsvEvtConnect)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtConnect, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notifies connection with a client has been disconnected.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notifies connection with a client has been disconnected.")]
	public event SsvEvtDisconnect OnDisconnect {
		add {
			SsvEvtDisconnect handler;
			SsvEvtDisconnect action = m_evtDisconnect;
			do {
				handler = action;
				SsvEvtDisconnect nextH = (SsvEvtDisconnect)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtDisconnect, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtDisconnect handler;
			SsvEvtDisconnect action = m_evtDisconnect;
			do {
				handler = action;
				SsvEvtDisconnect nextH = (SsvEvtDisconnect)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtDisconnect, nextH, handler );
			} while (action != handler);
		}
	}

	/// <summary>
	///     Notifies that the server has started.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notifies that the server has started.")]
	public event SsvEvtStart OnStart {
		add {
			SsvEvtStart handler;
			SsvEvtStart action = m_evStart;
			do {
				handler = action;
				SsvEvtStart nextH = (SsvEvtStart)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evStart, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtStart handler;
			SsvEvtStart action = m_evStart;
			do {
				handler = action;
				SsvEvtStart nextH = (SsvEvtStart)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evStart, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notifies that the server has stopped.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notifies that the server has stopped.")]
	public event SsvEvtStop OnStop {
		add {
			SsvEvtStop handler;
			SsvEvtStop action = m_evStop;
			do {
				handler = action;
				SsvEvtStop nextH = (SsvEvtStop)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evStop, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtStop handler;
			SsvEvtStop action = m_evStop;
			do {
				handler = action;
				SsvEvtStop nextH = (SsvEvtStop)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evStop, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notifies that a reception error has been detected.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notifies that a reception error has been detected.")]
	public event SsvEvtRecvError OnRecvError {
		// The receive and send error events both pass the client handle and the overlapped flag
		// from the native callback.
		add {
			SsvEvtRecvError handler;
			SsvEvtRecvError action = m_evtRecvError;
			do {
				handler = action;
				SsvEvtRecvError nextH = (SsvEvtRecvError)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRecvError, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtRecvError handler;
			SsvEvtRecvError action = m_evtRecvError;
			do {
				handler = action;
				SsvEvtRecvError nextH = (SsvEvtRecvError)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtRecvError, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notifies that a transmission error has been detected.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notifies that a transmission error has been detected.")]
	public event SsvEvtSendError OnSendError {
		add {
			SsvEvtSendError handler;
			SsvEvtSendError action = m_evtSendError;
			do {
				handler = action;
				SsvEvtSendError nextH = (SsvEvtSendError)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtSendError, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtSendError handler;
			SsvEvtSendError action = m_evtSendError;
			do {
				handler = action;
				SsvEvtSendError nextH = (SsvEvtSendError)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtSendError, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Notifies that a general error has been detected.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Notifies that a general error has been detected.")]
	public event SsvEvtGeneralError OnGeneralError {
		add
		{
			SsvEvtGeneralError handler;
			SsvEvtGeneralError action = m_evtGeneralError;
			do {
				handler = action;
				SsvEvtGeneralError nextH = (SsvEvtGeneralError)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtGeneralError, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtGeneralError handler;
			SsvEvtGeneralError action = m_evtGeneralError;
			do {
				handler = action;
				SsvEvtGeneralError nextH = (SsvEvtGeneralError)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtGeneralError, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	///     Clients enumeration notification.
	/// </summary>
	[Category("LorvarenSockServer"),
	Description("Clients enumeration notification.")]
	public event SsvEvtEnumClients OnEnumClients {
		// Handlers run through cbSsvEnumClients while EnumClients is enumerating, and the bool
		// returned by the handler steers that enumeration.
		add {
			SsvEvtEnumClients handler;
			SsvEvtEnumClients action = m_evtEnumClients;
			do {
				handler = action;
				SsvEvtEnumClients nextH = (SsvEvtEnumClients)Delegate.Combine( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtEnumClients, nextH, handler );
			} while(action != handler);
		}
		remove {
			SsvEvtEnumClients handler;
			SsvEvtEnumClients action = m_evtEnumClients;
			do {
				handler = action;
				SsvEvtEnumClients nextH = (SsvEvtEnumClients)Delegate.Remove( handler, value );
				action = System.Threading.Interlocked.CompareExchange( ref m_evtEnumClients, nextH, handler );
			} while(action != handler);
		}
	}

	/// <summary>
	/// Code-only constructor: the native server is created immediately, so every instance owns a
	/// native handle from construction on.
	/// </summary>
	public CLorvarenSockServer()
	{

		InitializeComponent();
		InitOnConstruct();
	}
	public CLorvarenSockServer(IContainer container)
	{
		// container.Add runs first, so disposing the container also disposes this component, which
		// in turn triggers OnUnloadMyControl.
		container.Add(this);
		InitializeComponent();
		InitOnConstruct();
	}

	// コールバック注意、デリゲートフィールドに代入して、参照しないGCによって解放されることを防ぐ
	private SsvCbkRxText m_SsvCbkRxText;
	private SsvCbkRxEsc m_SsvCbkRxEsc;
	private SsvCbkRxCtrl m_SsvCbkRxCtrl;
	private SsvCbkRxPacket m_SsvCbkRxPacket;
	private SsvCbkRxNoPkt m_SsvCbkRxNoPkt;
	private SsvCbkTxEmpty m_SsvCbkTxEmpty;
	private SsvCbkRxChunkTxt m_SsvCbkRxChunkTxt;
	private SsvCbkRxChunkBin m_SsvCbkRxChunkBin;
	private SsvCbkConnect m_SsvCbkConnect;
	private SsvCbkDisconnect m_SsvCbkDisconnect;
	private SsvCbkStart m_SsvCbkStart;
	private SsvCbkStop m_SsvCbkStop;
	private SsvCbkRecvError m_SsvCbkRecvError;
	private SsvCbkSendError m_SsvCbkSendError;
	private SsvCbkGeneralError m_SsvCbkGeneralError;
	private SsvCbkEnumClients m_SsvCbkEnumClients;

	/// <summary>
	/// Start reads this to decide whether to build the event mask and what to pass as the last
	/// argument to AjcSsvStartForMSIL. A change made after Start takes effect at the next Start.
	/// </summary>
	private ESsvMode m_SsvMode;
	/// <summary>
	/// Native server handle: zero before creation and after Delete. It is the first argument of
	/// every server-level native call.
	/// </summary>
	private IntPtr m_hSsv;
	/// <summary>
	/// Cached packet settings that the getters return; the setters also forward them to the native
	/// handle.
	/// </summary>
	private int m_STX;
	private int m_ETX;
	private int m_DLE;
	private int m_PktTimeout;

	/// <summary>
	/// Both constructors call this, so all of its steps run exactly once per instance. The callback
	/// delegates must exist before the create call because that call receives them.
	/// </summary>
	private void InitOnConstruct()
	{
		// 初期化
		CLorvarenInit.Init();

		m_hSsv = IntPtr.Zero;
		// The defaults are the ASCII control codes STX (0x02), ETX (0x03) and DLE (0x10), plus a
		// 3000 ms packet timeout. Only the property setters send these values to the native
		// handle.
		m_STX = 0x02;
		m_ETX = 0x03;
		m_DLE = 0x10;
		m_PktTimeout = 3000;

		// イベント設定
		m_SsvCbkRxText = new SsvCbkRxText( cbSsvRxText );
		m_SsvCbkRxEsc = new SsvCbkRxEsc( cbSsvRxEsc );
		m_SsvCbkRxCtrl = new SsvCbkRxCtrl( cbSsvRxCtrl );
		m_SsvCbkRxPacket = new SsvCbkRxPacket( cbSsvRxPacket );
		m_SsvCbkRxNoPkt = new SsvCbkRxNoPkt( cbSsvRxNoPkt );
		m_SsvCbkTxEmpty = new SsvCbkTxEmpty( cbSsvTxEmpty );
		m_SsvCbkRxChunkTxt = new SsvCbkRxChunkTxt( cbSsvRxChunkTxt );
		m_SsvCbkRxChunkBin = new SsvCbkRxChunkBin( cbSsvRxChunkBin );
		m_SsvCbkConnect = new SsvCbkConnect( cbSsvConnect );
		m_SsvCbkDisconnect = new SsvCbkDisconnect( cbSsvDisconnect );
		m_SsvCbkStart = new SsvCbkStart( cbSsvStart );
		m_SsvCbkStop = new SsvCbkStop( cbSsvStop );
		m_SsvCbkRecvError = new SsvCbkRecvError( cbSsvRecvError );
		m_SsvCbkSendError = new SsvCbkSendError( cbSsvSendError );
		m_SsvCbkGeneralError = new SsvCbkGeneralError( cbSsvGeneralError );
		// The create call below takes the delegates by position, with the receive and send error
		// callbacks placed ahead of Start and Stop, so keep that order when editing it.
		m_SsvCbkEnumClients = new SsvCbkEnumClients( cbSsvEnumClients );

		// サーバソケット作成
		m_hSsv = CLorvarenApi.AjcSsvCreateForMSIL(
			m_SsvCbkRxText,
			m_SsvCbkRxEsc,
			m_SsvCbkRxCtrl,
			m_SsvCbkRxPacket,
			m_SsvCbkRxNoPkt,
			m_SsvCbkTxEmpty,
			m_SsvCbkRxChunkTxt,
			m_SsvCbkRxChunkBin,
			m_SsvCbkConnect,
			m_SsvCbkDisconnect,
			m_SsvCbkRecvError,
			m_SsvCbkSendError,
			m_SsvCbkStart,
			m_SsvCbkStop,
			m_SsvCbkGeneralError,
			m_SsvCbkEnumClients );

		// 終了
		this.Disposed += new EventHandler( this.OnUnloadMyControl );
	}

	///<summary>
	/// アンロードイベントハンドラ。
	/// 後始末を行う。
	///</summary>
	private void OnUnloadMyControl( object sender, EventArgs e )
	{
		// Delete zeroes the handle, so this check skips the native delete when Delete ran earlier,
		// and a Delete followed by Dispose releases the server once.
		if (m_hSsv != IntPtr.Zero) {
			CLorvarenApi.AjcSsvDeleteForMSIL(m_hSsv);
		}
	}

	///<summary>
	/// イベント受信方式
	///</summary>
	[Category("LorvarenSockServer"),
	Description("Event reception mode(This property can be set only at designing)")]
	public ESsvMode _SsvMode {
		// Only stores the value; Start reads it.
		get { return m_SsvMode; }
		set { m_SsvMode = value; }
	}

	///<summary>
	/// 動作オプション
	///</summary>
	[Category("LorvarenSockServer"),
	Description("Power control options")]
	public ESsvServOpt SsvOption {
		// Nothing is cached here: each get and set goes straight to the native handle.
		get { return CLorvarenApi.AjcSsvGetOpt(m_hSsv); }
		set { CLorvarenApi.AjcSsvSetOpt(m_hSsv, value); }
	}

	///<summary>
	/// チャンク受信データの種類
	///</summary>
	[Category("LorvarenSockServer"),
	Description("Kind of reception chunk data")]
	public ESsvChunkMode ChunkMode {
		get { return m_ChunkMode; }
		// The setter caches the mode for the getter and forwards it at once. Until a set runs, the
		// getter reports the ASM_Bin default even though nothing has been sent to the native side.
		set { m_ChunkMode = value; CLorvarenApi.AjcSsvSetChunkMode(m_hSsv, value); }
	}
	private ESsvChunkMode m_ChunkMode = ESsvChunkMode.ASM_Bin;

	///<summary>
	/// パケット開始制御コード値(STX)
	///</summary>
	[Category("LorvarenSockServer"),
	Description("Packet starting code value (STX)")]
	public int STX {
		get { return m_STX; }
		// Each of the three setters resends all of STX, ETX and DLE. With the defaults, setting
		// ETX to 0x04 sends (0x02, 0x04, 0x10).
		set { m_STX = value; CLorvarenApi.AjcSsvSetPktCtrlCode( m_hSsv, m_STX, m_ETX, m_DLE );}
	}

	///<summary>
	/// パケット終了制御コード値(ETX)
	///</summary>
	[Category("LorvarenSockServer"),
	Description("Packer ending code value (ETX)")]
	public int ETX {
		get { return m_ETX; }
		set { m_ETX = value; CLorvarenApi.AjcSsvSetPktCtrlCode( m_hSsv, m_STX, m_ETX, m_DLE );}
	}

	///<summary>
	/// パケット透過制御コード(DLE)
	///</summary>
	[Category("LorvarenSockServer"),
	Description("Packet transparent control code (DLE)")]
	public int DLE {
		get { return m_DLE; }
		set { m_DLE = value; CLorvarenApi.AjcSsvSetPktCtrlCode( m_hSsv, m_STX, m_ETX, m_DLE );}
	}

	///<summary>
	/// パケット受信タイムアウト[ms]
	///</summary>
	[Category("LorvarenSockServer"),
	Description("Packet reception timeout [ms]")]
	public int PktTimeout {
		get { return m_PktTimeout; }
		// The value is forwarded unchanged in milliseconds, so 3000 means three seconds.
		set { m_PktTimeout = value; CLorvarenApi.AjcSsvSetPktTimeout( m_hSsv, m_PktTimeout);}
	}

	///<summary>
	/// 受信テキストコード
	///</summary>
	[Category("LorvarenSockServer"),
	Description("Received text code")]
	public ESsvRxTextCode RxTextCode {
		get { return m_RxTextCode; }
		set {
			// Both text-code setters push the receive code and the transmit code together, so
			// changing one also resends the other's cached value.
			m_RxTextCode = value;
			CLorvarenApi.AjcSsvSetRxTextCode(m_hSsv, m_RxTextCode);
			CLorvarenApi.AjcSsvSetTxTextCode(m_hSsv, m_TxTextCode); // 同時設定
		}
	}
	private ESsvRxTextCode m_RxTextCode = ESsvRxTextCode.SRTC_Ascii;

	///<summary>
	/// 送信テキストコード
	///</summary>
	[Category("LorvarenSockServer"),
	Description("Sending Text code")]
	public ESsvTxTextCode TxTextCode {
		get { return m_TxTextCode; }
		set {
			m_TxTextCode = value;
			CLorvarenApi.AjcSsvSetRxTextCode(m_hSsv, m_RxTextCode);
			CLorvarenApi.AjcSsvSetTxTextCode(m_hSsv, m_TxTextCode); // 同時設定
		}
	}
	private ESsvTxTextCode m_TxTextCode = ESsvTxTextCode.STTC_Ascii;

	///<summary>
	/// クライアント数
	///</summary>
	[Category("LorvarenSockServer"),
	Description("Number of clients")]
	public int Clients {
		get {
			// Queried from the native handle on every read, not cached.
			return CLorvarenApi.AjcSsvGetClientCount( m_hSsv );
		}
	}

	///<summary>
	/// サーバ開始状態
	///</summary>
	[Category("LorvarenSockServer"),
	Description("Server Start Status")]
	public bool IsStarted {
		get {
			return CLorvarenApi.AjcSsvIsStarted(m_hSsv);
		}
	}

	///<summary>
	/// クライアントとの接続(データの関連付けに使用)
	///</summary>
	private IDictionary<IntPtr, object> m_mapClientData = new Dictionary<IntPtr, object>();

	///<summary>
	/// クライアントに1バイト送信
	///</summary>
	public void SendByte( IntPtr hClient, byte ByteCode )
	{
		// Every per-client method below follows this shape. The handle is first checked against
		// this server with AjcSsvIsClientValid, and an unknown or stale handle raises
		// ArgumentException before any native send or query is made.
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			CLorvarenApi.AjcSsvSendChar(hClient, ByteCode);
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアントに1文字を1バイトに直して送信
	///</summary>
	public void SendChar( IntPtr hClient, char Character )
	{
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			// Makes the same native call as SendByte; this method passes the char through without
			// converting it.
			CLorvarenApi.AjcSsvSendChar(hClient, Character);
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアントにテキスを送信
	///</summary>
	public void SendText( IntPtr hClient, String text )
	{
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			// The length passed is text.Length, the number of UTF-16 code units, so "abc" gives 3.
			// A null text passes the handle check and then throws NullReferenceException at
			// text.Length.
			CLorvarenApi.AjcSsvSendText(hClient, text, text.Length);
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアントにバイナリを送信
	///</summary>
	public void SendBinary( IntPtr hClient, Byte[] bin )
	{
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			// The whole array is sent; this overload has no separate length.
			CLorvarenApi.AjcSsvSendBinData(hClient, bin);
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアントにバイナリを送信
	///</summary>
	public unsafe void SendBinary( IntPtr hClient, void* p, int len  )
	{
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			// The pointer overloads use the caller's len as given, so the memory at p must hold at
			// least len readable bytes for the duration of the call.
			CLorvarenApi.AjcSsvSendBinData( hClient, p, len );
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアントにバイナリを送信
	///</summary>
	public void SendBinary( IntPtr hClient, IntPtr p, int len )
	{
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			CLorvarenApi.AjcSsvSendBinData(hClient, p, len);
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアントにバイナリを送信(パケット送信)
	///</summary>
	public int SendPacket( IntPtr hClient, Byte[] bin )
	{
		int iSendCount = 0;
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			// A null array is not rejected: it is sent as an empty packet through the pointer
			// overload, with IntPtr.Zero and length 0.
			if (bin != null) {
				iSendCount = CLorvarenApi.AjcSsvSendPacket(hClient, bin);
			} else {
				iSendCount = CLorvarenApi.AjcSsvSendPacket(hClient, IntPtr.Zero, 0);
			}
		} else throw new ArgumentException("Invalid client handle.");
		// The result is the count returned by AjcSsvSendPacket; an invalid handle throws rather
		// than returning the initial 0.
		return iSendCount;
	}

	///<summary>
	/// クライアントにバイナリを送信(パケット送信)
	///</summary>
	public unsafe int SendPacket( IntPtr hClient, void* p, int len )
	{
		int iSendCount = 0;
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			iSendCount = CLorvarenApi.AjcSsvSendPacket(hClient,p,len);
		} else throw new ArgumentException("Invalid client handle.");
		return iSendCount;
	}

	///<summary>
	/// クライアントにバイナリを送信(パケット送信)
	///</summary>
	public int SendPacket( IntPtr hClient, IntPtr p, int len )
	{
		int iSendCount = 0;
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			iSendCount = CLorvarenApi.AjcSsvSendPacket(hClient, p, len);
		} else throw new ArgumentException("Invalid client handle.");
		return iSendCount;
	}

	///<summary>
	/// クライアントからの受信キューをパージ
	///</summary>
	public void PurgeRx( IntPtr hClient )
	{
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			// PurgeRx, PurgeTx and Purge differ only in which native queue-clearing call they make
			// for the validated client.
			CLorvarenApi.AjcSsvPurgeRecvData(hClient);
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアントからの送信キューをパージ
	///</summary>
	public void PurgeTx( IntPtr hClient )
	{
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			CLorvarenApi.AjcSsvPurgeSendData(hClient);
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアントからの送受信キューをパージ
	///</summary>
	public void Purge( IntPtr hClient )
	{
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			CLorvarenApi.AjcSsvPurgeAllData(hClient);
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアントに関連付けるデータを指定
	///</summary>
	public void SetClientData ( IntPtr hClient, object obj )
	{
		// Keeps one object per client handle in m_mapClientData. A second call for the same handle
		// replaces the earlier object, and null is stored like any other value. WaitEvent removes
		// the entry on that client's disconnect event and empties the map on start and stop
		// events.
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			if (m_mapClientData.ContainsKey( hClient )) {
				m_mapClientData[hClient] = obj;
			} else {
				m_mapClientData.Add( hClient, obj );
			}
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアントに関連付けられたデータを取得
	///</summary>
	public void GetClientData ( IntPtr hClient, out object obj )
	{
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			if (m_mapClientData.ContainsKey( hClient )) {
				// A stored null comes back as null. Only a handle that was never set, or whose
				// entry was removed, reaches the "not registered" exception.
				obj = m_mapClientData[hClient];
			} else throw new ArgumentException("Client data is not registered.");
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアント接続したシークエンスNo.を取得
	///</summary>
	public int GetSeqNo ( IntPtr hClient )
	{
		int iSeqNo = 0;
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			// A 0 result comes from the native call; a bad handle never returns the initial 0
			// because that path throws.
			iSeqNo = CLorvarenApi.AjcSsvGetSeqNo( hClient );
		} else throw new ArgumentException("Invalid client handle.");
		return iSeqNo;
	}

	///<summary>
	/// クライアント接続したインデックス番号を取得
	///</summary>
	public int GetIndex ( IntPtr hClient )
	{
		int iIndex = 0;
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			iIndex = CLorvarenApi.AjcSsvGetIndex( hClient );
		} else throw new ArgumentException("Invalid client handle.");
		return iIndex;
	}

	///<summary>
	/// クライアント接続したクライアントIPアドレスを文字列で取得
	///</summary>
	public string GetIpAddrStr ( IntPtr hClient )
	{
		string str = null;
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			// The native string is returned as given; the null initializer is replaced only on the
			// valid path.
			str = CLorvarenApi.AjcSsvGetIpAddrStr( hClient );
		} else throw new ArgumentException("Invalid client handle.");
		return str;
	}

	///<summary>
	/// クライアント専用受信スレッドのスレッドIDを取得 
	///</summary>
	public uint GetThreadId ( IntPtr hClient )
	{
		uint iID = 0;
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			iID = CLorvarenApi.AjcSsvGetThreadId(hClient);
		} else throw new ArgumentException("Invalid client handle.");
		return iID;
	}

	///<summary>
	/// クライアントとの切断
	///</summary>
	public void Disconnect( IntPtr hClient )
	{
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			CLorvarenApi.AjcSsvDisconnect(hClient);
		} else throw new ArgumentException("Invalid client handle.");
	}

	///<summary>
	/// クライアント専用ソケットの実際の受信テキストコード種類を取得
	///</summary>
	public ESsvRxTextCode GetActualRxTextCode( IntPtr hClient )
	{
		ESsvRxTextCode code = 0;
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			// Unlike the RxTextCode property, which returns the cached setting, this asks the
			// native side for the code in effect for this one client.
			code = CLorvarenApi.AjcSsvGetActualRxTextCode(hClient);
		} else throw new ArgumentException("Invalid client handle.");
		return code;
	}

	///<summary>
	/// クライアント専用ソケットの実際の送信テキストコード種類を取得
	///</summary>
	public ESsvTxTextCode GetActualTxTextCode( IntPtr hClient )
	{
		ESsvTxTextCode code = 0;
		if (CLorvarenApi.AjcSsvIsClientValid(m_hSsv, hClient)) {
			code = CLorvarenApi.AjcSsvGetActualTxTextCode(hClient);
		} else throw new ArgumentException("Invalid client handle.");
		return code;
	}

	///<summary>
	/// サーバ開始(最大接続数:10)
	///</summary>
	public void Start( uint PortNo )
	{
		// Defaults to the SSF_InterNet family and 10 clients, so Start(8080) is the same as
		// Start(8080, ESsvFamily.SSF_InterNet, 10).
		Start( PortNo, ESsvFamily.SSF_InterNet, 10 );
	}

	///<summary>
	/// サーバ開始(最大接続数:MaxClients)
	///</summary>
	public void Start ( uint PortNo, int MaxClients )
	{
		Start( PortNo, ESsvFamily.SSF_InterNet, MaxClients );
	}

	///<summary>
	/// サーバ開始
	///</summary>
	public void Start ( uint PortNo, ESsvFamily AddressFamily, int MaxClients )
	{
		// In SSM_Event mode the mask is rebuilt from the events subscribed just before starting.
		// Handlers attached after Start therefore do not enable their event bits until the next
		// Start.
		if (m_SsvMode == ESsvMode.SSM_Event) {
			// インスタンス生成時にイベントにしてたらイベントマスク実行
			SetEvtMaskByEvent();
		}
		// The port is passed as its decimal string, so 8080 becomes "8080". The final argument is
		// true only in SSM_Event mode.
		CLorvarenApi.AjcSsvStartForMSIL(
			m_hSsv,
			PortNo.ToString(),
			AddressFamily,
			MaxClients,
			m_SsvMode == ESsvMode.SSM_Event);
	}

	///<summary>
	/// サーバ停止
	///</summary>
	public void Stop()
	{
		// The default wait is 100000 ms, which is 100 seconds, for the native stop.
		int msTimeout = 100000;
		Stop( msTimeout );
	}

	///<summary>
	/// サーバ停止
	///</summary>
	public void Stop( int msTimeout )
	{
		CLorvarenApi.AjcSsvStop( m_hSsv, msTimeout );
	}

	///<summary>
	/// クライアント列挙
	/// bool OnEnumClients( IntPtr hClient, IntPtr cbp ) と、
	/// コールバック関数で各クライアントハンドルの列挙が行われ、
	/// bool値を戻し、trueでハンドルを頭から再列挙、falseで列挙を終了する
	/// 列挙されるのはクライアント数がGetClientsで取得される数になるまで
	/// ハンドルの途中からの列挙はできない
	///</summary>
	public int EnumClients( IntPtr cbp  )
	{
		// The native call invokes cbSsvEnumClients for each client and passes cbp through as
		// e.param. With no OnEnumClients subscriber that callback returns false; with several
		// subscribers, the multicast call yields the last handler's return value.
		return CLorvarenApi.AjcSsvEnumClientsForMSIL( m_hSsv, cbp );
	}

	///<summary>
	/// サーバソケット破棄
	///</summary>
	public void Delete()
	{
		if (m_hSsv != IntPtr.Zero) {
			CLorvarenApi.AjcSsvDeleteForMSIL(m_hSsv);
			// Zeroing the handle makes a second Delete, and the Disposed handler, skip the native
			// delete.
			m_hSsv = IntPtr.Zero;
		}
	}

	///<summary>
	/// イベントマスクを設定(コールバック/イベント排他)
	///</summary>
	public void SetEvtMask( ESsvEvt evt )
	{
		// The flags are cast to int and replace the current native mask. In SSM_Event mode, the
		// next Start rebuilds the mask from subscriptions and overrides what was set here.
		CLorvarenApi.AjcSsvSetEvtMask(m_hSsv, (int)evt);
	}

	///<summary>
	/// 設定しているイベントマスクの取得
	///</summary>
	public ESsvEvt GetEvtMask()
	{
		return CLorvarenApi.AjcSsvGetEvtMask(m_hSsv);
	}

	///<summary>
	/// イベント発行待ち
	///</summary>
	private IntPtr m_SvLParam = IntPtr.Zero;
	/// <summary>
	/// Pull-style retrieval: waits up to msWaitTime for one native event, copies its payload into
	/// managed objects and returns the event flags. A successful call holds the native event data
	/// in m_SvLParam until EndEvent releases it, and calling WaitEvent again before that throws
	/// InvalidOperationException. A failed or timed-out wait returns 0, with EvtData null and
	/// hClient zero.
	/// </summary>
	public ESsvEvt WaitEvent( out object EvtData, int msWaitTime, out IntPtr hClient )
	{
		IntPtr pEvent = IntPtr.Zero;
		IntPtr pLParam = IntPtr.Zero;
		IntPtr pData;
		int Size, ErrCode;
		ESsvEvt evt = 0;
		IntPtr h = IntPtr.Zero;

		// The outputs are reset first so that the timeout path and the throw path leave them as
		// null and IntPtr.Zero.
		EvtData = null;
		hClient = IntPtr.Zero;
		if (m_SvLParam == IntPtr.Zero) {
			//イベント発行待ち
			if (CLorvarenApi.AjcSsvWaitEvent(m_hSsv, ref pEvent, ref pLParam, msWaitTime) != false) {
				// Saved before any copying, so that EndEvent can release this event even if a
				// later step throws.
				m_SvLParam = pLParam;
				// イベントデータ取得
				CLorvarenApi.AjcSsvGetEventData( m_hSsv, pLParam, out pData, out Size, out ErrCode );
				// If no client is tied to the event, h stays IntPtr.Zero and hClient keeps the
				// zero set above.
				if (CLorvarenApi.AjcSsvGetClient( m_hSsv, pLParam, ref h ) != false) {
					hClient = h;
				}
				// イベントマスク取り出し、イベントによって型が違うので個別処理
				evt = (ESsvEvt)(int)pEvent;
				// The branches are tested in this fixed order, and only the first matching bit is
				// handled. If both RxText and Connect were set, only the text payload is returned,
				// though the full flags still go back to the caller. Flags that match no branch
				// fall through to the last one, which returns ErrCode boxed as the payload.
				if ((evt & ESsvEvt.EVT_RxText) != 0) {
					// 受信テキスト
					StringBuilder str = new StringBuilder(Size + 1);
					CLorvarenApi.AjcWStrCopy( str, pData );
					EvtData = str.ToString();
					hClient = h;
				} else if ((evt & ESsvEvt.EVT_RxEsc) != 0) {
					// 受信エスケープシーケンス
					StringBuilder esc = new StringBuilder(Size+1);
					CLorvarenApi.AjcWStrCopy( esc, pData );
					EvtData = esc.ToString();
					hClient = h;
				} else if ((evt & ESsvEvt.EVT_RxCtrl) != 0) {
					// 受信制御コード
					EvtData = CLorvarenApi.AjcMemPeekUW(pData);
					hClient = h;
				} else if ((evt & ESsvEvt.EVT_RxPacket) != 0) {
					// 受信パケット
					byte[] bin = new byte[Size];
					// With Size 0 the result is an empty array and the copy is skipped, because
					// bin[0] on a zero-length array would throw IndexOutOfRangeException.
					if (Size > 0) {
						CLorvarenApi.AjcMemCopy(ref bin[0], pData, Size);
					}
					EvtData = bin;
					hClient = h;
				} else if ((evt & ESsvEvt.EVT_RxNoPkt) != 0) {
					// パケット外受信データ
					StringBuilder str = new StringBuilder(Size + 1);
					CLorvarenApi.AjcWStrCopy( str, pData );
					EvtData = str.ToString();
					hClient = h;
				} else if ((evt & ESsvEvt.EVT_RxChunkTxt) != 0
						|| (evt & ESsvEvt.EVT_RxChunkBin) != 0 ) {
					// チャンク受信
					if (ErrCode == 0) {
						byte[] bin = new byte[Size];
						if (Size > 0) {
							CLorvarenApi.AjcMemCopy(ref bin[0], pData, Size);
						}
						EvtData = bin;
					} else {
						StringBuilder str = new StringBuilder(Size+1);
						CLorvarenApi.AjcWStrCopy( str, pData );
						EvtData = str.ToString();
					}
					hClient = h;
				} else if ((evt & ESsvEvt.EVT_TxEmpty) != 0) {
					// 送信完了
					EvtData = null;
					hClient = h;
				} else if ((evt & ESsvEvt.EVT_Connect) != 0) {
					// 接続
					EvtData = null;
					hClient = h;
				} else if ((evt & ESsvEvt.EVT_Disconnect) != 0) {
					// 切断
					EvtData = null;
					// hClient here is the handle set from AjcSsvGetClient above, or zero if
					// that lookup failed. The object stored by SetClientData is handed back as
					// EvtData and dropped from the map, so a later GetClientData for this handle
					// throws.
					if (m_mapClientData.ContainsKey(hClient)) {
						EvtData = m_mapClientData[hClient];
						m_mapClientData.Remove(hClient);
					}
					hClient = h;
				} else if ((evt & ESsvEvt.EVT_Start) != 0) {
					// サーバ開始
					EvtData = null;
					// Start and stop events empty m_mapClientData, so every GetClientData call
					// throws until SetClientData runs again for that handle.
					m_mapClientData.Clear();
				} else if ((evt & ESsvEvt.EVT_Stop) != 0) {
					// サーバ停止
					EvtData = null;
					m_mapClientData.Clear();
				} else {
					// エラー
					EvtData = ErrCode;
				}
			} else {
				// A failed wait holds no event data, so the slot stays clear and the call returns
				// 0.
				m_SvLParam = IntPtr.Zero;
			}
		} else throw new InvalidOperationException("EndEvent() is not executed after WaitEvent().");
		return evt;
	}

	///<summary>
	/// WaitEvent終了  
	///</summary>
	public void EndEvent()
	{
		// Does nothing when no event is held. After the release no pointer from the event is used
		// again, because WaitEvent has already copied the payload into managed objects.
		if (m_SvLParam != IntPtr.Zero) {
			CLorvarenApi.AjcSsvRelEventData(m_hSsv, m_SvLParam);
			m_SvLParam = IntPtr.Zero;
		}
	}

	#region イベントマスク合成、イベントデリゲート
	// イベントデリゲートに登録がなければイベントマスクを設定して、あればマスクを解除して
	// イベント通知を受け取れる様にする
	private bool SetEvtMaskByEvent()
	{
		bool ret;
		// Builds the mask from whichever event fields are non-null. For example, with only
		// OnConnect and OnRxText subscribed the mask is EVT_RxText | EVT_Connect, and with no
		// subscribers it is 0. The result of AjcSsvSetEvtMask is returned.
		ESsvEvt evt = 0;

		//--- RxText
		if (m_evtRxText != null) evt |= ESsvEvt.EVT_RxText;
		//--- RxEsc
		if (m_evtRxEsc != null) evt |= ESsvEvt.EVT_RxEsc;
		//--- RxCtrl
		if (m_evtRxCtrl != null) evt |= ESsvEvt.EVT_RxCtrl;
		//--- RxPacket
		if (m_evtRxPacket != null) evt |= ESsvEvt.EVT_RxPacket;
		//--- RxNoPkt
		if (m_evtRxNoPkt != null) evt |= ESsvEvt.EVT_RxNoPkt;
		//--- RxChunkTxt
		if (m_evtRxChunkTxt != null) evt |= ESsvEvt.EVT_RxChunkTxt;
		//--- RxChunkBin
		if (m_evtRxChunkBin != null) evt |= ESsvEvt.EVT_RxChunkBin;
		//--- TxEmpty
		if (m_evtTxEmpty != null) evt |= ESsvEvt.EVT_TxEmpty;
		//--- Connect
		if (m_evtConnect != null) evt |= ESsvEvt.EVT_Connect;
		//--- Disconnect
		if (m_evtDisconnect != null) evt |= ESsvEvt.EVT_Disconnect;
		//--- Start
		if (m_evStart != null) evt |= ESsvEvt.EVT_Start;
		//--- Stop
		if (m_evStop != null) evt |= ESsvEvt.EVT_Stop;
		//--- RecvError
		if (m_evtRecvError != null) evt |= ESsvEvt.EVT_RecvError;
		//--- SendError
		if (m_evtSendError != null) evt |= ESsvEvt.EVT_SendError;
		//--- GeneralError
		if (m_evtGeneralError != null) evt |= ESsvEvt.EVT_GeneralError;

		// イベントマスクを設定
		ret = CLorvarenApi.AjcSsvSetEvtMask(m_hSsv, (int)evt);
		return ret;
	}

	//--RxText
	private void cbSsvRxText( IntPtr hClient, String text )
	{
		// Each callback below returns without allocating an argument object when its event has no
		// subscriber.
		if (m_evtRxText != null) {
			SsvArgRxText e = new SsvArgRxText();
			e.hClient = hClient;
			e.text = text;
			m_evtRxText(this, e);
		}
	}

	//--RxEsc
	private void cbSsvRxEsc( IntPtr hClient, String esc )
	{
		if (m_evtRxEsc != null) {
			SsvArgRxEsc e = new SsvArgRxEsc();
			e.hClient = hClient;
			e.esc = esc;
			m_evtRxEsc( this, e );
		}
	}

	//--RxCtrl
	private void cbSsvRxCtrl( IntPtr hClient, char ctrl )
	{
		if (m_evtRxCtrl != null) {
			SsvArgRxCtrl e = new SsvArgRxCtrl();
			e.hClient = hClient;
			e.ctrl = ctrl;
			m_evtRxCtrl( this, e );
		}
	}

	//--RxPacket
	private void cbSsvRxPacket( IntPtr hClient, IntPtr pkt, int len )
	{
		if (m_evtRxPacket != null) {
			SsvArgRxPacket e = new SsvArgRxPacket();
			e.hClient = hClient;
			// The native buffer is copied into a new managed array before the handlers run, so
			// handlers can keep e.pkt after they return. A len of 0 gives an empty array and skips
			// Marshal.Copy.
			e.pkt = new byte[len];
			if (len > 0) {
				System.Runtime.InteropServices.Marshal.Copy( pkt, e.pkt, 0, len );
			}
			m_evtRxPacket( this, e );
		}
	}

	//--RxNoPkt
	private void cbSsvRxNoPkt( IntPtr hClient, String text )
	{
		if (m_evtRxNoPkt != null) {
			SsvArgRxNoPkt e = new SsvArgRxNoPkt();
			e.hClient = hClient;
			e.text = text;
			m_evtRxNoPkt(this, e);
		}
	}

	//--RxChunkTxt
	private void cbSsvRxChunkTxt( IntPtr hClient, String text )
	{
		if (m_evtRxChunkTxt != null) {
			SsvArgRxChunkTxt e = new SsvArgRxChunkTxt();
			e.hClient = hClient;
			e.text = text;
			m_evtRxChunkTxt( this, e );
		}
	}

	//--RxChunkBin
	private void cbSsvRxChunkBin( IntPtr hClient, IntPtr bin, int len )
	{
		if (m_evtRxChunkBin != null) {
			SsvArgRxChunkBin e = new SsvArgRxChunkBin();
			e.hClient = hClient;
			// Uses the same copy-before-raise step as cbSsvRxPacket, here for binary chunks.
			e.bin = new byte[len];
			if (len > 0) {
				System.Runtime.InteropServices.Marshal.Copy( bin, e.bin, 0, len );
			}
			m_evtRxChunkBin( this, e );
		}
	}

	//--TxEmpty
	private void cbSsvTxEmpty( IntPtr hClient )
	{
		if (m_evtTxEmpty != null) {
			SsvArgTxEmpty e = new SsvArgTxEmpty();
			e.hClient = hClient;
			m_evtTxEmpty( this, e );
		}
	}

	//--Connect
	private void cbSsvConnect( IntPtr hClient )
	{
		if (m_evtConnect != null) {
			SsvArgConnect e = new SsvArgConnect();
			e.hClient = hClient;
			m_evtConnect( this, e );
		}
	}

	//--Disconnect
	private void cbSsvDisconnect( IntPtr hClient )
	{
		if (m_evtDisconnect != null) {
			SsvArgDisconnect e = new SsvArgDisconnect();
			// Only the handle is passed on; an object stored with SetClientData for this client
			// stays in m_mapClientData on this path.
			e.hClient = hClient;
			m_evtDisconnect( this, e );
		}
	}

	//--RecvError
	private void cbSsvRecvError( IntPtr hClient, bool overlapped )
	{
		if (m_evtRecvError != null) {
			SsvArgRecvError e = new SsvArgRecvError();
			e.hClient = hClient;
			e.overlapped  = overlapped;
			m_evtRecvError( this, e );
		}
	}

	//--SendError
	private void cbSsvSendError( IntPtr hClient, bool overlapped )
	{
		if (m_evtSendError != null) {
			SsvArgSendError e = new SsvArgSendError();
			e.hClient = hClient;
			e.overlapped  = overlapped;
			m_evtSendError( this, e );
		}
	}

	//--GeneralError
	private void cbSsvGeneralError( ESsvErrorCode code )
	{
		// General errors carry no client handle, only the native error code.
		if (m_evtGeneralError != null) {
			SsvArgGeneralError e = new SsvArgGeneralError();
			e.ErrorCode  = code;
			m_evtGeneralError( this, e );
		}
	}

	//--Start
	private void cbSsvStart()
	{
		if (m_evStart != null) {
			// Start and stop notifications carry no data, so their argument objects are created
			// empty.
			SsvArgStart e = new SsvArgStart();
			m_evStart( this, e );
		}
	}

	//--Stop
	private void cbSsvStop()
	{
		if (m_evStop != null) {
			SsvArgStop e = new SsvArgStop();
			m_evStop( this, e );
		}
	}

	//--EnumClients
	private bool cbSsvEnumClients( IntPtr hClient, IntPtr cbp )
	{
		// Without an OnEnumClients subscriber, this false default is what goes back to the native
		// enumeration.
		bool ret = false;
		if (m_evtEnumClients != null) {
			SsvArgEnumClients e = new SsvArgEnumClients();
			e.hClient = hClient;
			e.param = cbp;
			ret = m_evtEnumClients( this, e );
		}
		return ret;
	}
	#endregion
};

}
