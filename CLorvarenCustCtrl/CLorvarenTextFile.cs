using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using EvtaVio;

namespace CLorvarenCustCtrl
{
	/// <summary>
	/// This text file class can read or write text files.
	/// </summary>
	[ToolboxBitmap(typeof(CLorvarenTextFile), "CLorvarenTextFile.bmp")]
	public class CLorvarenTextFile : System.ComponentModel.Component
	{
		//Design time Properties
		private ETextEncode m_EncodeR;
		private ETextEncode m_EncodeW;
		private EBomMode m_BOM;
		/// <summary>
		/// The reading default is LF and the writing default is CRLF. The encoding and BOM fields
		/// start at their enum's zero value.
		/// </summary>
		private ETextLfConv m_LfConvR = ETextLfConv.TLC_LF;
		private ETextLfConv m_LfConvW = ETextLfConv.TLC_CRLF;

		/// <summary>
		/// A zero handle means no file is active. Every Open, Create, Append and Attach overload
		/// requires zero here and throws InvalidOperationException otherwise. Close and Detach
		/// reset it to zero only when the engine reports success, so after a failed close every
		/// later open attempt throws until a close succeeds.
		/// </summary>
		private IntPtr m_hFile = (IntPtr)0;
		private FileStream m_FileStream;
		
		/// <summary>
		/// This is a constructor.
		/// </summary>
		public CLorvarenTextFile()
		{
			// This call is required by the Windows.Forms , Visual C# Designer. 
			InitializeComponent();
			// Initialisation order matches the container constructor: designer setup first, then
			// the engine.
			InitOnConstruct();
		}

		/// <summary>
		/// This constructor is used to support the visual C# designer.
		/// </summary>
		public CLorvarenTextFile(System.ComponentModel.IContainer container)
		{
			// Required for Windows.Forms Class Composition Designer support
			container.Add(this);
			// The component is added to the container before designer initialisation, as the
			// designer pattern expects.
			InitializeComponent();
			InitOnConstruct();
		}

		/// <summary>
		/// This function provides to initialize LorvarenUtil native code engine
		/// </summary>
		private void InitOnConstruct()
		{
			// Both constructors run this before any engine call can be made through the component.
			CLorvarenInit.Init();
		}

		#region Text Encoding Properties (Read-Only)

		/// <summary>
		/// Text encoding when reading.
		/// If this property is not set, operating system text encoding
		/// is always assigned (but means NEVER "system default").
		/// </summary>
		/// <remarks>Unlike original Zentanor-text, this property always returns a file' text encoding 
		/// and this will not return TEC_AUTO.
		/// If DETECT_PERFECT/LIKELY was specified, user can know result typed TEC.
		/// </remarks>
		[Category("LorvarenTextFile")]
		[Description("Text encode at reading")]
		public ETextEncode TextEncodeAtRead
		{
			get
			{
				ETextEncode tec;
				// The engine's encoding is reported only while a file is open for input. Otherwise
				// the stored setting comes back as it was set, and that can include a detect
				// value.
				if(m_hFile != (IntPtr)0 && CLorvarenApi.AjcFIsModeInput(m_hFile))
				{
					tec = CLorvarenApi.AjcFGetTec(m_hFile);
				}
				else
				{
					tec = m_EncodeR;
				}
				return tec;
			}
			set
			{
				// Only these six values are accepted; any other value throws. This check runs only
				// in the setter. Values passed straight to Open or Create reach the engine
				// unchecked.
				if(value != ETextEncode.TEC_DEFAULT
					&& value != ETextEncode.TEC_DETECT_PERFECT
					&& value != ETextEncode.TEC_DETECT_LIKELY
					&& value != ETextEncode.TEC_SJIS
					&& value != ETextEncode.TEC_UTF8
					&& value != ETextEncode.TEC_UTF16_LE)
				{
					throw new ArgumentException("Invalid property TextEncodeAtRead=" + (int)value + ".");
				}
				m_EncodeR = value;
			}

		}

