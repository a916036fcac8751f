/*
 * Request message body carrying the account, directory date, download type and version for a
 * directory download.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxDirectoryDownloadRequest : RxMessageBody
    {
        public string AccountID { get; set; }
        public DateTime? DirectoryDate { get; set; }
        public string DownloadType { get; set; }
        public string VersionID { get; set; }
    }
}
