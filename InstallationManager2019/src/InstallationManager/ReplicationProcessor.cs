/*
 * Runs the replication setup by delegating to an AppServerProcessor created by type name from the
 * executing assembly. ProcessTasks loads the "AppServer" action into the wizard and runs that
 * processor through WPProcess. The confirmation text holds only a header, and the inner
 * processor's confirmation goes to the trace.
 */
using System;
using DatabaseCommon;

namespace InstallationManager
{
    class ReplicationProcessor : CoreProcessing
    {
        CoreProcessing AppServerProcessor;

        public ReplicationProcessor()
        {
			// A null assembly name makes Activator search the executing assembly, and Unwrap
			// returns the object inside the handle.
			AppServerProcessor = (CoreProcessing)((System.Runtime.Remoting.ObjectHandle)Activator.CreateInstance(null, "InstallationManager.AppServerProcessor")).Unwrap();
        }

        public override string GetConfirmationText()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Replication Setup Process");
            System.Diagnostics.Trace.WriteLine("Confirmation: " + System.Environment.NewLine + AppServerProcessor.GetConfirmationText());
            sb.AppendLine("");
            return sb.ToString();
        }

        public override void ProcessTasks()
        {
            try
            {
                RaiseTaskStarted(new System.EventArgs(),"Performing Replication Setup");
                // The AppServer action data must be loaded before the inner processor starts,
                // since the inner processor reads its settings from it.
                Wizard.WizardNavigation.Instance.CurrentActionData = Wizard.WizardNavigation.Instance.LoadAction("AppServer");

                WPProcess.StartProcessor(AppServerProcessor, false);

                RaiseCompleted(new System.EventArgs());
            }
            catch (Exception ex)
            {
                DatabaseCommon.ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new DatabaseCommon.TaskCompletedEventArgs(ex));
            }
            
        }
    }
}