		/// <summary>
		/// Text encoding when writing.
		/// If this property is not set, operating system text encoding
		/// is always assigned (but means NEVER "system default").
		/// Same as above, A text encode will not be return TEC_AUTO.
		/// If TEC_AUTO was specified, it will be assigned to a text encode
		/// of the last opened file.
		/// </summary>
		[Category("LorvarenTextFile")]
		[Description("Text encode at writing.\n"
				+"If 'TEC_AUTO' is specified, it will be the text encoding of the last opened file.")]
		public ETextEncode TextEncodeAtWrite
		{
			get
			{
				ETextEncode tec;
				// Any active handle that is not in input mode counts as a write handle here. That
				// covers created, appended and attached files.
				if(m_hFile != (IntPtr)0 && !CLorvarenApi.AjcFIsModeInput(m_hFile))
				{
					tec = CLorvarenApi.AjcFGetTec(m_hFile);
				}
				else
				{
					tec = m_EncodeW;
				}
				return tec;
			}
			set
			{
				if(value != ETextEncode.TEC_DEFAULT
					&& value != ETextEncode.TEC_DETECT_PERFECT
					&& value != ETextEncode.TEC_DETECT_LIKELY
					&& value != ETextEncode.TEC_SJIS
					&& value != ETextEncode.TEC_UTF8
					&& value != ETextEncode.TEC_UTF16_LE)
				{
					throw new ArgumentException("Invalid property TextEncodeAtWrite=" + (int)value + ".");
				}
				m_EncodeW = value;
			}
		}

		/// <summary>
		/// Byte Order Mark at writing
		/// </summary>
		[Category("LorvarenTextFile")]
		[Description("BOM output at writing")]
		public EBomMode BOM
		{
			get
			{
				return this.m_BOM;
			}
			set
			{
				// Only these two values are accepted; any other value throws ArgumentException.
				if(value != EBomMode.BOM_ADD && value != EBomMode.BOM_NOT_ADD)
				{
					throw new ArgumentException("Invalid property BOM=" + (int)value + ".");
				}
				this.m_BOM = value;
			}
		}

		/// <summary>
		/// Line feed code conversion mode when reading a text file.
		/// This can do at both Zentanor-text own process mode and conversion
		/// mode at UTF-8.T.
		/// CRLF or CR is converted to plain LF as a default.
		/// </summary>
		[Category("LorvarenTextFile")]
		[Description("Line feed code conversion mode when file reading a text file.")]
		public ETextLfConv TextLfConvAtRead
		{
			get
			{
				return this.m_LfConvR;
			}
			set
			{
				// Exactly these eleven modes are accepted. The write-side setter checks the same
				// list.
				if(value != ETextLfConv.TLC_DEFAULT
					&& value != ETextLfConv.TLC_LF
					&& value != ETextLfConv.TLC_CRLF
					&& value != ETextLfConv.TLC_CR
					&& value != ETextLfConv.TLC_LFCRLF
					&& value != ETextLfConv.TLC_CRLF32
					&& value != ETextLfConv.TLC_LFCRLF64
					&& value != ETextLfConv.TLC_LF_DIRECT
					&& value != ETextLfConv.TLC_CR_DIRECT
					&& value != ETextLfConv.TLC_LFCRLF_B2F
					&& value != ETextLfConv.TLC_NOCONV)
				{
					throw new ArgumentException("Invalid property TextLfConvAtRead=" + (int)value + ".");
				}
				this.m_LfConvR = value;
			}
		}

		/// <summary>
		/// Line feed code conversion mode when writing a text file.
		/// This can do at both Zentanor-text own process mode and conversion
		/// mode at UTF-8.T.
		/// LF or CR is converted to CRLF as a default.
		/// </summary>
		[Category("LorvarenTextFile")]
		[Description("Line feed code conversion mode when file writing a text file.")]
		public ETextLfConv TextLfConvAtWrite
		{
			get
			{
				return this.m_LfConvW;
			}
			set
			{
				if(value != ETextLfConv.TLC_DEFAULT
					&& value != ETextLfConv.TLC_LF
					&& value != ETextLfConv.TLC_CRLF
					&& value != ETextLfConv.TLC_CR
					&& value != ETextLfConv.TLC_LFCRLF
					&& value != ETextLfConv.TLC_CRLF32
					&& value != ETextLfConv.TLC_LFCRLF64
					&& value != ETextLfConv.TLC_LF_DIRECT
					&& value != ETextLfConv.TLC_CR_DIRECT
					&& value != ETextLfConv.TLC_LFCRLF_B2F
					&& value != ETextLfConv.TLC_NOCONV)
				{
					throw new ArgumentException("Invalid property TextLfConvAtWrite=" + (int)value + ".");
				}
				this.m_LfConvW = value;
			}
		}

