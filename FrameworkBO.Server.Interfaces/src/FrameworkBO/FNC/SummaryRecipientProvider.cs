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
        /// <summary>The documents (formatted or CDA) the summary sends to this recipient.</summary>
        public List<SummaryFormattingCDADocument> FormattingCDADocumentList { get; set; } = new List<SummaryFormattingCDADocument>();
        /// <summary>Whatever the sending code keeps with the recipient while it sends (not sent itself).</summary>
        public object BlackBoxTag { get; set; }
    }
}
