/*
 * Holds a charge estimate result: an XML string fixed as empty at construction and an estimated
 * patient balance that starts at zero and can be set only from within this assembly. Each instance
 * also creates its own child workflow log.
 */
using cyviRix.Framework.Reporting;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.ChargeEstimates
{
    internal class ChargeEstimate : IChargeEstimate
    {
        private readonly string _xml;
        private decimal _estimatedPatientBalance;
        private readonly WorkflowLog _workflowLog;

        internal ChargeEstimate()
        {
            _xml = string.Empty;
            _estimatedPatientBalance = 0;
            _workflowLog = WorkflowLog.Create("ChargeEstimate", WorkflowLogType.ChildLog);
        }

        public decimal EstimatedPatientBalance
        {
            get
            {
                return _estimatedPatientBalance;
            }
            internal set
            {
                _estimatedPatientBalance = value;
            }
        }

        public string GetXml()
        {
            return _xml;
        }
    }
}
