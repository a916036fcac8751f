/*
 * Serializable enum listing two members, Date and DateTime, in that order.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    using System;
    [System.Serializable]
    public enum ItemChoiceType
    {
        Date,
        DateTime,
    }
}
