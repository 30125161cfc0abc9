/*
 * Wraps the static CLorvarenApi profile and registry calls in one static class, so settings can be
 * read and written by section and key whether the store is the registry or an INI file. The
 * settings made here are held by CLorvarenApi and shared by every caller in the process: store
 * kind, volatile mode, top key, root and middle paths, and INI path. Every later Read, Write or
 * delete uses them. The form helpers walk a control tree and choose controls by TabStop, exact
 * runtime type name and include or exclude lists. They save or restore each control under a
 * section named after the form, with list and combo boxes in their own subsections. The
 * environment helpers forward to separate user-side and system-side CLorvarenApi calls.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

using EvtaVio; // CLorvarenApi

namespace CLorvarenCustCtrl
{
    /// <summary>
    /// <b>Profile レジストリアクセスの集成クラス</b> 
    /// 
    /// <para>
    /// EvtaVioに含まれる、C#のCLorvarenApiクラスを静的・簡略化したものです。
    /// レジストリをINIファイルのように扱うことができます。
    /// </para>
    /// 
    /// </summary>
    public static class SLorvarenReg
    {
        /// <summary>Profile 読込み先の切り換え</summary>
        /// <param name="ProfileDev">レジストリを指定時に列挙型値Registry、INIファイルの時Inifile</param>
        public static void SetProfileDev(EProfileDev ProfileDev)
        {
            // Only Inifile switches to INI storage. Every other value selects the registry,
            // including an undefined value cast to EProfileDev.
            if (ProfileDev == EProfileDev.Inifile)
                CLorvarenApi.AjcSetProfileIsRegistory(false);
            else
                CLorvarenApi.AjcSetProfileIsRegistory(true);
        }

        /// <summary>Profile 読込み先が何か調べる</summary>
        /// <returns>レジストリ:Registry、INIファイル:Inifile </returns>
        public static EProfileDev GetProfileDev()
        {
            // Maps the flag back to the enum. After SetProfileDev(x), this returns Inifile only
            // when x was Inifile and Registry for anything else.
            if (CLorvarenApi.AjcGetProfileIsRegistory())
                return EProfileDev.Registry;
            else
                return EProfileDev.Inifile;
        }

        /// <summary>ユーザレジストリ書込モードの切替え</summary>
        /// <param name="mode"><see cref="ERegRecMode"/>列挙型値</param>
        public static void SetRegistoryMode(ERegRecMode mode)
        {
            // Only Volatile sets the flag. Persistent, and any other value, clears it. The flag is
            // held by CLorvarenApi, and GetRegistoryMode reads that same flag back.
            if (mode == ERegRecMode.Volatile)
                CLorvarenApi.AjcSetRegOptionVolatile(true);
            else
                CLorvarenApi.AjcSetRegOptionVolatile(false);
        }

        /// <summary><see cref="SetRegistoryMode"/>の現在のモードを確認する</summary>
        /// <returns>ユーザレジストリ書込モード</returns>
        public static ERegRecMode GetRegistoryMode()
        {
            // A true flag reports Volatile and anything else Persistent, so the two methods
            // round-trip for both defined values.
            if (CLorvarenApi.AjcGetRegOptionVolatile())
                return ERegRecMode.Volatile;
            else
                return ERegRecMode.Persistent;
        }

        /// <summary>トップキーを変更する</summary>
        /// <param name="TopKey"><see cref="EAjcHKey"/>列挙型値</param>
        public static void SetRegTopKey(EAjcHKey TopKey)
        {
            // The top key is passed straight to CLorvarenApi and not kept in this class, so
            // GetRegTopKey reports whatever CLorvarenApi holds, even if it was set elsewhere.
            CLorvarenApi.AjcSetRegTopKey(TopKey);
        }

        /// <summary>トップキーを得る</summary>
        /// <returns><see cref="EAjcHKey"/></returns>
        public static EAjcHKey GetRegTopKey()
        {
            return CLorvarenApi.AjcGetRegTopKey();
        }

        /// <summary>ルートパスを変更する</summary>
        /// <param name="RootPath">ルートパス</param>
        /// <remarks>トップキーの中に入るため、ルートパスが無いと、参照・変更を許しません。</remarks>
        public static void SetRegRootPath(string RootPath)
        {
            // Forwarded unchanged. This class does no null, empty or format check on the path.
            CLorvarenApi.AjcSetRegRootPath(RootPath);
        }

        /// <summary>ルートパスを得る</summary>
        /// <returns>ルートパス</returns>
        public static string GetRegRootPath()
        {
            // Returns the value held by CLorvarenApi, not a copy kept in this class.
            return CLorvarenApi.AjcGetRegRootPath();
        }

        /// <summary>途中のパスを変更する</summary>
        /// <param name="MidPath">途中のパス</param>
        public static void SetRegMidPath(string MidPath)
        {
            // Forwarded unchanged, with no check here. The middle path is held alongside the top
            // key and root path in CLorvarenApi.
            CLorvarenApi.AjcSetRegMidPath(MidPath);
        }

        /// <summary>途中のパスを得る</summary>
        /// <returns>途中のパス</returns>
        public static string GetRegMidPath()
        {
            // Reads back the middle path from CLorvarenApi.
            return CLorvarenApi.AjcGetRegMidPath();
        }

        /// <summary>INIファイルのパスを変更する</summary>
        /// <param name="IniPath">INIファイルのパス</param>
        public static void SetIniFilePath(string IniPath)
        {
            // This method only forwards the path. Switching the store kind is done by
            // SetProfileDev, not here.
            CLorvarenApi.AjcSetIniFilePath(IniPath);
        }

        /// <summary>INIファイルのパスを得る</summary>
        /// <returns>INIファイルのパス</returns>
        public static string GetIniFilePath()
        {
            // Returns the INI path as CLorvarenApi reports it.
            return CLorvarenApi.AjcGetIniFilePath();
        }

        /// <summary>Profile読込み-ブール値</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="defValue">Profile キーが見つからない時返す値</param>
        /// <returns>返する値</returns>
        public static bool Read(string sec, string key, bool defValue)
        {
            bool ret;

            // defValue comes back when the key is absent. This overload is picked whenever the
            // third argument is typed bool, as in SubLoadAllCtrls, where a CheckBox's current
            // Checked value is the default.
            ret = CLorvarenApi.AjcGetProfileBool(sec, key, defValue);
            return ret;
        }

        /// <summary>Profile 読込み-C#の32BitUINT</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="defValue">Profile キーが見つからない時返す値</param>
        /// <returns>返する値</returns>
        public static uint Read(string sec, string key, uint defValue)
        {
            uint ret;

            // C# chooses among the Read overloads by the compile-time type of defValue. Read(s, k,
            // 5u) lands here, Read(s, k, 5) goes to the int overload and Read(s, k, 5L) to the
            // long one, so a literal's suffix decides which CLorvarenApi conversion runs.
            ret = CLorvarenApi.AjcGetProfile(sec, key, defValue);
            return ret;
        }

        /// <summary>Profile 読込み-C#の32BitInt</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="defValue">Profile キーが見つからない時返す値</param>
        /// <returns>返する値</returns>
        public static int Read(string sec, string key, int defValue)
        {
            int ret;

            // LoadListBox and LoadComboBox use this overload for their count and selection keys.
            // There, -999 and -1 are defaults that show the key was missing.
            ret = CLorvarenApi.AjcGetProfile(sec, key, defValue);
            return ret;
        }

        /// <summary>Profile 読込み-16進32Bit 0xXXXXXXXX</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="defValue">Profile キーが見つからない時返す値</param>
        /// <returns>返する値</returns>
        public static uint ReadHex(string sec, string key, uint defValue)
        {
            uint ret;

            // Named separately because a uint overload of Read already exists. This one goes
            // through AjcGetProfileHex, while Read(string, string, uint) uses the plain
            // AjcGetProfile call.
            ret = CLorvarenApi.AjcGetProfileHex(sec, key, defValue);
            return ret;
        }

        /// <summary>Profile 読込み-実数値</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="defValue">Profile キーが見つからない時返す値</param>
        /// <returns>返する値</returns>
        public static double Read(string sec, string key, double defValue)
        {
            double ret;

            // Picked for a double default such as 1.0. An integer literal like 1 would bind to the
            // int overload instead and go through a different conversion.
            ret = CLorvarenApi.AjcGetProfile(sec, key, defValue);
            return ret;
        }

        /// <summary>Profile 読込み-C#の64BitUINT</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="defValue">Profile キーが見つからない時返す値</param>
        /// <returns>返する値</returns>
        public static ulong Read(string sec, string key, ulong defValue)
        {
            ulong ret;

            // Needs a ulong-typed default such as 0UL. Without the suffix, an integer literal
            // binds to int or long rather than here.
            ret = CLorvarenApi.AjcGetProfile(sec, key, defValue);
            return ret;
        }

        /// <summary>Profile 読込み-C#の64BitInt</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="defValue">Profile キーが見つからない時返す値</param>
        /// <returns>返する値</returns>
        public static long Read(string sec, string key, long defValue)
        {
            long ret;

            // Picked for a long default, for example 0L. A value that fits in int still comes here
            // if the default is typed long.
            ret = CLorvarenApi.AjcGetProfile(sec, key, defValue);
            return ret;
        }

        /// <summary>Profile 読込み-16進64Bit 0xXXXXXXXXXXXXXXXX</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="defValue">Profile キーが見つからない時返す値</param>
        /// <returns>返する値</returns>
        public static ulong ReadH64(string sec, string key, ulong defValue)
        {
            ulong ret;

            // The 64-bit hex counterpart of ReadHex, kept as its own name because Read already has
            // a ulong overload.
            ret = CLorvarenApi.AjcGetProfileH64(sec, key, defValue);
            return ret;
        }

        /// <summary>Profile 読込み-文字列</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="defValue">Profile キーが見つからない時返す値</param>
        /// <returns>返する値</returns>
        public static string Read(string sec, string key, string defValue)
        {
            string ret;

            // Serves TextBox restore in SubLoadAllCtrls and item reads in LoadListBox and
            // LoadComboBox. There a marker string default tells a missing key apart from a stored
            // empty string.
            ret = CLorvarenApi.AjcGetProfileStr(sec, key, defValue);
            return ret;
        }

        /// <summary>Profile 書込み-ブール値</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="value">書込む値</param>
        public static void Write(string sec, string key, bool value)
        {
            // The Write overloads mirror the Read ones. The static type of value picks the
            // CLorvarenApi call, so a key read back with a different type than it was written with
            // goes through a different conversion.
            CLorvarenApi.AjcPutProfileBool(sec, key, value);
        }

        /// <summary>Profile 書込み-C#の32BitUINT</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="value">書込む値</param>
        public static void Write(string sec, string key, uint value)
        {
            // An int variable holding 5 binds to the int overload, not this one. Cast to uint to
            // store through this call.
            CLorvarenApi.AjcPutProfile(sec, key, value);
        }

        /// <summary>Profile 書込み-C#の32BitInt</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="value">書込む値</param>
        public static void Write(string sec, string key, int value)
        {
            // Used for LbxCnt, CboCnt and CboSel in the list and combo helpers, since Items.Count
            // and SelectedIndex are int.
            CLorvarenApi.AjcPutProfile(sec, key, value);
        }

        /// <summary>Profile 書込み-16進32Bit 0xXXXXXXXX</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="value">書込む値</param>
        public static void WriteHex(string sec, string key, uint value)
        {
            // Writes through AjcPutProfileHex. The matching read is ReadHex, not Read with a uint
            // default.
            CLorvarenApi.AjcPutProfileHex(sec, key, value);
        }

        /// <summary>Profile 書込み-実数値</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="value">書込む値</param>
        public static void Write(string sec, string key, double value)
        {
            // Chosen for double values, including the real-mode Value of CLorvarenInpValue when
            // that property is double.
            CLorvarenApi.AjcPutProfile(sec, key, value);
        }

        /// <summary>Profile 書込み-C#の64BitUINT</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="value">書込む値</param>
        public static void Write(string sec, string key, ulong value)
        {
            // Chosen only for ulong-typed values. A ulong written here pairs with Read using a
            // ulong default.
            CLorvarenApi.AjcPutProfile(sec, key, value);
        }

        /// <summary>Profile 書込み-C#の64BitInt</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="value">書込む値</param>
        public static void Write(string sec, string key, long value)
        {
            // Chosen for long-typed values. Pair it with Read using a long default.
            CLorvarenApi.AjcPutProfile(sec, key, value);
        }

        /// <summary>Profile 書込み-16進64Bit 0xXXXXXXXXXXXXXXXX</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="value">書込む値</param>
        public static void WriteH64(string sec, string key, ulong value)
        {
            // Writes through AjcPutProfileH64. Pair it with ReadH64.
            CLorvarenApi.AjcPutProfileH64(sec, key, value);
        }

        /// <summary>Profile 書込み-文字列</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        /// <param name="value">書込む値</param>
        public static void Write(string sec, string key, string value)
        {
            // Stores TextBox text and each combo item as given. List items arrive here already
            // carrying the two-character state prefix added by SaveListBox.
            CLorvarenApi.AjcPutProfileStr(sec, key, value);
        }

        /// <summary>Profile セクション削除</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        public static void DelSect(string sec)
        {
            // SaveListBox and SaveComboBox call this before rewriting a control's subsection, so
            // item keys left from an earlier, longer list do not remain in it.
            CLorvarenApi.AjcDelProfileSect(sec);
        }

        /// <summary>Profile キー削除</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        /// <param name="key">Profile 指定セクションのキー</param>
        public static void DelKey(string sec, string key)
        {
            // SubSaveAllCtrls calls this for read-only TextBoxes under the WithoutProtected
            // option, removing the stored value instead of writing it.
            CLorvarenApi.AjcDelProfileKey(sec, key);
        }

        /// <summary>Profile セクション削除(下層サブキー含む)</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        public static void RemoveSect(string sec)
        {
            // Forwards to a different CLorvarenApi call than DelSect. Within this class, the list
            // and combo helpers use DelSect, not this one.
            CLorvarenApi.AjcRemoveProfileSect(sec);
        }

        /// <summary>Profile セクション内を、空きキー削除でクリーニングする。</summary>
        /// <param name="sec">Profile 指定キーのセクション</param>
        public static void CleanupSect(string sec)
        {
            // Forwards the section name unchanged. Nothing here checks whether the section exists
            // first.
            CLorvarenApi.AjcCleanupProfileSect(sec);
        }

        /// <summary>Profile　IOのクローズ</summary>
        public static void Close()
        {
            // Closes the profile I/O held by CLorvarenApi.
            CLorvarenApi.AjcCloseProfile();
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileから読む。　セクション"WndPos"、キー接頭辞"WP"</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        public static void LoadWndPos(object wnd)
        {
            // Reads the Handle property of wnd through CLorvarenApi. For a WinForms control,
            // reading Handle creates the native window if it does not yet exist.
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            // Each object overload reads Handle and then hands off to an IntPtr overload, and all
            // of them end in the three-argument form. The defaults are section WndPos and key
            // prefix WP.
            LoadWndPos(Handle, "WndPos", "WP");
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileから読む。セクション"WndPos"</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void LoadWndPos(object wnd, string prefix)
        {
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            // Same Handle lookup, but with the caller's prefix. Several windows can then keep
            // positions in the one WndPos section under different key prefixes.
            LoadWndPos(Handle, "WndPos", prefix);
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileから読む。</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        /// <param name="sec">セクション名</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void LoadWndPos(object wnd, string sec, string prefix)
        {
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            // Both section and prefix come from the caller. Only the Handle lookup differs from
            // the IntPtr overload below.
            LoadWndPos(Handle, sec, prefix);
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileから読む。セクション"WndPos"、キー接頭辞"WP"</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        public static void LoadWndPos(IntPtr Handle)
        {
            // Applies the same WndPos and WP defaults as the object overload, for callers that
            // already hold a window handle.
            LoadWndPos(Handle, "WndPos", "WP");
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileから読む。</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void LoadWndPos(IntPtr Handle, string prefix)
        {
            // Keeps the default WndPos section and takes only the prefix.
            LoadWndPos(Handle, "WndPos", prefix);
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileから読む。</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        /// <param name="sec">セクション名</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void LoadWndPos(IntPtr Handle, string sec, string prefix)
        {
            // Every LoadWndPos overload funnels into this single call to CLorvarenApi, so a change
            // to how positions are loaded belongs here.
            CLorvarenApi.AjcLoadWndPosEx(Handle, sec, prefix);
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileへ書く。　セクション"WndPos"、キー接頭辞"WP"</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        public static void SaveWndPos(object wnd)
        {
            // Reads Handle the same way as LoadWndPos(object), then saves with the same defaults.
            // A position saved here is found again by the matching LoadWndPos overload.
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            // The defaults WndPos and WP match LoadWndPos(object), so the pair reads and writes
            // the same keys.
            SaveWndPos(Handle, "WndPos", "WP");
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileへ書く。セクション"WndPos"</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void SaveWndPos(object wnd, string prefix)
        {
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            // Caller-chosen prefix in the default WndPos section. Load with the same prefix to get
            // the position back.
            SaveWndPos(Handle, "WndPos", prefix);
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileへ書く。</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        /// <param name="sec">セクション名</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void SaveWndPos(object wnd, string sec, string prefix)
        {
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            // Section and prefix both come from the caller and must match those given to
            // LoadWndPos.
            SaveWndPos(Handle, sec, prefix);
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileへ書く。　セクション"WndPos"、キー接頭辞"WP"</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        public static void SaveWndPos(IntPtr Handle)
        {
            // Same defaults as the object overload, for callers holding a raw handle.
            SaveWndPos(Handle, "WndPos", "WP");
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileへ書く。セクション"WndPos"</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void SaveWndPos(IntPtr Handle, string prefix)
        {
            // Keeps the WndPos default and takes only the prefix.
            SaveWndPos(Handle, "WndPos", prefix);
        }

        /// <summary>ウインドウの位置(左上方の座標)をProfileへ書く。</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        /// <param name="sec">セクション名</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void SaveWndPos(IntPtr Handle, string sec, string prefix)
        {
            // Every SaveWndPos overload ends at this single call to CLorvarenApi.
            CLorvarenApi.AjcSaveWndPosEx(Handle, sec, prefix);
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileから読む。　セクション"WndRect"、キー接頭辞"WP"</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        public static void LoadWndRect(object wnd)
        {
            // Reads the Handle property the same way as the WndPos helpers before delegating.
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            // The default section here is WndRect, not WndPos, so rectangle and position data for
            // one window are kept in separate sections even though both use the WP prefix.
            LoadWndRect(Handle, "WndRect", "WP");
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileから読む。セクション"WndRect"</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void LoadWndRect(object wnd, string prefix)
        {
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            // Caller-chosen prefix inside the default WndRect section.
            LoadWndRect(Handle, "WndRect", prefix);
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileから読む。</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        /// <param name="sec">セクション名</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void LoadWndRect(object wnd, string sec, string prefix)
        {
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            // Section and prefix both come from the caller and must match those used when saving.
            LoadWndRect(Handle, sec, prefix);
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileから読む。　セクション"WndRect"、キー接頭辞"WP"</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        public static void LoadWndRect(IntPtr Handle)
        {
            // Same WndRect and WP defaults as the object overload, for a raw handle.
            LoadWndRect(Handle, "WndRect", "WP");
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileから読む。セクション"WndRect"</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void LoadWndRect(IntPtr Handle, string prefix)
        {
            // Keeps WndRect and takes only the prefix.
            LoadWndRect(Handle, "WndRect", prefix);
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileから読む。</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        /// <param name="sec">セクション名</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void LoadWndRect(IntPtr Handle, string sec, string prefix)
        {
            // Every LoadWndRect overload funnels into this single CLorvarenApi call.
            CLorvarenApi.AjcLoadWndRectEx(Handle, sec, prefix);
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileへ書く。　セクション"WndRect"、キー接頭辞"WP"</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        public static void SaveWndRect(object wnd)
        {
            // Reads Handle as the other object overloads do, then saves with the WndRect and WP
            // defaults.
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            SaveWndRect(Handle, "WndRect", "WP");
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileへ書く。セクション"WndRect"</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void SaveWndRect(object wnd, string prefix)
        {
            // Caller-chosen prefix in the default WndRect section, matching LoadWndRect(object,
            // prefix).
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            SaveWndRect(Handle, "WndRect", prefix);
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileへ書く。</summary>
        /// <param name="wnd">ウインドウの.NETオブジェクト</param>
        /// <param name="sec">セクション名</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void SaveWndRect(object wnd, string sec, string prefix)
        {
            // Section and prefix come from the caller. Load with the same pair.
            IntPtr Handle = CLorvarenApi.GetPropIntPtr(wnd, "Handle");

            SaveWndRect(Handle, sec, prefix);
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileへ書く。　セクション"WndRect"、キー接頭辞"WP"</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        public static void SaveWndRect(IntPtr Handle)
        {
            // WndRect and WP defaults for a raw handle.
            SaveWndRect(Handle, "WndRect", "WP");
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileへ書く。セクション"WndRect"</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void SaveWndRect(IntPtr Handle, string prefix)
        {
            // Keeps WndRect and takes only the prefix.
            SaveWndRect(Handle, "WndRect", prefix);
        }

        /// <summary>ウインドウの位置と大きさ(左上方の座標と幅と高さ)をProfileへ書く。</summary>
        /// <param name="Handle">ウインドウのハンドル</param>
        /// <param name="sec">セクション名</param>
        /// <param name="prefix">キーの接頭辞</param>
        public static void SaveWndRect(IntPtr Handle, string sec, string prefix)
        {
            // Every SaveWndRect overload ends at this single call to CLorvarenApi.
            CLorvarenApi.AjcSaveWndRectEx(Handle, sec, prefix);
        }

        /// <summary>
        /// Flattens the control tree under top in depth-first order: each parent comes before its
        /// own children, and top itself is left out. Example: a form holding panel p, which
        /// contains text box t, followed by button b, yields [p, t, b]. Each recursion level builds
        /// its own ArrayList, and the caller appends that result with AddRange.
        /// </summary>
        private static Control[] GetAllControls(Control top)
        {
            ArrayList work = new ArrayList();

            foreach (Control ctrl in top.Controls) {
                work.Add(ctrl);
                work.AddRange(GetAllControls(ctrl));
            }

            // ToArray with typeof(Control) gives a typed Control[]. A control with no children
            // gives an empty array, which ends the recursion at that branch.
            return (Control[])work.ToArray(typeof(Control));
        }

        /// <summary>
        /// Linear, case-sensitive ordinal match of name against each element, stopping at the first
        /// hit. An empty array returns false. names must not be null; the callers check for null
        /// before calling.
        /// </summary>
        private static bool FindNames(string name, string[] names)
        {
            bool fFind = false;

            foreach (string item in names) {
                if (item == name) {
                    fFind = true;
                    break;
                }
            }

            return fFind;
        }

        /// <summary>指定したフォーム内の指定の制御に保存を行う</summary>
        /// <param name="form">フォーム</param>

        public static void SaveAllCtrls(Control form)
        {
            // The section is the form's Name, so two forms with the same Name save into the same
            // section.
            SubSaveAllCtrls(form, form.Name, null, null, ESaveAllOpt.None);
        }

        /// <summary>指定したフォーム内の指定の制御に保存を行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="names">保存を行う対象の制御の名称の配列</param>
        public static void SavEAllCtrls(Control form, string[] names)
        {
            // names may hold control names or exact runtime type names such as "TextBox". A match
            // on either selects the control.
            SubSaveAllCtrls(form, form.Name, names, null, ESaveAllOpt.None);
        }

        /// <summary>指定したフォーム内の指定の制御に保存を行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="excludes">保存を行わない対象の制御の名称の配列</param>
        public static void SaveAllCtrlsExc(Control form, string[] excludes)
        {
            // Every considered control is saved except those whose name or type name appears in
            // excludes.
            SubSaveAllCtrls(form, form.Name, null, excludes, ESaveAllOpt.None);
        }

        /// <summary>指定したフォーム内の指定のオプションの制御の保存を行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="opt">オプション</param>
        /// <remarks>オプションのESaveAllOpt.WithoutProtectedは、TextBoxにのみ適用される。</remarks>

        public static void SaveAllCtrls(Control form, ESaveAllOpt opt)
        {
            // No include or exclude list. opt only changes how read-only TextBoxes are handled.
            SubSaveAllCtrls(form, form.Name, null, null, opt);
        }

        /// <summary>指定したフォーム内の指定の制御に保存を行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="names">保存を行う対象の制御の名称の配列</param>
        /// <param name="opt">オプション</param>
        /// <remarks>オプションのESaveAllOpt.WithoutProtectedは、TextBoxにのみ適用される。</remarks>
        public static void SavEAllCtrls(Control form, string[] names, ESaveAllOpt opt)
        {
            // names takes precedence, so a control must match names to be saved, and opt applies
            // on top.
            SubSaveAllCtrls(form, form.Name, names, null, opt);
        }

        /// <summary>指定したフォーム内の指定の制御に保存を行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="excludes">保存を行わない対象の制御の名称の配列</param>
        /// <param name="opt">オプション</param>
        /// <remarks>オプションのESaveAllOpt.WithoutProtectedは、TextBoxにのみ適用される。</remarks>
        public static void SaveAllCtrlsExc(Control form, string[] excludes, ESaveAllOpt opt)
        {
            // Exclusion list plus option, both passed through to SubSaveAllCtrls.
            SubSaveAllCtrls(form, form.Name, null, excludes, opt);
        }

        /// <summary>
        /// Saves each selected control from GetAllControls. A control is considered when TabStop is
        /// true or its runtime type is exactly RadioButton. A non-null includes list wins over
        /// excludes, and with both null every considered control is saved. The switch matches
        /// type.Name, the exact runtime class name, so a class derived from TextBox falls through
        /// with nothing saved.
        /// </summary>
        private static void SubSaveAllCtrls(Control form, string sec, string[] includes, string[] excludes, ESaveAllOpt opt)
        {
            bool fFind = false;
            Control[] ctrls = GetAllControls(form);

            foreach (Control ctrl in ctrls) {
                Type type = ctrl.GetType();

                // Radio buttons are let through even when TabStop is false. Any other control with
                // TabStop false is never saved, including list and combo boxes.
                if (ctrl.TabStop || type.Name == "RadioButton") {

                    if (includes != null) {
                        // Example: includes {"CheckBox", "txtName"} selects every CheckBox plus
                        // the one control named txtName.
                        fFind = FindNames(type.Name, includes) || FindNames(ctrl.Name, includes);
                    }
                    else if (excludes != null) {
                        // Exclusion also matches on either type or name, so {"TextBox"} skips
                        // every text box.
                        fFind = !FindNames(type.Name, excludes) && !FindNames(ctrl.Name, excludes);
                    }
                    else {
                        fFind = true;
                    }

                    if (fFind) {
                        switch (type.Name) {
                            case "TextBox":
                                // The flag test is a bitwise AND, so WithoutProtected can be
                                // combined with other flags. Without the flag, or for an editable
                                // box, the text is written. With the flag and ReadOnly true, the
                                // key is deleted instead, so a later load keeps the box's current
                                // text as the default.
                                if ((opt & ESaveAllOpt.WithoutProtected) == 0 || !((TextBox)ctrl).ReadOnly)
                                    Write(sec, ctrl.Name, ((TextBox)ctrl).Text);
                                else
                                    DelKey(sec, ctrl.Name);
                                break;
                            case "CheckBox":
                                // Only the Checked bool is stored, so a three-state box comes back
                                // as checked or unchecked.
                                Write(sec, ctrl.Name, (((CheckBox)ctrl).Checked == true));
                                break;
                            case "RadioButton":
                                // Every radio button gets its own key, written true or false. A
                                // group's choice is therefore the button whose key is true.
                                Write(sec, ctrl.Name, (((RadioButton)ctrl).Checked == true));
                                break;
                            case "ListBox":
                            case "CheckedListBox":
                                // The helpers write list and combo boxes into their own
                                // subsection, form.Name plus a backslash plus the control name,
                                // not into sec.
                                SaveListBox(form, ctrl);
                                break;
                            case "ComboBox":
                                SaveComboBox(form, ctrl);
                                break;
                            case "CLorvarenInpValue":
                                // _RealMode decides both the property and the Write overload:
                                // Value in real mode, IntValue otherwise. The load pass makes the
                                // same choice, so flipping the mode between save and load reads
                                // through a different type.
                                if (((CLorvarenInpValue)ctrl)._RealMode) {
                                    Write(sec, ctrl.Name, ((CLorvarenInpValue)ctrl).Value);
                                }
                                else {
                                    Write(sec, ctrl.Name, ((CLorvarenInpValue)ctrl).IntValue);
                                }
                                break;
                            case "CLorvarenVT100":
                                ((CLorvarenVT100)ctrl).SavePermInfoToProfile();
                                break;
                            case "CLorvarenTimeChart":
                                ((CLorvarenTimeChart)ctrl).SavePermInfoToProfile();
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>指定したフォーム内の指定のオプションの制御の読込みをを行う</summary>
        /// <param name="form">フォーム</param>
        public static void LoadAllCtrls(Control form)
        {
            // Restores from the section named form.Name, the same section SaveAllCtrls writes to.
            SubLoadAllCtrls(form, form.Name, null, null, ELoadAllOpt.None);
        }

        /// <summary>指定したフォーム内の指定の制御の読込みを行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="includes">読込みを行う対象の制御の名称の配列</param>
        public static void LoadAllCtrls(Control form, string[] includes)
        {
            // includes may list control names or exact type names, and a match on either selects
            // the control.
            SubLoadAllCtrls(form, form.Name, includes, null, ELoadAllOpt.None);
        }

        /// <summary>指定したフォーム内の指定の制御の読込みを行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="excludes">読込みを行わない対象の制御の名称の配列</param>
        public static void LoadAllCtrlsExc(Control form, string[] excludes)
        {
            // Every considered control is restored except those matched by excludes.
            SubLoadAllCtrls(form, form.Name, null, excludes, ELoadAllOpt.None);
        }

        /// <summary>指定したフォーム内の指定のオプションの制御の読込みをを行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="opt">オプション</param>

        public static void LoadAllCtrls(Control form, ELoadAllOpt opt)
        {
            // opt is tested for DoOnClickChange when a radio button is restored.
            SubLoadAllCtrls(form, form.Name, null, null, opt);
        }

        /// <summary>指定したフォーム内の指定の制御の読込みを行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="includes">読込みを行う対象の制御の名称の配列</param>
        /// <param name="opt">オプション</param>
        public static void LoadAllCtrls(Control form, string[] includes, ELoadAllOpt opt)
        {
            // includes takes precedence, and opt applies to the radio buttons it selects.
            SubLoadAllCtrls(form, form.Name, includes, null, opt);
        }

        /// <summary>指定したフォーム内の指定の制御の読込みを行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="excludes">読込みを行わない対象の制御の名称の配列</param>
        /// <param name="opt">オプション</param>
        public static void LoadAllCtrlsExc(Control form, string[] excludes, ELoadAllOpt opt)
        {
            // Exclusion list plus option, passed through unchanged.
            SubLoadAllCtrls(form, form.Name, null, excludes, opt);
        }

        /// <summary>
        /// Restores controls in three passes over the same GetAllControls array, with the same
        /// include and exclude selection in each. The first pass handles text boxes, check boxes
        /// and radio buttons. The second handles list and combo boxes. The third handles
        /// CLorvarenInpValue, CLorvarenVT100 and CLorvarenTimeChart. Only the first pass lets radio
        /// buttons with TabStop false through.
        /// </summary>
        private static void SubLoadAllCtrls(Control form, string sec, string[] includes, string[] excludes, ELoadAllOpt opt)
        {
            bool fFind = false;
            Control[] ctrls = GetAllControls(form);

            foreach (Control ctrl in ctrls) {
                Type type = ctrl.GetType();

                if (ctrl.TabStop || type.Name == "RadioButton") {

                    if (includes != null) {
                        fFind = FindNames(type.Name, includes) || FindNames(ctrl.Name, includes);
                    }
                    else if (excludes != null) {
                        fFind = !FindNames(type.Name, excludes) && !FindNames(ctrl.Name, excludes);
                    }
                    else {
                        fFind = true;
                    }

                    if (fFind) {
                        switch (type.Name) {
                            // The current Text is the default, so a missing key leaves the box as
                            // it is instead of clearing it.
                            case "TextBox":
                                ((TextBox)ctrl).Text = Read(sec, ctrl.Name, ((TextBox)ctrl).Text);
                                break;
                            // The current Checked value is the default, so a missing key leaves
                            // the box unchanged.
                            case "CheckBox":
                                ((CheckBox)ctrl).Checked = Read(sec, ctrl.Name, ((CheckBox)ctrl).Checked);
                                break;
                            case "RadioButton":
                                // Only a stored true acts; a stored false or a missing key leaves
                                // the button untouched. With the DoOnClickChange flag,
                                // PerformClick also runs the button's Click handlers after Checked
                                // is set.
                                if (Read(sec, ctrl.Name, false) == true) {
                                    ((RadioButton)ctrl).Checked = true;
                                    if ((opt & ELoadAllOpt.DoOnClickChange) != 0)
                                        ((RadioButton)ctrl).PerformClick();
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            // The second pass walks the same array again, so list and combo boxes are filled only
            // after every text box, check box and radio button has been restored.
            foreach (Control ctrl in ctrls) {
                Type type = ctrl.GetType();

                // This pass tests TabStop alone, unlike the first. Only list and combo types are
                // handled here, so radio buttons never needed the exception in this pass.
                if (ctrl.TabStop) {

                    if (includes != null) {
                        fFind = FindNames(type.Name, includes) || FindNames(ctrl.Name, includes);
                    }
                    else if (excludes != null) {
                        fFind = !FindNames(type.Name, excludes) && !FindNames(ctrl.Name, excludes);
                    }
                    else {
                        fFind = true;
                    }

                    if (fFind) {
                        switch (type.Name) {
                            case "ListBox":
                            case "CheckedListBox":
                                // LoadListBox and LoadComboBox each read their own subsection and
                                // leave the control unchanged when its count key is absent.
                                LoadListBox(form, ctrl);
                                break;
                            case "ComboBox":
                                LoadComboBox(form, ctrl);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            // This third pass restores CLorvarenInpValue, CLorvarenVT100 and CLorvarenTimeChart
            // after the list and combo boxes. Because the passes run in this order, these controls
            // see list contents that have already been reloaded.
            foreach (Control ctrl in ctrls) {
                Type type = ctrl.GetType();

                if (ctrl.TabStop) {

                    if (includes != null) {
                        fFind = FindNames(type.Name, includes) || FindNames(ctrl.Name, includes);
                    }
                    else if (excludes != null) {
                        fFind = !FindNames(type.Name, excludes) && !FindNames(ctrl.Name, excludes);
                    }
                    else {
                        fFind = true;
                    }

                    if (fFind) {
                        switch (type.Name) {
                            case "CLorvarenInpValue":
                                // The current property value is the default, so a missing key
                                // keeps it. The mode check must match the one in SubSaveAllCtrls.
                                if (((CLorvarenInpValue)ctrl)._RealMode) {
                                    ((CLorvarenInpValue)ctrl).Value = Read(sec, ctrl.Name, ((CLorvarenInpValue)ctrl).Value);
                                }
                                else {
                                    ((CLorvarenInpValue)ctrl).IntValue = Read(sec, ctrl.Name, ((CLorvarenInpValue)ctrl).IntValue);
                                }
                                break;
                            // The subsection passed is sec plus a backslash and the control's
                            // name.
                            case "CLorvarenVT100":
                                ((CLorvarenVT100)ctrl).LoadPermInfoFromProfile(sec + @"\" + ctrl.Name);
                                break;
                            case "CLorvarenTimeChart":
                                ((CLorvarenTimeChart)ctrl).LoadPermInfoFromProfile(sec + @"\" + ctrl.Name);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>指定したフォーム内の指定の<see cref="ListBox"/>の保存を行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="list_box">指定の<see cref="ListBox"/>or<see cref="CheckedListBox"/></param>
        public static void SaveListBox(Control form, Control list_box)
        {
            // Accepts only an exact ListBox or CheckedListBox by runtime type name. Any other
            // control, including a derived list class, is ignored without error.
            Type ctrl_type = list_box.GetType();
            if (ctrl_type.Name == "ListBox" || ctrl_type.Name == "CheckedListBox") {
                ListBox lb = (ListBox)list_box;
                // The path uses a backslash separator. For example, form MainForm and list lbFiles
                // give the subsection MainForm\lbFiles.
                string sec = form.Name + @"\" + lb.Name;
                DelSect(sec);
                // LbxCnt holds the item count, which LoadListBox uses as the upper bound on how
                // many Lbx keys to read.
                Write(sec, "LbxCnt", lb.Items.Count);
                for (int i = 0; i < lb.Items.Count; i++) {
                    string prefix;
                    // Each item gets a two-character prefix. The first character is 1 when the
                    // item is selected, and the second is 1 when it is checked. A plain ListBox
                    // always has 0 as the second character.
                    if (ctrl_type.Name == "ListBox") {
                        if (lb.GetSelected(i)) {
                            prefix = "10";
                        }
                        else {
                            prefix = "00";
                        }
                    }
                    else {
                        if (lb.GetSelected(i)) {
                            // Only CheckState.Checked counts, so an indeterminate item is stored
                            // as unchecked.
                            if (((CheckedListBox)list_box).GetItemCheckState(i) == CheckState.Checked) {
                                prefix = "11";
                            }
                            else {
                                prefix = "10";
                            }
                        }
                        else {
                            if (((CheckedListBox)list_box).GetItemCheckState(i) == CheckState.Checked) {
                                prefix = "01";
                            }
                            else {
                                prefix = "00";
                            }
                        }
                    }
                    // The key is Lbx plus the index padded to five digits. Item 3, selected and
                    // checked, with text abc is stored as Lbx00003 = 11abc. Items are saved
                    // through ToString, so object items come back as strings.
                    Write(sec, ("Lbx" + i.ToString("00000")), prefix + lb.Items[i].ToString());
                }
            }
        }

        /// <summary>指定したフォーム内の指定の<see cref="ListBox"/>の読込みを行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="list_box">指定の<see cref="ListBox"/>or<see cref="CheckedListBox"/></param>
        public static void LoadListBox(Control form, Control list_box)
        {
            Type ctrl_type = list_box.GetType();
            if (ctrl_type.Name == "ListBox" || ctrl_type.Name == "CheckedListBox") {
                ListBox lb = (ListBox)list_box;
                string sec = form.Name + @"\" + lb.Name;
                string prefix;
                string buf;
                // -999 means LbxCnt was missing. In that case the list is neither cleared nor
                // changed.
                int cnt = Read(sec, "LbxCnt", -999);
                if (cnt != -999) {
                    lb.Items.Clear();
                    for (int i = 0; i < cnt; i++) {
                        // A missing item key returns the marker and ends the loop, so a gap stops
                        // loading at that index even if later keys exist.
                        buf = Read(sec, ("Lbx" + i.ToString("00000")), "#$$@TortalixLbxNoItem@$$#");
                        if (buf == "#$$@TortalixLbxNoItem@$$#") {
                            break;
                        }
                        else if (buf.Length >= 2) {
                            prefix = buf.Substring(0, 2);
                            buf = buf.Remove(0, 2);
                            // Items.Add returns the index actually used, which on a sorted list
                            // can differ from i. Selection and check state are therefore applied
                            // to added, not i. Example: Lbx00000 = 10abc adds abc and selects it.
                            int added = lb.Items.Add(buf);
                            if (added >= 0) {
                                if ((prefix == "10") || (prefix == "11")) {
                                    lb.SetSelected(added, true);
                                }
                                // The second prefix character only matters for a CheckedListBox.
                                // On a plain ListBox, a stored 01 adds the item unselected.
                                if (ctrl_type.Name == "CheckedListBox") {
                                    if ((prefix == "01") || (prefix == "11")) {
                                        ((CheckedListBox)list_box).SetItemCheckState(added, CheckState.Checked);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>指定したフォーム内の指定の<see cref="ComboBox"/>の保存を行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="combo_box">指定の<see cref="ComboBox"/></param>
        public static void SaveComboBox(Control form, Control combo_box)
        {
            // The runtime type must be exactly ComboBox. Anything else, including a derived class,
            // is ignored.
            Type ctrl_type = combo_box.GetType();
            if (ctrl_type.Name == "ComboBox") {
                ComboBox cb = (ComboBox)combo_box;
                string sec = form.Name + @"\" + cb.Name;
                DelSect(sec);
                // Writes CboCnt, then Cbo00000 onward with each item's ToString, then CboSel,
                // which holds SelectedIndex and is -1 when nothing is chosen.
                Write(sec, "CboCnt", cb.Items.Count);
                for (int i = 0; i < cb.Items.Count; i++) {
                    Write(sec, ("Cbo" + i.ToString("00000")), cb.Items[i].ToString());
                }
                Write(sec, "CboSel", cb.SelectedIndex);
            }
        }

        /// <summary>指定したフォーム内の指定の<see cref="ComboBox"/>の読込みを行う</summary>
        /// <param name="form">フォーム</param>
        /// <param name="combo_box">指定の<see cref="ComboBox"/></param>
        public static void LoadComboBox(Control form, Control combo_box)
        {
            Type ctrl_type = combo_box.GetType();
            if (ctrl_type.Name == "ComboBox") {
                ComboBox cb = (ComboBox)combo_box;
                string sec = form.Name + @"\" + cb.Name;
                string buf;
                // -999 means CboCnt was missing, and the combo box is then left completely
                // unchanged.
                int cnt = Read(sec, "CboCnt", -999);
                if (cnt != -999) {
                    cb.Items.Clear();
                    int i;
                    for (i = 0; i < cnt; i++) {
                        // The marker default tells a missing key apart from an empty string, which
                        // is loaded as an item. Reading stops at the first gap in the saved indices.
                        buf = Read(sec, ("Cbo" + i.ToString("00000")), "#$$@TortalixCboNoItem@$$#");
                        if (buf == "#$$@TortalixCboNoItem@$$#") {
                            break;
                        }
                        else {
                            // Combo values carry no prefix, unlike list items, so every value
                            // found, including an empty one, is added as is.
                            cb.Items.Add(buf);
                        }
                    }
                    // -1 (nothing selected, or the key is missing) leaves SelectedIndex unchanged,
                    // and so does a saved index at or beyond the number of items actually loaded.
                    int sel = Read(sec, "CboSel", -1);
                    if (sel >= 0 && sel < cb.Items.Count) {
                        cb.SelectedIndex = sel;
                    }
                }
            }
        }

        /// <summary>環境変数の検出</summary>

        /// <param name="name">変数名</param>
        /// <returns>環境変数の値(無い時は、null)</returns>

        public static string GetUserEnv(string name, out ERegType type)
        {
            // Returns whatever the user-side CLorvarenApi call returns. type reports the value
            // that call writes to its out argument.
            string ret = null;

            // type starts at the enum's default; the call then sets it.
            type = new ERegType();
            ret = CLorvarenApi.AjcRegHkCuEnvGet(name, out type);

            return ret;
        }

        /// <summary>環境変数の検出</summary>
        /// <param name="name">変数名</param>
        /// <returns>環境変数の値(無い時は、null)</returns>
        /// <remarks>
        /// 環境変数を検出する。
        /// </remarks>

        public static string GetUserEnv(string name)
        {
            string ret = null;

            // The type result is thrown away, and only the value is returned.
            ERegType type = new ERegType();
            ret = CLorvarenApi.AjcRegHkCuEnvGet(name, out type);

            return ret;
        }

        /// <summary>環境変数の検出</summary>
        /// <param name="name">変数名</param>
        /// <returns>環境変数の値(無い時は、null)</returns>
        /// <remarks>
        /// 環境変数を検出する。
        /// </remarks>

        public static string GetSysEnv(string name, out ERegType type)
        {
            string ret = null;

            // type starts at the enum's default; the call then sets it.
            type = new ERegType();
            // System-side counterpart of GetUserEnv. type again comes from the call's out
            // argument.
            ret = CLorvarenApi.AjcRegHkLmEnvGet(name, out type);

            return ret;
        }

        /// <summary>環境変数の検出</summary>
        /// <param name="name">変数名</param>
        /// <returns>環境変数の値(無い時は、null)</returns>
        /// <remarks>
        /// 環境変数を検出する。
        /// </remarks>

        public static string GetSysEnv(string name)
        {
            string ret = null;

            ERegType type = new ERegType();
            // System-side value only; the type is thrown away.
            ret = CLorvarenApi.AjcRegHkLmEnvGet(name, out type);

            return ret;
        }

        /// <summary>環境設定を書く</summary>

        /// <param name="name">設定名</param>
        /// <param name="text">値</param>
        /// <param name="type">タイプ-固定ディフォールト</param>
        /// <returns>更新ならtrue、新規ならfalse</returns>

        public static bool PutUserEnv(string name, string text, ERegType type)
        {
            bool ret;

            // CLorvarenApi takes the arguments in the order name, type, text, which differs from
            // this method's parameter order.
            ret = CLorvarenApi.AjcRegHkCuEnvPut(name, type, text);
            return ret;
        }

        /// <summary>環境設定を書く</summary>
        /// <param name="name">設定名</param>
        /// <param name="text">値</param>
        /// <returns>更新ならtrue、新規ならfalse</returns>
        /// <remarks>
        /// 単純16固定。
        /// </remarks>

        public static bool PutUserEnv(string name, string text)
        {
            bool ret;

            // Always stores with ERegType.Strings. Use the three-argument overload for another
            // type.
            ret = CLorvarenApi.AjcRegHkCuEnvPut(name, ERegType.Strings, text);
            return ret;
        }

        /// <summary>環境設定を書く</summary>
        /// <param name="name">設定名</param>
        /// <param name="text">値</param>
        /// <param name="type">タイプ-固定ディフォールト</param>
        /// <returns>更新ならtrue、新規ならfalse</returns>

        public static bool PutSysEnv(string name, string text, ERegType type)
        {
            bool ret;

            // System-side put with a caller-chosen type. The argument order is again name, type,
            // text.
            ret = CLorvarenApi.AjcRegHkLmEnvPut(name, type, text);
            return ret;
        }

        /// <summary>環境設定を書く</summary>
        /// <param name="name">設定名</param>
        /// <param name="text">値</param>
        /// <returns>更新ならtrue、新規ならfalse</returns>
        /// <remarks>
        /// 単純16固定。
        /// </remarks>

        public static bool PutSysEnv(string name, string text)
        {
            bool ret;

            // System-side put that always uses ERegType.Strings.
            ret = CLorvarenApi.AjcRegHkLmEnvPut(name, ERegType.Strings, text);
            return ret;
        }

        /// <summary>環境設定の削除</summary>
        /// <param name="name">設定名</param>
        /// <returns>成功ならtrue</returns>

        public static bool DelUserEnv(string name)
        {
            bool ret;

            // Returns the user-side delete call's result unchanged.
            ret = CLorvarenApi.AjcRegHkCuEnvDel(name);
            return ret;
        }

        /// <summary>環境設定の削除</summary>
        /// <param name="name">設定名</param>
        /// <returns>成功ならtrue</returns>

        public static bool DelSysEnv(string name)
        {
            bool ret;

            // Returns the system-side delete call's result unchanged.
            ret = CLorvarenApi.AjcRegHkLmEnvDel(name);
            return ret;
        }

        /// <summary>環境変数へアイテムの追加</summary>

        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <param name="dlm">区切り文字</param>
        /// <returns>アイテムの更新/追加の区別(True:更新)</returns>
        /// <remarks>
        /// 環境抖數にアイテムを追加する。
        ///</remarks>

        public static bool AddUserEnvItem(string name, string item, char dlm)
        {
            bool ret;

            // Defaults: the item goes at the end (fFront false), and the type is ERegType.Strings.
            ret = CLorvarenApi.AjcRegHkCuEnvAddItem(name, item, dlm, false, ERegType.Strings);
            return ret;
        }

        /// <summary>環境変数へアイテムの追加</summary>
        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <param name="dlm">区切り文字</param>
        /// <param name="fFront">先頭(true)、末尾(false)</param>
        /// <returns>アイテムの更新/追加の区別(True:更新)</returns>
        /// <remarks>
        /// 環境抖數にアイテムを追加する。
        ///</remarks>

        public static bool AddUserEnvItem(string name, string item, char dlm, bool fFront)
        {
            bool ret;

            // Caller chooses front or end. The type stays ERegType.Strings.
            ret = CLorvarenApi.AjcRegHkCuEnvAddItem(name, item, dlm, fFront, ERegType.Strings);
            return ret;
        }

        /// <summary>環境変数へアイテムの追加</summary>

        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <param name="dlm">区切り文字</param>
        /// <param name="type">変数のデータ型</param>
        /// <returns>アイテムの更新/追加の区別(True:更新)</returns>
        /// <remarks>
        /// 環境抖數にアイテムを追加する。
        ///</remarks>

        public static bool AddUserEnvItem(string name, string item, char dlm, ERegType type)
        {
            bool ret;

            // Caller chooses the type. The item still goes at the end.
            ret = CLorvarenApi.AjcRegHkCuEnvAddItem(name, item, dlm, false, type);
            return ret;
        }

        /// <summary>環境変数へアイテムの追加</summary>
        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <param name="dlm">区切り文字</param>
        /// <param name="fFront">先頭(true)、末尾(false)</param>
        /// <param name="type">変数のデータ型</param>
        /// <returns>アイテムの更新/追加の区別(True:更新)</returns>
        /// <remarks>
        /// 環境抖數にアイテムを追加する。
        ///</remarks>

        public static bool AddUserEnvItem(string name, string item, char dlm, bool fFront, ERegType type)
        {
            bool ret;

            // All five arguments are passed through unchanged.
            ret = CLorvarenApi.AjcRegHkCuEnvAddItem(name, item, dlm, fFront, type);
            return ret;
        }

        /// <summary>環境変数へアイテムの追加</summary>

        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <param name="dlm">区切り文字</param>
        /// <returns>アイテムの更新/追加の区別(True:更新)</returns>
        /// <remarks>
        /// 環境抖數にアイテムを追加する。
        ///</remarks>

        public static bool AddSysEnvItem(string name, string item, char dlm)
        {
            bool ret;

            // System-side add with the same defaults as the user-side one: end position and
            // ERegType.Strings.
            ret = CLorvarenApi.AjcRegHkLmEnvAddItem(name, item, dlm, false, ERegType.Strings);
            return ret;
        }

        /// <summary>環境変数へアイテムの追加</summary>

        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <param name="dlm">区切り文字</param>
        /// <param name="fFront">先頭(true)、末尾(false)</param>
        /// <returns>アイテムの更新/追加の区別(True:更新)</returns>
        /// <remarks>
        /// 環境抖數にアイテムを追加する。
        ///</remarks>

        public static bool AddSysEnvItem(string name, string item, char dlm, bool fFront)
        {
            bool ret;

            // Caller chooses the position. The type is fixed to ERegType.Strings.
            ret = CLorvarenApi.AjcRegHkLmEnvAddItem(name, item, dlm, fFront, ERegType.Strings);
            return ret;
        }

        /// <summary>環境変数へアイテムの追加</summary>

        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <param name="dlm">区切り文字</param>
        /// <param name="type">変数のデータ型</param>
        /// <returns>アイテムの更新/追加の区別(True:更新)</returns>
        /// <remarks>
        /// 環境抖數にアイテムを追加する。
        ///</remarks>

        public static bool AddSysEnvItem(string name, string item, char dlm, ERegType type)
        {
            bool ret;

            // Caller chooses the type, and the item goes at the end.
            ret = CLorvarenApi.AjcRegHkLmEnvAddItem(name, item, dlm, false, type);
            return ret;
        }

        /// <summary>環境変数へアイテムの追加</summary>
        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <param name="dlm">区切り文字</param>
        /// <param name="fFront">先頭(true)、末尾(false)</param>
        /// <param name="type">変数のデータ型</param>
        /// <returns>アイテムの更新/追加の区別(True:更新)</returns>
        /// <remarks>
        /// 環境抖數にアイテムを追加する。
        ///</remarks>

        public static bool AddSysEnvItem(string name, string item, char dlm, bool fFront, ERegType type)
        {
            bool ret;

            // System-side add with every argument passed through.
            ret = CLorvarenApi.AjcRegHkLmEnvAddItem(name, item, dlm, fFront, type);
            return ret;
        }

        /// <summary>環境変数からアイテムの削除</summary>

        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <param name="dlm">区切り文字</param>
        /// <param name="fErase">自身が空きなら削除するか</param>
        /// <returns>成功True</returns>
        /// <remarks>
        /// アイテムが無い時は、何もしないで成功として帰る。
        ///</remarks>

        public static bool DelUserEnvItem(string name, string item, char dlm, bool fErase)
        {
            bool ret;

            // Passes the caller's delimiter and fErase through unchanged.
            ret = CLorvarenApi.AjcRegHkCuEnvDelItem(name, item, dlm, fErase);
            return ret;
        }

        /// <summary>環境変数からアイテムの削除</summary>
        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <returns>成功True</returns>
        /// <remarks>
        /// アイテムが空きになっても削除しない。
        /// 区切り記号として';'、データ型単純16。
        ///</remarks>
        public static bool DelUserEnvItem(string name, string item)
        {
            bool ret;

            // Fixed ';' delimiter and fErase false, so the variable is kept even after its last
            // item is removed.
            ret = CLorvarenApi.AjcRegHkCuEnvDelItem(name, item, ';', false);
            return ret;
        }

        /// <summary>環境変数からアイテムの削除</summary>
        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <param name="dlm">区切り文字</param>
        /// <param name="fErase">自身が空きなら削除するか</param>
        /// <returns>成功True</returns>
        /// <remarks>
        /// アイテムが無い時は、何もしないで成功として帰る。
        /// データ型単純16。
        ///</remarks>
        public static bool DelSysEnvItem(string name, string item, char dlm, bool fErase)
        {
            bool ret;

            // System-side delete with the caller's delimiter and fErase.
            ret = CLorvarenApi.AjcRegHkLmEnvDelItem(name, item, dlm, fErase);
            return ret;
        }

        /// <summary>環境変数からアイテムの削除</summary>
        /// <param name="name">変数名</param>
        /// <param name="item">アイテム</param>
        /// <returns>成功True</returns>
        /// <remarks>
        /// アイテムが空きになっても削除しない。
        /// 区切り記号として';'、データ型単純16。
        ///</remarks>

        public static bool DelSysEnvItem(string name, string item)
        {
            bool ret;

            // Same fixed ';' delimiter and fErase false as DelUserEnvItem(name, item).
            ret = CLorvarenApi.AjcRegHkLmEnvDelItem(name, item, ';', false);
            return ret;
        }

        /// <summary>メモリ環境のアップデート</summary>
        /// <remarks>
        /// レジストリのシステム環境設定の設定変更を、メモリ上の環境変数に
        /// 反映させた後、たとえば、環境変数で作動の切り換えるのアプリケーション
        /// をよぶ前などに使ってください。また、システム環境側から環境変数を
        /// 読むアプリケーション内では、より確実な方法として、自身で環境変数
        /// を再設定してから読むと良いでしょう。<BR/>
        /// 注意<BR/>
        /// システム環境設定を変更しない場合は、化の文は、不要です。
        /// システム環境設定からプロセス用環境変数を読むクラスです。
        /// </remarks>

        public static void EnableEnvironment()
        {
            // Forwards with no arguments. None of the put, add or delete methods above call it
            // themselves, so a caller that needs their changes applied must call this after them.
            CLorvarenApi.AjcRegEnableEnvironment();
        }
    }
}