		#endregion

		#region File Read Methods

		/// <summary>
		/// Opens a file to read.
		/// </summary>
		/// <param name="FilePath">File name to open.</param>
		/// <exception cref="InvalidOperationException">
		/// File is already open or created.
		/// </exception>
		/// <exception cref="FileOpenFailureException">
		/// File open failure.
		/// </exception>
		public void Open(string FilePath)
		{
			// The stored read encoding is used, not the TextEncodeAtRead getter. Opening with the
			// defaults therefore never picks up the encoding of a previously open file.
			Open(FilePath, this.m_EncodeR);
		}

		/// <summary>
		/// Opens a file to read.
		/// </summary>
		/// <param name="FilePath">File name to open.</param>
		/// <param name="TextEncode">File text encoding.</param>
		/// <exception cref="InvalidOperationException">
		/// File is already open or created.
		/// </exception>
		/// <exception cref="FileOpenFailureException">
		/// File open failure.
		/// </exception>
		public void Open(string FilePath, ETextEncode TextEncode)
		{
			if(this.m_hFile == (IntPtr)0)
			{
				// The engine's return value is stored before the test. When the open fails,
				// m_hFile is therefore zero again, the component stays closed, and the caller can
				// retry after catching FileOpenFailureException.
				if((this.m_hFile = CLorvarenApi.AjcFOpen(FilePath, TextEncode)) != (IntPtr)0)
				{
					// Line-feed conversion is applied once, right after opening and before any
					// read. The TextLfConvAtRead setter only stores the field, so changing it
					// while a file is open has no effect until the next open.
					CLorvarenApi.AjcFSetLfConv(this.m_hFile, this.m_LfConvR);
				}
				else
				{
					throw new FileOpenFailureException(FilePath);
				}
			}
			else
			{
				throw new InvalidOperationException("File already open/created.");
			}
		}

		/// <summary>
		/// Opens a file to read.
		/// </summary>
		/// <param name="FilePath">File name to open.</param>
		/// <param name="TextEncode">File text encoding.</param>
		/// <param name="share">File Share mode.</param>
		/// <exception cref="InvalidOperationException">
		/// File is already open or created.
		/// </exception>
		/// <exception cref="FileOpenFailureException">
		/// File open failure.
		/// </exception>
		public void Open(string FilePath, ETextEncode TextEncode, FileShare share)
		{
			if(this.m_hFile == (IntPtr)0)
			{
				// The sharing overload follows the same success and failure rules as Open(string,
				// ETextEncode).
				if((this.m_hFile = CLorvarenApi.AjcFOpenShare(FilePath, TextEncode, share)) != (IntPtr)0)
				{
					CLorvarenApi.AjcFSetLfConv(this.m_hFile, this.m_LfConvR);
				}
				else
				{
					throw new FileOpenFailureException(FilePath);
				}
			}
			else
			{
				throw new InvalidOperationException("File already open/created.");
			}
		}

		/// <summary>
		/// Gets a one line text.
		/// </summary>
		/// <exception cref="InvalidOperationException">
		/// File is not opened.
		/// </exception>
		/// <returns>Text</returns>
		public string GetS()
		{
			string _buf = "";

			if(this.m_hFile != (IntPtr)0 && CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				// A fixed maximum of 1024 is passed to the engine. Use GetS(int) when lines may
				// need a larger limit.
				_buf = CLorvarenApi.AjcFGetS(this.m_hFile, 1024);
			}
			else
			{
				throw new InvalidOperationException("File is not open.");
			}
			return _buf;
		}

