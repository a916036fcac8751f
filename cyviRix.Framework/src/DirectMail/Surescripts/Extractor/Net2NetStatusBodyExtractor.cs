/*
 * Turns a Net2Net Status body into the DirectMailMessage's response status. The status is tagged
 * "Status" and carries the code, the description and, when present, a copied list of description
 * codes. It replaces any status already set.
 */
using FrameworkBO.Util.DirectMail;
using Surescripts.Net2Net;
using System.Linq;

namespace cyviRix.Framework.DirectMail.Surescripts.Extractor
{
    class Net2NetStatusBodyExtractor
    {
        public void Extract(DirectMailMessage directMailMessage, Status status)
        {
            DirectMailMessage.ResponseStatusData message = new DirectMailMessage.ResponseStatusData
            {
                Type = "Status",
                Code = status.Code,
                Description = status.Description
            };

            if (status.DescriptionCode != null)
            {
                message.DescriptionCode = status.DescriptionCode.ToList();
            }

            directMailMessage.ResponseStatus = message;
        } 
    }
}
