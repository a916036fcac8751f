/*
 * Sends an acknowledgment to each recipient of a direct mail message that has not yet been
 * acknowledged. SendAcknowledgments picks a delivered verify or a not-delivered error for each
 * recipient from its Delivered flag, while SendAccepted sends an accepted verify to every
 * unacknowledged recipient. Each send builds its own ResponseMessageGenerator and only afterwards
 * sets the recipient's Acknowledged flag. Calling either method again on the same message
 * therefore skips recipients already handled.
 */
using FrameworkBO.Util.DirectMail;
using cyviRix.Framework.DirectMail.Delivery;
using Neo.Core;
using System.Linq;

namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
    public class Acknowledgment : IAcknowledgment
    {
        public void SendAcknowledgments(ObjectContext objectContext, DirectMailMessage directMailMessage)
        {
            // The filter is lazy, but setting Acknowledged on the current recipient inside the
            // loop does not change which later recipients are yielded.
            var recipients = directMailMessage.Recipients.Where(recipient => !recipient.Acknowledged);
            foreach (var recipient in recipients)
            {
                if (recipient.Delivered)
                {
                    this.SendDelivered(objectContext, directMailMessage, recipient);
                }
                else
                {
                    this.SendNotDelivered(objectContext, directMailMessage, recipient);
                }
            }
        }

        public void SendAccepted(ObjectContext objectContext, DirectMailMessage directMailMessage)
        {
            var recipients = directMailMessage.Recipients.Where(recipient => !recipient.Acknowledged);
            foreach (var recipient in recipients)
            {
                var responseStatus = new ResponseStatus.VerifyResponseStatus()
                {
                    Code = "010",
                    Description = "Message Accepted"
                };
                new ResponseMessageGenerator(objectContext).SendVerify(directMailMessage, recipient.DirectAddress, responseStatus);
                // Set only after SendVerify returns, so a recipient whose send throws stays
                // unacknowledged and is retried on a later call.
                recipient.Acknowledged = true;
            }
        }

        private void SendDelivered(ObjectContext objectContext, DirectMailMessage directMailMessage, DirectMailMessage.RecipientData recipient)
        {
            var responseStatus = new ResponseStatus.VerifyResponseStatus()
            {
                Code = "010",
                Description = "Message Delivered"
            };
            new ResponseMessageGenerator(objectContext).SendVerify(directMailMessage, recipient.DirectAddress, responseStatus);
            recipient.Acknowledged = true;
        }

        private void SendNotDelivered(ObjectContext objectContext, DirectMailMessage directMailMessage, DirectMailMessage.RecipientData recipient)
        {
            var responseStatus = new ResponseStatus.ErrorResponseStatus("601", "Not Delivered");
            new ResponseMessageGenerator(objectContext).SendError(directMailMessage, recipient.DirectAddress, responseStatus);
            recipient.Acknowledged = true;
        }

    }

}
