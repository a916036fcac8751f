/*
 * Checks that a Net2Net message's body is exactly a ClinicalMessageType, then fills the given
 * DirectMailMessage in two steps: header fields first, then the clinical subject, text and
 * attachments. Extract throws ArgumentException for a null or non-clinical message and otherwise
 * returns true.
 */
using System;
using Neo.Core;
using FrameworkBO.Util.DirectMail;
using cyviRix.Framework.Util;
using SS = Surescripts.Net2Net;

namespace cyviRix.Framework.DirectMail.Surescripts.Extractor
{
    public class ClinicalMessageExtractor
    {
        public bool Extract(ObjectContext objectContext, DirectMailMessage directMailMessage, SS.N2NMessageType n2NMessage)
        {
            if (!IsClinicalMessage(n2NMessage))
                throw new ArgumentException("Not a ClinicalMessage or is null", "n2NMessage");
            
            new Net2NetMessageHeaderExtractor().Extract(objectContext, directMailMessage, n2NMessage.Header);
            new Net2NetClinicalMessageExtractor().Extract(objectContext, directMailMessage, (SS.ClinicalMessageType)n2NMessage.Body.Item);
            return true;
        }

        public bool IsClinicalMessage(SS.N2NMessageType n2NMessage)
        {
            // The type test is exact, so a subclass of ClinicalMessageType is rejected.
            return n2NMessage != null && n2NMessage.Body.Item.GetType() == typeof(SS.ClinicalMessageType);
        }
    }
}
