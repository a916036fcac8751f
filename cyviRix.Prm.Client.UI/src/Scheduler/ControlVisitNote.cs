using System;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    /// <summary>
    /// The visit page of the appointment editor. It follows the referral source picked on the
    /// appointment and whether saving the visit may create an AR batch.
    /// </summary>
    public class ControlVisitNote : PrmDOUserControl
    {
        public ControlVisitNote()
        {
            Name = "ControlVisitNote";
        }

        /// <summary>The referral source chosen on the appointment.</summary>
        public Guid ReferralSrc { get; set; }

        /// <summary>True while the appointment editor saves: the visit then creates no AR batch.</summary>
        public bool SuppressARBatchGeneration { get; set; }
    }
}
