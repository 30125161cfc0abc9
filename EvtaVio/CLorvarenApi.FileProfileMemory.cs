using System;
using System.Text;

namespace EvtaVio {
	/// <summary>
	/// Ajaraツール C＃コードとの親和性向上
	/// Ajaraツール C＃コードとの親和性の良い動作環境をあつめたクラス
	/// </summary>
	public static partial class CLorvarenApi {
		//============================================================
		//Others Functions........
		/// <summary>
		/// Path名がWildcardsにマッチしているか
		/// </summary>
		public static bool AjcPathMatchSpec(string path, string WildCards) {
			bool fMatched;
			// Every wrapper in this class picks the 32-bit or the 64-bit entry point at each call,
			// so both native builds must expose the same functions with the same signatures.
			if (Is32Bit()) {
				fMatched = A32PathMatchSpec(path,  WildCards);
			} else {
				fMatched = A64PathMatchSpec(path, WildCards);
			}
			return fMatched;
		} 
		/// <summary>
		/// パス名の文字列一致調査
		/// </summary>
		public static bool AjcPathMatchStr(string path, string WildCards) {
			bool fMatched;
			if (Is32Bit()) {
				fMatched = A32PathMatchStr(path,  WildCards);
			} else {
				fMatched = A64PathMatchStr(path, WildCards);
			}
			return fMatched;
		} 
		/// <summary>
		/// ディレクトリがあるか
		/// </summary>
		public static bool AjcPathIsDirectory(string DirPath) {
			bool  fIs;
			if (Is32Bit()) {
				fIs = A32PathIsDirectory(DirPath);
			} else {
				fIs = A64PathIsDirectory(DirPath);
			}
			return fIs;
		} 
		/// <summary>
		/// ファイルがあるか
		/// </summary>
		public static bool AjcPathIsFile(string FilePath) {
			bool  fIs;
			if (Is32Bit()) {
				fIs = A32PathIsFile(FilePath);
			} else {
				fIs = A64PathIsFile(FilePath);
			}
			return fIs;
		}
		/// <summary>
		/// ファイルまたはディレクトリがあるか
		/// </summary>
		public static bool AjcPathExists(string path) {
			bool  fIs;
			if (Is32Bit()) {
				fIs = A32PathExists(path);
			} else {
				fIs = A64PathExists(path);
			}
			return fIs;
		}
		/// <summary>
		/// ファイルサイズ取得
		/// </summary>
		/// <param name="FilePath">ファイル名</param>
		public static long AjcGetFileSize(string FilePath) {
			long result;
			if (Is32Bit()) {
				result = A32GetFileSize(FilePath);
			} else {
				result = A64GetFileSize(FilePath);
			}
			return result;
		}
		public static uint AjcGetFileTime1970(string FilePath) {
			uint	ajFileTime;
			if (Is32Bit()) {
				ajFileTime = A32GetFileTime1970(FilePath);
			} else {
				ajFileTime = A64GetFileTime1970(FilePath);
			}
			return ajFileTime;
		}
		public static bool AjcFileCompare(string File1, string File2) {
			bool fEqual;
			if (Is32Bit()) {
				fEqual = A32FileCompare(File1, File2);
			} else {
				fEqual = A64FileCompare(File1, File2);
			}
			return fEqual;
		}
		public static void AjcSetNtcSearchingDir(bool fNotify) {
			if (Is32Bit()) {
				A32SetNtcSearchingDir(fNotify);
			} else {
				A64SetNtcSearchingDir(fNotify);
			}
		}
		/// <summary>
		/// The callback delegate must stay referenced by the caller until the search returns, since
		/// native code calls it during the search.
		/// </summary>
		public static int AjcSearchFiles(string dir, string wild, bool fSubDir
			, IntPtr cbp, CLorvarenCustCtrl.FsrCbkFindFile cb)
		{
			int result;
			if (Is32Bit()) {
				result = A32SearchFiles(dir, wild, fSubDir, cbp, cb);
			} else {
				result = A64SearchFiles(dir, wild, fSubDir, cbp, cb);
			}
			return result;
		}
		/// <summary>
		/// As with AjcSearchFiles, the callback delegate must stay alive while the native search
		/// runs.
		/// </summary>
		public static int AjcSearchMyComputer(string path, string wild, bool fRemote
			, IntPtr cbp, CLorvarenCustCtrl.FsrCbkFindFile cb)
		{
			int result;
			if (Is32Bit()) {
				result = A32SearchMyComputer(path, wild, fRemote, cbp, cb);
			} else {
				result = A64SearchMyComputer(path, wild, fRemote, cbp, cb);
			}
			return result;
		}
		/// <summary>
		/// フォルダ構造（ファイルを除く）のコピー
		/// </summary>
		public static bool AjcCopyFolderStructEx(string dirFrom, string dirTo, CLorvarenCustCtrl.EFscOpt opt
			, IntPtr cbp, CLorvarenCustCtrl.FopCbkScpNtc cbNtc, CLorvarenCustCtrl.FopCbkScpQry cbQry)
		{
			bool ok;
			if (Is32Bit()) {
				ok = A32CopyFolderStructEx(dirFrom, dirTo, opt, cbp, cbNtc, cbQry);
			} else {
				ok = A64CopyFolderStructEx(dirFrom, dirTo, opt, cbp, cbNtc, cbQry);
			}
			return ok;
		}
		/// <summary>
		/// ワイルドカードに一致するファイルのコピー
		/// </summary>
		public static bool AjcCopyFilesEx(string PathFrom, string PathTo, string WildCard, CLorvarenCustCtrl.ECpyfOpt opt
			, IntPtr cbp, CLorvarenCustCtrl.FopCbkFcpNtc cbNtc, CLorvarenCustCtrl.FopCbkFcpQry cbQry, CLorvarenCustCtrl.FopCbkFcpPgs cbPgs)
		{
			bool ok;
			if (Is32Bit()) {
				ok = A32CopyFilesEx(PathFrom, PathTo, WildCard, opt, cbp, cbNtc, cbQry, cbPgs);
			} else {
				ok = A64CopyFilesEx(PathFrom, PathTo, WildCard, opt, cbp, cbNtc, cbQry, cbPgs);
			}
			return ok;
		}
		/// <summary>
		/// フォルダの削除（サブフォルダとファイルを含む）
		/// </summary>
		public static bool AjcRemoveFolder(string path, IntPtr cbp, CLorvarenCustCtrl.FopCbkRmvDir cb) {
			bool ok;
			if (Is32Bit()) {
				ok = A32RemoveFolder(path, cbp, cb);
			} else {
				ok = A64RemoveFolder(path, cbp, cb);
			}
			return ok;
		}
		/// <summary>
		/// フォルダを空にする（フォルダ自体は残す）
		/// </summary>
		public static bool AjcCleanFolder(string path, IntPtr cbp, CLorvarenCustCtrl.FopCbkRmvDir cb) {
			bool ok;
			if (Is32Bit()) {
				ok = A32CleanFolder(path, cbp, cb);
			} else {
				ok = A64CleanFolder(path, cbp, cb);
			}
			return ok;
		}
		/// <summary>
		/// ２つのフォルダのファイル対応リストの列挙
		/// </summary>
		public static int AjcEnumFileMatchingListMsil(string path1, string path2, CLorvarenCustCtrl.EFmlOpt opt
			, IntPtr cbp, CLorvarenCustCtrl.FopCbkFmlQuery cbQuery, CLorvarenCustCtrl.FopCbkFmlEnum cbEnum)
		{
			int result;
			if (Is32Bit()) {
				result = A32EnumFileMatchingListMsil(path1, path2, opt, cbp, cbQuery, cbEnum);
			} else {
				result = A64EnumFileMatchingListMsil(path1, path2, opt, cbp, cbQuery, cbEnum);
			}
			return result;
		}
		public static double AjcDifferenceOfTheta(double t1, double t2) {
			double result;
			if (Is32Bit()) {
				result = A32DifferenceOfTheta(t1, t2);
			} else {
				result = A64DifferenceOfTheta(t1, t2);
			}
			return result;
		}

