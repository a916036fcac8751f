/*
 * Processor whose ProcessTasks override is empty, so Start processes no tasks.
 */
using DatabaseCommon;

namespace InstallationManager
{
    public class EmailProcessor : CoreProcessing
    {
        #region Processing Functions

        public override void ProcessTasks()
        {
        }

        #endregion
    }
}
