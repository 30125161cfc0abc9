/*
 * Wraps a native string pool handle in a designer-friendly component, so that strings can be
 * registered, looked up, matched by part and enumerated. The constructor initialises the library,
 * creates the pool in case-sensitive mode and builds one callback delegate. Each public member
 * then forwards to a CLorvarenApi call with the stored handle. Enumeration through that delegate
 * comes back into cbSplNtcStr, which raises OnNtcStr and hands the handler's Boolean back to the
 * native side. The pool is released either explicitly by Delete or when the component is disposed,
 * and both paths zero the handle so a second release is skipped.
 */
using System;
using System.ComponentModel;
using System.Drawing; // For using ToolboxBitmap attritube
using EvtaVio;

namespace CLorvarenCustCtrl
{
    // Text strings pool class as intrinsic control
    //   Type library -> #import "PATH to CLorvarenCustCtrl.dll" no_namespace
    //   Memory allocation: required
    //   InitOnConstruct(): not required
    //   OnLoadMyControl(): not required
    //   OnUnloadMyControl(): not required
    [ToolboxBitmapAttribute(typeof(CLorvarenStrPool), "CLorvarenStrPool.bmp")]
    public class CLorvarenStrPool : System.ComponentModel.Component
    {
        // Control with no onPaint event does not require Dispose()
        // "Component" is the base class for BackgroundWorker
        //   protected override void Dispose(bool disposing) ... needs "using System.ComponentModel;"
        //     Called from Dispose() only once
        //     The entity information should be deleted
        //       When the program is NOT terminated forcibly, this method is called through Close()
        //       The message "closing" is NOT sent when the program is terminated forcibly
        //     The Dispose method can be called MULTIPLE times even in CSharp

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the designer container is disposed here; the native pool is freed by
        /// OnUnloadMyControl, which runs when base.Dispose raises the Disposed event with disposing
        /// true.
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
            this.components = new System.ComponentModel.Container();
        }

        // Event declaration

        [Category("LorvarenStrPool"), Description("Strings enumeration notification.")]
        public event SplEvtNtcStr OnNtcStr;

        // Instance variables

        private SplCbkNtcStr m_SplCbkNtcStr;
        /// <summary>
        /// Zero means no pool is held; it is set by creation and reset by both release paths, so
        /// the handle is freed at most once.
        /// </summary>
        private IntPtr m_hSpl = IntPtr.Zero;

        // Constructors

        public CLorvarenStrPool()
        {
            InitializeComponent();
            InitOnConstruct();
        }

        /// <summary>
        /// Adding to the container first lets the container dispose this component together with
        /// its other components.
        /// </summary>
        public CLorvarenStrPool(System.ComponentModel.IContainer container)
        {
            // obligatory for builder
            container.Add(this);
            InitializeComponent();
            InitOnConstruct();
        }

        /// <summary>
        /// ZentanorLib is initialised before the pool is created, and the callback delegate is kept
        /// in a field so it stays referenced while native code may call it.
        /// </summary>
        private void InitOnConstruct()
        {
            // Initialize ZentanorLib
            EvtaVio.CLorvarenInit.Init();

            // Create object
            m_hSpl = CLorvarenApi.AjcSplCreate(ESplComp.SPL_COMP_CASE_SENSITIVE);
            // Cleate callback delegate calling event
            m_SplCbkNtcStr = new SplCbkNtcStr(this.cbSplNtcStr);

            // Hooking Disposed ties the native release to the component's normal disposal, so
            // callers need not call Delete.
            this.Disposed += new System.EventHandler(this.OnUnloadMyControl);
            //      At OnUnloaded, any related control has been already disposed
        }

        /// <summary>
        /// The zero check makes this a no-op when Delete already released the pool.
        /// </summary>
        private void OnUnloadMyControl(object sender, System.EventArgs e)
        {
            // Destroy CSpl object
            if (m_hSpl != IntPtr.Zero)
            {
                CLorvarenApi.AjcSplDelete(m_hSpl);
                m_hSpl = IntPtr.Zero;
            }
        }

        // Properties

