using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Text;

using EvtaVio;

namespace CLorvarenCustCtrl
{
    /// <summary>
    /// Util functions for General.
    /// </summary>
    static public class SLorvarenGsr
    {

        ///-----------------------------------
        /// <summary>
        /// Gets all contained controls belonged in a form.
        /// </summary>
        /// <param name="top"></param>
        ///-----------------------------------
        private static Control[] GetAllControls(Control top)
        {
            // The list is built depth first, so each control comes right before its own children
            // and grandchildren, in the order of each Controls collection.
            ArrayList controls = new ArrayList();
            foreach (Control c in top.Controls)
            {
                controls.Add(c);
                // The recursion walks every nesting level, so controls inside group boxes and
                // panels are found as well as direct children of the form.
                controls.AddRange(GetAllControls(c));
            }
            // An empty array comes back when the top control has no children.
            return (Control[])controls.ToArray(typeof(Control));
        }
        //----------------------------------------
        /// <summary>
		/// Gets version information of CLorvaren.
		/// </summary>
		/// <returns></returns>
        //----------------------------------------
        static public string GetVersion()
        {
            string ver = CLorvarenApi.AjcGetVersion();
            return ver;
        }
        //----------------------------------------
        /// <summary>
        /// Sets language I/O.
        /// </summary>
        /// <param name="lang"></param>
        //----------------------------------------
        static public void SetLang(ELangId lang)
        {
            CLorvarenApi.AjcSetLangId(lang);
        }
        //----------------------------------------
        /// <summary>
        /// Gets supporting language ID.
        /// </summary>
        /// <returns></returns>
        //----------------------------------------
        static public ELangId GetLang()
        {
            ELangId lang = CLorvarenApi.AjcGetLangId();
            return lang;
        }
        //----------------------------------------
        /// <summary>
		/// Get a standard string depending on supporting language
		/// </summary>
		/// <param name="Jpn">Japanese string</param>
		/// <param name="Eng">English string</param>
		/// <returns>one using by default</returns>
        //----------------------------------------
        static public string LangSel(string Jpn, string Eng)
        {
            string rstr = CLorvarenApi.LngSel(Jpn, Eng);
            return rstr;
        }
        //----------------------------------------
        /// <summary>
        /// Gets a file name by all 'Save File' dialog box.
        /// </summary>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        //----------------------------------------
        static public string GetSaveFile(string title, string filter, string defExt)
        {
            // A zero handle and an empty initial path are passed, so the dialog is opened with no
            // owner window given.
            return GetSaveFile(IntPtr.Zero, "", title, filter, defExt);
        }
        /// <summary>
        /// Gets a file name by all 'Save File' dialog box.
        /// </summary>
        /// <param name="initialPath">initial direcory</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        static public string GetSaveFile(string initialPath, string title, string filter, string defExt)
        {
            return GetSaveFile(IntPtr.Zero, initialPath, title, filter, defExt);
        }
        /// <summary>
        /// Gets a file name by all 'Save File' dialog box.
        /// </summary>
        /// <param name="owner">Onwer window</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        static public string GetSaveFile(object owner, string title, string filter, string defExt)
        {
            // The owner is passed to the native side as the value read from its "Handle" property,
            // so any object exposing such a property can be given.
            IntPtr hOwner = CLorvarenApi.GetPropIntPtr(owner, "Handle");
            return GetSaveFile(hOwner, "", title, filter, defExt);
        }
        /// <summary>
        /// Gets a file name by all 'Save File' dialog box.
        /// </summary>
        /// <param name="owner">Onwer window</param>
        /// <param name="initialPath">initial direcory</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        static public string GetSaveFile(object owner, string initialPath, string title, string filter, string defExt)
        {
            IntPtr hOwner = CLorvarenApi.GetPropIntPtr(owner, "Handle");
            return GetSaveFile(hOwner, initialPath, title, filter, defExt);
        }
        /// <summary>
        /// Gets a file name by all 'Save File' dialog box.
        /// </summary>
        /// <param name="hOwner">Onwer window</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        static public string GetSaveFile(IntPtr hOwner, string title, string filter, string defExt)
        {
            return GetSaveFile(hOwner, "", title, filter, defExt);
        }
        /// <summary>
        /// Gets a file name by all 'Save File' dialog box.
        /// </summary>
        /// <param name="hOwner">Onwer window</param>
        /// <param name="initialPath">initial direcory</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        static public string GetSaveFile(IntPtr hOwner, string initialPath, string title, string filter, string defExt)
        {
            // The result stays empty unless the dialog reports success, so callers get "" on
            // cancel, never null.
            string rfn = "";
            // The buffer holds 512 characters. Its capacity is passed to the native call as the
            // limit for the chosen path.
            StringBuilder fn = new StringBuilder(512);
            // The initial path goes in through the same buffer the chosen name comes back in, so
            // it must fit within the 512-character capacity.
            fn.Append(initialPath);
            if (CLorvarenApi.AjcGetSaveFile(hOwner, title, filter, defExt, fn, fn.Capacity))
            {
                rfn = fn.ToString();
            }
            return rfn;
        }

