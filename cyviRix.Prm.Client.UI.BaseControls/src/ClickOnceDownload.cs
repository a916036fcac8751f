/*
 * Downloads a named ClickOnce file group on demand and holds the caller until the download
 * finishes. Meanwhile a spinning progress form is shown and the parent form's status text reports
 * progress. DownloadFileGroup returns at once when the application is not network deployed or the
 * group is already downloaded. Otherwise it subscribes both handlers, starts the async download
 * and pumps Windows messages until the completion handler sets downloadCompleted.
 */
using System;
using System.Diagnostics;

using System.Windows.Forms;

using System.Deployment.Application;

using cyviRix.Prm.Client.Data;

using cyviRix.Prm.BusinessObject;

using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	public class ClickOnceDownload
    {
        protected static log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;


		public ClickOnceDownload(PrmForm parentForm, String fileGroup)
		{
			this.fileGroup = fileGroup;
			this.parentForm = parentForm;

		}

		protected string fileGroup;
		protected PrmForm parentForm;
		/// <summary>
		/// Reset to false just before each download starts, set to true by the completion handler,
		/// and polled by the wait loop.
		/// </summary>
		public bool downloadCompleted;



		public void DownloadFileGroup()
		{

			if (logger.IsDebugEnabled == true)
			{
				logger.Debug("Application network deployment status is " + System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed.ToString());
			}
			if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed == false) return;



			ApplicationDeployment Deployment = ApplicationDeployment.CurrentDeployment;

			if (logger.IsDebugEnabled == true)
			{
				logger.Debug("IsFileGroupDownloaded(" + fileGroup + ") = " + Deployment.IsFileGroupDownloaded(fileGroup).ToString());
			}
			if (Deployment.IsFileGroupDownloaded(fileGroup) == true) return;


			using (FormSpinningProgress frmWaitDisplay = new FormSpinningProgress(parentForm, true))
			{
				Deployment.DownloadFileGroupProgressChanged += new System.Deployment.Application.DeploymentProgressChangedEventHandler(deployment_DownloadFileGroupProgressChanged);
				Deployment.DownloadFileGroupCompleted += new System.Deployment.Application.DownloadFileGroupCompletedEventHandler(deployment_DownloadFileGroupCompleted);

				if (logger.IsDebugEnabled == true)
				{
					logger.Debug("Starting Aysnc download of " + fileGroup + ")");
				}
				downloadCompleted = false;
				Deployment.DownloadFileGroupAsync(fileGroup);
				// DoEvents keeps the UI thread processing messages while waiting. This lets the
				// deployment events that are posted back to this thread run, which ends the loop,
				// and keeps the progress form painting.
				while (downloadCompleted == false)
				{
					System.Windows.Forms.Application.DoEvents();
				}
				if (logger.IsDebugEnabled == true)
				{
					logger.Debug("Completed Aysnc download of " + fileGroup + ")");
				}

			}
		}

		/// <summary>
		/// Also raised when the download fails or is cancelled, so the wait loop ends in every
		/// case.
		/// </summary>
		private void deployment_DownloadFileGroupCompleted(object sender, System.Deployment.Application.DownloadFileGroupCompletedEventArgs e)
		{
			if (parentForm != null)
			{
				parentForm.SetStatusText("Download for " + fileGroup + " is complete");
			}
			downloadCompleted = true;
		}

		/// <summary>
		/// ProgressPercentage is shown as is, so a value of 40 gives "Download for &lt;group&gt; is
		/// 40% complete".
		/// </summary>
		private void deployment_DownloadFileGroupProgressChanged(object sender, System.Deployment.Application.DeploymentProgressChangedEventArgs e)
		{
			if (parentForm != null)
			{
				parentForm.SetStatusText("Download for " + fileGroup + " is " + e.ProgressPercentage.ToString() + "% complete");
			}
		}
	}
}
