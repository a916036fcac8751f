namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    using System.Xml.Serialization;

    [System.Serializable]
    public enum DiagnosisClinicalInformationQualifierCode
    {
        [XmlEnum("1")]
        Item1,
        [XmlEnum("2")]
        Item2,
    }
}
