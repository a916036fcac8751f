/*
 * Two members, Date as 0 and DateTime as 1, numbered in declaration order.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    using System;
    [System.Serializable]
    public enum ItemChoiceType
    {
        Date,
        DateTime,
    }
}
