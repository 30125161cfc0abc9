/*
 * Wraps the CLorvarenApi file calls behind static overloads: folder-structure copy, file copy,
 * folder removal and cleaning, matched file-list enumeration, path matching and simple path
 * queries. Every method makes exactly one CLorvarenApi call and keeps no state, so the methods can
 * be called in any order. Shorter overloads fill in fixed values for what they omit:
 * EFscOpt.Default or ECpyfOpt.MM for options, "*.*" for the wildcard, IntPtr.Zero for cbp and null
 * for each missing callback. A caller who needs to pass cbp must choose an overload that takes it,
 * because no overload infers it.
 */
using System;

using EvtaVio;

namespace CLorvarenCustCtrl
{
    /// <summary>
    /// Static facade over CLorvarenApi file operations. Each overload fills the arguments it omits
    /// with fixed defaults and returns the native result unchanged, so overloads differ only in
    /// which callbacks and options reach the call.
    /// </summary>
    public static class SLorvarenFop
    {
        //--------------------------------------------------------------------------------
        public static bool CopyFolderStruct(string dirFrom, string dirTo)
        {
            // In the shortest form, opt is EFscOpt.Default, cbp is IntPtr.Zero and both callback
            // slots are null. AjcCopyFolderStructEx therefore gets no caller hooks at all.
            bool ok = CLorvarenApi.AjcCopyFolderStructEx(dirFrom, dirTo, EFscOpt.Default, IntPtr.Zero, null, null);
            return ok;
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFolderStruct(string dirFrom, string dirTo, FopCbkScpNtc cbCpyNtc)
        {
            // Only the FopCbkScpNtc slot is filled here. Options stay Default, cbp stays
            // IntPtr.Zero and the FopCbkScpQry slot stays null.
            bool ok = CLorvarenApi.AjcCopyFolderStructEx(dirFrom, dirTo, EFscOpt.Default, IntPtr.Zero, cbCpyNtc, null);
            return ok;
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFolderStruct(string dirFrom, string dirTo, EFscOpt opt, FopCbkScpNtc cbCpyNtc)
        {
            // The caller's options replace EFscOpt.Default, while cbp remains IntPtr.Zero and no
            // FopCbkScpQry callback is passed.
            bool ok = CLorvarenApi.AjcCopyFolderStructEx(dirFrom, dirTo, opt, IntPtr.Zero, cbCpyNtc, null);
            return ok;
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFolderStruct(string dirFrom, string dirTo, FopCbkScpNtc cbCpyNtc, FopCbkScpQry cbCpyQry)
        {
            // Both callbacks reach the call, with Default options and a zero cbp. A null argument
            // for either delegate goes through as null.
            bool ok = CLorvarenApi.AjcCopyFolderStructEx(dirFrom, dirTo, EFscOpt.Default, IntPtr.Zero, cbCpyNtc, cbCpyQry);
            return ok;
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFolderStruct(string dirFrom, string dirTo, EFscOpt opt, FopCbkScpNtc cbCpyNtc, FopCbkScpQry cbCpyQry)
        {
            // Options and both callbacks come from the caller, but cbp is still IntPtr.Zero, as in
            // every overload that omits it.
            bool ok = CLorvarenApi.AjcCopyFolderStructEx(dirFrom, dirTo, opt, IntPtr.Zero, cbCpyNtc, cbCpyQry);
            return ok;
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFolderStruct(string dirFrom, string dirTo, IntPtr cbp, FopCbkScpNtc cbCpyNtc)
        {
            // cbp goes in the fourth API slot, after options and before the callbacks. This
            // overload and the next keep options at EFscOpt.Default.
            bool ok = CLorvarenApi.AjcCopyFolderStructEx(dirFrom, dirTo, EFscOpt.Default, cbp, cbCpyNtc, null);
            return ok;
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFolderStruct(string dirFrom, string dirTo, IntPtr cbp, FopCbkScpNtc cbCpyNtc, FopCbkScpQry cbCpyQry)
        {
            bool ok = CLorvarenApi.AjcCopyFolderStructEx(dirFrom, dirTo, EFscOpt.Default, cbp, cbCpyNtc, cbCpyQry);
            return ok;
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFolderStruct(string dirFrom, string dirTo, EFscOpt opt, IntPtr cbp, FopCbkScpNtc cbCpyNtc, FopCbkScpQry cbCpyQry)
        {
            // Every argument passes through, so each other CopyFolderStruct overload is this call
            // with some slots fixed.
            bool ok = CLorvarenApi.AjcCopyFolderStructEx(dirFrom, dirTo, opt, cbp, cbCpyNtc, cbCpyQry);
            return ok;
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFiles(string PathFrom, string PathTo)
        {
            // The wildcard defaults to "*.*" and options default to ECpyfOpt.MM. cbp is
            // IntPtr.Zero, and the FopCbkFcpNtc, FopCbkFcpQry and FopCbkFcpPgs slots are all null.
            return CLorvarenApi.AjcCopyFilesEx(PathFrom, PathTo, "*.*", ECpyfOpt.MM, IntPtr.Zero, null, null, null);
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFiles(string PathFrom, string PathTo, string WildCard)
        {
            // The caller's WildCard replaces "*.*" but options stay ECpyfOpt.MM. An empty or null
            // WildCard is handed to the API as given.
            return CLorvarenApi.AjcCopyFilesEx(PathFrom, PathTo, WildCard, ECpyfOpt.MM, IntPtr.Zero, null, null, null);
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFiles(string PathFrom, string PathTo, string WildCard, ECpyfOpt opt)
        {
            // Here opt replaces ECpyfOpt.MM, and all three callback slots remain null.
            return CLorvarenApi.AjcCopyFilesEx(PathFrom, PathTo, WildCard, opt, IntPtr.Zero, null, null, null);
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFiles(string PathFrom, string PathTo, string WildCard, ECpyfOpt opt, FopCbkFcpNtc cbFcpNtc)
        {
            // FopCbkFcpNtc is the first hook these overloads add. The query and progress slots
            // stay null and cbp stays IntPtr.Zero.
            return CLorvarenApi.AjcCopyFilesEx(PathFrom, PathTo, WildCard, opt, IntPtr.Zero, cbFcpNtc, null, null);
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFiles(string PathFrom, string PathTo, string WildCard, ECpyfOpt opt, IntPtr cbp, FopCbkFcpNtc cbFcpNtc)
        {
            return CLorvarenApi.AjcCopyFilesEx(PathFrom, PathTo, WildCard, opt, cbp, cbFcpNtc, null, null);
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFiles(string PathFrom, string PathTo, string WildCard, ECpyfOpt opt, FopCbkFcpNtc cbFcpNtc, FopCbkFcpQry cbFcpQry)
        {
            // Takes notify and query callbacks without cbp, so cbp is IntPtr.Zero.
            return CLorvarenApi.AjcCopyFilesEx(PathFrom, PathTo, WildCard, opt, IntPtr.Zero, cbFcpNtc, cbFcpQry, null);
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFiles(string PathFrom, string PathTo, string WildCard, ECpyfOpt opt, IntPtr cbp, FopCbkFcpNtc cbFcpNtc, FopCbkFcpQry cbFcpQry)
        {
            // The FopCbkFcpPgs slot is null in every CopyFiles overload except the eight-argument
            // one below. A progress callback can only be supplied there.
            return CLorvarenApi.AjcCopyFilesEx(PathFrom, PathTo, WildCard, opt, cbp, cbFcpNtc, cbFcpQry, null);
        }
        //--------------------------------------------------------------------------------
        public static bool CopyFiles(string PathFrom, string PathTo, string WildCard, ECpyfOpt opt, IntPtr cbp, FopCbkFcpNtc cbFcpNtc, FopCbkFcpQry cbFcpQry, FopCbkFcpPgs cbFcpPgs)
        {
            // All eight arguments pass through unchanged, in the API's order.
            return CLorvarenApi.AjcCopyFilesEx(PathFrom, PathTo, WildCard, opt, cbp, cbFcpNtc, cbFcpQry, cbFcpPgs);
        }
        //================================================================================
        public static bool RemoveFolder(string path)
        {
            // RemoveFolder and CleanFolder share the FopCbkRmvDir callback type and the same path,
            // cbp, callback order. Their one-argument forms pass IntPtr.Zero and null.
            return CLorvarenApi.AjcRemoveFolder(path, IntPtr.Zero, null);
        }
        //================================================================================
        public static bool RemoveFolder(string path, FopCbkRmvDir cb)
        {
            bool ok = CLorvarenApi.AjcRemoveFolder(path, IntPtr.Zero, cb);
            return ok;
        }
        //================================================================================
        public static bool RemoveFolder(string path, IntPtr cbp, FopCbkRmvDir cbRmv)
        {
            // cbp comes before the callback both in this signature and in the API call.
            bool ok = CLorvarenApi.AjcRemoveFolder(path, cbp, cbRmv);
            return ok;
        }
        //================================================================================
        public static bool CleanFolder(string path)
        {
            // Calls AjcCleanFolder, an entry separate from AjcRemoveFolder, with the same
            // IntPtr.Zero and null defaults.
            return CLorvarenApi.AjcCleanFolder(path, IntPtr.Zero, null);
        }
        //================================================================================
        public static bool CleanFolder(string path, FopCbkRmvDir cbRmv)
        {
            bool ok = CLorvarenApi.AjcCleanFolder(path, IntPtr.Zero, cbRmv);
            return ok;
        }
        //================================================================================
        public static bool CleanFolder(string path, IntPtr cbp, FopCbkRmvDir cbRmv)
        {
            bool ok = CLorvarenApi.AjcCleanFolder(path, cbp, cbRmv);
            return ok;
        }
        //--------------------------------------------------------------------------------
        public static int EnumFileMatchingList(string path1, string path2, IntPtr cbp, FopCbkFmlEnum cbEnum)
        {
            // Unlike the copy and remove wrappers, this returns an int, whose meaning comes from
            // AjcEnumFileMatchingListMsil. The short form fixes EFmlOpt.Default and a null
            // FopCbkFmlQuery, but still requires cbp and the enum callback.
            int ret = CLorvarenApi.AjcEnumFileMatchingListMsil(path1, path2, EFmlOpt.Default, cbp, null, cbEnum);
            return ret;
        }
        //--------------------------------------------------------------------------------
        public static int EnumFileMatchingList(string path1, string path2, EFmlOpt opt, IntPtr cbp, FopCbkFmlQuery cbQuery, FopCbkFmlEnum cbEnum)
        {
            // Every argument passes through. In the API call, options come first, then cbp, then
            // the query callback, then the enum callback.
            int ret = CLorvarenApi.AjcEnumFileMatchingListMsil(path1, path2, opt, cbp, cbQuery, cbEnum);
            return ret;
        }
        //--------------------------------------------------------------------------------
        public static bool PathMatchSpecs(string path, string specs)
        {
            // specs is passed whole to AjcPathMatchSpec, so any splitting or pattern rules are the
            // API's.
            bool ret = CLorvarenApi.AjcPathMatchSpec(path, specs);
            return ret;
        }
        //--------------------------------------------------------------------------------
        public static bool PathMatchStrings(string path, string strings)
        {
            // Same shape as PathMatchSpecs, but calls AjcPathMatchStr instead.
            bool ret = CLorvarenApi.AjcPathMatchStr(path, strings);
            return ret;
        }
        //--------------------------------------------------------------------------------
        public static bool IsExistsPath(string path)
        {
            // IsExistsPath, IsPathDirectory and IsPathFile each make their own API call. Checking
            // one path with two of them queries it twice.
            bool ret = CLorvarenApi.AjcPathExists(path);
            return ret;
        }
        //--------------------------------------------------------------------------------
        public static bool IsPathDirectory(string path)
        {
            bool ret = CLorvarenApi.AjcPathIsDirectory(path);
            return ret;
        }
        //--------------------------------------------------------------------------------
        public static bool IsPathFile(string path)
        {
            bool ret = CLorvarenApi.AjcPathIsFile(path);
            return ret;
        }
        //--------------------------------------------------------------------------------
        public static long GetFileSize(string path)
        {
            // The long from AjcGetFileSize is not converted, so any error value the API uses
            // reaches the caller unchanged.
            long ret = CLorvarenApi.AjcGetFileSize(path);
            return ret;
        }
        //--------------------------------------------------------------------------------
        public static uint GetFileTime1970(string path)
        {
            // The uint from AjcGetFileTime1970 is returned as it comes; no DateTime conversion or
            // epoch arithmetic happens here.
            uint sec = CLorvarenApi.AjcGetFileTime1970(path);
            return sec;
        }
        //--------------------------------------------------------------------------------
        public static bool FileCompare(string path1, string path2)
        {
            // The bool from AjcFileCompare is returned unchanged; how the two files are compared
            // is left entirely to the API.
            bool ret = CLorvarenApi.AjcFileCompare(path1, path2);
            return ret;
        }
    }
}
