/*
 * Exposes a file search library as a designer component that reports each found file through an
 * event. Both constructors initialize the library and build a delegate bound to cbGsrFindFile,
 * kept in a field. Overloads without a callback argument hand that delegate to CLorvarenApi, so
 * each callback becomes an FsrArgFindFile raised through OnFindFile, and the handler's bool goes
 * back to the search. Overloads taking cb pass the caller's delegate instead and never raise the
 * event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using EvtaVio;

namespace CLorvarenCustCtrl
{
    [ToolboxBitmap(typeof(CLorvarenFileSearch), "CLorvarenFileSearch.bmp")]
    public class CLorvarenFileSearch : Component
    {
        private IContainer components;
        /// <summary>
        /// Created once per instance and reused by every search overload that takes no callback.
        /// </summary>
        private FsrCbkFindFile m_FsrCbkFindFile;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        [Description("Notify a file found.")]
        [Category("LorvarenCToken")]
        public event FsrEvtFindFile OnFindFile;

        public CLorvarenFileSearch()
        {
            InitializeComponent();
            InitOnConstruct();
        }

        public CLorvarenFileSearch(IContainer container)
        {
            // Adding to the container first lets the container dispose this component; a null
            // container throws here.
            container.Add(this);
            InitializeComponent();
            InitOnConstruct();
        }

        private void InitOnConstruct()
        {
            // Runs on every construction, before any search can be started.
            CLorvarenInit.Init();
            m_FsrCbkFindFile = new FsrCbkFindFile(cbGsrFindFile);
        }

        public void SetNtcSearchingDir(bool fNotify)
        {
            CLorvarenApi.AjcSetNtcSearchingDir(fNotify);
        }

        public int SearchFiles(string dir, string wild, bool fSubDir, IntPtr cbp)
        {
            return CLorvarenApi.AjcSearchFiles(dir, wild, fSubDir, cbp, m_FsrCbkFindFile);
        }

        public int SearchFiles(string dir, string wild, bool fSubDir)
        {
            return SearchFiles(dir, wild, fSubDir, IntPtr.Zero);
        }

        public int SearchFiles(string dir, string wild, bool fSubDir, IntPtr cbp, FsrCbkFindFile cb)
        {
            return CLorvarenApi.AjcSearchFiles(dir, wild, fSubDir, cbp, cb);
        }

        public int SearchMyComputer(string path, string wild, bool fRemote, IntPtr cbp)
        {
            return CLorvarenApi.AjcSearchMyComputer(path, wild, fRemote, cbp, m_FsrCbkFindFile);
        }

        public int SearchMyComputer(string path, string wild, bool fRemote)
        {
            return SearchMyComputer(path, wild, fRemote, IntPtr.Zero);
        }

        public int SearchMyComputer(string path, string wild, bool fRemote, IntPtr cbp, FsrCbkFindFile cb)
        {
            return CLorvarenApi.AjcSearchMyComputer(path, wild, fRemote, cbp, cb);
        }

        private bool cbGsrFindFile(int nest, string path, string file, EFileAtt att, uint ftime, IntPtr cbp)
        {
            // With no subscriber the callback reports false to the search.
            bool result = false;
            FsrArgFindFile arg = new FsrArgFindFile();
            arg.nest = nest;
            arg.PathName = path;
            arg.FileName = file;
            arg.FileAtt = att;
            arg.FTime = ftime;
            arg.cbp = cbp;
            // Copying to a local keeps a concurrent unsubscribe from turning the checked handler
            // into null before the call.
            FsrEvtFindFile handler = OnFindFile;
            if (handler != null)
            {
                result = handler(this, arg);
            }
            return result;
        }
    }
}
