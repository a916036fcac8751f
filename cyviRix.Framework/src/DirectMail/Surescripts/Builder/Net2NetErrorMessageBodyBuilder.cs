/*
 * Builds a Net2Net body holding an Error copied from an ErrorResponseStatus: BuildBody wraps
 * CreateError's result, which copies Code and Description and takes DescriptionCode from
 * CreateDescriptionCode.
 */
using System.Linq;
using Surescripts.Net2Net;
using static cyviRix.Framework.DirectMail.Surescripts.Messaging.ResponseStatus;

namespace cyviRix.Framework.DirectMail.Surescripts.Builder
{
    /// <summary>
    /// Wraps an error response in a Net2Net body.
    /// </summary>
    public class Net2NetErrorMessageBodyBuilder
    {
        public N2NBodyType BuildBody(ErrorResponseStatus errorResponseStatus)
        {
            N2NBodyType body = new N2NBodyType
            {
                Item = CreateError(errorResponseStatus)
            };
            return body;
        }

        private Error CreateError(ErrorResponseStatus errorResponseStatus)
        {
            Error error = new Error
            {
                Code = errorResponseStatus.Code,
                Description = errorResponseStatus.Description,
                DescriptionCode = CreateDescriptionCode(errorResponseStatus)
            };
            return error;
        }

        /// <summary>
        /// DescriptionCode must not be null, because Any() throws on a null source.
        /// </summary>
        private string[] CreateDescriptionCode(ErrorResponseStatus errorResponseStatus)
        {
            // Convert collection to array
            if (errorResponseStatus.DescriptionCode.Any())
                return errorResponseStatus.DescriptionCode.ToArray();

            // An empty collection gives null rather than an empty array, so the field stays unset;
            // two codes would give a two-element array.
            return null;
        }
    }
}
