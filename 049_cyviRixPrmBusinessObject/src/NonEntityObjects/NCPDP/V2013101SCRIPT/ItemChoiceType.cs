namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    using System;
    [System.Serializable]
    public enum ItemChoiceType
    {
        Date,
        DateTime,
    }
}
