/*
 * Mail service reply with state, message id and description; ToXElement writes them as child
 * elements in that order, and a null value gives an empty element.
 */
using System.Xml.Linq;

namespace FrameworkBO.Util.DirectMail.Nitor
{
    public class DirectMailResponse
    {
        public string description { get; set; }
        public string messageID { get; set; }
        public string state { get; set; }

        public XElement ToXElement()
        {
            return new XElement("DirectMailResponse", new XElement("state", state), new XElement("messageID", messageID), new XElement("description", description));
        }
    }
}
