/*
 * Message body pairing one provider with its directory information; RxDirectoryProviders holds an
 * array of these.
 */
using NCPDP = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxDirectoryProvider : RxMessageBody
    {
        public RxDirectoryInformation DirectoryInformation { get; set; }
        public RxProvider RxProvider { get; set; }
    }
}