		/// <summary>
		/// Gets a one line text.
		/// </summary>
		/// <param name="MaxLength">Maximum buffer length.</param>
		/// <exception cref="InvalidOperationException">
		/// File is not opened.
		/// </exception>
		/// <returns>Text</returns>
		public string GetS(int MaxLength)
		{
			string _buf = "";

			if(this.m_hFile != (IntPtr)0 && CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				_buf = CLorvarenApi.AjcFGetS(this.m_hFile, MaxLength);
			}
			else
			{
				throw new InvalidOperationException("File is not open.");
			}
			return _buf;
		}

		/// <summary>
		/// Gets a one line text.
		/// </summary>
		/// <param name="pBuf">Buffer pointer (or array object).</param>
		/// <param name="lBuf">Buffer length (in chars).</param>
		/// <exception cref="InvalidOperationException">
		/// File is not opened.
		/// </exception>
		/// <returns>true:Getting string done, false:End of file is occured.</returns>
		public bool GetS(IntPtr pBuf, int lBuf)
		{
			bool _bRes = false;

			if(this.m_hFile != (IntPtr)0 && CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				// The caller owns pBuf and must keep it valid for lBuf chars for the duration of
				// the call. A false return marks end of file, not an error.
				_bRes = CLorvarenApi.AjcFGetS(this.m_hFile, pBuf, lBuf);
			}
			else
			{
				throw new InvalidOperationException("File is not open.");
			}
			return _bRes;
		}
		
		
		/// <summary>
		/// Gets a one character expanded to Unicode char.
		/// This method can be treated as well at the opened files of double-byte 
		/// character set.
		/// </summary>
		/// <returns>
		/// Char code expanded to Unicode.
		/// </returns>
		public Char GetC()
		{
			//read a char code from file
			char _c = (char)0xFFFF;

			// The 0xFFFF initial value is never returned, because the else branch always throws.
			// The result always comes from the engine.
			if(this.m_hFile != (IntPtr)0 && CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				_c = CLorvarenApi.AjcFGetC(this.m_hFile);
			}
			else
			{
				throw new InvalidOperationException("File is not open.");
			}
			return _c;
		}

		//file position save, recover and get method group.

		/// <summary>
		/// Saves the current file position in the buffer
		/// in 2-level depth nest way.
		/// If saving buffer is insufficient, the file position
		/// will be discarded in LIFO way.
		/// </summary>
		/// <returns>Old pointer to a stream in the buffer</returns>
		public Int64 SavePoint()
		{
			// Same pattern: -1 only initialises the variable. The method either returns the
			// engine's value or throws.
			Int64 _old = -1;

			if(this.m_hFile != (IntPtr)0 && CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				_old = CLorvarenApi.AjcFSavePoint(this.m_hFile);
			}
			else
			{
				throw new InvalidOperationException("File is not open.");
			}
			return _old;
		}
		
		/// <summary>
		/// Recovers the file position saved at bottom of
		/// 2-level depth stack.
		/// </summary>
		public void RecvPoint()
		{
			if(this.m_hFile != (IntPtr)0 && CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				CLorvarenApi.AjcFRecvPoint(this.m_hFile);
			}
			else
			{
				throw new InvalidOperationException("File is not open.");
			}
		}
		
		/// <summary>
		/// Gets a current buffer pointer position in read back.
		/// </summary>
		/// <returns>Pointer value</returns>
		public Int64 GetPoint()
		{
			Int64	_point = -1;

			if(this.m_hFile != (IntPtr)0 && CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				// This value is a buffer position in the same units that SetPoint takes. It is not
				// the byte offset that GetBytePoint returns, so the two must not be mixed.
				_point = CLorvarenApi.AjcFGetPoint(this.m_hFile);
			}
			else
			{
				throw new InvalidOperationException("File is not open.");
			}
			return _point;
		}
		
		/// <summary>
		/// Sets a buffer pointer position in read back.
		/// </summary>
		/// <param name="point">
		/// Pointer value in a buffer.
		/// </param>
		public void SetPoint(Int64 point)
		{
			if(this.m_hFile != (IntPtr)0 && CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				// point is passed unchanged. Valid values are those obtained from GetPoint or
				// SavePoint on the same open file.
				CLorvarenApi.AjcFSetPoint(this.m_hFile, point);
			}
			else
			{
				throw new InvalidOperationException("File is not open.");
			}
		}
		
