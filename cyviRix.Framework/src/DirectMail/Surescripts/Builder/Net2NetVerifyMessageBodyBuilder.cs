/*
 * Builds a Net2Net body holding a Verify element from a VerifyResponseStatus, copying its code
 * and, only when present, its description.
 */
using Surescripts.Net2Net;
using static cyviRix.Framework.DirectMail.Surescripts.Messaging.ResponseStatus;

namespace cyviRix.Framework.DirectMail.Surescripts.Builder
{
    public class Net2NetVerifyMessageBodyBuilder
    {
        public N2NBodyType BuildBody(VerifyResponseStatus verifyResponseStatus)
        {
            N2NBodyType body = new N2NBodyType
            {
                Item = CreateVerify(verifyResponseStatus)
            };
            return body;
        }

        /// <summary>
        /// A null or empty description is left unset on the status rather than sent as an empty
        /// value; the code passes through MapCode unchanged.
        /// </summary>
        private Verify CreateVerify(VerifyResponseStatus verifyResponseStatus)
        {
            VerifyVerifyStatus verifyStatus = new VerifyVerifyStatus
            {
                Code = MapCode(verifyResponseStatus.Code)
            };
            if (!string.IsNullOrEmpty(verifyResponseStatus.Description))
                verifyStatus.Description = verifyResponseStatus.Description;

            Verify verify = new Verify
            {
                VerifyStatus = verifyStatus                
            };
            return verify;
        }

        /// <summary>
        /// Hook for future mapping of codes
        /// </summary>
        private string MapCode(string code)
        {
            return code;
        }
    }
}
