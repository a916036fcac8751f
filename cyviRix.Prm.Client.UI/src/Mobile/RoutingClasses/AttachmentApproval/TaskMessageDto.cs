/*
 * Carries a task's due date and status as a plain data object.
 */
using System;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.AttachmentApproval
{
    internal class TaskMessageDto
    {
        public DateTime DueDate { get; set; }

        public string Status { get; set; }
    }
}
