/*
 * Records whether counseling applies, with free-text notes and optional extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    public class CFCounsel
    {
        public bool Counsel { get; set; }
    
        /// <summary>
        /// Counsel is a bool, so its default false can't show absence. This flag decides whether
        /// Counsel is written at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CounselSpecified { get; set; }
        public string CounselNotes { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("Extension")]
        public Extension[] Extension { get; set; }
    }
}
