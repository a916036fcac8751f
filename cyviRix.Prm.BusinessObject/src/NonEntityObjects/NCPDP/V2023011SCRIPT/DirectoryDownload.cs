/*
 * Requests a directory download using an account ID, a download type, an optional directory date
 * and a version ID.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryDownload
    {
        public string AccountID { get; set; }
        public string DownloadType { get; set; }
        public System.DateTime DirectoryDate { get; set; }
    
        /// <summary>
        /// XmlSerializer writes DirectoryDate only when this flag is true. DateTime cannot be null,
        /// so this flag is how its absence is expressed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DirectoryDateSpecified { get; set; }
        public string VersionID { get; set; }
    }
}
