/*
 * Maps send types to display text and derives the send types offered for a recipient from their
 * Direct email and fax number.
 */
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    public class SendTypeHelper
    {
        /// <summary>
        /// Any value without a case, including one cast from an undefined number, gives "unknown".
        /// </summary>
        public static string AsText(SendType sendType)
        {
            switch (sendType)
            {
                case SendType.None: return "None";
                case SendType.DirectCommunicationEmail: return "Direct Email";
                case SendType.Fax: return "Fax";
                case SendType.Print: return "Print";
                case SendType.SaveToFile: return "SaveToFile";
                case SendType.SecureMail: return "Secure Mail";
                case SendType.SecureMailPdf: return "Secure Mail Pdf";
                case SendType.DefaultPreference: return "Default";
            }
            return "unknown";
        }

        /// <summary>
        /// With a Direct email and no fax, the result is DirectCommunicationEmail, SecureMail,
        /// Print and SaveToFile. SecureMailPdf, DefaultPreference and None are never offered.
        /// </summary>
        public static IEnumerable<SendType> SupportedSendTypes(string directEmail, string faxNumber)
        {
            List<SendType> sendTypes = new List<SendType>();

            if (!string.IsNullOrEmpty(directEmail))
            {
                sendTypes.Add(SendType.DirectCommunicationEmail);
            }
            if (!string.IsNullOrEmpty(faxNumber))
            {
                sendTypes.Add(SendType.Fax);
            }
            sendTypes.Add(SendType.SecureMail);
            sendTypes.Add(SendType.Print);
            sendTypes.Add(SendType.SaveToFile);

            return sendTypes;
        }

        /// <summary>
        /// A Direct email wins over a fax number. With neither, the default is Print.
        /// </summary>
        public static SendType DefaultSendType(string directEmail, string faxNumber)
        {
            if (!string.IsNullOrEmpty(directEmail))
            {
                return SendType.DirectCommunicationEmail;
            }
            if (!string.IsNullOrEmpty(faxNumber))
            {
                return SendType.Fax;
            }

            return SendType.Print;
        }
    }
}