		/// <summary>
		/// Gets a current buffer pointer position as file byte offset.
		/// </summary>
		/// <returns>Pointer (file byte offset) value</returns>
		public Int64 GetBytePoint()
		{
			Int64	_point = -1;

			if(this.m_hFile != (IntPtr)0 && CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				// This is a file byte offset, so it depends on the encoding. For example, a BOM or
				// multibyte characters make it differ from the char count that has been read.
				_point = CLorvarenApi.AjcFGetBytePoint(this.m_hFile);
			}
			else
			{
				throw new InvalidOperationException("File is not open.");
			}
			return _point;
		}

		/// <summary>
		/// Sees EOF is occured in reading buffer.
		/// </summary>
		public bool IsEof()
		{
			if(this.m_hFile != (IntPtr)0 && CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				return CLorvarenApi.AjcFEof(this.m_hFile);
			}
			else
			{
				throw new InvalidOperationException("File is not open.");
			}
		}

		#endregion

		#region File Write Methods

		/// <summary>
		/// Creates a new file.
		/// If it is being existed with same name, the contents will be cleared.
		/// </summary>
		/// <param name="FilePath">File name for process.</param>
		/// <exception cref="InvalidOperationException">
		/// File is not closed.
		/// </exception>
		/// <exception cref="FileCreationFailureException">
		/// File open failure.
		/// </exception>
		public void Create(string FilePath)
		{
			// The defaults are taken from the backing fields, so they follow TextEncodeAtWrite and
			// BOM as last set. The getter's live engine value is not used here.
			Create(FilePath, this.m_EncodeW, this.m_BOM);
		}

		/// <summary>
		/// Creates a new file.
		/// If it is being existed with same name, the contents will be cleared.
		/// </summary>
		/// <param name="FilePath">File name for process.</param>
		/// <param name="TextEncode">File text encoding.</param>
		/// <exception cref="InvalidOperationException">
		/// File is not closed.
		/// </exception>
		/// <exception cref="FileCreationFailureException">
		/// File open failure.
		/// </exception>
		public void Create(string FilePath, ETextEncode TextEncode)
		{
			Create(FilePath, TextEncode, this.m_BOM);
		}

		/// <summary>
		/// Creates a new file.
		/// If it is being existed with same name, the contents will be cleared.
		/// </summary>
		/// <param name="FilePath">File name for process.</param>
		/// <param name="TextEncode">File text encoding.</param>
		/// <param name="BomMode">Wheather or not output BOM.</param>
		/// <exception cref="InvalidOperationException">
		/// File is not closed.
		/// </exception>
		/// <exception cref="FileCreationFailureException">
		/// File open failure.
		/// </exception>
		public void Create(string FilePath, ETextEncode TextEncode, EBomMode BomMode)
		{
			if(this.m_hFile == (IntPtr)0)
			{
				// As in Open, a failed create leaves m_hFile at zero, so the component stays
				// closed.
				if((this.m_hFile = CLorvarenApi.AjcFCreate(FilePath, TextEncode, BomMode)) != (IntPtr)0)
				{
					// Write-side line-feed conversion is fixed at creation. The default is CRLF.
					CLorvarenApi.AjcFSetLfConv(this.m_hFile, this.m_LfConvW);
				}
				else
				{
					throw new FileCreationFailureException(FilePath);
				}
			}
			else
			{
				throw new InvalidOperationException("File is not closed.");
			}
		}