        //----------------------------------------
        /// <summary>
        /// Gets a file name by all 'Open File' dialog box.
        /// </summary>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        //----------------------------------------
        static public string GetOpenFile(string title, string filter, string defExt)
        {
            return GetOpenFile(IntPtr.Zero, "", title, filter, defExt);
        }
        /// <summary>
        /// Gets a file name by all 'Open File' dialog box.
        /// </summary>
        /// <param name="initialPath">initial direcory</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        static public string GetOpenFile(string initialPath, string title, string filter, string defExt)
        {
            return GetOpenFile(IntPtr.Zero, initialPath, title, filter, defExt);
        }
        /// <summary>
        /// Gets a file name by all 'Open File' dialog box.
        /// </summary>
        /// <param name="owner">Onwer window</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        static public string GetOpenFile(object owner, string title, string filter, string defExt)
        {
            IntPtr hOwner = CLorvarenApi.GetPropIntPtr(owner, "Handle");
            return GetOpenFile(hOwner, "", title, filter, defExt);
        }
        /// <summary>
        /// Gets a file name by all 'Open File' dialog box.
        /// </summary>
        /// <param name="owner">Onwer window</param>
        /// <param name="initialPath">initial direcory</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        static public string GetOpenFile(object owner, string initialPath, string title, string filter, string defExt)
        {
            IntPtr hOwner = CLorvarenApi.GetPropIntPtr(owner, "Handle");
            return GetOpenFile(hOwner, initialPath, title, filter, defExt);
        }
        /// <summary>
        /// Gets a file name by all 'Open File' dialog box.
        /// </summary>
        /// <param name="hOwner">Onwer window</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        static public string GetOpenFile(IntPtr hOwner, string title, string filter, string defExt)
        {
            return GetOpenFile(hOwner, "", title, filter, defExt);
        }
        /// <summary>
        /// Gets a file name by all 'Open File' dialog box.
        /// </summary>
        /// <param name="hOwner">Onwer window</param>
        /// <param name="initialPath">initial direcory</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Name (if canceled, ret="")</returns>
        static public string GetOpenFile(IntPtr hOwner, string initialPath, string title, string filter, string defExt)
        {
            // The result stays empty unless the dialog reports success, so callers get "" on
            // cancel, never null.
            string rfn = "";
            // The buffer holds 512 characters. Its capacity is passed to the native call as the
            // limit for the chosen path.
            StringBuilder fn = new StringBuilder(512);
            // The initial path goes in through the same buffer the chosen name comes back in, so
            // it must fit within the 512-character capacity.
            fn.Append(initialPath);
            if (CLorvarenApi.AjcGetOpenFile(hOwner, title, filter, defExt, fn, fn.Capacity))
            {
                rfn = fn.ToString();
            }
            return rfn;
        }

