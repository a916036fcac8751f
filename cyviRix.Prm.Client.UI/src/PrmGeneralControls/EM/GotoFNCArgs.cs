using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    /// <summary>
    /// Asks the note to switch to the given tab.
    /// </summary>
    public class GotoFNCArgs : EventArgs
    {
        public GotoFNCArgs(FNC.VisitNote.FNCTabs fncTabs)
        {
            FNCTags = fncTabs;
        }

        public FNC.VisitNote.FNCTabs FNCTags { get; private set; }
    }
}
