namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class Verify
    {
        public object VerifyStatus { get; set; }
    }
}
