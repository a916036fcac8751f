using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.JobEngine.Jobs
{
    /// <summary>
    /// Tells the users and user groups a job's notification list names about something a run met: a
    /// task message in the run's history context, saved with the history when the run ends.
    /// </summary>
    public class JobNotificationPerson
    {
        public void JobNotifyPerson(JobHistory history, string message, bool failure)
        {
            ListJob job = history?.JobSchedule?.Job;
            if (job == null)
                return;

            List<Guid> users = new List<Guid>();
            List<Guid> groups = new List<Guid>();
            foreach (JobNotification notification in job.JobNotificationJob)
            {
                if (notification.MemberUserUid != Guid.Empty)
                    users.Add(notification.MemberUserUid);
                if (notification.MemberUserGroupUid != Guid.Empty)
                    groups.Add(notification.MemberUserGroupUid);
            }
            if (users.Count == 0 && groups.Count == 0)
                return;

            string subject = (failure ? "Job failure: " : "Job notice: ") + history.JobSchedule.Name;
            MessageTask.NewTaskMessage(history.Context, users.ToArray(), groups.ToArray(), subject, message, Guid.Empty,
                failure ? SystemGuid.MessageUrgency_Routine : SystemGuid.MessageUrgency_LowPriority);
        }
    }
}
