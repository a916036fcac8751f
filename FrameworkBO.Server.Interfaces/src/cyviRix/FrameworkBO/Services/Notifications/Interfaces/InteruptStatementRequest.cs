/*
 * Input to the statement interrupt check: the batch process type and whether the batch is new.
 */
using System;

namespace cyviRix.FrameworkBO.Services.Notifications.Interfaces
{
    public class InteruptStatementRequest
    {
        public Guid BatchProcessTypeUid { get; set; }
        public bool IsNew { get; set; }
    }
}
