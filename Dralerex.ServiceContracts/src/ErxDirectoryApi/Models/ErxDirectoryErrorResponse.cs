/*
 * Error envelope of the directory API, holding a type, two identifiers and a list of error
 * entries. The two computed properties only read that list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    /// <summary>
    /// https://dev.drfirst.com/topics/resources?path=errors
    /// </summary>
    public class ErxDirectoryErrorResponse
    {
        public ErxDirectoryErrorType Type { get; set; }
        public string RandomId { get; set; }
        public string RequestIdentifier { get; set; }
        public List<ErxDirectoryError> ErrorResponseList { get; set; }

        public string FirstErrorMessage
        {
            get
            {
                // HasError guards the call, so FirstOrDefault runs only on a non-null, non-empty
                // list. A null or empty list yields string.Empty instead.
                return this.HasError ? this.ErrorResponseList.FirstOrDefault().ErrorText : string.Empty;
            }
        }

        public bool HasError
        {
            get
            {
                return this.ErrorResponseList != null && this.ErrorResponseList.Any();
            }
        }
    }
}
