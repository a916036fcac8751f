namespace cyviRix.Prm.BusinessObject.NCPDP
{
    /// <summary>
    /// One reason code of an eRx response, with its description.
    /// </summary>
    [System.Serializable]
    public partial class ResponseReasonCodeInfo
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
