using System;
using System.IO;
using EvtaVio;

namespace CLorvarenCustCtrl.Tests
{
    /// <summary>Points the profile store at a new temporary INI file; Dispose puts the previous one back.</summary>
    sealed class TempIni : IDisposable
    {
        public readonly string FilePath = Path.Combine(Path.GetTempPath(), "ztest" + Guid.NewGuid().ToString("N") + ".ini");
        private readonly string m_Saved = CLorvarenApi.AjcGetIniFilePath();

        public TempIni()
        {
            CLorvarenApi.AjcSetIniFilePath(FilePath);
        }

        public void Dispose()
        {
            CLorvarenApi.AjcSetIniFilePath(m_Saved);
            File.Delete(FilePath);
        }
    }
}
