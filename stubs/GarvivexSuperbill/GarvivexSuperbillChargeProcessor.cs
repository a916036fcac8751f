// Stands in for the Garvivex superbill charge processor add-in, whose code is not in the source:
// it leaves the superbill's charges as they are and says so in the workflow log.
using System;
using cyviRix.Framework.Reporting;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public class GarvivexSuperbillChargeProcessor : IDisposable
    {
        public Superbill Superbill { get; set; }

        public void Init(string parentFormToString)
        {
        }

        public bool ProcessCharges(WorkflowLog workflowLog)
        {
            workflowLog?.Add($"Superbill charge processor add-in is not installed; charges of {Superbill?.ExternalID} left as entered.", true);
            return false;
        }

        public void Dispose()
        {
        }
    }
}
