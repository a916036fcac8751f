using System;

namespace cyviRix.FrameworkBO.Util.DisclosureReason
{
    public class AuditData
    {
        public AuditData()
        {
        }

        public AuditData(Guid personUid, string login, string machineName)
        {
        }
    }
}
