/*
 * Property holder for one document a summary sends: a name, a CDA flag, and uids for template,
 * section, container, attachment type, referral and provider relationship.
 */
using System;

namespace FrameworkBO.FNC
{
    public class SummaryFormattingCDADocument
    {
        public Guid AttachmentTypeUid { get; set; }
        public Guid CDASectionUid { get; set; }
        public Guid ContainerUid { get; set; }
        public Guid FormattingTemplateUid { get; set; }
        public bool IsCDA { get; set; }
        public string Name { get; set; }
        public Guid PatientProviderRelationshipUid { get; set; }
        public Guid PatientReferralUid { get; set; }
    }
}
