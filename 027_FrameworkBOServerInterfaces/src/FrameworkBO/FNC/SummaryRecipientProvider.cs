using System;
using System.Collections.Generic;

namespace FrameworkBO.FNC
{
    public class SummaryRecipientProvider
    {
        public bool Cancel { get; set; }
        public Guid DisclosureReasonUid { get; set; }
        public bool IsMedicalServicesProvider { get; set; }
        public Guid RecipientProviderUid { get; set; }
        public List<Guid> RelAttachmentGroupUidList { get; set; }
    }
}
