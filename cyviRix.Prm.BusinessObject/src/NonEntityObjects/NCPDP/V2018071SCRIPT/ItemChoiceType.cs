/*
 * Lists Date and DateTime, which XmlSerializer reads and writes by member name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    using System;
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType_V2018071")]
    public enum ItemChoiceType
    {
        Date,
        DateTime,
    }
}
