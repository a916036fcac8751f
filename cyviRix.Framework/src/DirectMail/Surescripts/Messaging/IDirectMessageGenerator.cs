/*
 * Declares one operation that turns an outbound transmission and its direct mail message into a
 * string.
 */
using FrameworkBO.Util.DirectMail;
using cyviRix.Prm.BusinessObject;
using log4net;


namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
    public interface IDirectMessageGenerator
    {
        string Generate(TransmissionOutbound transmissionOutbound, DirectMailMessage directMailMessage);
    }
}
