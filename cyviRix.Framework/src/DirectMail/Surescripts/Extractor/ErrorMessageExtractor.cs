/*
 * Handles Net2Net messages whose body is an Error. ErrorMessageExtractor checks the body type and
 * copies the header into the DirectMailMessage. It then passes the Error to
 * Net2NetErrorBodyExtractor, which records it as the message's response status of type "Error"
 * with its code, description and any description codes.
 */
using FrameworkBO.Util.DirectMail;
using Surescripts.Net2Net;
using System.Linq;
using Neo.Core;
using System;

namespace cyviRix.Framework.DirectMail.Surescripts.Extractor
{
    public class ErrorMessageExtractor
    {
        public bool Extract(ObjectContext objectContext, DirectMailMessage directMailMessage, N2NMessageType n2NMessage)
        {
            if (!IsErrorMessage(n2NMessage))
                throw new ArgumentException("Not an Error or is null", "n2NMessage");

            new Net2NetMessageHeaderExtractor().Extract(objectContext, directMailMessage, n2NMessage.Header);
            new Net2NetErrorBodyExtractor().Extract(directMailMessage, (Error) n2NMessage.Body.Item);
            return true;
        }

        public bool IsErrorMessage(N2NMessageType n2NMessage)
        {
            // The type test is exact, so a subclass of Error is rejected.
            return n2NMessage != null && n2NMessage.Body.Item.GetType() == typeof (Error);
        }
    }

    class Net2NetErrorBodyExtractor
    {
        public void Extract(DirectMailMessage directMailMessage, Error error)
        {
            DirectMailMessage.ResponseStatusData message = new DirectMailMessage.ResponseStatusData
            {
                Type = "Error",
                Code = error.Code,
                Description = error.Description
            };

            // Description codes are copied only when present; otherwise DescriptionCode is left
            // untouched.
            if (error.DescriptionCode != null)
            {
                message.DescriptionCode = error.DescriptionCode.ToList();
            }
            
            // The assignment replaces any response status set earlier on the message.
            directMailMessage.ResponseStatus = message;
        } 
    }
}