		/// <summary>
		/// Creates a new file.
		/// If it is being existed with same name, the contents will be cleared.
		/// </summary>
		/// <param name="FilePath">File name for process.</param>
		/// <param name="TextEncode">File text encoding.</param>
		/// <param name="BomMode">Wheather or not output BOM.</param>
		/// <param name="share">File Share mode.</param>
		/// <exception cref="InvalidOperationException">
		/// File is already open or created.
		/// </exception>
		/// <exception cref="FileCreationFailureException">
		/// File open failure.
		/// </exception>
		public void Create(string FilePath, ETextEncode TextEncode, EBomMode BomMode, FileShare share)
		{
			if(this.m_hFile == (IntPtr)0)
			{
				// The sharing overload follows the same rules as Create(string, ETextEncode,
				// EBomMode).
				if((this.m_hFile = CLorvarenApi.AjcFCreateShare(FilePath, TextEncode, BomMode, share)) != (IntPtr)0)
				{
					CLorvarenApi.AjcFSetLfConv(this.m_hFile, this.m_LfConvW);
				}
				else
				{
					throw new FileCreationFailureException(FilePath);
				}
			}
			else
			{
				throw new InvalidOperationException("File is not closed.");
			}
		}

		/// <summary>
		/// Opens a file for appending.
		/// </summary>
		/// <param name="FilePath">File name for process.</param>
		/// <exception cref="InvalidOperationException">
		/// File is already open or created.
		/// </exception>
		/// <exception cref="FileCreationFailureException">
		/// File open failure.
		/// </exception>
		public void Append(string FilePath)
		{
			Append(FilePath, this.m_EncodeW, this.m_BOM);
		}

		/// <summary>
		/// Opens a file for appending.
		/// </summary>
		/// <param name="FilePath">File name for process.</param>
		/// <param name="TextEncode">File text encoding.</param>
		/// <exception cref="InvalidOperationException">
		/// File is already open or created.
		/// </exception>
		/// <exception cref="FileCreationFailureException">
		/// File open failure.
		/// </exception>
		public void Append(string FilePath, ETextEncode TextEncode)
		{
			Append(FilePath, TextEncode, this.m_BOM);
		}

		/// <summary>
		/// Opens a file for appending.
		/// </summary>
		/// <param name="FilePath">File name for process.</param>
		/// <param name="TextEncode">File text encoding.</param>
		/// <param name="BomMode">Wheather or not output BOM.</param>
		/// <exception cref="InvalidOperationException">
		/// File is already open or created.
		/// </exception>
		/// <exception cref="FileCreationFailureException">
		/// File open failure.
		/// </exception>
		public void Append(string FilePath, ETextEncode TextEncode, EBomMode BomMode)
		{
			if(this.m_hFile == (IntPtr)0)
			{
				// Append uses the same zero-handle rule as Create, and a failure throws
				// FileCreationFailureException.
				if((this.m_hFile = CLorvarenApi.AjcFAppend(FilePath, TextEncode, BomMode)) != (IntPtr)0)
				{
					CLorvarenApi.AjcFSetLfConv(this.m_hFile, this.m_LfConvW);
				}
				else
				{
					throw new FileCreationFailureException(FilePath);
				}
			}
			else
			{
				throw new InvalidOperationException("File is not closed.");
			}
		}

		/// <summary>
		/// Opens a file for appending.
		/// </summary>
		/// <param name="FilePath">File name for process.</param>
		/// <param name="TextEncode">File text encoding.</param>
		/// <param name="BomMode">Wheather or not output BOM.</param>
		/// <param name="share">File Share mode.</param>
		/// <exception cref="InvalidOperationException">
		/// File is already open or created.
		/// </exception>
		/// <exception cref="FileCreationFailureException">
		/// File open failure.
		/// </exception>
		public void Append(string FilePath, ETextEncode TextEncode, EBomMode BomMode, FileShare share)
		{
			if(this.m_hFile == (IntPtr)0)
			{
				if((this.m_hFile = CLorvarenApi.AjcFAppendShare(FilePath, TextEncode, BomMode, share)) != (IntPtr)0)
				{
					CLorvarenApi.AjcFSetLfConv(this.m_hFile, this.m_LfConvW);
				}
				else
				{
					throw new FileCreationFailureException(FilePath);
				}
			}
			else
			{
				throw new InvalidOperationException("File is not closed.");
			}
		}

