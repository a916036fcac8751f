namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum ReasonForSubstitutionCodeUsed
    {
        BRANDMEDICALLYNECESSARY,
        [XmlEnum("0")]
        Item0,
        MedicallyNecessary,
    }
}
