namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class RxChangeCode
    {
    }
}