		/// <summary>
		/// Puts a string.
		/// </summary>
		/// <param name="str">String object for output.</param>
		/// <exception cref="InvalidOperationException">
		/// File is not created.
		/// </exception>
		/// <exception cref="FileAccessFailureException">
		/// Writing failure.
		/// </exception>
		public void PutS(string str)
		{
			// str.Length is read before any state check. A null string therefore fails here, even
			// when no file is open. The length counts UTF-16 chars.
			PutS(str, str.Length);
		}

		/// <summary>
		/// Puts a string.
		/// </summary>
		/// <param name="str">String object for output.</param>
		/// <param name="len">Output length.</param>
		/// <exception cref="InvalidOperationException">
		/// File is not created.
		/// </exception>
		/// <exception cref="FileAccessFailureException">
		/// Writing failure.
		/// </exception>
		public void PutS(string str, int len)
		{
			// Every write method needs an active handle that is not in input mode. Calling PutS on
			// a file opened for reading throws InvalidOperationException, not
			// FileAccessFailureException.
			if(this.m_hFile != (IntPtr)0 && !CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				// len is passed through without being compared to str.Length. Keeping it within
				// the string is the caller's responsibility.
				if(CLorvarenApi.AjcFPutS(this.m_hFile, str, len) == false)
				{
					throw new FileAccessFailureException("File writing failure.");
				}
			}
			else
			{
				throw new InvalidOperationException("File is not created.");
			}
		}

		/// <summary>
		/// Puts a character.
		/// </summary>
		/// <param name="c">Character (Unicode) for output.</param>
		/// <exception cref="InvalidOperationException">
		/// File is not created.
		/// </exception>
		/// <exception cref="FileAccessFailureException">
		/// Writing failure.
		/// </exception>
		public void PutC(Char c)
		{
			if(this.m_hFile != (IntPtr)0 && !CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				if(CLorvarenApi.AjcFPutC(this.m_hFile, c) == false)
				{
					throw new FileAccessFailureException("File writing failure.");
				}
			}
			else
			{
				throw new InvalidOperationException("File is not created.");
			}
		}

		/// <summary>
		/// Puts a string follows args.
		/// </summary>
		/// <param name="format">Formating string.</param>
		/// <param name="args">Arguments for output.</param>
		/// <exception cref="InvalidOperationException">
		/// File is not created.
		/// </exception>
		/// <exception cref="FileAccessFailureException">
		/// Writing failure.
		/// </exception>
		/// <returns>Always false.</returns>
		public bool PutFormat(string format, params object[] args)
		{
			bool _bRes = false;

			if(this.m_hFile != (IntPtr)0 && !CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				// The whole formatted string is built first and then written with its own length.
				// A write failure throws, so the method returns normally only after a successful
				// write.
				string s = CLorvarenApi.MakeFormatString(format, args);
				if(CLorvarenApi.AjcFPutS(this.m_hFile, s, s.Length) == false)
				{
					throw new FileAccessFailureException("File writing failure.");
				}
			}
			else
			{
				throw new InvalidOperationException("File is not created.");
			}
			return _bRes;
		}

		/// <summary>
		/// Flushes buffer to disk.
		/// </summary>
		public void Flush()
		{
			if(this.m_hFile != (IntPtr)0 && !CLorvarenApi.AjcFIsModeInput(this.m_hFile))
			{
				if(CLorvarenApi.AjcFFlush(this.m_hFile) == false)
				{
					throw new FileAccessFailureException("File flush failure.");
				}
			}
			else
			{
				throw new InvalidOperationException("File is not created.");
			}
		}


