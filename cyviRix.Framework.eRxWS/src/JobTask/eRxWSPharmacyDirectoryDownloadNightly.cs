/*
 * Downloads nightly pharmacy directory updates for one pharmacy clearinghouse. It loads the
 * pharmacy update message-type rows for that clearinghouse and passes each to a directory web
 * service aimed at the directory service URL. The interface is rebuilt when the clearinghouse
 * changes. When the message type changes, the web service is disposed and recreated. A false
 * Download result is logged and the loop continues, and an exception propagates after the finally
 * block disposes the current web service.
 */
using cyviRix.Framework.eRxWS.Interface;
using log4net;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using System;

namespace cyviRix.Framework.eRxWS.JobTask
{
	class eRxWSPharmacyDirectoryDownloadNightly : eRxWSJobTask
	{
		public eRxWSPharmacyDirectoryDownloadNightly()
			: base()
		{
		}

		protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
		{
			_percentCompleted = 0;
			_statusMsg = "Checking for pharmacy directory download night message to send.";

			using (ObjectContext context = dbContext.GetObjectContext(this.GetType().ToString()))
			{
				IEntityObjectList<VieweRxWSMessageType> messageTypes = LoadeRxWSMessageType(context, pharmacyClearinghouse, SystemGuid.eRxWSMessageType_pharmacy_update);
				// An empty result sets 100% and returns before any web service is created.
				if (messageTypes.Count == 0)
				{
					_percentCompleted = 100;
					_statusMsg = "No pharmacy directory download nightly message found.";
					return;
				}

				IeRxWSDirectoryWebService directoryWebService = null;
				IeRxWSInterfaceDetails iInterface = null;
				try
				{
					Guid pharmacyClearinghouseUid = Guid.Empty;
					Guid messageTypeUid = Guid.Empty;
					int messagesToTransmit = messageTypes.Count;
					int messagesTransmitted = 0;


                	foreach (VieweRxWSMessageType messageType in messageTypes)
					{
						// The change checks compare each row only with the previous one, so reuse
						// depends on matching rows being next to each other.
						if (pharmacyClearinghouseUid.Equals(messageType.eRxWSPharmacyClearinghouseUid) == false)
						{
							iInterface = eRxWSInterface.CreateIeRxWSInterfaceDetails(messageType.InterfaceDetailsAQN, UrlType.DirectoryService, messageType.TranslatorAQN, messageType.InterfaceDetails);
							pharmacyClearinghouseUid = messageType.eRxWSPharmacyClearinghouseUid;
						}

						//只有在消息类型改变的时候才创建传输服务
						if (messageTypeUid.Equals(messageType.eRxWSMessageTypeUid) == false)
						{
							// The previous web service is disposed and then immediately replaced
							// by the new assignment below.
							if (directoryWebService != null)
							{
								directoryWebService.Dispose();
							}
							directoryWebService = eRxWSInterface.CreateIeRxWSDirectoryWebService(messageType.TransmissionAQN);
							messageTypeUid = messageType.eRxWSMessageTypeUid;
						}

						// Only true is treated as success. Otherwise ErrorMessage is logged and
						// the row still advances progress.
						if (directoryWebService.Download(dbContext, iInterface,messageType, logger) != true)
						{
							eRxWSException.LogError(dbContext, this.GetType().ToString(), eo.JobScheduleUid, directoryWebService.ErrorMessage, logger);
						}

						SetProgress(++messagesTransmitted, messagesToTransmit);
					}
				}
				finally
				{
					// This disposes the web service for the last message type on both normal exit
					// and exception.
					if (directoryWebService != null)
					{
						directoryWebService.Dispose();
					}
					directoryWebService = null;
					iInterface = null;
				}
			}
		}
	}
}
