/*
 * Result of a Direct address directory search: success flag, action, description, and a list of
 * entries that stays null unless set.
 */
using System.Collections.Generic;

namespace FrameworkBO.Util.DirectMail.DirectoryServices
{
    public class DirectAddressSearchResponse
    {
        public string Action { get; set; }
        public string Description { get; set; }
        public List<DirectAddressSearchResultEntry> SearchResults { get; set; }
        public bool Success { get; set; }
    }
}
