using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    /// <summary>
    /// A calendar's own fields (ListCalendar): ID, name, default provider and service site, the day's
    /// hours shown and the display interval, notes and whether it is inactive.
    /// </summary>
    public class ControlCalendar : PrmDOUserControl
    {
        public ControlCalendar()
        {
            EditorLayout layout = new EditorLayout(this);
            layout.AddText("ID", "ExternalID");
            layout.AddText("Name", "Name");
            layout.AddFind("Default Provider", "DefaultProviderUid", "ViewProvider", "DefaultProvider.Person.FullName");
            layout.AddFind("Default Service Site", "DefaultServiceSiteUid", "ListServiceSite", null);
            layout.AddText("Start Time", "StartTime");
            layout.AddText("End Time", "EndTime");
            layout.AddText("Display Interval", "DisplayInterval");
            layout.AddText("Notes", "Notes");
            layout.AddCheck("Inactive", "Inactive");
            Name = "ControlCalendar";
        }
    }
}
