using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
    /// <summary>
    /// Puts an Update Superbills run together from its parts (prompt, confirmations, results,
    /// command, configuration) and keeps the last one made, so the per-row and end callbacks of
    /// the same run reach it.
    /// </summary>
    public class UpdateSuperbillsFactory : IUpdateSuperbillsFactory
    {
        private IUpdateSelectedSuperbills _updateSelectedSuperbills;

        public IUpdateSelectedSuperbills CreateUpdateSelectedSuperbills(PrmForm parentForm, string reason, RecomputeSyncHelper recomputeSyncHelper)
        {
            _updateSelectedSuperbills?.Dispose();

            var objectContextCreator = new ObjectContextCreator();
            var superbillProxy = new UpdateSuperbillsSuperbillProxy(reason, recomputeSyncHelper, objectContextCreator);
            var configuration = new UpdateSuperbillsConfiguration();
            configuration.Load();
            var presentation = new UpdateSuperbillsPresentation(new UpdateSuperbillsPromptForChanges(parentForm), new UpdateSuperbillsInputConfirmation(parentForm),
                new UpdateSuperbillsConfirmBeforeSaving(parentForm), new UpdateSuperbillsShowResults(parentForm), new UpdateSuperbillsSecurity(), parentForm);
            var command = new UpdateSuperbillsCommand(superbillProxy, parentForm);
            _updateSelectedSuperbills = new UpdateSelectedSuperbills(presentation, command, objectContextCreator, superbillProxy, configuration);
            return _updateSelectedSuperbills;
        }

        public IUpdateSelectedSuperbills GetUpdateSelectedSuperbills()
        {
            return _updateSelectedSuperbills;
        }

        public void Dispose()
        {
            _updateSelectedSuperbills?.Dispose();
            _updateSelectedSuperbills = null;
        }
    }

    /// <summary>
    /// The fixed limits of an Update Superbills run.
    /// </summary>
    public class UpdateSuperbillsConfiguration : IUpdateSuperbillsConfiguration
    {
        public bool SaveWorkflowLogOnSaveChangeCancel { get; private set; }
        public bool ShowWorkflowLogButtonWithResults { get; private set; }
        public int MaxSuperbillsToProcess { get; private set; }

        /// <summary>
        /// The values are fixed here, as for the write-off; they read 0 and false until Load.
        /// </summary>
        public void Load()
        {
            MaxSuperbillsToProcess = 1000;
            ShowWorkflowLogButtonWithResults = false;
            SaveWorkflowLogOnSaveChangeCancel = false;
        }
    }

    /// <summary>
    /// Financial attributes (financial center, service site, providers) may be changed only by
    /// users allowed to recompute financials; the check asks quietly, the prompt just leaves them
    /// out.
    /// </summary>
    public class UpdateSuperbillsSecurity : IUpdateSuperbillsSecurity
    {
        public bool UpdateFinancialAttributesAllowed
        {
            get { return cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "recomputefinancials", true); }
        }
    }
}
