/*
 * Downloads formulary coverage files for one pharmacy clearinghouse. The coverage message-type
 * rows loaded for the clearinghouse are processed in order by a download service that targets the
 * formulary service URL. The interface is rebuilt when the clearinghouse differs from the previous
 * row, and the service is replaced with the old one disposed when the message type differs.
 * Per-row failures are logged without stopping the loop, while exceptions leave the method after
 * the last service is disposed.
 */
using cyviRix.Framework.eRxWS.Interface;
using log4net;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using System;

namespace cyviRix.Framework.eRxWS.JobTask
{
	public class eRxWSDownloadFormularyCoverage : eRxWSJobTask
	{
		public eRxWSDownloadFormularyCoverage()
			: base()
		{
		}

		protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
		{
			_percentCompleted = 0;
			_statusMsg = "Checking for formulary coverage file to download.";

			using (ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString()))
			{
				IEntityObjectList<VieweRxWSMessageType> messageTypes = LoadeRxWSMessageType(context, pharmacyClearinghouse, SystemGuid.eRxWSMessageType_Download_FormularyCoverage);
				// With no rows, progress jumps to 100% and the method returns before creating
				// anything that needs disposing.
				if (messageTypes.Count == 0)
				{
					_percentCompleted = 100;
					_statusMsg = "No formulary coverage file found.";
					return;
				}

				IeRxWSDownloadFileService downloadFileService = null;
				IeRxWSInterfaceDetails iInterface = null;
				Guid pharmacyClearinghouseUid = Guid.Empty;
				Guid messageTypeUid = Guid.Empty;
				int messagesToTransmit = messageTypes.Count;
				int messagesTransmitted = 0;

				try
				{
					foreach (VieweRxWSMessageType messageType in messageTypes)
					{
						if (pharmacyClearinghouseUid.Equals(messageType.eRxWSPharmacyClearinghouseUid) == false)
						{
							iInterface = eRxWSInterface.CreateIeRxWSInterfaceDetails(messageType.InterfaceDetailsAQN, UrlType.FormularyService, messageType.TranslatorAQN, messageType.InterfaceDetails);
							pharmacyClearinghouseUid = messageType.eRxWSPharmacyClearinghouseUid;
						}

						//只有在消息类型改变的时候才创建传输服务
						if (messageTypeUid.Equals(messageType.eRxWSMessageTypeUid) == false)
						{
							// The old service is released before its replacement is assigned, so
							// at most one service is open at a time.
							if (downloadFileService != null)
							{
								downloadFileService.Dispose();
								downloadFileService = null;
							}
							downloadFileService = eRxWSInterface.CreateIeRxWSDownloadFileService(messageType.TransmissionAQN);
							messageTypeUid = messageType.eRxWSMessageTypeUid;
						}

						// A false or non-true result is logged with ErrorMessage, and the loop
						// moves on to the next row after updating progress.
						if (downloadFileService.Download(dbContext, iInterface, messageType, logger) != true)
						{
							eRxWSException.LogError(dbContext, this.GetType().ToString(), eo.JobScheduleUid, downloadFileService.ErrorMessage, logger);
						}

						SetProgress(++messagesTransmitted, messagesToTransmit);
					}
				}
				finally
				{
					// This disposes whichever service is still held, whether the loop ended
					// normally or threw.
					if (downloadFileService != null)
					{
						downloadFileService.Dispose();
						downloadFileService = null;
					}
					iInterface = null;
				}
			}
		}
	}
}
