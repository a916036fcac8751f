/*
 * Message body pairing one organization with its directory information; RxDirectoryOrganizations
 * holds an array of these.
 */
using NCPDP = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxDirectoryOrganization : RxMessageBody
    {
        public RxDirectoryInformation DirectoryInformation { get; set; }
        public RxOrganization Organization { get; set; }
    }
}
