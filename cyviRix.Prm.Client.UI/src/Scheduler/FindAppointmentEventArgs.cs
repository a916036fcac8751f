using System;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    /// <summary>
    /// A slot search queued for when the appointment editor opens: approximate or exact, and how far
    /// ahead (a count of the time frame's units).
    /// </summary>
    public class FindAppointmentEventArgs : EventArgs
    {
        public FindAppointmentEventArgs(bool isApproxSearch, int apptFindValue, string apptFindTimeFrame)
        {
            IsApproxSearch = isApproxSearch;
            ApptFindValue = apptFindValue;
            ApptFindTimeFrame = apptFindTimeFrame;
        }

        public bool IsApproxSearch { get; }
        public int ApptFindValue { get; }
        public string ApptFindTimeFrame { get; }
    }
}
