/*
 * Message body wrapping an array of directory organization entries.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxDirectoryOrganizations : RxMessageBody
    {
        public RxDirectoryOrganization[] RxDirectoryOrganization { get; set; }
    }
}
