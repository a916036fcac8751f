namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    using System;
    [System.Serializable]
    public enum ItemChoiceType
    {
        Date,
        DateTime,
    }
}
