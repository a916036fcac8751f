/*
 * Runs the nightly pharmacy file download as a scheduled job, in the same way as the full download
 * but filtered to the nightly message type. Active rows are fetched in clearinghouse order and
 * each goes to a download service, while _percentCompleted and _statusMsg track progress. When a
 * download returns false, the error is logged and the next row is processed. An exception rolls
 * back pending job history changes and is logged rather than rethrown.
 */
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using Neo.Core.Qualifiers;
using log4net;

namespace cyviRix.Framework.eRxWS.JobTask
{
	class eRxWSDownloadFileNightly : JobBase
	{

		public eRxWSDownloadFileNightly()
			: base()
		{
		}

		public override void StartJob(JobHistory eo, cyviRix.Framework.Interfaces.IDBContext dbContext, string sParams)
		{
			try
			{
				if (logger.IsInfoEnabled)
				{
					logger.Info("Starting eRxWSDownloadFileNightly Job");
				}
				_percentCompleted = 0;
				_statusMsg = "Checking for download file nightly message to send.";

				using (ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString()))
				{
					VieweRxWSMessageTypeFactory vwMessageTypeFtry = new VieweRxWSMessageTypeFactory(context);
					FetchSpecification fSpec = new FetchSpecification(vwMessageTypeFtry.EntityMap);
					DynamicQualifier qual = new DynamicQualifier();
					qual.AppendCondition("eRxWSMessageTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.eRxWSMessageType_Download_Pharmacy_File_Nightly);
					qual.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, 0);
					fSpec.Qualifier = qual.Qualifer;
					// The change checks in the loop compare each row with the previous one, so
					// this ordering keeps each clearinghouse's rows together. Because every row
					// carries the one filtered message type, the service is built on the first row
					// and reused.
					fSpec.SortOrderings =
						new PropertyComparer[]{
													  new PropertyComparer("eRxWSPharmacyClearinghouseUid", SortDirection.Ascending),
													  new PropertyComparer("eRxWSMessageTypeUid", SortDirection.Ascending)
												  };
					IEntityObjectList<VieweRxWSMessageType> messageTypes = vwMessageTypeFtry.Find(fSpec);

					// This exits before LastErrorDate is cleared and saved; the finally block
					// still writes the finish log entry.
					if (messageTypes.Count == 0)
					{
						_percentCompleted = 100;
						_statusMsg = "No download file nightly message found.";
						return;
					}

					// Settings parsed from sParams are shared by every interface created in the
					// loop below.
					eRxWSJSMethodParam oMethodParam = new eRxWSJSMethodParam(sParams);
					IeRxWSDownloadFileService oSvc = null;
					IeRxWSInterfaceDetails iInterface = null;
					Guid pharmacyClearinghouseUid = Guid.Empty;
					Guid messageTypeUid = Guid.Empty;
					int messagesToTransmit = messageTypes.Count;
					int messagesTransmitted = 0;

					foreach (VieweRxWSMessageType messageType in messageTypes)
					{
						if (pharmacyClearinghouseUid.Equals(messageType.eRxWSPharmacyClearinghouseUid) == false)
						{
							iInterface = eRxWSInterface.CreateIeRxWSInterfaceDetails(messageType.InterfaceDetailsAQN, UrlType.DirectoryService, messageType.TranslatorAQN, messageType.InterfaceDetails, oMethodParam.SureScriptsImplementationVersion, oMethodParam.RootTag, oMethodParam.DataFilePath);
							pharmacyClearinghouseUid = messageType.eRxWSPharmacyClearinghouseUid;
						}

						//只有在消息类型改变的时候才创建传输服务
						if (messageTypeUid.Equals(messageType.eRxWSMessageTypeUid) == false)
						{
							oSvc = eRxWSInterface.CreateIeRxWSDownloadFileService(messageType.TransmissionAQN);
							messageTypeUid = messageType.eRxWSMessageTypeUid;
						}

						// A failure here is logged with the service's ErrorMessage but does not
						// end the loop or count as a job error.
						if (oSvc.Download(dbContext, iInterface, messageType, logger) == false)
						{
							eRxWSException.LogError(dbContext, this.GetType().ToString(), eo.JobScheduleUid, oSvc.ErrorMessage, logger);
						}

						SetProgress(++messagesTransmitted, messagesToTransmit);
					}
				}
				_percentCompleted = 100;
				_statusMsg = "Processing Complete!";
				// This runs only after the loop finishes without throwing, even if some rows
				// failed to download.
				eo.JobSchedule.SetProperty("LastErrorDate", null);
				eo.Context.SaveChanges(true, 1800);
			}
			catch (Exception ex)
			{
				// Rolls back only the job history context's pending changes. Swallowing the
				// exception means the caller sees a normal return.
				if (eo.Context.HasChanges == true)
				{
					eo.Context.RejectChanges();
				}
				eRxWSException.LogException(dbContext, this.GetType().ToString(), eo.JobScheduleUid, ex, logger);
			}
			finally
			{
				if (logger.IsInfoEnabled)
				{
					logger.Info("Finished eRxWSDownloadFileNightly");
				}
			}
		}

		/// <summary>
		/// Progress uses integer division, e.g. 5 of 8 gives 500 / 8 = 62. When the total is zero,
		/// nothing is updated, which avoids division by zero.
		/// </summary>
		private void SetProgress(int itemsCompleted, int totalItems)
		{
			if (totalItems != 0)
			{
				_percentCompleted = (100 * itemsCompleted) / totalItems;
				_statusMsg = string.Format("{0} of {1} items completed.", itemsCompleted, totalItems);
			}
		}


	}
}
