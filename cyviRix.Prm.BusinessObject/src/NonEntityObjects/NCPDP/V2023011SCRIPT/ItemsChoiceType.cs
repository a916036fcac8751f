/*
 * Eight value-kind alternatives, numbered from 0 for Base64Binary through 7 for Time; the names
 * double as XML text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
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
