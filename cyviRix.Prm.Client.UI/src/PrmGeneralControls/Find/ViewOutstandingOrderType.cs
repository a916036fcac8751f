namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// ViewOutstandingOrder.ForeignKeyIndex: the kind of row the outstanding item stands for.
    /// </summary>
    public enum ViewOutstandingOrderType
    {
        Order,
        OutgoingProviderReferral,
        OutgoingPatientReferral,
        PatientProviderRelationship,
        PatientProcedure
    }
}
