namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// The result statuses (ListObservationOrderResultStatus.ResultStatusID 1 to 6) that outstanding
    /// orders can be filtered by.
    /// </summary>
    public enum ObservationOrderResultStatusEnum
    {
        NotAvailable = 1,
        Preliminary = 2,
        Corrected = 3,
        Final = 4,
        Deleted = 5,
        Cancel = 6
    }
}
