/*
 * Declares a run of processing for one clearinghouse Guid over a connection string, using the
 * given report parser.
 */
using System;

namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public interface IEmedixProcessorProxy
    {
        void Process(string connectionString, Guid claimClearinghouseUid, IPracticeInsightReportParser reportParser);
    }
}
