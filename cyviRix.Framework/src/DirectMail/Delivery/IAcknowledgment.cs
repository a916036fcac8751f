/*
 * Contract for sending acknowledgments of a direct mail message within a given object context.
 */
using Neo.Core;
using FrameworkBO.Util.DirectMail;

namespace cyviRix.Framework.DirectMail.Delivery
{
    public interface IAcknowledgment
    {
        void SendAcknowledgments(ObjectContext objectContext, DirectMailMessage directMailMessage);
    }
}