        [Category("LorvarenStrPool"), Description("Text comparison method")]
        public ESplComp CompMode
        {
            // The mode is read from and written to the native pool each time, so it reflects the
            // case-sensitive setting from creation until changed.
            get { return CLorvarenApi.AjcSplGetCompMode(m_hSpl); }
            set { CLorvarenApi.AjcSplSetCompMode(m_hSpl, value); }
        }

        [Category("LorvarenStrPool"), Description("Number of registered strings")]
        public int Count
        {
            get { return CLorvarenApi.AjcSplNumber(m_hSpl); }
        }

        // Methods

        public void Regist(String str)
        {
            // The limit is checked in UTF-16 characters before any native call, so a
            // 32767-character string throws OverflowException and the pool is untouched; a null
            // str throws NullReferenceException on Length.
            if (str.Length > 32766)
            {
                throw new System.OverflowException("str is over 32766 characters.");
            }
            // Regist
            if (CLorvarenApi.AjcSplRegist(m_hSpl, str) == IntPtr.Zero)
            {
                // A zero pointer from native registration is treated as failure and reported with
                // the rejected text.
                throw new RegistrationFailureException(str);
            }
        }

        /// <summary>
        /// Same checks as Regist, but the non-zero native pointer is returned so it can later be
        /// turned back into text with PtrToString.
        /// </summary>
        public IntPtr RegistPtr(String str)
        {
            if (str.Length > 32766)
            {
                throw new System.OverflowException("str is over 32766 characters.");
            }
            // Regist
            IntPtr iRes;
            if ((iRes = CLorvarenApi.AjcSplRegist(m_hSpl, str)) == IntPtr.Zero)
            {
                throw new RegistrationFailureException(str);
            }
            return (iRes);
        }

        /// <summary>
        /// No length check is made here; the string is reported found only when the native lookup
        /// returns a non-zero pointer.
        /// </summary>
        public Boolean Find(String str)
        {
            IntPtr pStr = CLorvarenApi.AjcSplFind(m_hSpl, str);
            if (pStr != IntPtr.Zero)
            {
                return (true);
            }
            return (false);
        }

        /// <summary>
        /// Returns the native pointer unchanged, zero when the string is not found.
        /// </summary>
        public IntPtr FindPtr(String str)
        {
            IntPtr pStr = CLorvarenApi.AjcSplFind(m_hSpl, str);
            return (pStr);
        }

        public Boolean PartStrInPool(String PartStr)
        {
            // The one-argument overloads default to SPL_STR_INSENSITIVELY regardless of CompMode.
            IntPtr pStr = CLorvarenApi.AjcSplPartStrInPool(m_hSpl, PartStr, ESplInStr.SPL_STR_INSENSITIVELY);
            if (pStr != IntPtr.Zero)
            {
                return (true);
            }
            return (false);
        }

        public Boolean PartStrInPool(String PartStr, ESplInStr param)
        {
            IntPtr pStr = CLorvarenApi.AjcSplPartStrInPool(m_hSpl, PartStr, param);
            if (pStr != IntPtr.Zero)
            {
                return (true);
            }
            return (false);
        }

        public IntPtr PartStrInPoolPtr(String PartStr)
        {
            IntPtr pStr = CLorvarenApi.AjcSplPartStrInPool(m_hSpl, PartStr, ESplInStr.SPL_STR_INSENSITIVELY);
            return (pStr);
        }

        public IntPtr PartStrInPoolPtr(String PartStr, ESplInStr param)
        {
            IntPtr pStr = CLorvarenApi.AjcSplPartStrInPool(m_hSpl, PartStr, param);
            return (pStr);
        }

        public Boolean PoolStrInStr(String PartStr)
        {
            // Uses the same default flag as PartStrInPool; the Boolean form only tests the
            // returned pointer for zero.
            IntPtr pStr = CLorvarenApi.AjcSplPoolStrInStr(m_hSpl, PartStr, ESplInStr.SPL_STR_INSENSITIVELY);
            if (pStr != IntPtr.Zero)
            {
                return (true);
            }
            return (false);
        }

