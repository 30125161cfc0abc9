using System;

namespace ZentanorCmn
{
    /// <summary>C tokenizer: tab width for the column of a token</summary>
    public enum ECtkTabWidth
    {
        _2 = 2,
        _4 = 4,
        _8 = 8,
        _16 = 16,
    }

    /// <summary>Arguments of OnGetS: write one line of source (UTF-16, NUL-terminated, at most
    /// lBuf chars with the NUL) to pBuf and return true, or return false at the end</summary>
    public class CtkArgGetS : EventArgs
    {
        public nint pBuf;
        public int lBuf;
        public nint cbp;
    }

    public delegate bool CtkEvtGetS(object sender, CtkArgGetS e);
}
