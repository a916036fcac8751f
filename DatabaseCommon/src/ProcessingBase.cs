/*
 * Declares an enum that picks between an installation run and a migration run. Also declares the
 * callback interface that processing code uses to report version changes, task progress and
 * counts, message boxes, and completion with or without errors or a log file.
 */
using System;
using System.Windows.Forms;

namespace DatabaseCommon
{
	public enum NodeWalkerEnum
	{
		Installation, Migration
	}

	public interface IProcessingEvents
	{
        void RaiseVersionChanged(EventArgs args, string VersionNumber);

        void RaiseTaskStartedWithTrace(EventArgs args, string TaskName);

		void RaiseTaskStarted(EventArgs args, string TaskName);

		void RaiseMessageBox(MessageBoxEventArgs args);

		void RaiseTaskCompleted(EventArgs args);

		void RaiseNumberofTasksChanged(NumberofTasksEventArgs num);

		void RaiseCompleted(EventArgs args);

        void RaiseCompeletedWithErrors(TaskCompletedEventArgs args);

		void RaiseCompletedWithLogFile(TaskCompletedEventArgs args);
	}
}
