/*
 * Code, qualifier and description strings plus a last office visit date; Diagnosis uses this type
 * for Primary and Secondary.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("DiagnosisQualifiedEldeNorhDescription_V2013101")]
    public partial class DiagnosisQualifiedEldeNorhDescription
    {
        /// <summary>
        /// Plain string; nothing here checks it against Qualifier.
        /// </summary>
        public string Code { get; set; }
        public DateType DateOfLastOfficeVisit { get; set; }
        public string Description { get; set; }
        public string Qualifier { get; set; }
    }
}
