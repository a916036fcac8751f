/*
 * Decides whether a job schedule may be activated, given a parent window, the schedule and job
 * Guids, and a name.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.Interfaces {

    public interface IJobScheduleActionHandler {
        bool AllowActivation(IWin32Window parent, Guid jobScheduleUid, Guid jobUid, string name);
    }
}
