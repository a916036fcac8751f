/*
 * Holds the person uid, login and machine name of whoever asked for an audited action, filled by
 * the constructor or through the settable properties.
 */
using System;

namespace cyviRix.FrameworkBO.Util.DisclosureReason
{
    /// <summary>Who asked for an audited action, and from which machine.</summary>
    public class AuditData
    {
        public AuditData()
        {
        }

        public AuditData(Guid personUid, string login, string machineName)
        {
            PersonUid = personUid;
            Login = login;
            MachineName = machineName;
        }

        public Guid PersonUid { get; set; }
        public string Login { get; set; }
        public string MachineName { get; set; }
    }
}
