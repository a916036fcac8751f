using System.Xml.Linq;
using cyviRix.Framework.Interfaces;

namespace cyviRix.FrameworkBO.Util
{
    public static partial class CorepointUtil
    {
        /// <summary>
        /// Has the engine create a mailbox and returns its reply (the DataExchangeSettings that ParseNewMailboxSettings reads).
        /// </summary>
        public static string CreateMailbox(IDBContext dbContext, CorepointMailboxType mailboxType, string machineID, bool testMode, string mailboxCreationUrl)
        {
            XElement request = new XElement("CreateMailbox",
                new XElement("MachineID", machineID),
                new XElement("TestMode", testMode),
                new XElement("MailboxType", mailboxType),
                new XElement("MailboxCreationURL", mailboxCreationUrl ?? string.Empty));
            return CallCorepointSync(dbContext, "CreateMailbox", request.ToString());
        }
    }
}
