/*
 * Quantity code list qualifiers; members lacking XmlEnum are written by name, so CF stays CF.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    using System.Xml.Serialization;

    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("QuantityCodeListQualifier_V2018071")]
    public enum QuantityCodeListQualifier
    {
        CF,
        /// <summary>
        /// Item38 maps to the text 38 in both directions.
        /// </summary>
        [XmlEnum("38")]
        Item38,
        [XmlEnum("40")]
        Item40,
        [XmlEnum("87")]
        Item87,
        QS,
        QT,
        UQ,
    }
}
