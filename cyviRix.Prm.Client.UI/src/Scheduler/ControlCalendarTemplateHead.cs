using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    /// <summary>
    /// A calendar template's own fields (ListCalendarTemplateHead): ID, name, days in the template,
    /// the day's hours, display interval, notes and whether it is inactive.
    /// </summary>
    public class ControlCalendarTemplateHead : PrmDOUserControl
    {
        public ControlCalendarTemplateHead()
        {
            EditorLayout layout = new EditorLayout(this);
            layout.AddText("ID", "ExternalID");
            layout.AddText("Name", "Name");
            layout.AddText("Days", "NumDays");
            layout.AddText("Start Time", "StartTime");
            layout.AddText("End Time", "EndTime");
            layout.AddText("Display Interval", "DisplayInterval");
            layout.AddText("Notes", "Notes");
            layout.AddCheck("Inactive", "Inactive");
            Name = "ControlCalendarTemplateHead";
        }
    }
}
