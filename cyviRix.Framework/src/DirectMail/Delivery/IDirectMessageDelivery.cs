using FrameworkBO.Util.DirectMail;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.DirectMail.Delivery
{
    /// <summary>
    /// Deliver the message to the user.
    /// </summary>
    public interface IDirectMessageDelivery
    {
        /// <summary>
        /// Delivery runs in the caller's ObjectContext. The transmission data travels together with
        /// the message.
        /// </summary>
        void Deliver(
            ObjectContext objectContext,
            TransmissionData transmissionData,
            DirectMailMessage directMailMessage);
    }
}
