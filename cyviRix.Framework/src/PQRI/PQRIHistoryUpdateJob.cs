/*
 * A scheduled job whose StartJob does nothing, so each run finishes without work.
 */
namespace cyviRix.Framework.PQRI
{
    public class PQRIHistoryUpdateJob : JobEngine.Jobs.JobBase
    {
        public override void StartJob(Prm.BusinessObject.JobHistory eo, Framework.Interfaces.IDBContext dbContext, string sParams)
        {
        }
    }
}
