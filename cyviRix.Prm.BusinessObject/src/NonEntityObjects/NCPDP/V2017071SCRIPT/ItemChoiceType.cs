/*
 * Names two choices, Date (0) and DateTime (1), so a field left unset holds Date.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    using System;
    [System.Serializable]
    public enum ItemChoiceType
    {
        Date,
        DateTime,
    }
}
