/*
 * Item0 is written as 0 in XML; the other two members keep their names.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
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
