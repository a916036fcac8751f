namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum ReasonForSubstitutionCodeUsed
    {
        [XmlEnum("0")]
        Item0,
    }
}