		/// <summary>
		/// Closes the file.
		/// </summary>
		/// <exception cref="InvalidOperationException">
		/// File is not open or not created.
		/// </exception>
		/// <exception cref="FileCloseFailureException">
		/// Writing flush or close failure.
		/// </exception>
		public void Close()
		{
			//close by System.IO or Zentanor-text's call
			if(this.m_FileStream == null)
			{
				if(this.m_hFile != (IntPtr)0)
				{
					// The handle is cleared only on success. After a FileCloseFailureException,
					// m_hFile still holds the old handle.
					if(CLorvarenApi.AjcFClose(this.m_hFile) == true)
					{
						this.m_hFile = (IntPtr)0;
					}
					else
					{
						throw new FileCloseFailureException("File close failure.");
					}
				}
				else
				{
					throw new InvalidOperationException("File is not open or not created.");
				}
			}
			else
			{
				//close FileStream object if it is stored
				this.m_FileStream.Close();
				// The stream is released before the native handle is detached. Setting the field
				// to null makes the next Close take the native-close branch.
				this.m_FileStream.Dispose();
				this.m_FileStream = null;

				// With a stored stream but no native handle, the stream is still closed before
				// this exception is thrown.
				if(this.m_hFile != (IntPtr)0)
				{
					// On the stream path the native handle is detached, never closed through
					// AjcFClose.
					if(CLorvarenApi.AjcFDetach(this.m_hFile) == true)
					{
						this.m_hFile = (IntPtr)0;
					}
					else
					{
						throw new FileCloseFailureException("File close failure.");
					}
				}
				else
				{
					throw new InvalidOperationException("File is not open or not created.");
				}
			}
		}
		#endregion
		#region Miscellaneous Utility Methods

		/// <summary>
		/// Arranges the file handle of Zentanor-text to file handle returned by 
		/// OPENFILENAME.
		/// This file handle can process Encode-known read with UTF-8.T, UTF-8 or
		/// double-byte encoding files.
		/// </summary>
		/// <param name="FileHandle">A file handle created with CFileIO of AfxR.</param>
		public void AttachOpenedFile(IntPtr FileHandle, ETextEncode tec)
		{
			if(this.m_hFile == (IntPtr)0)
			{
				// Attaching also requires no active file. A zero return leaves m_hFile at zero and
				// throws FileAccessFailureException.
				if((this.m_hFile = CLorvarenApi.AjcFAttachOpened(FileHandle, tec)) != (IntPtr)0)
				{
					CLorvarenApi.AjcFSetLfConv(this.m_hFile, this.m_LfConvR);
				}
				else
				{
					throw new FileAccessFailureException("File attach opened file  failure.");
				}
			}
			else
			{
				throw new InvalidOperationException("File is activated.");
			}
		}

		/// <summary>
		/// Arranges the file handle of Zentanor-text to file handle return by
		/// OPENFILENAME.
		/// Users can specify file encode by the function parameters.
		/// </summary>
		/// <param name="FileHandle">A file handle created with CFileIO of AfxR.</param>
		/// <param name="tec">File encoding.</param>
		/// <param name="fBOM">Wheather or not output BOM.</param>
		public void AttachCreatedFile(IntPtr FileHandle, ETextEncode tec, bool fBOM)
		{
			if(this.m_hFile == (IntPtr)0)
			{
				// BOM choice is a bool here, unlike the EBomMode taken by Create and Append.
				if((this.m_hFile = CLorvarenApi.AjcFAttachCreated(FileHandle, tec, fBOM)) != (IntPtr)0)
				{
					CLorvarenApi.AjcFSetLfConv(this.m_hFile, this.m_LfConvW);
				}
				else
				{
					throw new FileAccessFailureException("File attach created file  failure.");
				}
			}
			else
			{
				throw new InvalidOperationException("File is activated.");
			}
		}

		/// <summary>
		/// Detaches from the last used file handle CLorvarenTextFile has attached.
		/// </summary>
		/// <exception cref="InvalidOperationException">
		/// File is not open or not attached.
		/// </exception>
		/// <exception cref="FileCloseFailureException">
		/// Writing flush or detach failure.
		/// </exception>
		public void Detach()
		{
			if(this.m_hFile != (IntPtr)0)
			{
				// On success the component becomes free for another open. On failure the handle is
				// kept and FileCloseFailureException is thrown.
				if(CLorvarenApi.AjcFDetach(this.m_hFile) == true)
				{
					this.m_hFile = (IntPtr)0;
				}
				else
				{
					throw new FileCloseFailureException("File detach failure.");
				}
			}
			else
			{
				throw new InvalidOperationException("File is not open or not created.");
			}
		}
		#endregion

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here. An active m_hFile or m_FileStream is
			// left untouched, so Close or Detach must be called before disposal.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
