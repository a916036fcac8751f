/*
 * Visit note tabs as bit flags that can be combined.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// enum for the visit note tab pages
    /// </summary>
    [Flags]
    public enum NoteTabs
    {
        /// <summary>
        /// Each tab is a distinct power of two; for example, CC | Ros is 1 + 4 = 5, and None (0)
        /// means no tab.
        /// </summary>
        None             =   0,
        CC               =   1,
        Hpi              =   2,
        Ros              =   4,
        PE               =   8,
        DX               =  16,
        RX               =  32,
        SO               =  64,
        SP               = 128,
        Plan             = 256,
        AssessmentTab    = 512
    }
}
