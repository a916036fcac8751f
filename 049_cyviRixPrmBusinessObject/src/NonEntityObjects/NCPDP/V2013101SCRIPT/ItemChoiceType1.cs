namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public enum ItemChoiceType1
    {
        Dispensed,
        NotFilled,
        PartialFill,
    }
}
