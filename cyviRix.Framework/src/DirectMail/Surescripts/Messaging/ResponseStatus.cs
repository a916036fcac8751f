/*
 * Holds the values a reply carries, with one nested type each for Status, Verify and Error. Status
 * and Error take a code and description in their constructors and start with an empty
 * DescriptionCode list. Verify has only settable Code and Description and a parameterless
 * constructor.
 */
using System.Collections.Generic;

namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
    public class ResponseStatus
    {
        public class StatusResponseStatus
        {
            public StatusResponseStatus(string code, string description)
            {
                this.Code = code;
                // The list starts empty rather than null, so callers can add codes directly.
                this.DescriptionCode = new List<string>();
                this.Description = description;
            }
            
            public string Code { get; set; }
            public string Description { get; set; }
            public List<string> DescriptionCode { get; set; }
        }

        public class VerifyResponseStatus
        {
            public string Code { get; set; }
            public string Description { get; set; }
        }

        public class ErrorResponseStatus
        {
            public ErrorResponseStatus(string code, string description)
            {
                Code = code;
                // Starts empty for the same reason as in StatusResponseStatus.
                DescriptionCode = new List<string>();
                Description = description;
            }

            public string Code { get; set; }
            public string Description { get; set; }
            public List<string> DescriptionCode { get; set; }
        }
    } 
}
