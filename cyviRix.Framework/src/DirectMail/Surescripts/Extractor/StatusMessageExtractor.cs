/*
 * Checks that a Net2Net message's body is exactly a Status, then fills the DirectMailMessage from
 * the header and passes the body to Net2NetStatusBodyExtractor. Extract throws ArgumentException
 * for a null message or any other body type, and otherwise returns true.
 */
using FrameworkBO.Util.DirectMail;
using Surescripts.Net2Net;
using Neo.Core;
using System;

namespace cyviRix.Framework.DirectMail.Surescripts.Extractor
{
    class StatusMessageExtractor
    {
        public bool Extract(ObjectContext objectContext, DirectMailMessage directMailMessage, N2NMessageType n2NMessage)
        {
            if (!IsStatusMessage(n2NMessage))
                throw new ArgumentException("Not a Status or is null", "n2NMessage");

            new Net2NetMessageHeaderExtractor().Extract(objectContext, directMailMessage, n2NMessage.Header);
            new Net2NetStatusBodyExtractor().Extract(directMailMessage, (Status) n2NMessage.Body.Item);
            return true;
        }

        public bool IsStatusMessage(N2NMessageType n2NMessage)
        {
            // The type test is exact, so a subclass of Status is rejected.
            return n2NMessage != null && n2NMessage.Body.Item.GetType() == typeof (Status);
        }
    }
}