		//============================================================
		//Shell Service Object Functions........
		//============================================================
		/// <summary>
		/// Windowsを終了する
		/// </summary>
		/// <param name="flag">EExitWindows flag</param>
		/// <param name="force">true=Windowsを強制終了する</param>
		/// <returns>true=正常</returns>
		public static bool AjcExitWindows(CLorvarenCustCtrl.EExitWindows flag, bool force) {
			bool fSuccess;
			if (Is32Bit()) {
				// The force switch is merged into the flag set by OR, so a caller passing Forced
				// in flag gets a forced exit even when force is false.
				fSuccess = A32ExitWindows(flag | (force ? CLorvarenCustCtrl.EExitWindows.Forced : (CLorvarenCustCtrl.EExitWindows)0));
			} else {
				fSuccess = A64ExitWindows(flag | (force ? CLorvarenCustCtrl.EExitWindows.Forced : (CLorvarenCustCtrl.EExitWindows)0));
			}
			return fSuccess;
		}
		/// <summary>
		/// Windowsを終了する（強制しない）
		/// </summary>
		/// <param name="flag">EExitWindows flag</param>
		/// <returns>true=正常</returns>
		public static bool AjcExitWindows(CLorvarenCustCtrl.EExitWindows flag) {
			// Overload that never adds the Forced bit by itself.
			return AjcExitWindows(flag, false);
		}
		/// <summary>
		/// ファイル保存 対話ボックス
		/// </summary>
		/// <param name="hOwner">親ウィンドウハンドル あるいは Zero（親がいない場合）</param>
		/// <param name="title">ダイアログボックス タイトル</param>
		/// <param name="filter">フィルタ</param>
		/// <param name="defExt">デフォルトの拡張子</param>
		/// <param name="s">受け取りFileName バッファ</param>
		/// <param name="len">s の長さ 個数</param>
		/// <returns>true = 正常 ファイルの保存が承諾された; false= エラー発生</returns>
		public static bool AjcGetSaveFile(IntPtr hOwner, string title, string filter
					, string defExt, StringBuilder s, int len)
		{
			bool fAccepted;
			if (Is32Bit()) {
				fAccepted = A32GetSaveFile(hOwner, title, filter, defExt, s, len);
			} else {
				fAccepted = A64GetSaveFile(hOwner, title, filter, defExt, s, len);
			}
			return fAccepted;
		}
		/// <summary>
		/// ファイル選択 対話ボックス
		/// </summary>
		/// <param name="hOwner">親ウィンドウハンドル あるいは Zero（親がいない場合）</param>
		/// <param name="title">ダイアログボックス タイトル</param>
		/// <param name="filter">フィルタ</param>
		/// <param name="defExt">デフォルトの拡張子</param>
		/// <param name="s">受け取りFileName バッファ</param>
		/// <param name="len">s の長さ 個数</param>
		/// <returns>true = 正常 ファイルの選択が承諾された; false= エラー発生</returns>
		public static bool AjcGetOpenFile(IntPtr hOwner, string title, string filter
					, string defExt, StringBuilder s, int len)
		{
			bool fAccepted;
			if (Is32Bit()) {
				fAccepted = A32GetOpenFile(hOwner, title, filter, defExt, s, len);
			} else {
				fAccepted = A64GetOpenFile(hOwner, title, filter, defExt, s, len);
			}
			return fAccepted;
		}
		/// <summary>
		/// ファイル選択 対話ボックス
		/// </summary>
		/// <param name="hOwner">親ウィンドウハンドル あるいは Zero（親がいない場合）</param>
		/// <param name="initialPath">当初のパス名</param>
		/// <param name="title">ダイアログボックス タイトル</param>
		/// <param name="filter">フィルタ</param>
		/// <param name="defExt">デフォルトの拡張子</param>
		/// <param name="fMulti">true=複数も可 false=1つ</param>
		/// <param name="nFiles">ファイル数</param>
		/// <returns>ファイル名配列ポインタ(要解放; AjcReleaseOpenedFilesArray() を参照)</returns>
		public static unsafe IntPtr* AjcGetOpenFiles(IntPtr hOwner, string initialPath, string title
						, string filter, string defExt, bool fMulti, out int nFiles)
		{
			// The returned array belongs to the native side and must be handed back through
			// AjcReleaseOpenedFilesArray; nFiles gives the number of entries.
			IntPtr* ajInPtrArr;
			if (Is32Bit()) {
				ajInPtrArr = A32GetOpenFiles(hOwner, initialPath, title, filter, defExt, fMulti, out nFiles);
			} else {
				ajInPtrArr = A64GetOpenFiles(hOwner, initialPath, title, filter, defExt, fMulti, out nFiles);
			}
			return ajInPtrArr;
		}
		/// <summary>
		/// ファイル名配列ポインタの解放
		/// </summary>
		/// <param name="pArr">AjcGetOpenFiles() で取得した配列ポインタ</param>
		public static unsafe void AjcReleaseOpenedFilesArray(IntPtr* pArr) {
			// Only pass a pointer obtained from AjcGetOpenFiles, and release it through the same
			// bitness branch that created it.
			if (Is32Bit()) {
				A32ReleaseOpenedFilesArray(pArr);
			} else {
				A64ReleaseOpenedFilesArray(pArr);
			}
		}
		/// <summary>
		/// フォルダ名選択 対話ボックス
		/// </summary>
		/// <param name="hOwner">親ウィンドウハンドル あるいは　０（親がいない場合）</param>
		/// <param name="wndTitle">表題バー のための 文字列</param>
		/// <param name="boxTitle">フォルダ名表示枠 のための 文字列</param>
		/// <param name="s">受け取りフォルダ名 バッファへ</param>
		/// <param name="fTailIsDelimiter">末尾デリミタ指定</param>
		/// <returns>true = 正常 フォルダ名の選択が成立 false  = エラー発生</returns>
		public static bool AjcGetFolderName(IntPtr hOwner, string wndTitle, string boxTitle
							, StringBuilder s, bool fTailIsDelimiter)
		{
			bool fAccepted;
			if (Is32Bit()) {
				fAccepted = A32GetFolderName(hOwner, wndTitle, boxTitle, s, fTailIsDelimiter);
			} else {
				fAccepted = A64GetFolderName(hOwner, wndTitle, boxTitle, s, fTailIsDelimiter);
			}
			return fAccepted;
		}
		/// <summary>
		/// AppDir名取得
		/// </summary>
		/// <returns> AppDir名(戻り値)</returns>
		public static string AjcGetAppPath() {
			// A path longer than 511 characters cannot fit in this 512-slot buffer, since one slot
			// is kept for the null.
			var sbPath = new StringBuilder(512);
			if (Is32Bit()) {
				A32GetAppPath(sbPath, sbPath.Capacity);
			} else {
				A64GetAppPath(sbPath, sbPath.Capacity);
			}
			return sbPath.ToString();
		}
		/// <summary>
		/// Windows言語ID取得
		/// </summary>
		/// <returns> LanguageID</returns>
		public static CLorvarenCustCtrl.ELangId AjcGetLangId() {
			CLorvarenCustCtrl.ELangId result;
			if (Is32Bit()) {
				result = A32GetLangId();
			} else {
				result = A64GetLangId();
			}
			return result;
		}
		/// <summary>
		/// Hex型値取得
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="defValue">デフォルト指定値</param>
		/// <returns>取得値</returns>
		public static uint AjcGetProfileHex(string sec, string key, uint defValue) {
			uint  result;
			if (Is32Bit()) {
				result = A32GetProfileHex(sec, key, defValue);
			} else {
				result = A64GetProfileHex(sec, key, defValue);
			}
			return result;
		}
		/// <summary>
		/// Str型値取得
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="defValue">デフォルト値</param>
		/// <returns>取得した文字列</returns>
		public static string AjcGetProfileStr(string sec, string key, string defValue) {
			// Values are limited to what fits in 4096 slots including the terminating null; a
			// longer stored string comes back cut short.
			var sbContents = new StringBuilder(4096);
			if (Is32Bit()) {
				A32GetProfileStr(sec, key, defValue, sbContents, sbContents.Capacity);
			} else {
				A64GetProfileStr(sec, key, defValue, sbContents, sbContents.Capacity);
			}
			return sbContents.ToString();
		}
		/// <summary>
		/// Hex型 書出し
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="value"> 書き出すデータ値</param>
		public static void AjcPutProfileHex(string sec, string key, uint value) {
			if (Is32Bit()) {
				A32PutProfileHex( sec,  key,  value);
			} else {
				A64PutProfileHex( sec,  key,  value);
			}
		}
		/// <summary>
		/// Str型 書出し
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="value"> 書き出す文字列</param>
		public static void AjcPutProfileStr(string sec, string key, string value) {
			if (Is32Bit()) {
				A32PutProfileStr( sec, key, value);
			} else {
				A64PutProfileStr( sec, key, value);
			}
		}
		/// <summary>
		/// アイコンを MSIL 用に変更する
		/// </summary>
		public static void AjcChangeIconToMsil() {
			if (Is32Bit()) {
				CLorvarenApi.A32ChangeIconToMsil();
			} else {
				CLorvarenApi.A64ChangeIconToMsil();
			}
		}
		/// <summary>
		/// Windows言語ID指定
		/// </summary>
		/// <param name="Lid"> LanguageID</param>
		public static void AjcSetLangId(CLorvarenCustCtrl.ELangId Lid) {
			if (Is32Bit()) {
				A32SetLangId(Lid);
			} else {
				A64SetLangId(Lid);
			}
		}
		/// <summary>
		/// プロファイルからの取得／登録 モード設定
		/// </summary>
		/// <param name="fRegistory"> true = レジストリから, false = iniファイルから</param>
		/// <returns> 変更前の状態</returns>
		public static bool AjcSetProfileIsRegistory(bool fRegistory) {
			// Returns the previous mode, so a caller can switch and later restore it.
			bool result;
			if (Is32Bit()) {
				result = CLorvarenApi.A32SetProfileIsRegistory(fRegistory);
			} else {
				result = CLorvarenApi.A64SetProfileIsRegistory(fRegistory);
			}
			return result;
		}
		/// <summary>
		/// レジストリ登録の揮発性指定
		/// </summary>
		/// <param name="fVolatile"> true=レジストリの登録を不揮発でなくする false=レジストリの登録を不揮発にする</param>
		public static void AjcSetRegOptionVolatile(bool fVolatile) {
			if (Is32Bit()) {
				A32SetRegOptionVolatile(fVolatile);
			} else {
				A64SetRegOptionVolatile(fVolatile);
			}
		}
		/// <summary>
		/// 揮発性で登録するかどうか取得
		/// </summary>
		/// <returns> true=揮発性</returns>
		public static bool AjcGetRegOptionVolatile() {
			bool result;
			if (Is32Bit()) {
				result = A32GetRegOptionVolatile();
			} else {
				result = A64GetRegOptionVolatile();
			}
			return result;
		}
		/// <summary>
		/// プロファイルのファイル名指定
		/// </summary>
		/// <param name="IniFilePath">Iniファイル名</param>
		public static void AjcSetIniFilePath(string IniFilePath) {
			if (Is32Bit()) {
				A32SetIniFilePath(IniFilePath);
			} else {
				A64SetIniFilePath(IniFilePath);
			}
		}
		/// <summary>
		/// プロファイルのファイル名取得
		/// </summary>
		/// <returns>Iniファイル名</returns>
		public static string AjcGetIniFilePath() {
			// The ini path is read into a 512-slot buffer, the same limit used for the other path
			// getters.
			var sbIniFileName = new StringBuilder(512);
			if (Is32Bit()) {
				A32GetIniFilePath(sbIniFileName, sbIniFileName.Capacity);
			} else {
				A64GetIniFilePath(sbIniFileName, sbIniFileName.Capacity);
			}
			return sbIniFileName.ToString();
		}
		/// <summary>
		/// レジストリのパスを指定。ルートキー
		/// </summary>
		/// <param name="RootPath">RootPath</param>
		public static void AjcSetRegRootPath(string RootPath) {
			if (Is32Bit()) {
				A32SetRegRootPath(RootPath);
			} else {
				A64SetRegRootPath(RootPath);
			}
		}
		/// <summary>
		/// レジストリのパスを取得。ルートキー
		/// </summary>
		/// <returns>RootPath</returns>
		public static string AjcGetRegRootPath() {
			// The root path is read into a 512-slot buffer.
			var sbRootPath = new StringBuilder(512);
			if (Is32Bit()) {
				A32GetRegRootPath(sbRootPath, sbRootPath.Capacity);
			} else {
				A64GetRegRootPath(sbRootPath, sbRootPath.Capacity);
			}
			return sbRootPath.ToString();
		}
		/// <summary>
		/// レジストリのパスを指定。ルートキーより下位のキー
		/// </summary>
		/// <param name="MidPath">MidPath</param>
		public static void AjcSetRegMidPath(string MidPath) {
			if (Is32Bit()) {
				A32SetRegMidPath(MidPath);
			} else {
				A64SetRegMidPath(MidPath);
			}
		}
		/// <summary>
		/// レジストリのパスを取得。ルートキーより下位のキー
		/// </summary>
		/// <returns>MidPath</returns>
		public static string AjcGetRegMidPath() {
			// The lower key path is read into a 512-slot buffer.
			var sbMidPath = new StringBuilder(512);
			if (Is32Bit()) {
				A32GetRegMidPath(sbMidPath, sbMidPath.Capacity);
			} else {
				A64GetRegMidPath(sbMidPath, sbMidPath.Capacity);
			}
			return sbMidPath.ToString();
		}
		/// <summary>
		/// プロファイルの登録場所取得
		/// </summary>
		/// <returns>登録場所</returns>
		public static string AjcGetProfilePath() {
			// The storage location is read into a 512-slot buffer.
			var sbProfile = new StringBuilder(512);
			if (Is32Bit()) {
				A32GetProfilePath(sbProfile, sbProfile.Capacity);
			} else {
				A64GetProfilePath(sbProfile, sbProfile.Capacity);
			}
			return sbProfile.ToString();
		}
		/// <summary>
		/// プロファイルの登録場所取得
		/// </summary>
		/// <param name="s">受け取りバッファ</param>
		/// <returns>登録場所</returns>
		public static string AjcGetProfilePath(StringBuilder s) {
			// The caller's buffer capacity is the limit, so a null buffer throws here on
			// s.Capacity.
			if (Is32Bit()) {
				A32GetProfilePath(s, s.Capacity);
			} else {
				A64GetProfilePath(s, s.Capacity);
			}
			return s.ToString();
		}
		/// <summary>
		/// プロファイルの登録場所取得。1=レジストリから, 0=iniファイルから
		/// </summary>
		/// <returns> 非零 = レジストリ、 零 (0) = Iniファイル名</returns>
		public static bool AjcGetProfileIsRegistory() {
			bool result;
			if (Is32Bit()) {
				result = A32GetProfilePath(null, 0);
			} else {
				result = A64GetProfilePath(null, 0);
			}
			return result;
		}
		/// <summary>
		/// int型値取得
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="defValue">デフォルト指定値</param>
		/// <returns>取得値</returns>
		public static int AjcGetProfile(string sec, string key, int defValue) {
			int result;
			if (Is32Bit()) {
				result = A32GetProfile(sec, key, defValue);
			} else {
				result = A64GetProfile(sec, key, defValue);
			}
			return result;
		}
		/// <summary>
		/// uint型値取得
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="defValue">デフォルト指定値</param>
		/// <returns> 取得値</returns>
		public static uint AjcGetProfile(string sec, string key, uint defValue) {
			uint result;
			if (Is32Bit()) {
				result = A32GetProfile(sec, key, defValue);
			} else {
				result = A64GetProfile(sec, key, defValue);
			}
			return result;
		}
		/// <summary>
		/// double型値取得
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="defValue">デフォルト指定値</param>
		/// <returns> 取得値</returns>
		public static double AjcGetProfile(string sec, string key, double defValue) {
			double result;
			if (Is32Bit()) {
				result = A32GetProfile(sec, key, defValue);
			} else {
				result = A64GetProfile(sec, key, defValue);
			}
			return result;
		}
		/// <summary>
		/// ulong型値取得
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="defValue">デフォルト指定値</param>
		/// <returns> 取得値</returns>
		public static ulong AjcGetProfile(string sec, string key, ulong defValue) {
			ulong result;
			if (Is32Bit()) {
				result = A32GetProfile(sec, key, defValue);
			} else {
				result = A64GetProfile(sec, key, defValue);
			}
			return result;
		}
		/// <summary>
		/// long型値取得
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="defValue">デフォルト指定値</param>
		/// <returns> 取得値</returns>
		public static long AjcGetProfile(string sec, string key, long defValue) {
			long result;
			if (Is32Bit()) {
				result = A32GetProfile(sec, key, defValue);
			} else {
				result = A64GetProfile(sec, key, defValue);
			}
			return result;
		}
		/// <summary>
		/// bool型値取得
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="defValue">デフォルト指定値</param>
		/// <returns> 取得値</returns>
		public static bool AjcGetProfileBool(string sec, string key, bool defValue) {
			bool result;
			if (Is32Bit()) {
				result = A32GetProfileBool(sec, key, defValue);
			} else {
				result = A64GetProfileBool(sec, key, defValue);
			}
			return result;
		}
		/// <summary>
		/// 64ビット16進値取得
		/// </summary>
		/// <param name="sec">セクション名</param>
		/// <param name="key">キー名</param>
		/// <param name="defValue">デフォルト指定値</param>
		/// <returns>取得値</returns>
		public static ulong AjcGetProfileH64(string sec, string key, ulong defValue) {
			ulong result;
			if (Is32Bit()) {
				result = A32GetProfileH64(sec, key, defValue);
			} else {
				result = A64GetProfileH64(sec, key, defValue);
			}
			return result;
		}
		/// <summary>
		/// int型書出し
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="value">書き出す整数</param>
		public static void AjcPutProfile(string sec, string key, int value) {
			if (Is32Bit()) {
				A32PutProfile( sec, key, value);
			} else {
				A64PutProfile( sec, key, value);
			}
		}
		/// <summary>
		/// uint型書出し
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="value">書き出す整数</param>
		public static void AjcPutProfile(string sec, string key, uint value) {
			if (Is32Bit()) {
				A32PutProfile( sec, key, value);
			} else {
				A64PutProfile( sec, key, value);
			}
		}
		/// <summary>
		/// double型書出し
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="value">書き出す値</param>
		public static void AjcPutProfile(string sec, string key, double value) {
			if (Is32Bit()) {
				A32PutProfile( sec, key, value);
			} else {
				A64PutProfile( sec, key, value);
			}
		}
		/// <summary>
		/// ulong型書出し
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="value">書き出す整数</param>
		public static void AjcPutProfile(string sec, string key, ulong value) {
			if (Is32Bit()) {
				A32PutProfile( sec, key, value);
			} else {
				A64PutProfile( sec, key, value);
			}
		}
		/// <summary>
		/// long型書出し
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="value">書き出す整数</param>
		public static void AjcPutProfile(string sec, string key, long value) {
			if (Is32Bit()) {
				A32PutProfile( sec, key, value);
			} else {
				A64PutProfile( sec, key, value);
			}
		}
		/// <summary>
		/// bool型書出し
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		/// <param name="value">書き出す値</param>
		public static void AjcPutProfileBool(string sec, string key, bool value) {
			if (Is32Bit()) {
				A32PutProfileBool( sec, key, value);
			} else {
				A64PutProfileBool( sec, key, value);
			}
		}
		/// <summary>
		/// 64ビット16進値書出し
		/// </summary>
		/// <param name="sec">セクション名</param>
		/// <param name="key">キー名</param>
		/// <param name="value">キー値</param>
		public static void AjcPutProfileH64(string sec, string key, ulong value) {
			if (Is32Bit()) {
				A32PutProfileH64(sec, key, value);
			} else {
				A64PutProfileH64(sec, key, value);
			}
		}
		/// <summary>
		/// プロファイルセクション削除  キー項目はすべて削除
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		public static void AjcDelProfileSect(string sec) {
			if (Is32Bit()) {
				A32DelProfileSect( sec);
			} else {
				A64DelProfileSect( sec);
			}
		}
		/// <summary>
		/// プロファイルキー削除
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		/// <param name="key"> キー キー名</param>
		public static void AjcDelProfileKey(string sec, string key) {
			if (Is32Bit()) {
				A32DelProfileKey( sec, key);
			} else {
				A64DelProfileKey( sec, key);
			}
		}
		/// <summary>
		/// プロファイルセクション除去
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		public static void AjcRemoveProfileSect(string sec) {
			if (Is32Bit()) {
				A32RemoveProfileSect( sec);
			} else {
				A64RemoveProfileSect( sec);
			}
		}
		/// <summary>
		/// プロファイルセクション不要空白削除
		/// </summary>
		/// <param name="sec"> セクション 名</param>
		public static void AjcCleanupProfileSect(string sec) {
			if (Is32Bit()) {
				A32CleanupProfileSect( sec);
			} else {
				A64CleanupProfileSect( sec);
			}
		}
		/// <summary>
		/// プロファイルのクローズ
		/// </summary>
		public static void AjcCloseProfile() {
			if (Is32Bit()) {
				A32CloseProfile();
			} else {
				A64CloseProfile();
			}
		}
		/// <summary>
		/// ウィンドウ位置をプロファイルから読む
		/// </summary>
		/// <param name="hWnd">ウィンドウハンドル</param>
		/// <param name="sec"> セクション 名</param>
		/// <param name="prefix">キーの接頭辞</param>
		public static void AjcLoadWndPosEx(IntPtr hWnd, string sec, string prefix) {
			if (Is32Bit()) {
				A32LoadWndPosEx(hWnd, sec, prefix);
			} else {
				A64LoadWndPosEx(hWnd, sec, prefix);
			}
		}
		/// <summary>
		/// ウィンドウ位置をプロファイルへ書く
		/// </summary>
		/// <param name="hWnd">ウィンドウハンドル</param>
		/// <param name="sec"> セクション 名</param>
		/// <param name="prefix">キーの接頭辞</param>
		public static void AjcSaveWndPosEx(IntPtr hWnd, string sec, string prefix) {
			if (Is32Bit()) {
				A32SaveWndPosEx(hWnd, sec, prefix);
			} else {
				A64SaveWndPosEx(hWnd, sec, prefix);
			}
		}
		/// <summary>
		/// ウィンドウ位置と大きさをプロファイルから読む
		/// </summary>
		/// <param name="hWnd">ウィンドウハンドル</param>
		/// <param name="sec"> セクション 名</param>
		/// <param name="prefix">キーの接頭辞</param>
		public static void AjcLoadWndRectEx(IntPtr hWnd, string sec, string prefix) {
			if (Is32Bit()) {
				A32LoadWndRectEx(hWnd, sec, prefix);
			} else {
				A64LoadWndRectEx(hWnd, sec, prefix);
			}
		}
		/// <summary>
		/// ウィンドウ位置と大きさをプロファイルへ書く
		/// </summary>
		/// <param name="hWnd">ウィンドウハンドル</param>
		/// <param name="sec"> セクション 名</param>
		/// <param name="prefix">キーの接頭辞</param>
		public static void AjcSaveWndRectEx(IntPtr hWnd, string sec, string prefix) {
			if (Is32Bit()) {
				A32SaveWndRectEx(hWnd, sec, prefix);
			} else {
				A64SaveWndRectEx(hWnd, sec, prefix);
			}
		}
		/// <summary>
		/// バージョン文字列取得
		/// </summary>
		/// <returns> バージョン文字列</returns>
		public static string AjcGetVersion() {
			// The version text must fit in 128 slots including the null.
			var sbVersion = new StringBuilder(128);
			if (Is32Bit()) {
				A32GetVersion(sbVersion, sbVersion.Capacity);
			}
			else {
				A64GetVersion(sbVersion, sbVersion.Capacity);
			}
			return sbVersion.ToString();
		}
		/// <summary>
		/// ポインタから Int8値取り出し
		/// </summary>
		/// <param name="pMem">値を得たいポインタ</param>
		/// <returns>(0～0xff)</returns>
		public static byte AjcMemPeekUB(IntPtr pMem) {
			// The pointer must refer to readable memory of at least one byte; no check is made
			// here.
			return Is32Bit() ? CLorvarenApi.A32MemPeekUB(pMem) : CLorvarenApi.A64MemPeekUB(pMem);
		}
		public static unsafe byte AjcMemPeekUB(void* pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekUB(pMem) : CLorvarenApi.A64MemPeekUB(pMem);
		}
		/// <summary>
		/// ポインタから Int16値取り出し
		/// </summary>
		/// <param name="pMem">値を得たいポインタ</param>
		/// <returns>(0～0xffff)</returns>
		public static ushort AjcMemPeekUW(IntPtr pMem) {
			// Reads two bytes from the given address.
			return Is32Bit() ? CLorvarenApi.A32MemPeekUW(pMem) : CLorvarenApi.A64MemPeekUW(pMem);
		}
		public static unsafe ushort AjcMemPeekUW(void* pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekUW(pMem) : CLorvarenApi.A64MemPeekUW(pMem);
		}
		/// <summary>
		/// ポインタから Int32値取り出し
		/// </summary>
		/// <param name="pMem">値を得たいポインタ</param>
		public static int AjcMemPeekUI(IntPtr pMem) {
			// Reads four bytes from the given address.
			return Is32Bit() ? CLorvarenApi.A32MemPeekUI(pMem) : CLorvarenApi.A64MemPeekUI(pMem);
		}
		public static unsafe int AjcMemPeekUI(void* pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekUI(pMem) : CLorvarenApi.A64MemPeekUI(pMem);
		}
		/// <summary>
		/// ポインタから Int64値取り出し
		/// </summary>
		/// <param name="pMem">値を得たいポインタ</param>
		/// <returns>(0～0xffffffff ffffffff)</returns>
		public static ulong AjcMemPeekULL(IntPtr pMem) {
			// Reads eight bytes from the given address.
			return Is32Bit() ? CLorvarenApi.A32MemPeekULL(pMem) : CLorvarenApi.A64MemPeekULL(pMem);
		}
		public static unsafe ulong AjcMemPeekULL(void* pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekULL(pMem) : CLorvarenApi.A64MemPeekULL(pMem);
		}
		/// <summary>
		/// ポインタから符号付きのInt8値取り出し
		/// </summary>
		/// <param name="pMem">値を得たいポインタ</param>
		/// <returns>sbyte.MinVal～sbyte.MaxVal</returns>
		public static sbyte AjcMemPeekSB(IntPtr pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekSB(pMem) : CLorvarenApi.A64MemPeekSB(pMem);
		}
		public static unsafe sbyte AjcMemPeekSB(void* pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekSB(pMem) : CLorvarenApi.A64MemPeekSB(pMem);
		}
		/// <summary>
		/// ポインタから符号付きのInt16値取り出し
		/// </summary>
		/// <param name="pMem">値を得たいポインタ</param>
		/// <returns>short.MinVal～short.MaxVal</returns>
		public static short AjcMemPeekSW(IntPtr pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekSW(pMem) : CLorvarenApi.A64MemPeekSW(pMem);
		}
		public static unsafe short AjcMemPeekSW(void* pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekSW(pMem) : CLorvarenApi.A64MemPeekSW(pMem);
		}
		/// <summary>
		/// ポインタから符号付きのInt32値取り出し
		/// </summary>
		/// <param name="pMem">値を得たいポインタ</param>
		/// <returns>int.MinVal～int.MaxVal</returns>
		public static int AjcMemPeekSI(IntPtr pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekSI(pMem) : CLorvarenApi.A64MemPeekSI(pMem);
		}
		public static unsafe int AjcMemPeekSI(void* pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekSI(pMem) : CLorvarenApi.A64MemPeekSI(pMem);
		}
		/// <summary>
		/// ポインタから符号付きのInt64値取り出し
		/// </summary>
		/// <param name="pMem">値を得たいポインタ</param>
		/// <returns>long.MinVal～long.MaxVal</returns>
		public static long AjcMemPeekSLL(IntPtr pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekSLL(pMem) : CLorvarenApi.A64MemPeekSLL(pMem);
		}
		public static unsafe long AjcMemPeekSLL(void* pMem) {
			return Is32Bit() ? CLorvarenApi.A32MemPeekSLL(pMem) : CLorvarenApi.A64MemPeekSLL(pMem);
		}
		/// <summary>
		/// メモリコピー
		/// </summary>
		/// <param name="pDest">コピー先</param>
		/// <param name="pSrc">コピー元</param>
		/// <param name="len">コピーバイト数</param>
		/// <returns>pDest</returns>
		public static unsafe IntPtr AjcMemCopy(void* pDest, void* pSrc, int len) {
			// len is a byte count, and the returned pointer is the destination as reported by the
			// native side.
			IntPtr pResult;
			if (Is32Bit()) {
				pResult = A32MemCopy(pDest, pSrc, len);
			} else {
				pResult = A64MemCopy(pDest, pSrc, len);
			}
			return pResult;
		}
		public static IntPtr AjcMemCopy(IntPtr pDest, IntPtr pSrc, int len) {
			IntPtr pResult;
			if (Is32Bit()) {
				pResult = A32MemCopy(pDest, pSrc, len);
			} else {
				pResult = A64MemCopy(pDest, pSrc, len);
			}
			return pResult;
		}
		public static unsafe IntPtr AjcMemCopy(void* pDest, IntPtr pSrc, int len) {
			IntPtr pResult;
			if (Is32Bit()) {
				pResult = A32MemCopy(pDest, pSrc, len);
			} else {
				pResult = A64MemCopy(pDest, pSrc, len);
			}
			return pResult;
		}
		public static unsafe IntPtr AjcMemCopy(IntPtr pDest, void* pSrc, int len) {
			IntPtr pResult;
			if (Is32Bit()) {
				pResult = A32MemCopy(pDest, pSrc, len);
			} else {
				pResult = A64MemCopy(pDest, pSrc, len);
			}
			return pResult;
		}
		/// <summary>
		/// The destination is passed by reference so the first element of a managed byte array can
		/// be used as the target; len must not exceed the bytes that follow it.
		/// </summary>
		public static IntPtr AjcMemCopy(ref byte pDest, IntPtr pSrc, int len) {
			IntPtr pResult;
			if (Is32Bit()) {
				pResult = A32MemCopy(ref pDest, pSrc, len);
			} else {
				pResult = A64MemCopy(ref pDest, pSrc, len);
			}
			return pResult;
		}
#region String Functions
		/// <summary>
		/// WString 文字数
		/// </summary>
		/// <param name="pStr">文字列</param>
		/// <returns>WString 文字数</returns>
		public static int AjcWStrLen(StringBuilder pStr) {
			int result;
			if (Is32Bit()) {
				result = A32WStrLen(pStr);
			} else {
				result = A64WStrLen(pStr);
			}
			return result;
		}
		/// <summary>
		/// WString 文字数
		/// </summary>
		/// <param name="pStr">ポインタ</param>
		/// <returns>WString 文字数</returns>
		public static int AjcWStrLen(IntPtr pStr) {
			int result;
			if (Is32Bit()) {
				result = A32WStrLen(pStr);
			} else {
				result = A64WStrLen(pStr);
			}
			return result;
		}
		public static unsafe int AjcWStrLen(void* pStr) {
			int result;
			if (Is32Bit()) {
				result = A32WStrLen(pStr);
			} else {
				result = A64WStrLen(pStr);
			}
			return result;
		}
		/// <summary>
		/// 文字列 コピー
		/// </summary>
		/// <param name="pDest">コピー先</param>
		/// <param name="pSrc">コピー元</param>
		/// <param name="lDest">コピー先 配列要素数WChar</param>
		/// <returns>true=成功</returns>
		public static bool AjcWStrCopy(IntPtr pDest, string pSrc, int lDest) {
			// lDest counts wide characters, not bytes; a destination of 64 bytes holds 32
			// characters.
			bool result;
			if (Is32Bit()) {
				result = A32WStrCopy(pDest, pSrc, lDest);
			} else {
				result = A64WStrCopy(pDest, pSrc, lDest);
			}
			return result;
		}
		/// <summary>
		/// 文字列 コピー
		/// </summary>
		/// <param name="pDest">コピー先</param>
		/// <param name="pSrc">コピー元</param>
		/// <param name="lDest">コピー先 配列要素数WChar</param>
		/// <returns>true=成功</returns>
		public static bool AjcWStrCopy(IntPtr pDest, StringBuilder pSrc, int lDest) {
			bool result;
			if (Is32Bit()) {
				result = A32WStrCopy(pDest, pSrc, lDest);
			} else {
				result = A64WStrCopy(pDest, pSrc, lDest);
			}
			return result;
		}
		/// <summary>
		/// 文字列 コピー
		/// </summary>
		/// <param name="pDest">コピー先</param>
		/// <param name="pSrc">コピー元</param>
		/// <param name="lDest">コピー先 配列要素数WChar</param>
		/// <returns>true=成功</returns>
		public static bool AjcWStrCopy(IntPtr pDest, IntPtr pSrc, int lDest) {
			bool result;
			if (Is32Bit()) {
				result = A32WStrCopy(pDest, pSrc, lDest);
			} else {
				result = A64WStrCopy(pDest, pSrc, lDest);
			}
			return result;
		}
		public static unsafe bool AjcWStrCopy(IntPtr pDest, void* pSrc, int lDest) {
			bool result;
			if (Is32Bit()) {
				result = A32WStrCopy(pDest, pSrc, lDest);
			} else {
				result = A64WStrCopy(pDest, pSrc, lDest);
			}
			return result;
		}
		public static unsafe bool AjcWStrCopy(void* pDest, string pSrc, int lDest) {
			bool result;
			if (Is32Bit()) {
				result = A32WStrCopy(pDest, pSrc, lDest);
			} else {
				result = A64WStrCopy(pDest, pSrc, lDest);
			}
			return result;
		}
		public static unsafe bool AjcWStrCopy(void* pDest, StringBuilder pSrc, int lDest) {
			bool result;
			if (Is32Bit()) {
				result = A32WStrCopy(pDest, pSrc, lDest);
			} else {
				result = A64WStrCopy(pDest, pSrc, lDest);
			}
			return result;
		}
		public static unsafe bool AjcWStrCopy(void* pDest, IntPtr pSrc, int lDest) {
			bool result;
			if (Is32Bit()) {
				result = A32WStrCopy(pDest, pSrc, lDest);
			} else {
				result = A64WStrCopy(pDest, pSrc, lDest);
			}
			return result;
		}
		public static unsafe bool AjcWStrCopy(void* pDest, void* pSrc, int lDest) {
			bool result;
			if (Is32Bit()) {
				result = A32WStrCopy(pDest, pSrc, lDest);
			} else {
				result = A64WStrCopy(pDest, pSrc, lDest);
			}
			return result;
		}
		/// <summary>
		/// 文字列 コピー
		/// </summary>
		/// <param name="pDest">コピー先</param>
		/// <param name="pSrc">コピー元</param>
		/// <returns>true=成功</returns>
		public static bool AjcWStrCopy(StringBuilder pDest, IntPtr pSrc) {
			bool result;
			if (Is32Bit()) {
				// The destination capacity is used as the limit, so the caller sizes the
				// StringBuilder before calling.
				result = A32WStrCopy(pDest, pSrc, pDest.Capacity);
			} else {
				result = A64WStrCopy(pDest, pSrc, pDest.Capacity);
			}
			return result;
		} 
		public static unsafe bool AjcWStrCopy(StringBuilder pDest, void* pSrc) {
			bool result;
			if (Is32Bit()) {
				// The destination capacity is used as the limit, as in the IntPtr overload.
				result = A32WStrCopy(pDest, pSrc, pDest.Capacity);
			} else {
				result = A64WStrCopy(pDest, pSrc, pDest.Capacity);
			}
			return result;
		} 
		public static unsafe string AjcByteCharToWideChar(void* pSrc) {
			//文字数を確認
			int len;
			if (Is32Bit()) {
				// A first call with a null buffer and zero length only asks for the needed size,
				// so no characters are written yet.
				len = A32ByteCharToWideChar(pSrc, null, 0);
			} else {
				len = A64ByteCharToWideChar(pSrc, null, 0);
			}
			// The buffer is sized from the length the first call reported, and the second call is
			// limited to that same capacity.
			var sb = new StringBuilder(len);
			//変換実行
			if (Is32Bit()) {
				A32ByteCharToWideChar(pSrc, sb, sb.Capacity);
			} else {
				A64ByteCharToWideChar(pSrc, sb, sb.Capacity);
			}
			return sb.ToString();
		}
		/// <summary>
		/// Format文字列の {} を文字列として使えるようにエンコードする
		/// </summary>
		/// <param name="fmt">Format文字列</param>
		/// <returns>変換後の文字列</returns>
		public static string AjcMsilEncDblBrkt(string fmt) {
			// The capacity is the source length plus one for the terminating null, on the basis
			// that the result is never longer than the input; an input of 20 characters gets a
			// capacity of 21.
			var sbAns = new StringBuilder(fmt.Length + 1);	//最大でも同じ文字数なので文字数+1ヌル文字付きでつくっておけば良い
			if (Is32Bit()) {
				A32MsilEncDblBrkt(fmt, sbAns);
			} else {
				A64MsilEncDblBrkt(fmt, sbAns);
			}
			return sbAns.ToString();
		}
		public static string AjcMsilEncBrkt(string str) {
			// Sized the same way as the other bracket helpers: source length plus one for the
			// null.
			var sbAns = new StringBuilder(str.Length + 1);	//最大でも同じ文字数なので文字数+1ヌル文字付きでつくっておけば良い
			if (Is32Bit()) {
				A32MsilEncBrkt(str, sbAns);
			} else {
				A64MsilEncBrkt(str, sbAns);
			}
			return sbAns.ToString();
		}
		public static string AjcMsilRcvBrkt(string str) {
			// Sized the same way as the other bracket helpers: source length plus one for the
			// null.
			var sbAns = new StringBuilder(str.Length + 1);	//最大でも同じ文字数なので文字数+1ヌル文字付きでつくっておけば良い
			if (Is32Bit()) {
				A32MsilRcvBrkt(str, sbAns);
			} else {
				A64MsilRcvBrkt(str, sbAns);
			}
			return sbAns.ToString();
		}
		/// <summary>
		/// A null format string throws here on fmt.Length before any native call is made; the same
		/// holds for the other bracket helpers below.
		/// </summary>
		public static string AjcMsilGetFormatItem(string fmt, out int ix) {
			// Sized as source length plus one; the index found is returned through the out
			// parameter, and the text goes into the buffer.
			var sbAns = new StringBuilder(fmt.Length + 1);	//最大でも同じ文字数なので文字数+1ヌル文字付きでつくっておけば良い
			if (Is32Bit()) {
				ix = A32MsilGetFormatItem(fmt, sbAns);
			} else {
				ix = A64MsilGetFormatItem(fmt, sbAns);
			}
			return sbAns.ToString();
		}
		public static string AjcMsilFormatIxToZero(string fmt) {
			// Sized as source length plus one for the null, like the other bracket helpers.
			var sbAns = new StringBuilder(fmt.Length + 1);	//最大でも同じ文字数なので文字数+1ヌル文字付きでつくっておけば良い
			if (Is32Bit()) {
				A32MsilFormatIxToZero(fmt, sbAns);
			} else {
				A64MsilFormatIxToZero(fmt, sbAns);
			}
			return sbAns.ToString();
		}
		/// <summary>
		/// この処理の目的 AjcPtrToString Ptr文字列型でポインタで渡された文字列を String型に出力する
		/// </summary>
		/// <param name="pStr">戻りたい文字列へのポインタ</param>
		/// <returns>pStrで指定されたポインタが指す String文字列型</returns>
		public static string AjcPtrToString(IntPtr pStr) {
			// A zero pointer is never dereferenced here; the method returns null for it, which
			// differs from an empty string returned for a pointer to zero characters.
			string result = null;
			if (pStr != IntPtr.Zero) {
				//文字コピー先バッファを確保
				int lenAccepted = AjcPtrToStrLen(pStr);
				// The buffer gets one more slot than the reported length so the native side has
				// room for the terminating null; a string of 10 characters needs a capacity of 11.
				var sbAccept = new StringBuilder(lenAccepted + 1);
				//文字変換
				if (Is32Bit()) {
					// The capacity is passed as the limit, so the native copy is bounded by the
					// buffer sized just above rather than by the source.
					A32PtrToString(pStr, sbAccept, sbAccept.Capacity);
				} else {
					A64PtrToString(pStr, sbAccept, sbAccept.Capacity);
				}
				//戻り値設定
				result = sbAccept.ToString();
			}
			return result;
		}
		/// <summary>
		/// この処理の目的 AjcPtrToStrLen Ptr文字列型の文字数を返す
		/// </summary>
		/// <param name="pStr">文字列データのポインタ</param>
		/// <returns>文字数</returns>
		public static int AjcPtrToStrLen(IntPtr pStr) {
			int result;
			if (Is32Bit()) {
				result = CLorvarenApi.A32PtrToStrLen(pStr);
			} else {
				result = CLorvarenApi.A64PtrToStrLen(pStr);
			}
			return result;
		}
#endregion String Functions

#region Memory Functions
		/// <summary>
		/// メモリ確保
		/// </summary>
		/// <param name="size">確保したいバイト数</param>
		/// <returns>取得したアドレス</returns>
		public static IntPtr AjcMAlloc(IntPtr size) {
			IntPtr pResult;
			if (Is32Bit()) {
				pResult = A32MAlloc( size, "dummy32", 32 );
			} else {
				pResult = A64MAlloc( size, "dummy64", 64 );
			}
			return pResult;
		}
		/// <summary>
		/// メモリ解放
		/// </summary>
		/// <param name="Addr">開放するメモリアドレス</param>
		public static IntPtr AjcMFree(IntPtr Addr) {
			IntPtr pResult;
			if (Is32Bit()) {
				pResult = A32MFree( Addr );
			} else {
				pResult = A64MFree( Addr );
			}
			return pResult;
		}
		/// <summary>
		/// メモリ確保に失敗した時の通知設定
		/// </summary>
		/// <param name="cbp">コールバックパラメタ</param>
		/// <param name="CbkNtcMemError"> メモリーエラーコールバック関数</param>
		public static void AjcSetMemError(IntPtr cbp, CLorvarenCustCtrl.BinCbkOutOfMemory CbkNtcMemError) {
			// The callback delegate is handed to native code, so the caller must keep it alive for
			// as long as the native side may call it.
			if (Is32Bit()) {
				A32SetMemError(cbp, CbkNtcMemError);
			} else {
				A64SetMemError(cbp, CbkNtcMemError);
			}
		}
#endregion Memory Functions
#region PPDll Functions
		/// <summary>
		/// PPオプション設定
		/// </summary>
		/// <param name="hPpc">ハンドル指定</param>
		/// <param name="opt">オプション指定</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcSetOption(IntPtr hPpc, CLorvarenCustCtrl.EPpcOption opt) {
			bool result;
			if (Is32Bit()) {
				result = A32PpcSetOption( hPpc, opt );
			} else {
				result = A64PpcSetOption( hPpc, opt );
			}
			return result;
		}
		/// <summary>
		/// PPオプション取得
		/// </summary>
		/// <param name="hPpc">ハンドル</param>
		/// <param name="opt">オプション指定</param>
		/// <returns>設定値</returns>
		public static CLorvarenCustCtrl.EPpcOption AjcPpcGetOption(IntPtr hPpc, CLorvarenCustCtrl.EPpcOption opt) {
			CLorvarenCustCtrl.EPpcOption result;
			if (Is32Bit()) {
				result = A32PpcGetOption( hPpc );
			} else {
				result = A64PpcGetOption( hPpc );
			}
			return result;
		}
		/// <summary>
		/// PPの解放
		/// </summary>
		/// <param name="hPpc">解放したいハンドル指定</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcReleaseObject(IntPtr hPpc) {
			bool result;
			if (Is32Bit()) {
				result = A32PpcReleaseObject( hPpc );
			} else {
				result = A64PpcReleaseObject( hPpc );
			}
			return result;
		}
		/// <summary>
		/// PPの停止
		/// </summary>
		/// <param name="hPpc">停止したいハンドルの指定</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcStop(IntPtr hPpc) {
			bool result;
			if (Is32Bit()) {
				result = A32PpcStop( hPpc );
			} else {
				result = A64PpcStop( hPpc );
			}
			return result;
		}
		/// <summary>
		/// PPに書き出すファイルのエンコードを選択する
		/// </summary>
		/// <param name="hPpc">ハンドルの指定</param>
		/// <param name="tec"> テキストエンコーディング ETextEncode</param>
		/// <param name="bom"> BOM EBomMode BOMの処理モード</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcSetTecAtTokenStreamToFile(IntPtr hPpc, CLorvarenCustCtrl.ETextEncode tec, CLorvarenCustCtrl.EBomMode bom) {
			bool result;
			if (Is32Bit()) {
				result = A32PpcSetTecAtTokenStreamToFile(hPpc, tec, bom );
			} else {
				result = A64PpcSetTecAtTokenStreamToFile(hPpc, tec, bom );
			}
			return result;
		}
		/// <summary>
		/// PPの使用するエンコードを選択する
		/// </summary>
		/// <param name="hPpc">ハンドル</param>
		/// <param name="tec"> テキストエンコーディング ETextEncode</param>
		/// <returns>true=正常 </returns>
		public static bool AjcPpcSetTextEncode(IntPtr hPpc, CLorvarenCustCtrl.ETextEncode tec) {
			bool result;
			if (Is32Bit()) {
				result = A32PpcSetTextEncode(hPpc, tec );
			} else {
				result = A64PpcSetTextEncode(hPpc, tec );
			}
			return result;
		}
		/// <summary>
		/// PPの使用していたエンコードを返す
		/// </summary>
		/// <param name="hPpc">ハンドル</param>
		/// <param name="tec">out テキストエンコーディング 戻り値</param>
		/// <param name="bom">out BOMモード 戻り値</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcGetTextEncode(IntPtr hPpc, out CLorvarenCustCtrl.ETextEncode tec, out CLorvarenCustCtrl.EBomMode bom) {
			bool result;
			if (Is32Bit()) {
				result = A32PpcGetTextEncode( hPpc, out tec, out bom );
			} else {
				result = A64PpcGetTextEncode( hPpc, out tec, out bom );
			}
			return result;
		}
		/// <summary>
		/// MSIL PP作製
		/// </summary>
		/// <returns>! zero=正常 ハンドル, zero=エラー</returns>
		public static IntPtr AjcPpcCreateForMSIL() {
			// A zero handle means creation failed, and it must not be passed to the other Ppc
			// calls.
			IntPtr result;
			if (Is32Bit()) {
				result = A32PpcCreateForMSIL();
			} else {
				result = A64PpcCreateForMSIL();
			}
			return result;
		}
		/// <summary>
		/// MSIL PP破棄
		/// </summary>
		/// <param name="hPpc">ハンドル</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcDeleteForMSIL(IntPtr hPpc) {
			// Deletes a handle made by AjcPpcCreateForMSIL; the handle must not be used
			// afterwards.
			bool result;
			if (Is32Bit()) {
				result = A32PpcDeleteForMSIL(hPpc );
			} else {
				result = A64PpcDeleteForMSIL(hPpc );
			}
			return result;
		}
		/// <summary>
		/// MSIL PP コンパイル
		/// </summary>
		/// <param name="hPpc">ハンドルの指定</param>
		/// <param name="SrcPath">元ファイル.Msil名</param>
		/// <returns>EPpcResult</returns>
		public static CLorvarenCustCtrl.EPpcResult AjcPpcCompileForMSIL(IntPtr hPpc, string SrcPath) {
			CLorvarenCustCtrl.EPpcResult result;
			if (Is32Bit()) {
				result = A32PpcCompileForMSIL(hPpc, SrcPath );
			} else {
				result = A64PpcCompileForMSIL(hPpc, SrcPath );
			}
			return result;
		}

		/// <summary>
		/// MSIL PP Token-Stream書出し
		/// </summary>
		/// <param name="hPpc">ハンドルの指定</param>
		/// <param name="OutPath"> out.Msil 名</param>
		/// <param name="fExpInc">includeも出力に含めるならば true そうでなければ false</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcTokenStreamToFileForMSIL(IntPtr hPpc, string OutPath, bool fExpInc) {
			bool result;
			if (Is32Bit()) {
				// The same fixed last argument is passed on both bitness branches.
				result = CLorvarenApi.A32PpcTokenStreamToFileForMSIL(hPpc, OutPath, fExpInc, 507);
			} else {
				result = CLorvarenApi.A64PpcTokenStreamToFileForMSIL(hPpc, OutPath, fExpInc, 507);
			}
			return result;
		}
		/// <summary>
		/// MSIL PPの基本パスの指定
		/// </summary>
		/// <param name="hPpc">ハンドルの指定</param>
		/// <param name="BasePath"> 基本パス名</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcSetBasePath(IntPtr hPpc, string BasePath) {
			bool result;
			if (Is32Bit()) {
				result = CLorvarenApi.A32PpcSetBasePath(hPpc, BasePath);
			} else {
				result = CLorvarenApi.A64PpcSetBasePath(hPpc, BasePath);
			}
			return result;
		}
		/// <summary>
		/// MSIL PPのInclude路名リスト・クリア
		/// </summary>
		/// <param name="hPpc">ハンドルの指定</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcIncPathReset(IntPtr hPpc) {
			bool result;
			if (Is32Bit()) {
				result = CLorvarenApi.A32PpcIncPathReset(hPpc);
			} else {
				result = CLorvarenApi.A64PpcIncPathReset(hPpc);
			}
			return result;
		}
		/// <summary>
		/// MSIL PPのInclude路名リスト・作製
		/// </summary>
		/// <param name="hPpc">ハンドルの指定</param>
		/// <param name="n">作りたい個数</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcIncPathCreate(IntPtr hPpc, int n) {
			// Make the list with n entries before setting entries by index with AjcPpcIncPathSet.
			bool result;
			if (Is32Bit()) {
				result = CLorvarenApi.A32PpcIncPathCreate(hPpc, n);
			} else {
				result = CLorvarenApi.A64PpcIncPathCreate(hPpc, n);
			}
			return result;
		}
		/// <summary>
		/// MSIL PPのInclude路名指定
		/// </summary>
		/// <param name="hPpc">ハンドルの指定</param>
		/// <param name="ix"> インデックス位置</param>
		/// <param name="IncPath"> Include路名</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcIncPathSet(IntPtr hPpc, int ix, string IncPath) {
			// ix is a position in the list made by AjcPpcIncPathCreate, so it is expected to lie
			// from 0 to n-1.
			bool result;
			if (Is32Bit()) {
				result = CLorvarenApi.A32PpcIncPathSet(hPpc, ix, IncPath);
			} else {
				result = CLorvarenApi.A64PpcIncPathSet(hPpc, ix, IncPath);
			}
			return result;
		}
		/// <summary>
		/// MSIL PPのOpt::symChevron クリア
		/// </summary>
		/// <param name="hPpc">ハンドルの指定</param>
		/// <returns>true=正常</returns>
		public static bool AjcPpcOptSymReset(IntPtr hPpc) {
			bool result;
			if (Is32Bit()) {
				result = CLorvarenApi.A32PpcOptSymReset(hPpc);
			} else {
				result = CLorvarenApi.A64PpcOptSymReset(hPpc);
			}
			return result;
		}
#endregion PPDll Functions
	}
}
