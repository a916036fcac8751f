/*
 * Names which element a choice holds, Date or DateTime; the default value 0 selects Date.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    using System;
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("ItemChoiceType_V2013101")]
    public enum ItemChoiceType
    {
        Date,
        DateTime,
    }
}