        //----------------------------------------
        /// <summary>
        /// Gets file names by all 'Open File' dialog box.
        /// </summary>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Names (if canceled, null)</returns>
        //----------------------------------------
        static public string[] GetOpenFiles(string title, string filter, string defExt)
        {
            // Multiple selection is on in every overload except the one that takes fMulti
            // directly.
            return GetOpenFiles(IntPtr.Zero, null, title, filter, defExt, true);
        }
        /// <summary>
        /// Gets file names by 'Open File' dialog box.
        /// </summary>
        /// <param name="initialPath">initial direcory</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Names (if canceled, null)</returns>
        static public string[] GetOpenFiles(string initialPath, string title, string filter, string defExt)
        {
            return GetOpenFiles(IntPtr.Zero, initialPath, title, filter, defExt, true);
        }
        /// <summary>
        /// Gets file names by 'Open File' dialog box.
        /// </summary>
        /// <param name="owner">Onwer window</param>
        /// <param name="initialPath">initial direcory</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <returns>File Names (if canceled, null)</returns>
        static public string[] GetOpenFiles(object owner, string initialPath, string title, string filter, string defExt)
        {
            IntPtr hOwner = CLorvarenApi.GetPropIntPtr(owner, "Handle");
            return GetOpenFiles(hOwner, initialPath, title, filter, defExt, true);
        }
        /// <summary>
        /// Gets file names by 'Open File' dialog box.
        /// </summary>
        /// <param name="hOwner">Onwer window</param>
        /// <param name="initialPath">initial direcory</param>
        /// <param name="title">Title</param>
        /// <param name="filter">Filter</param>
        /// <param name="defExt">defExt</param>
        /// <param name="fMulti">allows multiple selection</param>
        /// <returns>File Names (if canceled, null)</returns>
        static unsafe public string[] GetOpenFiles(IntPtr hOwner, string initialPath, string title, string filter, string defExt, bool fMulti)
        {
            // The result stays null when the native call returns a null array, which the summary
            // gives as the cancel case. Callers must check for null, not for an empty array.
            string[] rfn = null;
            IntPtr* fns, pfn;
            int nos;
            int lenMax, len; 
            int i;
            StringBuilder fn;

            // The native call returns an array of nos pointers to wide strings. The array stays
            // owned by the native side until it is released below.
            fns = CLorvarenApi.AjcGetOpenFiles(hOwner, initialPath, title, filter, defExt, fMulti, out nos);
            if (fns != null)
            {
                rfn = new string[nos];
                // The first pass only measures, so that one buffer large enough for the longest
                // name can be reused for every copy.
                lenMax = 0;
                for (i = 0, pfn = fns; i < nos; i++, pfn++)
                {
                    len = CLorvarenApi.AjcWStrLen(*pfn);
                    lenMax = Math.Max(lenMax, len);
                }
                // The extra character is room for the terminator. For names of 10 and 25
                // characters the buffer capacity is 26.
                fn = new StringBuilder(lenMax+1);
                // The second pass walks the same pointer array again from its start, because pfn
                // was left past the end by the first pass.
                for (i = 0, pfn = fns; i < nos; i++, pfn++)
                {
                    CLorvarenApi.AjcWStrCopy(fn, *pfn);
                    // Each name becomes a managed string before the native array is released, so
                    // the returned strings do not depend on native memory.
                    rfn[i] = fn.ToString();
                }
                // The release runs only when an array was returned, and only after every name has
                // been copied out. Moving it earlier would leave the copies reading released
                // memory.
                CLorvarenApi.AjcReleaseOpenedFilesArray(fns);
            }
            return rfn;
        }
        //----------------------------------------
        /// <summary>
        /// Gets folder
        /// </summary>
        /// <param name="wndTitle">Window Title</param>
        /// <param name="boxTitle">Box Title</param>
        /// <returns></returns>
        //----------------------------------------
        static public string GetFolder(string wndTitle, string boxTitle)
        {
            return GetFolder(IntPtr.Zero, wndTitle, boxTitle);
        }
        //----------------------------------------
        /// <summary>
        /// Gets folder
        /// </summary>
        /// <param name="owner">Onwer</param>
        /// <param name="wndTitle">Window Title</param>
        /// <param name="boxTitle">Box Title</param>
        /// <returns></returns>
        //----------------------------------------
        static public string GetFolder(object owner, string wndTitle, string boxTitle)
        {
            IntPtr hOwner = CLorvarenApi.GetPropIntPtr(owner, "Handle");
            return GetFolder(hOwner, wndTitle, boxTitle);
        }
        //----------------------------------------
        /// <summary>
        /// Gets folder
        /// </summary>
        /// <param name="hOwner">Handle of onwer</param>
        /// <param name="wndTitle">Window Title</param>
        /// <param name="boxTitle">Box Title</param>
        /// <returns></returns>
        //----------------------------------------
        static public string GetFolder(IntPtr hOwner, string wndTitle, string boxTitle)
        {
            string rfn = "";
            // The buffer holds 512 characters and starts empty. This method takes no initial
            // folder.
            StringBuilder fn = new StringBuilder(512);
            // The result stays empty unless the native call reports success, so callers get "" on
            // cancel.
            if (CLorvarenApi.AjcGetFolderName(hOwner, wndTitle, boxTitle, fn, false))
            {
                rfn = fn.ToString();
            }
            return rfn;
        }
        //----------------------------------------
        /// <summary>
        /// Gets the File Path of the current module.
        /// </summary>
        /// <returns>The File Path of the current module</returns>
        //----------------------------------------
        static public string GetAppPath()
        {
            string appName = CLorvarenApi.AjcGetAppPath();
            return appName;
        }
        //----------------------------------------
        /// <summary>
        /// Concatenates 2 strings like Path+FileName.
        /// </summary>
        /// <param name="s1">A path or partial path</param>
        /// <param name="s2">A File Name or partial path</param>
        /// <returns>New concatenated string</returns>
        //----------------------------------------
        static public string PathCat(string s1, string s2)
        {
            string rstr = CLorvarenApi.AjcPathCat(s1, s2);
            return rstr;
        }
        //----------------------------------------
        /// <summary>
        /// Gets the part of a string that follows a prefix.
        /// </summary>
        /// <param name="str">source string</param>
        /// <param name="prefix">prefix</param>
        /// <param name="val">value obtained together with the string</param>
        /// <returns>The string after the prefix</returns>
        //----------------------------------------
        static public string AfterPrefix(string str, string prefix, out int val)
        {
            string rstr = CLorvarenApi.AjcGetAfterPrefix(str, prefix, out val);
            return rstr;
        }
        //--------------------------------------------
        /// <summary>
        /// Corrects decimal string by thesand-separator.
        /// </summary>
        /// <param name="strDecimal">A decimal string with sand-separators</param>
        /// <returns>A decimal string with correct separators</returns>
        //--------------------------------------------
        static public string SepDecimal(string strDecimal)
        {
            string rstr = CLorvarenApi.AjcStrSepDecimal(strDecimal);
            return rstr;
        }
        //--------------------------------------------
        /// <summary>
        /// Deletes separators in a string. 
        /// </summary>
        /// <param name="strSepDecimal">A valid string with sand-separators.</param>
        /// <returns>A string without separators.</returns>
        //--------------------------------------------
        static public string RmvSepChar(string strSepDecimal)
        {
            string rstr = CLorvarenApi.AjcStrRmvSepChar(strSepDecimal);
            return rstr;
        }
        //--------------------------------------------
        /// <summary>
        /// Sets all controls in a Form enable.
        /// </summary>
        /// <param name="form">target Form</param>
        /// <param name="fEnable">flag for enable</param>
        //--------------------------------------------
        static public void EnableAllControls(object form, bool fEnable)
        {
            IntPtr hWnd = CLorvarenApi.GetPropIntPtr(form, "Handle");
            EnableAllControls(hWnd, fEnable);
        }
        //--------------------------------------------
        /// <summary>
        /// Sets all controls in a Form enable.
        /// </summary>
        /// <param name="hWnd">window handler</param>
        /// <param name="fEnable">flag for enable</param>
        //--------------------------------------------
        static public void EnableAllControls(IntPtr hWnd, bool fEnable)
        {
            CLorvarenApi.AjcEnableCtrlsInWnd(hWnd, fEnable);
        }
        //--------------------------------------------
        /// <summary>
        /// Enables a Group box with all controls appear in it.
        /// </summary>
        /// <param name="gbox">target Group box</param>
        /// <param name="fEnableGrpBox">flag for enable of the Group box</param>
        /// <param name="fEnableCtrls">flag for enable of contained controls</param>
        //--------------------------------------------
        static public void EnableGroup(object gbox, bool fEnableGrpBox, bool fEnableCtrls)
        {
            IntPtr hWnd = CLorvarenApi.GetPropIntPtr(gbox, "Handle");
            EnableGroup(hWnd, fEnableGrpBox, fEnableCtrls);
        }
        //--------------------------------------------
        /// <summary>
        /// Enables a Group box with all controls appear in it.
        /// </summary>
        /// <param name="hCtrl">handler of target group box</param>
        /// <param name="fEnableGrpBox">flag for enable of the Group box</param>
        /// <param name="fEnableCtrls">flag for enable of contained controls</param>
        //--------------------------------------------
        static public void EnableGroup(IntPtr hCtrl, bool fEnableGrpBox, bool fEnableCtrls)
        {
            CLorvarenApi.AjcEnableGroup(hCtrl, fEnableGrpBox, fEnableCtrls);
        }
        //--------------------------------------------
        /// <summary>
        /// Shows or hides a Group box with all controls appear in it.
        /// </summary>
        /// <param name="gbox">Group box</param>
        /// <param name = "fShowGrpBox" > flag for visibility > of the Group box</param>
        /// <param name="fShowCtrls">are contained controls also visible or not.</param>
        //--------------------------------------------
        static public void ShowGroup(object gbox, bool fShowGrpBox, bool fShowCtrls)
        {
            IntPtr hWnd = CLorvarenApi.GetPropIntPtr(gbox, "Handle");
            ShowGroup(hWnd, fShowGrpBox, fShowCtrls);
        }
        //--------------------------------------------
        /// <summary>
        /// Shows or hides a Group box with all controls appear in it.
        /// </summary>
        /// <param name="hWnd">handler of target group box</param>
        /// <param name = "fShowGrpBox" > flag for visibility > of the Group box</param>
        /// <param name="fShowCtrls">are contained controls also visible or not.</param>
        //--------------------------------------------
        static public void ShowGroup(IntPtr hWnd, bool fShowGrpBox, bool fShowCtrls)
        {
            CLorvarenApi.AjcShowGroupEx(hWnd, fShowGrpBox, fShowCtrls);
        }
        //--------------------------------------------
        /// <summary>
        /// Moves a Group box with all controls appear in it.
        /// </summary>
        /// <param name="gbox">Group box</param>
        /// <param name="pt">new location</param>
        //--------------------------------------------
        static public void MoveGroup(object gbox, Point pt)
        {
            IntPtr hWnd = CLorvarenApi.GetPropIntPtr(gbox, "Handle");
            MoveGroup(hWnd, pt.X, pt.Y);
        }
        //--------------------------------------------
        /// <summary>
        /// Moves a Group box with all controls appear in it.
        /// </summary>
        /// <param name="gbox">Group box</param>
        /// <param name="x">X of new location</param>
        /// <param name="y">Y of new location</param>
        //--------------------------------------------
        static public void MoveGroup(object gbox, int x, int y)
        {
            IntPtr hWnd = CLorvarenApi.GetPropIntPtr(gbox, "Handle");
            MoveGroup(hWnd, x, y);
        }
        //--------------------------------------------
        /// <summary>
        /// Moves a Group box with all controls appear in it.
        /// </summary>
        /// <param name="hWnd">handler of target group box</param>
        /// <param name="pt">new location</param>
        //--------------------------------------------
        static public void MoveGroup(IntPtr hWnd, Point pt)
        {
            CLorvarenApi.AjcMoveGroupToLoc(hWnd, pt.X, pt.Y);
        }
        //--------------------------------------------
        /// <summary>
        /// Moves a Group box with all controls appear in it.
        /// </summary>
        /// <param name="hWnd">handler of target group box</param>
        /// <param name="x">X of new location</param>
        /// <param name="y">Y of new location</param>
        //--------------------------------------------
        static public void MoveGroup(IntPtr hWnd, int x, int y)
        {
            CLorvarenApi.AjcMoveGroupToLoc(hWnd, x, y);
        }
        //--------------------------------------------
        /// <summary>
        /// Sets a Group box together with all controls appear in it on origine.
        /// </summary>
        /// <param name="gbox">Group box</param>
        //--------------------------------------------
        static public void MoveGroup(object gbox)
        {
            IntPtr hWnd = CLorvarenApi.GetPropIntPtr(gbox, "Handle");
            MoveGroup(hWnd);
        }
        //--------------------------------------------
        /// <summary>
        /// Sets a Group box together with all controls appear in it on origine.
        /// </summary>
        /// <param name="hWnd">handler of target group box</param>
        //--------------------------------------------
        static public void MoveGroup(IntPtr hWnd)
        {
            CLorvarenApi.AjcMoveGroupToOrg(hWnd);
        }
        //--------------------------------------------
        /// <summary>
        /// Enables drop of any string to target text box.
        /// </summary>
        /// <param name="ctrl">target TextBox</param>
        /// <param name="dm">drop mode</param>
        //--------------------------------------------
        static public void EnableDropToTextBox(object ctrl, EDropMode dm)
        {
            IntPtr hWnd = CLorvarenApi.GetPropIntPtr(ctrl, "Handle");
            CLorvarenApi.AjcEnableCtrlToDrop(hWnd, dm);
        }
        //--------------------------------------------
        /// <summary>
        /// Enables drop of any string to target text box.
        /// </summary>
        /// <param name="hWnd">handler of Control</param>
        /// <param name="dm">drop mode</param>
        //--------------------------------------------
        static public void EnableDropToTextBox(IntPtr hWnd, EDropMode dm)
        {
            CLorvarenApi.AjcEnableCtrlToDrop(hWnd, dm);
        }