        public Boolean PoolStrInStr(String PartStr, ESplInStr param)
        {
            IntPtr pStr = CLorvarenApi.AjcSplPoolStrInStr(m_hSpl, PartStr, param);
            if (pStr != IntPtr.Zero)
            {
                return (true);
            }
            return (false);
        }

        public IntPtr PoolStrInStrPtr(String PartStr)
        {
            IntPtr pStr = CLorvarenApi.AjcSplPoolStrInStr(m_hSpl, PartStr, ESplInStr.SPL_STR_INSENSITIVELY);
            return (pStr);
        }

        public IntPtr PoolStrInStrPtr(String PartStr, ESplInStr param)
        {
            IntPtr pStr = CLorvarenApi.AjcSplPoolStrInStr(m_hSpl, PartStr, param);
            return (pStr);
        }

        public Boolean Remove(String str)
        {
            // The native result is passed through as is.
            Boolean bRes = CLorvarenApi.AjcSplRemove(m_hSpl, str);
            return (bRes);
        }

        public void Reset()
        {
            CLorvarenApi.AjcSplReset(m_hSpl);
        }

        public int EnumStr()
        {
            // The stored delegate routes each enumerated string to OnNtcStr, with a zero user
            // pointer and pool order as defaults.
            int iRes = CLorvarenApi.AjcSplEnumStr(m_hSpl, IntPtr.Zero, ESplSeq.SPL_SEQ_INPOOLORDER, m_SplCbkNtcStr);
            return (iRes);
        }

        public int EnumStr(ESplSeq seq)
        {
            int iRes = CLorvarenApi.AjcSplEnumStr(m_hSpl, IntPtr.Zero, seq, m_SplCbkNtcStr);
            return (iRes);
        }

        /// <summary>
        /// cbp is passed through untouched and arrives as Arg.cbp in each OnNtcStr notification.
        /// </summary>
        public int EnumStr(ESplSeq seq, IntPtr cbp)
        {
            int iRes = CLorvarenApi.AjcSplEnumStr(m_hSpl, cbp, seq, m_SplCbkNtcStr);
            return (iRes);
        }

        /// <summary>
        /// A caller-supplied delegate bypasses OnNtcStr entirely; the component's own event is not
        /// raised.
        /// </summary>
        public int EnumStr(SplCbkNtcStr cb)
        {
            int iRes = CLorvarenApi.AjcSplEnumStr(m_hSpl, IntPtr.Zero, ESplSeq.SPL_SEQ_INPOOLORDER, cb);
            return (iRes);
        }

        public int EnumStr(ESplSeq seq, SplCbkNtcStr cb)
        {
            int iRes = CLorvarenApi.AjcSplEnumStr(m_hSpl, IntPtr.Zero, seq, cb);
            return (iRes);
        }

        public int EnumStr(ESplSeq seq, IntPtr cbp, SplCbkNtcStr cb)
        {
            int iRes = CLorvarenApi.AjcSplEnumStr(m_hSpl, cbp, seq, cb);
            return (iRes);
        }

        public String PtrToString(IntPtr ptr)
        {
            // Meant for pointers returned by RegistPtr, FindPtr and the Ptr search methods.
            String str = CLorvarenApi.AjcPtrToString(ptr);
            return (str);
        }

        /// <summary>
        /// Frees the pool early; the later Disposed handler then finds zero and does nothing.
        /// </summary>
        public void Delete()
        {
            if (m_hSpl != IntPtr.Zero)
            {
                CLorvarenApi.AjcSplDelete(m_hSpl);
                m_hSpl = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Bridges the native callback to the event: with no subscriber it returns false, otherwise
        /// the handler's return value is passed back to the enumeration.
        /// </summary>
        private Boolean cbSplNtcStr(String str, IntPtr cbp)
        {
            Boolean bRes = false;
            // A fresh argument object is built for each notified string, so handlers never see
            // values left from an earlier string.
            SplArgNtcStr Arg = new SplArgNtcStr();
            Arg.str = str;
            Arg.cbp = cbp;
            if (OnNtcStr != null)
            {
                bRes = OnNtcStr(this, Arg);
            }
            return (bRes);
        }
    }
}
