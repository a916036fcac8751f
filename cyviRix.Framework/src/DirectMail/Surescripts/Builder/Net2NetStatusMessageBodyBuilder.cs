/*
 * Builds a Net2Net body holding a Status copied from a StatusResponseStatus: BuildBody wraps
 * CreateStatus's result, which copies Code and Description and takes DescriptionCode from
 * CreateDescriptionCode.
 */
using System.Linq;
using Surescripts.Net2Net;
using static cyviRix.Framework.DirectMail.Surescripts.Messaging.ResponseStatus;

namespace cyviRix.Framework.DirectMail.Surescripts.Builder
{
    /// <summary>
    /// Wraps a status response in a Net2Net body.
    /// </summary>
    public class Net2NetStatusMessageBodyBuilder
    {
        public N2NBodyType BuildBody(StatusResponseStatus responseStatus)
        {
            N2NBodyType body = new N2NBodyType
            {
                Item = CreateStatus(responseStatus)
            };
            return body;
        }

        private Status CreateStatus(StatusResponseStatus responseStatus)
        {
            Status status = new Status
            {
                Code = responseStatus.Code,
                Description = responseStatus.Description,
                DescriptionCode = CreateDescriptionCode(responseStatus)
            };
            return status;
        }

        /// <summary>
        /// DescriptionCode must not be null, because Any() throws on a null source.
        /// </summary>
        private string[] CreateDescriptionCode(StatusResponseStatus responseStatus)
        {
            // Convert collection to array
            if (responseStatus.DescriptionCode.Any())
                return responseStatus.DescriptionCode.ToArray();

            // An empty collection gives null instead of an empty array, so the Status field stays
            // unset.
            return null;
        }
    }
}