        //--------------------------------------------
        /// <summary>
        /// Enables drop of any string to all TextBoxes in a form when the tag includes a specific value.
        /// </summary>
        /// <param name="form">target form</param>
        //--------------------------------------------
        static public void EnableDropToTextBox(Control form)
        {
            // Default tag format: entries are separated by ',', and keyword and flags by ':', as
            // in "Drop:DF".
            EnableDropToTextBox(form, "Drop", ',',':');
        }
        //--------------------------------------------
        /// <summary>
        /// Enables drop of any string to all TextBoxes in a form when the tag includes a specific value.
        /// </summary>
        /// <param name="form">target form</param>
        /// <param name="kw">keyword in the tag</param>
        /// <param name="d1">delimiter between entries</param>
        /// <param name="d2">delimiter between keyword and value</param>
        //--------------------------------------------
        static public void EnableDropToTextBox(Control form, string kw, char d1, char d2)
        {
            // Every nested control is checked, not only the direct children of the form.
            Control[] tbs = GetAllControls(form);
            Type t;
            System.Reflection.PropertyInfo pi;
            string str;
            string[] entries;
            string[] kwFlags;
            EDropMode dm;
            int j;

            foreach (Control tb in tbs)
            {
                t = tb.GetType();
                // The type name must be exactly "TextBox", so controls of a class derived from
                // TextBox are skipped. Controls with TabStop off are skipped too.
                if (tb.TabStop && t.Name == "TextBox")
                {
                    // The Tag is read through reflection and cast to string, so a Tag holding a
                    // non-string object makes the cast throw. A null Tag is skipped.
                    pi = (t.GetProperty("Tag"));
                    str = (string)(pi.GetValue(tb, null));
                    if (str != null)
                    {
                        // Example: the Tag "Size:3, Drop: DF" splits on d1 into "Size:3" and "
                        // Drop: DF".
                        entries = str.Split(d1);
                        foreach (string s in entries)
                        {
                            // Each entry is trimmed before the split on d2. An entry holding d2
                            // twice gives three parts and is skipped by the length check.
                            kwFlags = s.Trim().Split(d2);
                            if (kwFlags.Length == 2)
                            {
                                // The mode starts empty for every entry, so flags never carry over
                                // from one entry to the next.
                                dm = EDropMode.NONE;
                                kwFlags[0] = kwFlags[0].Trim();
                                // The keyword match ignores case, so "drop" and "DROP" both match
                                // "Drop".
                                if (String.Compare(kwFlags[0], kw, true) == 0)
                                {
                                    // The flags part is not trimmed. Spaces in it fall to the
                                    // default case and are ignored, as are unknown letters.
                                    for (j = 0; j < kwFlags[1].Length; j++)
                                    {
                                        switch (kwFlags[1].Substring(j, 1))
                                        {
                                            // The flags combine with OR, so "DF" sets both FILE
                                            // and FOLDER, and a repeated letter changes nothing.
                                            case "D": case "d": dm |= EDropMode.FILE; break;
                                            case "F": case "f": dm |= EDropMode.FOLDER; break;
                                            case "B": case "b": dm |= EDropMode.BOTH; break;
                                            case "C": case "c": dm |= EDropMode.CTRLTIME; break;
                                            case "N": case "n": dm |= EDropMode.NOCONVERT; break;
                                            default: break;
                                        }
                                    }
                                    EnableDropToTextBox(tb, dm);
                                }
                            }
                        }
                    }
                }
            }
            return;
        }
        //---------------------------------------
        /// <summary>
        /// Calculates the difference between two angles.
        /// </summary>
        /// <param name="t1">one of two angles</param>
        /// <param name="t2">another one of two angles</param>
        /// <returns>the difference between two angles</returns>
        //---------------------------------------
        static public double DifferenceOfTheta(double t1, double t2)
        {
            double diff;

            diff = CLorvarenApi.AjcDifferenceOfTheta(t1, t2);
            return diff;
        }
        //----------------------------------------------
        /// <summary>
        /// Power-off functions.
        /// </summary>
        /// <param name="flag">Shut-down flag</param>
        /// <param name="force">Forced or not</param>
        /// <returns>If succeeded, return true</returns>
        //----------------------------------------------
        public static bool ExitWindows(EExitWindows flag, bool force)
        {
            // Forcing adds FORCEIFHUNG to the requested flag rather than replacing it.
            bool fRet = CLorvarenApi.AjcExitWindows(flag | (force ? EExitWindows.FORCEIFHUNG : 0));
            return fRet;
        }
        //----------------------------------------------
        /// <summary>
        /// Power-off functions.
        /// </summary>
        /// <param name="flag">Shut-down flag</param>
        /// <returns>If succeeded, return true</returns>
        //----------------------------------------------
        public static bool ExitWindows(EExitWindows flag)
        {
            // Without a force argument the request is never forced.
            return ExitWindows(flag, false);
        }
        //--------------------------------------------
        /// <summary>
        /// Changes time_t(1970) into DateAndTime.
        /// </summary>
        /// <param name="Time1970">Time_t(1970)</param>
        /// <returns>DateAndTime</returns>
        //--------------------------------------------
        static public System.DateTime Time1970ToDateAndTime(UInt32 Time1970)
        {
            // The 32-bit overload calls a different conversion from the 64-bit one. The
            // overload chosen depends on the argument's static type.
            return CLorvarenApi.AjcMsilTime1970ToSysTime(Time1970);
        }
        //--------------------------------------------
        /// <summary>
        /// Changes time_t(1970) into DateAndTime.
        /// </summary>
        /// <param name="Time1970">Time_t(1970)</param>
        /// <returns>DateAndTime</returns>
        //--------------------------------------------
        static public System.DateTime Time1970ToDateAndTime(UInt64 Time1970)
        {
            // The 64-bit overload is for time values that do not fit in 32 bits.
            return CLorvarenApi.AjcMsilTime1970ToSysTimeL(Time1970);
        }
        //--------------------------------------------
        /// <summary>
        /// Changes DateAndTime into time_t(1970).
        /// </summary>
        /// <param name="dt">DateAndTime</param>
        /// <returns>Time_t(1970)</returns>
        //--------------------------------------------
        static public UInt32 DateAndTimeToTime1970(System.DateTime dt)
        {
            // The result is a 32-bit value. Use DateAndTimeToTime1970L when the 64-bit form is
            // needed.
            return CLorvarenApi.AjcMsilSysTimeToTime1970(dt);
        }
        //--------------------------------------------
        /// <summary>
        /// Changes DateAndTime into time_t(1970).
        /// </summary>
        /// <param name="dt">DateAndTime</param>
        /// <returns>Time_t(1970)</returns>
        //--------------------------------------------
        static public UInt64 DateAndTimeToTime1970L(System.DateTime dt)
        {
            return CLorvarenApi.AjcMsilSysTimeToTime1970L(dt);
        }
        //--------------------------------------------
        /// <summary>
        /// Converts from UTC time to Local time.
        /// </summary>
        /// <param name="dt">UTC time</param>
        /// <returns>Local time</returns>
        //--------------------------------------------
        static public System.DateTime UtcTimeToLocalTime(System.DateTime dt)
        {
            return CLorvarenApi.AjcMsilSysTimeToLocalTime(dt);
        }
        //-------------------------------------------
        /// <summary>
        /// Gets window position of a control.
        /// </summary>
        /// <param name="ctl"></param>
        /// <returns></returns>
        //-------------------------------------------
        public static Point GetWindowPos(Control ctl)
        {
            Point pos = new Point();
            int x, y;
            // The position comes back through two out values and is packed into a Point
            // afterwards.
            CLorvarenApi.AjcGetWindowPos(CLorvarenApi.GetPropIntPtr(ctl, "Handle"), out x, out y);
            pos.X = x;
            pos.Y = y;
            return pos;
        }

    }

