/*
 * Names value kinds; no member has an XmlEnum attribute, so each serializes as its own name, such
 * as "Base64Binary".
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    using System;
    [System.Serializable]
    public enum ItemsChoiceType
    {
        Base64Binary,
        Boolean,
        DateTime,
        Decimal,
        Integer,
        Range,
        String,
        Time,
    }
}
