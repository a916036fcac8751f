using System;

namespace WebserviceTester
{
    /// <summary>
    /// Describes what a document upload attaches to; targetType says which of the three uids
    /// applies, and each uid stays Guid.Empty until it is set.
    /// </summary>
    public class AttachmentTarget
    {
        /// <summary>
        /// Values must use initial caps specifically for web service API. 
        /// These are treated as case insensitive.
        /// </summary>
        public enum AttachmentTargetType
        {
            Patient,
            Visit,
            Order,
            Unknown
        }

        public AttachmentTargetType targetType = AttachmentTargetType.Unknown;
        public Guid patientUid  = Guid.Empty;
        public Guid visitUid    = Guid.Empty;
        public Guid orderUid    = Guid.Empty; 
    }
}
