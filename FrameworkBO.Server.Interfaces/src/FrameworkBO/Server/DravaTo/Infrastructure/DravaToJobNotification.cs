using System;
using System.Collections.Generic;

namespace FrameworkBO.Server.DravaTo.Infrastructure
{
    /// <summary>
    /// Who gets the portal integration jobs' error task messages: the users and user groups picked
    /// (as ViewFindUserAndUserGroup uids) in the integration settings.
    /// </summary>
    public class DravaToJobNotification
    {
        public List<Guid> Groups { get; set; }
        public bool IsEnabled { get; set; }
        public bool NotifyOnSuccess { get; set; }
        public List<Guid> Users { get; set; }
    }
}
