using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Perform a server side search of RTF notes and a highlighted item displays as
    /// an Rtf document.  The list is sorted in ordeto the note title, with exact matching
    /// first and then items that start with the search getting listed last.
    /// WARNING: Does not support multple select at this time.
    /// </summary>
    public interface IPrmRtfNoteFind
    {
        event EventHandler SelectedItemChanged;

        /// <summary>
        /// A single Guid, in line with the single-select limit.
        /// </summary>
        Guid SelectedUid { get; set; }
        /// <summary>
        /// Write-only: callers can set the security mode but cannot read it back.
        /// </summary>
        bool UseGeneralNoteSecurity { set;}

    }
}
