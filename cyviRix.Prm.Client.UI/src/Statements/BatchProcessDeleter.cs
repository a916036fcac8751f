using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.Statements
{
    /// <summary>
    /// This class handles deleting the batch from the database.
    /// </summary>
    public class BatchProcessDeleter
    {
        private readonly IPrmBatchProcessClientEndpoint batchProcessClientEndpoint;

        public BatchProcessDeleter()
        {
            batchProcessClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmBatchProcessClientEndpoint>();
        }

        /// <summary>
        /// Because this is async void, the caller cannot await it or see its exceptions; any
        /// failure shows up only in the message box below.
        /// </summary>
        public async void DeleteBatchProcessFromDatabase(Guid batchProcessUid)
        {
            try
            {
                Task task = batchProcessClientEndpoint.DeleteBatchProcessAsync(batchProcessUid, PrmApplication.RuntimeContext.CurrentUserGuid, Environment.MachineName);

                // Control goes back to the caller here, and the catch blocks run when the task
                // ends.
                await task; //this does the await in a non-blocking way.  The form is still alive and updating during this time
            }
            catch (OperationCanceledException)
            {
                // No-op
            }
            catch (Exception e)
            {
                MessageBox.Show("Delete Failed:  " + ("BatchProcessUid" + batchProcessUid.ToString()) + " " + e.Message +
                                (e.InnerException != null ? " " + e.InnerException.Message : ""), "BatchProcess Delete");
            }
        }
    }
}