    /// <summary>
    /// Until functions for Binary buffers
    /// </summary>
    static public class SLorvarenBin
    {
        //---------------------------------------
        /// <summary>
        /// Allocates memory space for CLorvaren from the Heap.
        /// </summary>
        /// <param name="size">A requested byte size</param>
        /// <returns>A pointer to the allocated memory zone</returns>
        //---------------------------------------
        static public IntPtr MAlloc(IntPtr size)
        {
            IntPtr p;
            p = CLorvarenApi.AjcMAlloc(size);
            return p;
        }
        //---------------------------------------
        /// <summary>
        /// Frees a memory space for CLorvaren.
        /// </summary>
        /// <param name="addr">A pointer to a memory space</param>
        /// <returns>If succeeded, null</returns>
        //---------------------------------------
        static public IntPtr MFree(IntPtr addr)
        {
            // The summary gives null as the success result, so a non-null return is the sign that
            // the free failed.
            IntPtr p;
            p = CLorvarenApi.AjcMFree(addr);
            return p;
        }
        //---------------------------------------
        /// <summary>
        /// Set the handler of out of memory error.
        /// </summary>
        /// <param name="cbp">pointer to data (not used)</param>
        /// <param name="cb">out of memory error handler</param>
        //---------------------------------------
        static private void SetMemError(IntPtr cbp, BinCbkOutOfMemory cb)
        {
            // This method is private, so callers outside this class cannot install the
            // out-of-memory handler through it.
            CLorvarenApi.AjcSetMemError(cbp, cb);
        }
        //---------------------------------------
        /// <summary>
        /// Copy binary data.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="len">Data length.</param>
        /// <returns>Pointer to destination.</returns>
        //---------------------------------------
        static public IntPtr MemCopy(IntPtr pDest, IntPtr pSrc, int len)
        {
            return CLorvarenApi.AjcMemCopy(pDest, pSrc, len);
        }
        //---------------------------------------
        /// <summary>
        /// Copy binary data.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="len">Data length.</param>
        /// <returns>Pointer to destination.</returns>
        //---------------------------------------
        static unsafe public IntPtr MemCopy(void* pDest, void* pSrc, int len)
        {
            return CLorvarenApi.AjcMemCopy(pDest, pSrc, len);
        }
        //---------------------------------------
        /// <summary>
        /// Copy binary data.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="len">Data length.</param>
        /// <returns>Pointer to destination.</returns>
        //---------------------------------------
        static unsafe public IntPtr MemCopy(IntPtr pDest, void* pSrc, int len)
        {
            return CLorvarenApi.AjcMemCopy(pDest, pSrc, len);
        }
        //---------------------------------------
        /// <summary>
        /// Copy binary data.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="len">Data length.</param>
        /// <returns>Pointer to destination.</returns>
        //---------------------------------------
        static unsafe public IntPtr MemCopy(void* pDest, IntPtr pSrc, int len)
        {
            return CLorvarenApi.AjcMemCopy(pDest, pSrc, len);
        }
        //---------------------------------------
        /// <summary>
        /// Copy string.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="lDest">The value length of destination</param>
        /// <returns></returns>
        //---------------------------------------
        static public bool StrCopy(IntPtr pDest, string pSrc, int lDest)
        {
            // lDest is passed to the native copy as the length of the destination, in the same
            // units the native side uses.
            return CLorvarenApi.AjcWStrCopy(pDest, pSrc, lDest);
        }
        //---------------------------------------
        /// <summary>
        /// Copy string.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="lDest">The value length of destination</param>
        /// <returns></returns>
        //---------------------------------------
        static public bool StrCopy(IntPtr pDest, StringBuilder pSrc, int lDest)
        {
            return CLorvarenApi.AjcWStrCopy(pDest, pSrc, lDest);
        }
        //---------------------------------------
        /// <summary>
        /// Copy string.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="lDest">The value length of destination</param>
        /// <returns></returns>
        //---------------------------------------
        static public bool StrCopy(IntPtr pDest, IntPtr pSrc, int lDest)
        {
            return CLorvarenApi.AjcWStrCopy(pDest, pSrc, lDest);
        }
        //---------------------------------------
        /// <summary>
        /// Copy string.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="lDest">The value length of destination</param>
        /// <returns></returns>
        //---------------------------------------
        static unsafe public bool StrCopy(IntPtr pDest, void* pSrc, int lDest)
        {
            return CLorvarenApi.AjcWStrCopy(pDest, pSrc, lDest);
        }
        //---------------------------------------
        /// <summary>
        /// Copy string.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="lDest">The value length of destination</param>
        /// <returns></returns>
        //---------------------------------------
        static unsafe public bool StrCopy(void* pDest, string pSrc, int lDest)
        {
            return CLorvarenApi.AjcWStrCopy(pDest, pSrc, lDest);
        }
        //---------------------------------------
        /// <summary>
        /// Copy string.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="lDest">The value length of destination</param>
        /// <returns></returns>
        //---------------------------------------
        static unsafe public bool StrCopy(void* pDest, StringBuilder pSrc, int lDest)
        {
            return CLorvarenApi.AjcWStrCopy(pDest, pSrc, lDest);
        }
        //---------------------------------------
        /// <summary>
        /// Copy string.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="lDest">The value length of destination</param>
        /// <returns></returns>
        //---------------------------------------
        static unsafe public bool StrCopy(void* pDest, IntPtr pSrc, int lDest)
        {
            return CLorvarenApi.AjcWStrCopy(pDest, pSrc, lDest);
        }
        //---------------------------------------
        /// <summary>
        /// Copy string.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <param name="lDest">The value length of destination</param>
        /// <returns></returns>
        //---------------------------------------
        static unsafe public bool StrCopy(void* pDest, void* pSrc, int lDest)
        {
            return CLorvarenApi.AjcWStrCopy(pDest, pSrc, lDest);
        }
        //---------------------------------------
        /// <summary>
        /// Copy string.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <returns></returns>
        //---------------------------------------
        static public bool StrCopy(StringBuilder pDest, IntPtr pSrc)
        {
            // No destination length is passed here. The StringBuilder's own capacity is what
            // limits the copy, so the builder must be sized first, as GetOpenFiles does.
            return CLorvarenApi.AjcWStrCopy(pDest, pSrc);
        }
        //---------------------------------------
        /// <summary>
        /// Copy string.
        /// </summary>
        /// <param name="pDest">Pointer to destination.</param>
        /// <param name="pSrc">Pointer to source string.</param>
        /// <returns></returns>
        //---------------------------------------
        static unsafe public bool StrCopy(StringBuilder pDest, void* pSrc)
        {
            return CLorvarenApi.AjcWStrCopy(pDest, pSrc);
        }
        //---------------------------------------
        /// <summary>
        /// Calc the length of Widechar string.
        /// </summary>
        /// <param name="pStr">Pointer to string.</param>
        /// <returns>The length of Widechar string.</returns>
        //---------------------------------------
        static public int StrLen(IntPtr pStr)
        {
            return CLorvarenApi.AjcWStrLen(pStr);
        }
        //---------------------------------------
        /// <summary>
        /// Calc the length of Widechar string.
        /// </summary>
        /// <param name="pStr">Pointer to string.</param>
        /// <returns>The length of Widechar string.</returns>
        //---------------------------------------
        static unsafe public int StrLen(void* pStr)
        {
            return CLorvarenApi.AjcWStrLen(pStr);
        }
    }
    //---------------------------------------
    /// <summary>
    /// Functions for synthesizing sum-codes.
    /// </summary>
    //---------------------------------------
    public static class SLorvarenCS
    {
        //----------------------------------
        /// <summary>
        /// Calculates the byte sum of a Negative-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Byte Sum.</returns>
        //----------------------------------
        unsafe static public byte CalcByteSumN(void* p, int len)
        {
            // The pointer overloads return byte for byte sums. The IntPtr overloads further down
            // return char for the same sums.
            byte sum = CLorvarenApi.AjcCalcByteSumN(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the byte sum of a Positive-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Byte Sum.</returns>
        //----------------------------------
        unsafe static public byte CalcByteSumS(void* p, int len)
        {
            byte sum = CLorvarenApi.AjcCalcByteSumS(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the byte sum of a XON/XOFF control code sequence. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Byte Sum.</returns>
        //----------------------------------
        unsafe static public byte CalcByteSumX(void* p, int len)
        {
            byte sum = CLorvarenApi.AjcCalcByteSumX(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Set the byte sum of a Simple-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetByteSum(void* p, int len)
        {
            // The Set methods write into the packet in place, so p must point to writable memory
            // covering len bytes and wherever the sum is stored.
            CLorvarenApi.AjcSetByteSum(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Byte Sum of a Negative-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetByteSumN(void* p, int len)
        {
            CLorvarenApi.AjcSetByteSumN(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the byte sum of a Positive-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetByteSumS(void* p, int len)
        {
            CLorvarenApi.AjcSetByteSumS(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the byte sum of a XON/XOFF control code sequence. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetByteSumX(void* p, int len)
        {
            CLorvarenApi.AjcSetByteSumX(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Checks the byte sum consistency of a Simple-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkByteSum(void* p, int len)
        {
            // The Chk methods return true only when the stored sum matches the sum over the
            // packet, as computed by the native side.
            bool ch = CLorvarenApi.AjcChkByteSum(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the byte sum consistency of a Negative-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkByteSumN(void* p, int len)
        {
            bool ch = CLorvarenApi.AjcChkByteSumN(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the byte sum consistency of a Positive-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkByteSumS(void* p, int len)
        {
            bool ch = CLorvarenApi.AjcChkByteSumS(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the byte sum consistency of a XON/XOFF control code sequence. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkByteSumX(void* p, int len)
        {
            bool ch = CLorvarenApi.AjcChkByteSumX(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum of a Simple-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        unsafe static public UInt16 CalcWordSum(void* p, int len)
        {
            // Word sums are 16-bit, so they return UInt16 rather than the 8-bit type used for byte
            // sums.
            UInt16 sum = CLorvarenApi.AjcCalcWordSum(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum of a Negative-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        unsafe static public UInt16 CalcWordSumN(void* p, int len)
        {
            UInt16 sum = CLorvarenApi.AjcCalcWordSumN(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum of a Positive-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        unsafe static public UInt16 CalcWordSumS(void* p, int len)
        {
            UInt16 sum = CLorvarenApi.AjcCalcWordSumS(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum of a XON/XOFF control code sequence. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        unsafe static public UInt16 CalcWordSumX(void* p, int len)
        {
            UInt16 sum = CLorvarenApi.AjcCalcWordSumX(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum of a Simple-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetWordSum(void* p, int len)
        {
            CLorvarenApi.AjcSetWordSum(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum of a Negative-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetWordSumN(void* p, int len)
        {
            CLorvarenApi.AjcSetWordSumN(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum of a Positive-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetWordSumS(void* p, int len)
        {
            CLorvarenApi.AjcSetWordSumS(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum of a XON/XOFF control code sequence. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetWordSumX(void* p, int len)
        {
            CLorvarenApi.AjcSetWordSumX(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum consistency of a Simple-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkWordSum(void* p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSum(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum consistency of a Negative-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkWordSumN(void* p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumN(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum consistency of a Positive-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkWordSumS(void* p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumS(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum consistency of a XON/XOFF control code sequence. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkWordSumX(void* p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumX(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum with Reverse order of a Simple-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        unsafe static public UInt16 CalcWordSumR(void* p, int len)
        {
            // The R variants are the reverse-order forms of the word sums. The order applies in
            // the same way to calculating, setting and checking.
            UInt16 sum = CLorvarenApi.AjcCalcWordSumR(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum with Reverse order of a Negative-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        unsafe static public UInt16 CalcWordSumNR(void* p, int len)
        {
            UInt16 sum = CLorvarenApi.AjcCalcWordSumNR(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum with Reverse order of a Positive-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        unsafe static public UInt16 CalcWordSumSR(void* p, int len)
        {
            UInt16 sum = CLorvarenApi.AjcCalcWordSumSR(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum with Reverse order of a XON/XOFF control code sequence. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        unsafe static public UInt16 CalcWordSumXR(void* p, int len)
        {
            UInt16 sum = CLorvarenApi.AjcCalcWordSumXR(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum with Reverse order of a Simple-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetWordSumR(void* p, int len)
        {
            CLorvarenApi.AjcSetWordSumR(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum with Reverse order of a Negative-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetWordSumNR(void* p, int len)
        {
            CLorvarenApi.AjcSetWordSumNR(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum with Reverse order of a Positive-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetWordSumSR(void* p, int len)
        {
            CLorvarenApi.AjcSetWordSumSR(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum with Reverse order of a XON/XOFF control code sequence. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        unsafe static public void SetWordSumXR(void* p, int len)
        {
            CLorvarenApi.AjcSetWordSumXR(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum with Reverse order consistency of a Simple-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkWordSumR(void* p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumR(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum with Reverse order consistency of a Negative-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkWordSumNR(void* p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumNR(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum with Reverse order consistency of a Positive-logic string. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkWordSumSR(void* p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumSR(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum with Reverse order consistency of a XON/XOFF control code sequence. (pointer version)
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        unsafe static public bool ChkWordSumXR(void* p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumXR(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the byte sum of a Negative-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Byte Sum.</returns>
        //----------------------------------
        static public char CalcByteSumN(IntPtr p, int len)
        {
            // This IntPtr overload returns char, unlike the pointer overload, which returns byte
            // for the same sum.
            char sum = CLorvarenApi.AjcCalcByteSumN(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the byte sum of a Positive-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Byte Sum.</returns>
        //----------------------------------
        static public char CalcByteSumS(IntPtr p, int len)
        {
            char sum = CLorvarenApi.AjcCalcByteSumS(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the byte sum of a XON/XOFF control code sequence.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Byte Sum.</returns>
        //----------------------------------
        static public char CalcByteSumX(IntPtr p, int len)
        {
            char sum = CLorvarenApi.AjcCalcByteSumX(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Set the byte sum of a Simple-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        static public void SetByteSum(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetByteSum(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Byte Sum of a Negative-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        public static void SetByteSumN(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetByteSumN(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the byte sum of a Positive-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        public static void SetByteSumS(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetByteSumS(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the byte sum of a XON/XOFF control code sequence.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        public static void SetByteSumX(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetByteSumX(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Checks the byte sum consistency of a Simple-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkByteSum(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkByteSum(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the byte sum consistency of a Negative-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkByteSumN(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkByteSumN(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the byte sum consistency of a Positive-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkByteSumS(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkByteSumS(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the byte sum consistency of a XON/XOFF control code sequence.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkByteSumX(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkByteSumX(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum of a Simple-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        public static ushort CalcWordSum(IntPtr p, int len)
        {
            UInt16 sum = CLorvarenApi.AjcCalcWordSum(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum of a Negative-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        public static ushort CalcWordSumN(IntPtr p, int len)
        {
            ushort sum = CLorvarenApi.AjcCalcWordSumN(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum of a Positive-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        public static ushort CalcWordSumS(IntPtr p, int len)
        {
            ushort sum = CLorvarenApi.AjcCalcWordSumS(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum of a XON/XOFF control code sequence.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        public static ushort CalcWordSumX(IntPtr p, int len)
        {
            ushort sum = CLorvarenApi.AjcCalcWordSumX(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum of a Simple-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        public static void SetWordSum(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetWordSum(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum of a Negative-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        public static void SetWordSumN(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetWordSumN(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum of a Positive-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        public static void SetWordSumS(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetWordSumS(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum of a XON/XOFF control code sequence.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        public static void SetWordSumX(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetWordSumX(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum consistency of a Simple-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkWordSum(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSum(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum consistency of a Negative-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkWordSumN(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumN(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum consistency of a Positive-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkWordSumS(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumS(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum consistency of a XON/XOFF control code sequence.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkWordSumX(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumX(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum with Reverse order of a Simple-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        public static ushort CalcWordSumR(IntPtr p, int len)
        {
            ushort sum = CLorvarenApi.AjcCalcWordSumR(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum with Reverse order of a Negative-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        public static ushort CalcWordSumNR(IntPtr p, int len)
        {
            ushort sum = CLorvarenApi.AjcCalcWordSumNR(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum with Reverse order of a Positive-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        public static ushort CalcWordSumSR(IntPtr p, int len)
        {
            ushort sum = CLorvarenApi.AjcCalcWordSumSR(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Calculates the Word Sum with Reverse order of a XON/XOFF control code sequence.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>Word Sum.</returns>
        //----------------------------------
        public static ushort CalcWordSumXR(IntPtr p, int len)
        {
            ushort sum = CLorvarenApi.AjcCalcWordSumXR(p, len);
            return sum;
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum with Reverse order of a Simple-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        public static void SetWordSumR(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetWordSumR(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum with Reverse order of a Negative-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        public static void SetWordSumNR(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetWordSumNR(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum with Reverse order of a Positive-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        public static void SetWordSumSR(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetWordSumSR(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Set the Word Sum with Reverse order of a XON/XOFF control code sequence.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        //----------------------------------
        public static void SetWordSumXR(IntPtr p, int len)
        {
            CLorvarenApi.AjcSetWordSumXR(p, len);
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum with Reverse order consistency of a Simple-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkWordSumR(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumR(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum with Reverse order consistency of a Negative-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkWordSumNR(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumNR(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum with Reverse order consistency of a Positive-logic string.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkWordSumSR(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumSR(p, len);
            return ch;
        }
        //----------------------------------
        /// <summary>
        /// Checks the Word Sum with Reverse order consistency of a XON/XOFF control code sequence.
        /// </summary>
        /// <param name="p">Pointer of a data packet.</param>
        /// <param name="len">Sum. length. Better not to least 64.</param>
        /// <returns>true if correct.</returns>
        //----------------------------------
        public static bool ChkWordSumXR(IntPtr p, int len)
        {
            bool ch = CLorvarenApi.AjcChkWordSumXR(p, len);
            return ch;
        }
    }

}
