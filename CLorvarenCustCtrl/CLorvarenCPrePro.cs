/*
 * Wraps a native C preprocessor handle as a designer component that reports its progress through
 * .NET events. The constructor initializes the library, creates the handle and builds one delegate
 * per native notification. PreCompile sends the stored option and read encoding, registers only
 * the delegates whose public event has a subscriber, and runs the compile. On success it can write
 * the token stream to a file, then releases the compile objects. The private cbNtc methods turn
 * native arguments into argument objects and raise the matching events; the handle is freed by
 * Delete or on disposal.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using EvtaVio;

namespace CLorvarenCustCtrl
{
    [ToolboxBitmap(typeof(CLorvarenCPrePro), "CLorvarenCPrePro.bmp")]
    public class CLorvarenCPrePro : Component
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The delegates are kept in fields for the component's lifetime so that the instances
        /// handed to native code by PreCompile stay referenced between and during runs.
        /// </summary>
        private PpcCbkNtcAnyEvt m_PpcCbkNtcAnyEvt;
        private PpcCbkNtcFileLno m_PpcCbkNtcFileLno;
        private PpcCbkNtcSrhStart m_PpcCbkNtcSrhStart;
        private PpcCbkNtcSrhDir m_PpcCbkNtcSrhDir;
        private PpcCbkNtcSrhEnd m_PpcCbkNtcSrhEnd;
        private PpcCbkNtcOptSym m_PpcCbkNtcOptSym;
        private PpcCbkNtcMacDef m_PpcCbkNtcMacDef;
        private PpcCbkNtcMacRef m_PpcCbkNtcMacRef;
        private PpcCbkNtcOutput m_PpcCbkNtcOutput;
        private PpcCbkNtcError m_PpcCbkNtcError;
        private PpcCbkNtcSrcTec m_PpcCbkNtcSrcTec;
        /// <summary>
        /// Zero means no native handle; Delete and the Disposed handler test it and set it back to
        /// zero after freeing.
        /// </summary>
        private IntPtr m_hPpc = (IntPtr)0;
        /// <summary>
        /// Held only on the managed side until PreCompile sends it to the native handle at the
        /// start of each run.
        /// </summary>
        private EPpcOption m_Option = EPpcOption.WINDOWS | EPpcOption.VC | EPpcOption.VS | EPpcOption.KNR;
        /// <summary>
        /// Passed as the last argument to the token-stream-to-file call, and used only when
        /// PreCompile writes an output file.
        /// </summary>
        private bool m_fExpInc = true;
        /// <summary>
        /// Holds only values accepted by the TextEncodeAtRead setter; sent to the native side at
        /// each PreCompile.
        /// </summary>
        private ETextEncode m_EncodeR = ETextEncode.Jdcs;
        /// <summary>
        /// Only the designer container is disposed here; base.Dispose raises Disposed when
        /// disposing is true, which runs OnUnloadMyControl to free the native handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #region public_event_callback
        /// <summary>
        /// Each PreCompile checks these subscriptions to decide which native callbacks to register,
        /// so a handler should be attached before the run starts.
        /// </summary>
        [Category("LorvarenCPrePro"), Description("Occurs ahead of other events.")]
        public event PpcEvtNtcAnyEvt OnNtcAnyEvt;
        [Category("LorvarenCPrePro"), Description("Notifies the file name and line number currently being processed.")]
        public event PpcEvtNtcFileLno OnNtcFileLno;
        [Category("LorvarenCPrePro"), Description("Notifies that the search for include files has started.")]
        public event PpcEvtNtcSrhStart OnNtcSrhStart;
        [Category("LorvarenCPrePro"), Description("Notifies the search directory of include files.")]
        public event PpcEvtNtcSrhDir OnNtcSrhDir;
        [Category("LorvarenCPrePro"), Description("Notifies that the include file search in the directory has been completed.")]
        public event PpcEvtNtcSrhEnd OnNtcSrhEnd;
        [Category("LorvarenCPrePro"), Description("Notifies optional symbols for conditional compilation.")]
        public event PpcEvtNtcOptSym OnNtcOptSym;
        [Category("LorvarenCPrePro"), Description("Notifies that a macro definition has been detected.")]
        public event PpcEvtNtcMacDef OnNtcMacDef;
        [Category("LorvarenCPrePro"), Description("Notifies that a macro reference has been detected.")]
        public event PpcEvtNtcMacRef OnNtcMacRef;
        /// <summary>
        /// Raised through cbNtcOutput, whose argument carries no data beyond the fact that output
        /// is in progress.
        /// </summary>
        [Category("LorvarenCPrePro"), Description("Notifies that the precompiled result is being output to a file. (This notification is frequently notified during file output.)")]
        public event PpcEvtNtcOutput OnNtcOutput;
        [Category("LorvarenCPrePro"), Description("Notifies that an error was detected during precompilation.")]
        public event PpcEvtNtcError OnNtcError;
        [Category("LorvarenCPrePro"), Description("Notifies the text encoding of the source file.")]
        public event PpcEvtNtcSrcTec OnNtcSrcTec;
        #endregion
        #region construct_destruct
        public CLorvarenCPrePro()
        {
            InitializeComponent();
            InitOnConstruct();
        }
        public CLorvarenCPrePro(IContainer container)
        {
            // Adding to the container first means disposing that container later disposes this
            // component and so frees its native handle.
            container.Add(this);
            InitializeComponent();
            InitOnConstruct();
        }
        /// <summary>
        /// CLorvarenInit.Init runs before the native handle is created. The Disposed handler is
        /// attached last so that it covers the handle created here.
        /// </summary>
        private void InitOnConstruct()
        {
            CLorvarenInit.Init();
            m_hPpc = CLorvarenApi.AjcPpcCreateForMSIL();
            // Each delegate wraps one private cbNtc method; the same instances are reused in every
            // PreCompile rather than being created per run.
            m_PpcCbkNtcAnyEvt = new PpcCbkNtcAnyEvt(cbNtcAnyEvt);
            m_PpcCbkNtcFileLno = new PpcCbkNtcFileLno(cbNtcFileLno);
            m_PpcCbkNtcSrhStart = new PpcCbkNtcSrhStart(cbNtcSrhStart);
            m_PpcCbkNtcSrhDir = new PpcCbkNtcSrhDir(cbNtcSrhDir);
            m_PpcCbkNtcSrhEnd = new PpcCbkNtcSrhEnd(cbNtcSrhEnd);
            m_PpcCbkNtcOptSym = new PpcCbkNtcOptSym(cbNtcOptSym);
            m_PpcCbkNtcMacDef = new PpcCbkNtcMacDef(cbNtcMacDef);
            m_PpcCbkNtcMacRef = new PpcCbkNtcMacRef(cbNtcMacRef);
            m_PpcCbkNtcOutput = new PpcCbkNtcOutput(cbNtcOutput);
            m_PpcCbkNtcError = new PpcCbkNtcError(cbNtcError);
            m_PpcCbkNtcSrcTec = new PpcCbkNtcSrcTec(cbNtcSrcTec);
            this.Disposed += new EventHandler(OnUnloadMyControl);
        }
        /// <summary>
        /// Runs from the Disposed event and repeats the Delete logic; because the handle is zeroed
        /// after freeing, calling Delete and then disposing frees it only once.
        /// </summary>
        private void OnUnloadMyControl(object sender, EventArgs e)
        {
            if (m_hPpc != (IntPtr)0)
            {
                CLorvarenApi.AjcPpcDeleteForMSIL(m_hPpc);
                m_hPpc = (IntPtr)0;
            }
        }
        #endregion
        #region public_property
        /// <summary>
        /// Setting this has no immediate native effect; the value takes effect at the next
        /// PreCompile.
        /// </summary>
        [Category("LorvarenCPrePro"), Description("Pre-compile option.")]
        public EPpcOption Option
        {
            set { m_Option = value; }
            get { return m_Option; }
        }
        /// <summary>
        /// Forwarded to the token-stream output step, so it matters only when PreCompile is given a
        /// non-empty OutPath.
        /// </summary>
        [Category("LorvarenCPrePro"), Description("Output contents of include file.")]
        public bool fExpInc
        {
            set { m_fExpInc = value; }
            get { return m_fExpInc; }
        }
        [Category("LorvarenCPrePro"), Description("Text encode at reading.")]
        public ETextEncode TextEncodeAtRead
        {
            // Only the six listed encodings are accepted; any other value throws before the field
            // is assigned, so the old value stays. For example, (ETextEncode)99 throws with the
            // message "Invalid property TextEncodeAtRead = 99.".
            set
            {
                switch (value)
                {
                case ETextEncode.Binary:
                case ETextEncode.SJIS:
                case ETextEncode.EUC:
                case ETextEncode.Utf8:
                case ETextEncode.Utf16:
                case ETextEncode.Jdcs:
                    break;
                default:
                    throw new System.ArgumentException("Invalid property TextEncodeAtRead = " + ((int)value).ToString() + ".");
                }
                m_EncodeR = value;
            }
            get { return m_EncodeR; }
        }
        
        /// <summary>
        /// Reads the text from the native library without passing the handle; the description
        /// limits valid reads to the OnNtcError handler.
        /// </summary>
        [Category("LorvarenCPrePro"), Description("Error message text.(Can be read only during the OnNtcError event)")]
        public String ErrorMessaageText
        {
            get { return CLorvarenApi.AjcPpcGetErrMsgTextForMSIL(); }
        }
        #endregion
        #region public_method
        /// <summary>
        /// Frees the native handle at once instead of waiting for disposal, and zeroes the field so
        /// the Disposed handler will not free it again.
        /// </summary>
        public void Delete()
        {
            if (m_hPpc != (IntPtr)0)
            {
                CLorvarenApi.AjcPpcDeleteForMSIL(m_hPpc);
                m_hPpc = (IntPtr)0;
            }
        }
        /// <summary>
        /// Unlike Option, this is forwarded to the native handle immediately.
        /// </summary>
        public void SetBasePath(String BasePath)
        {
            CLorvarenApi.AjcPpcSetBasePath(m_hPpc, BasePath);
        }
        /// <summary>
        /// Replaces the whole symbol list: reset, size it, then fill by index. For {"A","B"} this
        /// creates 2 slots and sets index 0 to "A" and 1 to "B"; an empty array leaves an empty
        /// list. A null array throws at OptSym.Length after the reset has already run.
        /// </summary>
        public void SetOptSym(String[] OptSym)
        {
            CLorvarenApi.AjcPpcOptSymReset(m_hPpc);
            CLorvarenApi.AjcPpcOptSymCreate(m_hPpc, OptSym.Length);
            for (int i = 0; i < OptSym.Length; i++)
            {
                CLorvarenApi.AjcPpcOptSymSet(m_hPpc, i, OptSym[i]);
            }
        }
        /// <summary>
        /// Same replace pattern as SetOptSym: reset, create with the array length, then set each
        /// path by index, so paths keep the caller's order.
        /// </summary>
        public void SetIncPath(String[] IncPath)
        {
            CLorvarenApi.AjcPpcIncPathReset(m_hPpc);
            CLorvarenApi.AjcPpcIncPathCreate(m_hPpc, IncPath.Length);
            for (int i = 0; i < IncPath.Length; i++)
            {
                CLorvarenApi.AjcPpcIncPathSet(m_hPpc, i, IncPath[i]);
            }
        }
        /// <summary>
        /// These setters register the caller's delegate directly, bypassing the events; the
        /// component keeps no reference to it. PreCompile overwrites a registration with the
        /// component's own delegate whenever the matching event has a subscriber.
        /// </summary>
        public void SetCbNtcAnyEvt(PpcCbkNtcAnyEvt cb)
        {
            CLorvarenApi.AjcPpcSetCbNtcAnyEvt(m_hPpc, cb);
        }
        public void SetCbNtcFileLno(PpcCbkNtcFileLno cb)
        {
            CLorvarenApi.AjcPpcSetCbNtcFileLno(m_hPpc, cb);
        }
        public void SetCbNtcSrhStart(PpcCbkNtcSrhStart cb)
        {
            CLorvarenApi.AjcPpcSetCbNtcSrhStart(m_hPpc, cb);
        }
        public void SetCbNtcSrhDir(PpcCbkNtcSrhDir cb)
        {
            CLorvarenApi.AjcPpcSetCbNtcSrhDir(m_hPpc, cb);
        }
        public void SetCbNtcSrhEnd(PpcCbkNtcSrhEnd cb)
        {
            CLorvarenApi.AjcPpcSetCbNtcSrhEnd(m_hPpc, cb);
        }
        public void SetCbNtcOptSym(PpcCbkNtcOptSym cb)
        {
            CLorvarenApi.AjcPpcSetCbNtcOptSym(m_hPpc, cb);
        }
        public void SetCbNtcMacDef(PpcCbkNtcMacDef cb)
        {
            CLorvarenApi.AjcPpcSetCbNtcMacDef(m_hPpc, cb);
        }
        public void SetCbNtcMacRef(PpcCbkNtcMacRef cb)
        {
            CLorvarenApi.AjcPpcSetCbNtcMacRef(m_hPpc, cb);
        }
        public void SetCbNtcOutput(PpcCbkNtcOutput cb)
        {
            CLorvarenApi.AjcPpcSetCbNtcOutput(m_hPpc, cb);
        }
        public void SetCbNtcError(PpcCbkNtcError cb)
        {
            CLorvarenApi.AjcPpcSetCbNtcError(m_hPpc, cb);
        }
        public void SetCbNtcSrcTec(PpcCbkNtcSrcTec cb)
        {
            CLorvarenApi.AjcPpcSetCbNtcSrcTec(m_hPpc, cb);
        }
        /// <summary>
        /// Returns the native compile result, or ErrFileOutput when compiling succeeds but writing
        /// OutPath fails.
        /// </summary>
        public EPpcResult PreCompile(String SrcPath, String OutPath)
        {
            // Option and encoding are pushed on every run, so property changes made between runs
            // apply to the next one.
            CLorvarenApi.AjcPpcSetOption(m_hPpc, m_Option);
            CLorvarenApi.AjcPpcSetTextEncode(m_hPpc, m_EncodeR);
            // Each callback is registered only if its event has a handler now; an unsubscribed
            // event leaves whatever registration the handle already had.
            if(OnNtcAnyEvt!=null)CLorvarenApi.AjcPpcSetCbNtcAnyEvt(m_hPpc, m_PpcCbkNtcAnyEvt);
            if(OnNtcFileLno!=null)CLorvarenApi.AjcPpcSetCbNtcFileLno(m_hPpc, m_PpcCbkNtcFileLno);
            if(OnNtcSrhStart!=null)CLorvarenApi.AjcPpcSetCbNtcSrhStart(m_hPpc, m_PpcCbkNtcSrhStart);
            if(OnNtcSrhDir!=null)CLorvarenApi.AjcPpcSetCbNtcSrhDir(m_hPpc, m_PpcCbkNtcSrhDir);
            if(OnNtcSrhEnd!=null)CLorvarenApi.AjcPpcSetCbNtcSrhEnd(m_hPpc, m_PpcCbkNtcSrhEnd);
            if(OnNtcOptSym!=null)CLorvarenApi.AjcPpcSetCbNtcOptSym(m_hPpc, m_PpcCbkNtcOptSym);
            if(OnNtcMacDef!=null)CLorvarenApi.AjcPpcSetCbNtcMacDef(m_hPpc, m_PpcCbkNtcMacDef);
            if(OnNtcMacRef!=null)CLorvarenApi.AjcPpcSetCbNtcMacRef(m_hPpc, m_PpcCbkNtcMacRef);
            if(OnNtcOutput!=null)CLorvarenApi.AjcPpcSetCbNtcOutput(m_hPpc, m_PpcCbkNtcOutput);
            if(OnNtcError!=null)CLorvarenApi.AjcPpcSetCbNtcError(m_hPpc, m_PpcCbkNtcError);
            if(OnNtcSrcTec!=null)CLorvarenApi.AjcPpcSetCbNtcSrcTec(m_hPpc, m_PpcCbkNtcSrcTec);
            EPpcResult ret;
            // The output and release steps run only when the compile returns Ok; any other result
            // is returned as it is.
            if ((ret = CLorvarenApi.AjcPpcCompileForMSIL(m_hPpc, SrcPath)) == EPpcResult.Ok)
            {
                // A null or empty OutPath skips file output but still reaches the release below.
                if (OutPath != null && OutPath != "")
                {
                    ETextEncode tec;
                    EBomMode bom;
                    // The output file is written with the encoding and BOM mode that the native
                    // side reports after compiling, not with TextEncodeAtRead.
                    CLorvarenApi.AjcPpcGetTextEncode(m_hPpc, out tec, out bom);
                    CLorvarenApi.AjcPpcSetTecAtTokenStreamToFile(m_hPpc, tec, bom);
                    if (!CLorvarenApi.AjcPpcTokenStreamToFileForMSIL(m_hPpc, OutPath, m_fExpInc))
                    {
                        ret = EPpcResult.ErrFileOutput;
                    }
                }
                // Reached on every Ok compile, including when file output failed.
                CLorvarenApi.AjcPpcReleaseObject(m_hPpc);
            }
            return ret;
        }
        public void Stop()
        {
            CLorvarenApi.AjcPpcStop(m_hPpc);
        }
        #endregion
        #region cbNtcXXX
        /// <summary>
        /// Each cbNtc method builds its argument object first, but fills it and raises the event
        /// only if a handler is still attached when native code calls back; otherwise the call does
        /// nothing.
        /// </summary>
        private void cbNtcAnyEvt(EPpcNtc EvtId)
        {
            PpcArgNtcAnyEvt arg = new PpcArgNtcAnyEvt();
            if (OnNtcAnyEvt != null)
            {
                arg.EvtId = EvtId;
                OnNtcAnyEvt(this, arg);
            }
        }
        /// <summary>
        /// Passes the native file name, line number and nest value through unchanged.
        /// </summary>
        private void cbNtcFileLno(String FileName, int lno, int nest)
        {
            PpcArgNtcFileLno arg = new PpcArgNtcFileLno();
            if (OnNtcFileLno != null)
            {
                arg.FileName = FileName;
                arg.lno = lno;
                arg.nest = nest;
                OnNtcFileLno(this, arg);
            }
        }
        private void cbNtcSrhStart(String IncName, String TopPath)
        {
            PpcArgNtcSrhStart arg = new PpcArgNtcSrhStart();
            if (OnNtcSrhStart != null)
            {
                arg.IncName = IncName;
                arg.TopPath = TopPath;
                OnNtcSrhStart(this, arg);
            }
        }
        private void cbNtcSrhDir(String IncName, String DirPath)
        {
            PpcArgNtcSrhDir arg = new PpcArgNtcSrhDir();
            if (OnNtcSrhDir != null)
            {
                arg.IncName = IncName;
                arg.DirPath = DirPath;
                OnNtcSrhDir(this, arg);
            }
        }
        /// <summary>
        /// fFind carries the native result of the search for IncName.
        /// </summary>
        private void cbNtcSrhEnd(String IncName, bool fFind)
        {
            PpcArgNtcSrhEnd arg = new PpcArgNtcSrhEnd();
            if (OnNtcSrhEnd != null)
            {
                arg.IncName = IncName;
                arg.fFind = fFind;
                OnNtcSrhEnd(this, arg);
            }
        }
        private void cbNtcOptSym(String FilePath, int lno, String OptSym)
        {
            PpcArgNtcOptSym arg = new PpcArgNtcOptSym();
            if (OnNtcOptSym != null)
            {
                arg.FilePath = FilePath;
                arg.lno = lno;
                arg.OptSym = OptSym;
                OnNtcOptSym(this, arg);
            }
        }
        private void cbNtcMacDef(String FilePath, int lno, String MacName)
        {
            PpcArgNtcMacDef arg = new PpcArgNtcMacDef();
            if (OnNtcMacDef != null)
            {
                arg.FilePath = FilePath;
                arg.lno = lno;
                arg.MacName = MacName;
                OnNtcMacDef(this, arg);
            }
        }
        private void cbNtcMacRef(String FilePath, int lno, String MacName)
        {
            PpcArgNtcMacRef arg = new PpcArgNtcMacRef();
            if (OnNtcMacRef != null)
            {
                arg.FilePath = FilePath;
                arg.lno = lno;
                arg.MacName = MacName;
                OnNtcMacRef(this, arg);
            }
        }
        /// <summary>
        /// dummy is always set to 0; the event only signals that output is in progress.
        /// </summary>
        private void cbNtcOutput()
        {
            PpcArgNtcOutput arg = new PpcArgNtcOutput();
            if (OnNtcOutput != null)
            {
                arg.dummy = 0;
                OnNtcOutput(this, arg);
            }
        }
        /// <summary>
        /// While this event is raised, the ErrorMessaageText property can be read for the message
        /// text.
        /// </summary>
        private void cbNtcError(EPpcErr err, String FilePath, int lno, String param)
        {
            PpcArgNtcError arg = new PpcArgNtcError();
            if (OnNtcError != null)
            {
                arg.err = err;
                arg.FilePath = FilePath;
                arg.lno = lno;
                arg.param = param;
                OnNtcError(this, arg);
            }
        }
        /// <summary>
        /// Reports the encoding and BOM mode the native side found for FilePath.
        /// </summary>
        private void cbNtcSrcTec(String FilePath, ETextEncode tec, EBomMode bom)
        {
            PpcArgNtcSrcTec arg = new PpcArgNtcSrcTec();
            if (OnNtcSrcTec != null)
            {
                arg.FilePath = FilePath;
                arg.tec = tec;
                arg.bom = bom;
                OnNtcSrcTec(this, arg);
            }
        }
        #endregion
    }
}
