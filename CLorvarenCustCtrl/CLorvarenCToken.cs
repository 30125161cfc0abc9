/*
 * Wraps a tokenizer instance from the CLorvarenApi handle-based API in a designer component. The
 * constructors run the library init and create the instance, registering cbGetS as its
 * line-reading callback, and Disposed frees it again. Each option property reads and rewrites one
 * bit of the instance's flag word, while token reads, the Cur* state and Reset go to whichever
 * handle is active. Push and Pop keep a stack of saved handles so a caller can work on a replica
 * and then return. When the API asks for a line, cbGetS turns the request into the OnGetS event,
 * so the host supplies source text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using ZentanorCmn;
using EvtaVio;

namespace CLorvarenCustCtrl
{
    /// <summary>
    /// Summary description for CLorvarenCToken.
    /// </summary>
    [ToolboxBitmap(typeof(CLorvarenCToken), "CLorvarenCToken.bmp")]
    public class CLorvarenCToken : System.ComponentModel.Component
    {
        // Symbol instance
        nint m_hCtk = 0;

        // Tab width property
        int m_TabWidth = 4;

        // Control member
        const int m_StkMax = 32;
        /// <summary>
        /// Handles saved by Push, in push order; m_Stack[0] is the handle that Create made once
        /// anything has been pushed.
        /// </summary>
        nint[] m_Stack = new nint[m_StkMax];
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// m_StkIx counts saved handles and is also the next free slot; Push keeps it in 0..31, so
        /// slot 31 is never written.
        /// </summary>
        int m_StkIx = 0;
        /// <summary>
        /// Holding the delegate given to AjcCtkCreate in a field keeps it reachable for as long as
        /// this component lives.
        /// </summary>
        CtkCbkGetS m_CtkCbkGetS;
        // Control member

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        public CLorvarenCToken()
        {
            InitializeComponent();
            InitOnConstruct();
        }

        public CLorvarenCToken(IContainer container)
        {
            // Adding to the container lets the container's Dispose dispose this component, which
            // raises Disposed and frees the handle.
            container.Add(this);
            InitializeComponent();
            InitOnConstruct();
        }

        void InitOnConstruct()
        {
            // The library init check runs before Create, so no handle is made before it.
            CLorvarenInit.Init();						// Evtavio init chk
            m_hCtk = Create();						// Internal AJRC init.
            // Tying release to Disposed means Component.Dispose frees the handle and every pushed
            // handle.
            Disposed += new EventHandler(OnUnloadMyControl);
        }

        #region [CLR/UI] destructor
        // CLR/UI garbage collector callback
        // ---
        // Unload my control
        // ---
        void OnUnloadMyControl(object sender, EventArgs e)	// To CLR / destroy.
        {
            // Delete() or an earlier Disposed may already have zeroed the handle. Delete() frees
            // the pushed handles too.
            if (m_hCtk != 0)						// Need reentrant.
            {
                Delete();			// INTERNAL destroy.
            }
        }
        #endregion


        #region [Events]
        [Category("LorvarenCToken"),
Description("Request to read one line of source file.")]
        public event CtkEvtGetS OnGetS;
        #endregion
        #region [CLR/UI] properties

        #region [sorting] TabWidth property // TabWidth
        [Category("LorvarenCToken"),
Description("Tab width.")]
        public ECtkTabWidth TabWidth
        {
            // m_TabWidth starts at 4 and only ever holds one of the four accepted widths.
            get { return (ECtkTabWidth)m_TabWidth; }
            set
            {
                // Any other value is ignored and leaves the width unchanged; setting a width
                // outside the four listed after the default keeps 4.
                switch (value)
                {
                    case ECtkTabWidth._2: case ECtkTabWidth._4: case ECtkTabWidth._8: case ECtkTabWidth._16:
                        m_TabWidth = (int)value;
                        break;
                }
            }
        }
        #endregion

        #region [sorting] Boolean OPTion properties // optCPlusPlus, optIncDollar, optIncSpace
        [Category("LorvarenCToken"),
Description("Include C++ tokens.")]
        public bool optCPlusPlus
        {
            get
            {
                // Each option property owns one bit of the flag word: 1, 2, 4, 8, 16, 64 and 128.
                // Bit 32 is not exposed here.
                return (CLorvarenApi.AjcCtkGetFlag(m_hCtk) & 1u) == 0 ? false : true;
            }
            set
            {
                // The setter reads, changes and writes back the whole word, so the other options
                // keep their bits.
                uint dw = CLorvarenApi.AjcCtkGetFlag(m_hCtk);
                if (value)
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw | 1u);
                else
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw & ~1u);
            }
        }

        [Category("LorvarenCToken"),
Description("Include spaces/line breaks/comments in tokens.")]
        public bool optIncSpace
        {
            get
            {
                return (CLorvarenApi.AjcCtkGetFlag(m_hCtk) & 2u) == 0 ? false : true;
            }
            set
            {
                // With dw = 5 (C++ and $ set), true writes 5 | 2 = 7 and false writes 5 & ~2 = 5.
                uint dw = CLorvarenApi.AjcCtkGetFlag(m_hCtk);
                if (value)
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw | 2u);
                else
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw & ~2u);
            }
        }

        [Category("LorvarenCToken"),
Description("Include dollar sign ($) as symbol text.")]
        public bool optIncDollar
        {
            get
            {
                return (CLorvarenApi.AjcCtkGetFlag(m_hCtk) & 4u) == 0 ? false : true;
            }
            set
            {
                uint dw = CLorvarenApi.AjcCtkGetFlag(m_hCtk);
                if (value)
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw | 4u);
                else
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw & ~4u);
            }
        }

        [Category("LorvarenCToken"),
Description("Include at sign (@) as symbol character.")]
        public bool optIncAtMark
        {
            get
            {
                return (CLorvarenApi.AjcCtkGetFlag(m_hCtk) & 8u) == 0 ? false : true;
            }
            set
            {
                uint dw = CLorvarenApi.AjcCtkGetFlag(m_hCtk);
                if (value)
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw | 8u);
                else
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw & ~8u);
            }
        }

        [Category("LorvarenCToken"),
Description("Include multibyte characters as symbol characters.")]
        public bool optIncMbs
        {
            get
            {
                return (CLorvarenApi.AjcCtkGetFlag(m_hCtk) & 16u) == 0 ? false : true;
            }
            set
            {
                uint dw = CLorvarenApi.AjcCtkGetFlag(m_hCtk);
                if (value)
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw | 16u);
                else
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw & ~16u);
            }
        }

        [Category("LorvarenCToken"),
Description("Treat symbol + Dot(.) + number string as one symbol (Ex. P3.12).")]
        public bool optIncDotSym
        {
            get
            {
                // The value 64 is used here, so bit 32 is left untouched by every setter in this
                // class.
                return (CLorvarenApi.AjcCtkGetFlag(m_hCtk) & 64u) == 0 ? false : true;
            }
            set
            {
                uint dw = CLorvarenApi.AjcCtkGetFlag(m_hCtk);
                if (value)
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw | 64u);
                else
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw & ~64u);
            }
        }

        [Category("LorvarenCToken"),
Description("Allow hexadecimal numbers in assembler notation (ending H, ex. 0FFH).")]
        public bool optIncAsmHex
        {
            get
            {
                return (CLorvarenApi.AjcCtkGetFlag(m_hCtk) & 128u) == 0 ? false : true;
            }
            set
            {
                uint dw = CLorvarenApi.AjcCtkGetFlag(m_hCtk);
                if (value)
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw | 128u);
                else
                    CLorvarenApi.AjcCtkSetFlag(m_hCtk, dw & ~128u);
            }
        }
        #endregion

        #region [sorting] Current property // Token, Suffix, Flag, Position, Error
        [Category("LorvarenCToken"),
Description("Current token code.")]
        public ECtkCode CurToken
        {
            // The Cur* properties read the active handle, so after Push they report the replica's
            // state, and after Pop the saved one's.
            get { return CLorvarenApi.AjcCtkGetCurToken(m_hCtk); }
        }

        [Category("LorvarenCToken"),
Description("Current suffix of numeric value.")]
        public ECtkSuf CurSuffix
        {
            get { return CLorvarenApi.AjcCtkGetCurSuffix(m_hCtk); }
        }

        [Category("LorvarenCToken"),
Description("Current flag of token.")]
        public ECtkFlg CurFlag
        {
            get { return CLorvarenApi.AjcCtkGetCurFlag(m_hCtk); }
        }

        [Category("LorvarenCToken"),
Description("Current Line number.")]
        public int CurLineNumber
        {
            get { return CLorvarenApi.AjcCtkGetCurLineNumber(m_hCtk); }
        }

        [Category("LorvarenCToken"),
Description("Current digit position of token.")]
        public int CurPosition
        {
            // The tab width lives only in this class and is passed on each read. Changing TabWidth
            // changes the reported column without touching the handle.
            get { return CLorvarenApi.AjcCtkGetCurPosition(m_hCtk, m_TabWidth); }
        }

        [Category("LorvarenCToken"),
Description("Current error code.")]
        public ECtkError CurError
        {
            get { return CLorvarenApi.AjcCtkGetCurError(m_hCtk); }
        }
        #endregion

        #region [sorting] callback object parameter : cbParam

        /// <summary>
        /// Kept only on the managed side; it is not passed to the API, and cbGetS hands handlers
        /// the separate cbp value instead.
        /// </summary>
        object m_cbParam;
        [Category("LorvarenCToken"),
Description("Callback object parameter.")]
        public object cbParam
        {
            get { return m_cbParam; }
            set { m_cbParam = value; }
        }

        #endregion
        #endregion [CLR/UI] properties

        #region [CLR/UI] Basic Method
        // Basic, Control, Option methods.

        #region [INTERNAL]Create AjcCtkCreate() // Create, Reset, Delete, SetCallBack()

        nint Create()
        {
            m_CtkCbkGetS = new CtkCbkGetS(cbGetS);	// Set MBC
            // The callback parameter starts as IntPtr.Zero, so handlers see cbp = 0 unless the
            // two-argument SetCallBack supplies one.
            return CLorvarenApi.AjcCtkCreate(m_CtkCbkGetS, IntPtr.Zero);
        }

        public void Reset()
        {
            // Only the active handle is reset; handles saved on the stack are left as they were.
            CLorvarenApi.AjcCtkReset(m_hCtk);
        }

        public void SetCallBack(CtkCbkGetS cbGetS)
        {
            // Installs the caller's delegate on the active handle in place of the one bound to
            // cbGetS; handles saved on the stack keep their own callbacks.
            CLorvarenApi.AjcCtkSetCallBack(m_hCtk, cbGetS, IntPtr.Zero);
        }

        public void SetCallBack(CtkCbkGetS cbGetS, nint cbp)
        {
            CLorvarenApi.AjcCtkSetCallBack(m_hCtk, cbGetS, cbp);
        }
        #endregion

        #region [CLR] Delete()
        public void Delete()
        {
            // Frees from the top down. With m_StkIx = 2 it deletes the second replica, restores
            // m_Stack[1] and deletes it, restores m_Stack[0], and the line after the loop deletes
            // that original.
            while (m_StkIx > 0)
            {
                CLorvarenApi.AjcCtkDelete(m_hCtk);
                m_StkIx--;
                m_hCtk = m_Stack[m_StkIx];
            }
            CLorvarenApi.AjcCtkDelete(m_hCtk);
            // Zeroing the handle makes OnUnloadMyControl skip a second Delete when Disposed fires
            // later.
            m_hCtk = 0;
        }
        #endregion
        #region [CLR] GetToken() // returns bool.
        public bool GetToken(out string syl)
        {
            // Works on the active handle; the token text comes back in syl and the API's bool is
            // returned unchanged.
            return CLorvarenApi.AjcCtkGetToken(m_hCtk, out syl);
        }
        #endregion
        #region [CLR] PeekToken() // returns bool.
        public bool PeekToken(out string syl)
        {
            return CLorvarenApi.AjcCtkPeekToken(m_hCtk, out syl);
        }
        #endregion
        #region [CLR] TokenString() // returns string
        public string TokenString(ECtkCode tkn)
        {
            // This method and the Is* methods below pass no handle, so their results depend only
            // on the token code, not on options or stack level.
            return CLorvarenApi.AjcCtkGetTokenString(tkn);
        }
        #endregion

        #region Push() / Pop()
        public void Push()
        {
            if (m_StkIx < m_StkMax - 1)
            {
                // Push stacks the active handle and makes its replica the active one, so later
                // tokens and options work on the copy until Pop. At most m_StkMax - 1 (31) pushes fit before this throws.
                m_Stack[m_StkIx++] = m_hCtk;
                // The active handle is already saved in m_Stack before this call replaces it, so
                // Pop or Delete can reach it again.
                m_hCtk = CLorvarenApi.AjcCtkGetReplicatedHandle(m_hCtk);
            }
            else
                throw new InvalidOperationException("Instance stack overflow.");
        }
        public void Pop()
        {
            if (m_StkIx > 0)
            {
                // The replica is deleted and the saved handle restored, so token reads and option
                // changes made since the matching Push are discarded. With m_StkIx = 1 the
                // original handle at m_Stack[0] becomes active again.
                CLorvarenApi.AjcCtkDelete(m_hCtk);
                m_StkIx--;
                m_hCtk = m_Stack[m_StkIx];
            }
            else
                throw new InvalidOperationException("Instance stack underflow.");
        }
        #endregion
        #region Is Symbols
        public bool IsUserSymbol(ECtkCode tkn)
        {
            return CLorvarenApi.AjcCtkIsUsrSym(tkn);
        }

        public bool IsReservedSymbol(ECtkCode tkn)
        {
            return CLorvarenApi.AjcCtkIsRsvSym(tkn);
        }

        public bool IsIsNumericValue(ECtkCode tkn)
        {
            return CLorvarenApi.AjcCtkIsValue(tkn);
        }

        public bool IsString(ECtkCode tkn)
        {
            return CLorvarenApi.AjcCtkIsString(tkn);
        }

        public bool IsPathName(ECtkCode tkn)
        {
            return CLorvarenApi.AjcCtkIsPathName(tkn);
        }

        public bool IsDelimiter(ECtkCode tkn)
        {
            return CLorvarenApi.AjcCtkIsDelimit(tkn);
        }

        public bool IsSymbol(ECtkCode tkn)
        {
            return CLorvarenApi.AjcCtkIsSymbol(tkn);
        }

        public bool IsValSym(ECtkCode tkn)
        {
            return CLorvarenApi.AjcCtkIsValSym(tkn);
        }

        public bool IsSpace(ECtkCode tkn)
        {
            return CLorvarenApi.AjcCtkIsSpace(tkn);
        }
        #endregion
        #endregion [Basic Method]

        // Callback wrapper function
        #region Callback
        // ---
        //	Callback.
        //	Converting C-style to [CLR/UI]-style.
        // ---

        bool cbGetS(nint pBuf, int lBuf, nint cbp)
        {
            // With no OnGetS handler attached, the callback returns false to the API.
            bool r = false;
            CtkArgGetS arg = new CtkArgGetS();
            if (OnGetS != null)
            {
                arg.pBuf = pBuf;
                arg.lBuf = lBuf;
                arg.cbp = cbp;
                // The handler gets the API's buffer pointer, its length and cbp to fill in a line,
                // and its bool is returned to the API as is.
                r = OnGetS(this, arg);
            }
            return r;
        }
        #endregion
    }
}
