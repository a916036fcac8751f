/*
 * Holds fixed values for Surescripts N2N messaging: the version and release stamped on each
 * generated message, a major and minor version pair, and transaction status codes.
 */
namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
    public class MessageConstants
    {
        public const string N2NMessageRelease = "4";
        public const string N2NMessageVersion = "CIv1";

        /// <summary>
        /// Equal to the default majorVersion and minorVersion arguments of OutboundMessageWrapper.
        /// </summary>
        public const int VersionMajor = 1;
        public const int VersionMinor = 4;

        // TxStatus codes
        public const string TransactionSuccessfullPending = "000";
        public const string SuccessfullyDelivered = "010";
    }
}
