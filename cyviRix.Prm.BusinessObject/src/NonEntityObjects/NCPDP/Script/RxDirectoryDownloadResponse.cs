/*
 * Response body for a directory download, carrying only a URL string.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxDirectoryDownloadResponse : RxMessageBody
    {
        public string URL { get; set; }
    }
}
