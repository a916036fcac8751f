/*
 * Two-value choice code, Date or DateTime, with XML type name ItemChoiceType_V10_6.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    using System;
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType_V10_6")]
    public enum ItemChoiceType
    {
        Date,
        DateTime,
    }
}
