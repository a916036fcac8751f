namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    /// <summary>
    /// The page showing the document of an on-demand batch process (the on-demand statement): its options are the
    /// batch's id and the warning shown with it. The batch is not processed, so the page has no batch toolbar.
    /// </summary>
    [Mobile("batchProcessOnDemandDocumentViewer", "Batch Process OnDemand Document Viewer", true)]
    public class MobileBatchProcessOnDemandDocumentViewer : MobileRoutingBase<MobileBatchProcessUtil.OptionsDto>
    {
        protected override void AddBridgeEventListeners()
        {
        }
    }
}
