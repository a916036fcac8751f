namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("DiagnosisRestricted_V2013101")]
    public partial class DiagnosisRestricted
    {
    }
}
