/*
 * Records a Verify body as the DirectMailMessage's response status of type "Verify", taking the
 * code and description from its VerifyStatus. Unlike Status and Error, no description codes are
 * copied.
 */
using FrameworkBO.Util.DirectMail;
using Surescripts.Net2Net;

namespace cyviRix.Framework.DirectMail.Surescripts.Extractor
{
    public class Net2NetVerifyBodyExtractor
    {
        public void Extract(DirectMailMessage directMailMessage, Verify verify)
        {
            DirectMailMessage.ResponseStatusData message = new DirectMailMessage.ResponseStatusData
            {
                Type = "Verify",
                Code = verify.VerifyStatus.Code,
                Description = verify.VerifyStatus.Description
            };

            directMailMessage.ResponseStatus = message;
        } 
    }
}
