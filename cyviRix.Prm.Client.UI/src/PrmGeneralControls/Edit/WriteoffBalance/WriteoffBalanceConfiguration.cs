/*
 * Holds fixed write-off limits that Load sets. Until Load runs, MaxEntitiesToProcess is 0 and the
 * workflow log button flag is false.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
    internal class WriteoffBalanceConfiguration : IWriteoffBalanceConfiguration 
    {
        private int maxEntitiesToProcess;
        public int MaxEntitiesToProcess 
        {
            get { return maxEntitiesToProcess; }
        }

        private bool showWorkflowLogButtonWithResults;

        public bool ShowWorkflowLogButtonWithResults
        {
            get { return showWorkflowLogButtonWithResults; }
        }

        public void Load()
        {
            // A fixed value; nothing is read from settings here.
            this.maxEntitiesToProcess = 1000;
            this.showWorkflowLogButtonWithResults = false;
        }
    }
}
