using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    /// <summary>
    /// The office hours of a calendar template day: its start and end time.
    /// </summary>
    public class ControlCalendarHours : PrmDOUserControl
    {
        public ControlCalendarHours()
        {
            EditorLayout layout = new EditorLayout(this);
            layout.AddText("Start Time", "StartTime");
            layout.AddText("End Time", "EndTime");
            Name = "ControlCalendarHours";
        }
    }
}
