/*
 * Message body wrapping an array of directory provider entries.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxDirectoryProviders : RxMessageBody
    {
        public RxDirectoryProvider[] RxDirectoryProvider { get; set; }
    }
}
