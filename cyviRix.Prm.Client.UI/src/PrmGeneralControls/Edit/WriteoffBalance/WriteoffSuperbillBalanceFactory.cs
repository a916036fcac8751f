/*
 * Builds a write-off object graph and holds only the most recent one.
 * CreateWriteoffSuperbillBalance disposes any earlier instance, then wires one
 * ObjectContextCreator into both CrossCutting and the superbill proxy, and one Models instance
 * into both the prompt and the command. GetWriteoffSuperbillBalance returns the held instance,
 * which is null before the first create or after Dispose.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
    /// <summary>
    /// Puts a write-off together from its parts (prompt, presentation, models, command) and keeps
    /// the last one made, so later callbacks of the same run reach it.
    /// </summary>
    internal class WriteoffSuperbillBalanceFactory : IWriteoffSuperbillBalanceFactory
    {
        private IWriteoffSuperbillBalance _writeoffSuperbillBalance;

        public IWriteoffSuperbillBalance CreateWriteoffSuperbillBalance(PrmForm parentForm, string reason)
        {
            // Only one write-off stays alive per factory, so a caller still holding an older
            // reference now holds a disposed object.
            _writeoffSuperbillBalance?.Dispose();

            var objectContextCreator = new ObjectContextCreator();
            var crossCutting = new CrossCutting(objectContextCreator, new WriteoffBalanceConfiguration());
            var superbillProxy = new UpdateSuperbillsSuperbillProxy(reason, new RecomputeSyncHelper(parentForm, System.Guid.Empty, false, reason), objectContextCreator);
            // PromptForDetails and WriteoffBalanceCommand receive the same Models, so both see the
            // same patient status, remark and superbill models.
            var models = new Models(new PatientStatusModel(), new RemarkModel(), new SuperbillModel(superbillProxy));
            var presentation = new WriteoffBalanacePresentation(crossCutting, new PromptForDetails(parentForm, models), new UpdateSuperbillsShowResults(parentForm));
            _writeoffSuperbillBalance = new WriteoffSuperbillBalance(presentation, new WriteoffBalanceCommand(parentForm, models), crossCutting, superbillProxy);
            return _writeoffSuperbillBalance;
        }

        public IWriteoffSuperbillBalance GetWriteoffSuperbillBalance()
        {
            return _writeoffSuperbillBalance;
        }

        public void Dispose()
        {
            _writeoffSuperbillBalance?.Dispose();
            // Clearing the field keeps a later Create or Dispose from disposing the same instance
            // a second time.
            _writeoffSuperbillBalance = null;
        }
    }
}
