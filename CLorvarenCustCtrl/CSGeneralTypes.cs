using System;

namespace CLorvarenCustCtrl
{
    /// <summary>What a text box accepts when something is dropped on it (flags)</summary>
    [Flags]
    public enum EDropMode
    {
        NONE = 0x00,
        FILE = 0x01,
        FOLDER = 0x02,
        BOTH = FILE | FOLDER,
        CTRLTIME = 0x04,
        NOCONVERT = 0x08,
    }
}
