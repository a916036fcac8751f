using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;

namespace Prm.Client.UI.InstantMessaging
{
    /// <summary>
    /// Names a chat conversation being saved (an InstantMessage) and takes notes on it.
    /// </summary>
    public class PrmIMSaveControl : PrmDOUserControl
    {
        public PrmIMSaveControl()
        {
            EditorLayout layout = new EditorLayout(this);
            layout.AddText("ID", "ExternalID");
            layout.AddText("Name", "Name");
            layout.AddText("Notes", "Notes");
            Name = "PrmIMSaveControl";
        }
    }
}
