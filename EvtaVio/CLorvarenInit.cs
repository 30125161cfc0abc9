using System;

namespace EvtaVio
{
    /// <summary>
    /// Starts ZentanorLib. Every control and component calls Init() from its constructor; the
    /// native library is started once per process.
    /// </summary>
    public static class CLorvarenInit
    {
        private static readonly object s_Lock = new object();
        private static bool s_Done;

        public static void Init()
        {
            lock (s_Lock)
            {
                if (!s_Done)
                {
                    CLorvarenApi.AjcInit();
                    s_Done = true;
                }
            }
        }
    }
}
