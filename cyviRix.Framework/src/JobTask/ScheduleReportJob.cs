/*
 * Runs a scheduled report. It splits the job's comma-separated parameter string into a filter, a
 * report, an optional report definition and an output type, then loads the filter and the report.
 * The filter's stored report parameters, or its criteria, become a NameValueCollection. That
 * collection feeds an Excel export, the local report printer, or, for "Run" types, a document
 * batch. Errors raised while building parameters or exporting are caught and kept as text, not
 * thrown. A message assigned to the filter's notified users and groups then carries either the
 * output attachment or the error text, and everything is saved.
 */
using System;
using cyviRix.Framework.Util;
using Neo.Database;
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.Xml;

namespace cyviRix.Framework.JobTask
{
	public class ScheduleReportJob : JobEngine.Jobs.JobBase
	{
		/// <summary>
		/// Converts stored criteria elements into report parameters, using each element's Name,
		/// ControlType, Value and, where relevant, Guid, StartDate and EndDate attributes.
		/// </summary>
		protected NameValueCollection GetCriteriaAsParameters( string criteria )
		{
			NameValueCollection parameters = new NameValueCollection();

			XmlDocument document = new XmlDocument();
			// The criteria are a run of sibling elements with no single root, so they are wrapped
			// in one; the loop below casts every child to XmlElement, so the criteria must contain
			// only elements.
			document.LoadXml( "<root>" + criteria + "</root>" );

			foreach (XmlElement criteriaElement in document.FirstChild.ChildNodes)
			{
				string name = criteriaElement.GetAttribute( "Name" );
				string controlType = criteriaElement.GetAttribute( "ControlType" );
				string value = criteriaElement.GetAttribute( "Value" );
				if (controlType == "UserDefinedFindControlRunTime")
				{
					// Semicolon-separated guids become comma-separated, for example "a;b" becomes
					// "a,b".
					string guid = criteriaElement.GetAttribute( "Guid" ).Replace( ";", "," );
					// A case-insensitive "Uid" suffix decides the key pair: Name "ProviderUid"
					// gives ProviderUid=guid and Provider=value, while Name "Provider" gives the
					// same two keys through the else branch. A name of exactly "Uid" fails the
					// length test and yields "UidUid" and "Uid".
					if (name.Length > 3 && String.Compare( name.Substring( name.Length - 3, 3 ), "Uid", true ) == 0)
					{
						parameters.Add( name, guid );
						parameters.Add( name.Substring( 0, name.Length - 3 ), value );
					}
					else
					{
						parameters.Add( name + "Uid", guid );
						parameters.Add( name, value );
					}
				}
				else if (controlType == "UserDefinedTimespanControlRunTime")
				{
					// A timespan criterion named "Visit" becomes two keys, Visit_StartDate and
					// Visit_EndDate, taken from the element's own attributes.
					parameters.Add( name + "_StartDate", criteriaElement.GetAttribute( "StartDate" ) );
					parameters.Add( name + "_EndDate", criteriaElement.GetAttribute( "EndDate" ) );
				}
				else
				{
					// NameValueCollection.Add appends to an existing key, so a repeated name
					// yields comma-joined values.
					parameters.Add( name, value );
				}
			}

			return parameters;
		}

		/// <summary>
		/// Reads a rooted XML document whose child elements carry unescaped name and value
		/// attributes, expands timespan references into start and end dates, and can drop
		/// PracticeName.
		/// </summary>
		protected NameValueCollection GetReportParameters( string reportParameters, Neo.Core.ObjectContext objectContext, bool includePracticeName = true )
		{
			NameValueCollection parameters = new NameValueCollection();

			XmlDocument document = new XmlDocument();
			document.LoadXml( reportParameters );

			String TimeSpanField = "_ListTimespanUid";
			foreach (XmlElement parameterElement in document.FirstChild.ChildNodes)
			{
				string name = Framework.Xml.XmlLib.Unescape( parameterElement.GetAttribute( "name" ) );
				string value = Framework.Xml.XmlLib.Unescape( parameterElement.GetAttribute( "value" ) );
				if (name.Contains( TimeSpanField ))
				{
					// Contains is used to detect the suffix, but the key is cut by the suffix
					// length from the end, so the suffix is expected to be last:
					// "Visit_ListTimespanUid" gives "Visit".
					string filterName = name.Substring( 0, name.Length - TimeSpanField.Length );
					// The value must parse as a Guid; an empty Guid means no timespan, and both
					// date keys are added with null values.
					Guid gTimeSpanGuid = new Guid( value );
					if (gTimeSpanGuid == Guid.Empty)
					{
						parameters.Add( filterName + "_StartDate", null );
						parameters.Add( filterName + "_EndDate", null );
					}
					else
					{
						Prm.BusinessObject.ListTimespanFactory listTimespanFactory = new Prm.BusinessObject.ListTimespanFactory( objectContext );
						Prm.BusinessObject.ListTimespan listTimespan = listTimespanFactory.FindObject( gTimeSpanGuid );
						// The stored timespan definition is evaluated now, so dates are relative
						// to when the job runs; ToString uses the current culture's date format.
						TimespanCalculator timespanCalculator = new TimespanCalculator( listTimespan.DataXml );
						parameters.Add( filterName + "_StartDate", timespanCalculator.StartDate.ToString() );
						parameters.Add( filterName + "_EndDate", timespanCalculator.EndDate.ToString() );
					}
				}
				else
				{
					parameters.Add( name, value );
				}
			}

			if (!includePracticeName)
			{
				// PracticeName is removed only when it has a non-empty value; an empty entry stays
				// in the collection.
				if (!string.IsNullOrEmpty( parameters["PracticeName"] ))
				{
					parameters.Remove( "PracticeName" );
				}

			}

			return parameters;

		}

		/// <summary>
		/// Creates a document batch from the report parameters and builds its aggregate. The method
		/// waits for the aggregate to be built, so exceptions reach the caller's catch.
		/// </summary>
		public void InsertIntoDocumentBatch(Framework.Interfaces.IDBContext dbContext, string batchtype, NameValueCollection parameters)
		{
			using (Neo.Core.ObjectContext context = dbContext.GetObjectContext("InsertIntoDocumentBatch", true))
			{
				// Description and both export file names are derived from the Provider and Measure
				// report parameters.
				Prm.BusinessObject.DocumentBatch documentBatch = Prm.BusinessObject.DocumentBatch.Create( context, batchtype, parameters );
				documentBatch.Description = documentBatch.DefaultDescription( parameters["Provider"], parameters["Measure"] );
				documentBatch.SummaryReportExportFilename = documentBatch.DefaultSummaryReportExportFilename( parameters["Provider"] );
				documentBatch.PatientReportBatchExportFilename = documentBatch.DefaultPatientReportBatchExportFilename( parameters["Provider"] );
				// The batch is saved before the aggregate is built, because the aggregate step
				// receives only dbContext and the batch uid, not this context.
				documentBatch.Context.SaveChanges( true );
				DocumentBatchAggregate dba = new DocumentBatchAggregate();
				dba.GenerateDocumentBatchAggregateAsync( dbContext, documentBatch.DocumentBatchUid ).GetAwaiter().GetResult();
			}
		}

		public override void StartJob( Prm.BusinessObject.JobHistory eo, Framework.Interfaces.IDBContext dbContext, string sParams )
		{
			using (Neo.Core.ObjectContext context = dbContext.GetObjectContext( "ScheduleReportJob", true ))
			{
				byte[] reportData = null;
				// A schedule with no filter fails the job outright, before any message is created.
				if (eo.JobSchedule.ListFilterJobSchedule.Count == 0)
				{
					throw new System.ApplicationException( "There is no Report Filter associated with this JobSchedule " + eo.JobScheduleUid.ToString() );
				}

				// Fewer than two comma-separated parts is rejected; any part used as a Guid must
				// parse, or the Guid constructor throws.
				string[] parameters = sParams.Split( ',' );
				if (parameters.Length < 2)
				{
					throw new System.ApplicationException( "The parameters were not as expected.  They should be GUID,GUID but were " + sParams );
				}

				Guid listFilterUid;
				Guid listReportUid;
				Guid listReportRdlUid = Guid.Empty;

				string type = "PDF";
				// Layouts: for the EPCS medication audit with four parts, filter and report come
				// first and type stays PDF. Three parts are type,filter,report, for example
				// "Excel,{f},{r}". Four parts are type,filter,report,definition. Any other count
				// of two or more uses the first two as filter,report.
				if (eo.JobSchedule.Name.StartsWith( "EPCS: Scheduled Report eRx Medication Audit" ) && parameters.Length == 4)
				{
					listFilterUid = new Guid( parameters[0] );
					listReportUid = new Guid( parameters[1] );
				}
				else if (parameters.Length == 3)
				{
					listFilterUid = new Guid( parameters[1] );
					listReportUid = new Guid( parameters[2] );
					type = parameters[0];
				}
				else if (parameters.Length == 4)
				{
					listFilterUid = new Guid( parameters[1] );
					listReportUid = new Guid( parameters[2] );
					listReportRdlUid = new Guid( parameters[3] );
					type = parameters[0];
				}
				else
				{
					listFilterUid = new Guid( parameters[0] );
					listReportUid = new Guid( parameters[1] );
				}
				//load the list filters and reports used in this class
				string measureName = "";
				if (listReportRdlUid == Guid.Empty)
				{
					// With no definition uid, null is passed for @reportRdlUid.
					context.FetchEntityList( "LoadScheduledReport", "@filterUid", listFilterUid, "@reportUid", listReportUid, "@reportRdlUid", null );
				}
				else
				{
					context.FetchEntityList( "LoadScheduledReport", "@filterUid", listFilterUid, "@reportUid", listReportUid, "@reportRdlUid", listReportRdlUid );
				}

				Prm.BusinessObject.ListFilterFactory listFilterFactory = new Prm.BusinessObject.ListFilterFactory( context );
				Prm.BusinessObject.ListReportFactory listReportFactory = new Prm.BusinessObject.ListReportFactory( context );
				Prm.BusinessObject.ListFilter listFilter = listFilterFactory.FindObject( listFilterUid );
				Prm.BusinessObject.ListReport listReport = listReportFactory.FindObject( listReportUid );
				string fileExtension = String.Empty;
				string reportExportError = String.Empty;

				try
				{
					NameValueCollection reportParameters = new NameValueCollection();

					// Stored report parameters take precedence; the filter's criteria are used
					// only when ReportParameters is DB null or empty.
					if (!listFilter.IsDBNullValue( "ReportParameters" ) && !string.IsNullOrEmpty( listFilter.ReportParameters ))
					{
						if (listReport != null && listReport.ReportRdl != null)
						{
							// Whether PracticeName survives depends on the report's definition;
							// without a definition it is always dropped.
							reportParameters = GetReportParameters( listFilter.ReportParameters, context, listReport.ReportRdl.IncludePracticeNameParameter );
						}
						else
						{
							reportParameters = GetReportParameters( listFilter.ReportParameters, context, false );
						}
					}
					else
					{
						reportParameters = GetCriteriaAsParameters( listFilter.Criteria );
					}

					// For Modifier 5, the definition whose uid matches the one from the job
					// parameters is selected; if none matches, the report keeps its current
					// definition.
					if (listReport.Modifier == 5)
					{
						for (int i = 0; i < listReport.ListReportRdlReport.Count; i++)
						{
							if (listReport.ListReportRdlReport[i].ReportRdlUid == listReportRdlUid)
							{
								listReport.ReportRdlIndex = i;
								listReport.SetReportDefinition( listReport.ListReportRdlReport[i].ReportRdlUid );
								break;
							}
						}
					}

					if (listReport.ReportRdl != null && listReport.ReportRdl.ExcelReport)
					{
						using (FrameworkBO.ExcelReport excelReport = new FrameworkBO.ExcelReport())
						{
							excelReport.Initialize( context, (Framework.Interfaces.IReportDefinitionProvider)listReport );
							reportData = excelReport.Start( null, listReport, reportParameters, null, true, null );
							// Overriding type makes the attachment below use the Excel extension.
							type = "Excel";
						}
					}
					else if (type.Contains( "Run" ))
					{
						//have this report run a job to create a batch of the selected measure and provider
						string BatchType = "";
						// The batch type comes from the report name prefix or from specific report
						// uids compared case-insensitively; reports matching none get an error
						// text instead of a batch.
						if (listReport.Name.StartsWith( "PQRS" ))
						{
							BatchType = "PQRS";
						}
						else if (listReport.Name.StartsWith( "CQMGetMeasureIDs" ) || listReport.Name.StartsWith( "CQMGetMeasureIDs" ) ||
							String.Compare( listReport.ReportUid.ToString(), "153CAB39-18FF-416B-BD31-178F92FC23FF", true ) == 0)
						{
							BatchType = "CQMGetMeasureIDs";
						}
						else if (String.Compare( listReport.ReportUid.ToString(), "3D2BDA74-02BF-45D3-AD7F-06E3AE7BD173", true ) == 0)
						{
							BatchType = "HEDIS";
						}
						if (!String.IsNullOrEmpty( BatchType ))
						{
							try
							{
								// Batch failures are caught here and appended to the error text,
								// so they never reach the outer catch.
								InsertIntoDocumentBatch( dbContext, BatchType, reportParameters );
							}
							catch (Exception ex2)
							{
								reportExportError += ex2.Message;
							}
						}
						else
						{
							reportExportError += "Report Job is for Clinical Quality Measures only";
						}
					}
					else
					{
						// check if it is specified to use the new boldreports export or not
						Prm.BusinessObject.ListProductParameterFactory productParams = new Prm.BusinessObject.ListProductParameterFactory( context );
						Prm.BusinessObject.ListProductParameter boldReportsReportEngineEnabled = productParams.FindObject( Prm.BusinessObject.SystemGuid.BoldReportsEnabled );
						boldReportsReportEngineEnabled = null;

						if (boldReportsReportEngineEnabled != null && boldReportsReportEngineEnabled.BoolValue)
						{
							//Bold Reports export implementation
							FrameworkBO.Services.Reporting.BoldReportsExportService boldReportsExportService = new FrameworkBO.Services.Reporting.BoldReportsExportService( context, dbContext.Server, dbContext.Database );
							FrameworkBO.Interfaces.ReportFileDetail reportExport = boldReportsExportService.Export( listReport.ReportUid, listReport.ReportRdl.ReportRdlUid, reportParameters, type );
							if (reportExport != null)
							{
								reportData = reportExport.Data;
							}
						}
						else
						{
							//Original export implementation
							using (Framework.Reporting.PrmLocalReportPrinter reportPrinter = new Framework.Reporting.PrmLocalReportPrinter())
							{
								// The type string from the job parameters is passed as the export
								// format.
								reportPrinter.Initialize( (Framework.Interfaces.IReportDefinitionProvider)listReport );
								reportData = reportPrinter.ExportReportBytes(
									(Framework.Interfaces.IContext)dbContext,
									reportParameters,
									type );
							}
						}
					}
				}
				catch (System.Exception ex)
				{
					// The full error text is kept instead of rethrowing, so the notification
					// message below still goes out and reports the failure.
					reportExportError = Framework.Exceptions.ErrorMessage.FullErrorMessage( ex );
				}
				//send a message to the user notifying them that the schduled report process has completed
				Prm.BusinessObject.MessageFactory messageFactory = new Prm.BusinessObject.MessageFactory( context );
				Prm.BusinessObject.Message message = messageFactory.CreateObject();


				// Each notification row targets a user when UserUid is set, otherwise its user
				// group.
				foreach (Prm.BusinessObject.RelFilterNotification relFilterNotification in listFilter.RelFilterNotificationFilter.GetReadOnlyList())
				{
					if (relFilterNotification.UserUid != Guid.Empty)
					{
						message.AddAssignedToUserOrGroup( relFilterNotification.UserUid, true );
					}
					else
					{
						message.AddAssignedToUserOrGroup( relFilterNotification.UserGroupUid, false );
					}
				}
				message.MessageStatusUid = cyviRix.Prm.BusinessObject.SystemGuid.MessageStatusNew;
				message.MessageTypeUid = Prm.BusinessObject.SystemGuid.MessageAttachmentType;
				if (!string.IsNullOrEmpty( measureName ))
				{
					message.MessageSubTypeUid = new Guid( measureName );
				}
				else
				{
					message.MessageSubTypeUid = Prm.BusinessObject.SystemGuid.ScheduledReportMessageSubType;
				}

				message.Header = "Scheduled Report " + listReport.Name;
				// Three outcomes: a successful export gets an attachment, a successful Run gets an
				// availability note, and any error text is appended to the header.
				if (String.IsNullOrEmpty( reportExportError ) && !type.Contains( "Run" ))
				{
					Prm.BusinessObject.AttachmentGroupFactory attachmentGroupFactory = new Prm.BusinessObject.AttachmentGroupFactory( context );
					Prm.BusinessObject.AttachmentGroup attachmentGroup = attachmentGroupFactory.CreateObject();

					attachmentGroup.Name = listReport.Name;
					attachmentGroup.AttachmentTypeUid = Prm.BusinessObject.SystemGuid.AttachmentTypeScheduledReport;

					Prm.BusinessObject.AttachmentFactory attachmentFactory = new Prm.BusinessObject.AttachmentFactory( context );
					Prm.BusinessObject.Attachment attachment = attachmentFactory.CreateObject();
					if (fileExtension == String.Empty)
					{
						// fileExtension is still empty here, so type chooses it; any type other
						// than Excel or Word, including one taken from the parameters, gets PDF.
						switch (type)
						{
							case "Excel":
								fileExtension = ".xls";
								break;
							case "Word":
								fileExtension = "doc";
								break;
							default:
								fileExtension = "PDF";
								break;
						}
					}
					attachment.Name = listReport.Name + "." + fileExtension;
					attachment.AttachmentTypeUid = Prm.BusinessObject.SystemGuid.AttachmentTypeScheduledReport;
					attachment.FileExtension = fileExtension;
					attachment.FileName = listReport.Name;
					// When the export produced no bytes, the attachment is still created but gets
					// no content or size.
					if (reportData != null)
					{
						attachment.AttachmentContentSize = reportData.Length;
						attachment.RawAttachment.AttachmentContent = reportData;
					}
					attachment.AttachmentContentType = fileExtension.ToUpper();
					attachment.DisplayOrder = 1;
					attachment.AttachmentGroup = attachmentGroup;

					Prm.BusinessObject.RelAttachmentGroupFactory relAttachmentGroupFactory = new Prm.BusinessObject.RelAttachmentGroupFactory( context );

					// The relation row links the message to the attachment group, and the
					// attachment is linked to the group through its AttachmentGroup property.
					Prm.BusinessObject.RelAttachmentGroup relAttachmentGroup = relAttachmentGroupFactory.CreateObject();
					relAttachmentGroup.Message = message;
					relAttachmentGroup.AttachmentGroup = attachmentGroup;

				}
				else if (String.IsNullOrEmpty( reportExportError ) && type.Contains( "Run" ))
				{
					message.Header += " now available in Document Batch Management";

				}
				else
				{
					message.Header += " did not run successfully";
					message.Header += Environment.NewLine;
					message.Header += reportExportError;

				}

				// The message is saved first, so it persists even if the follow-up command for the
				// two detail log reports fails.
				context.SaveChanges( true );
				if (listReport.Name == "Prescription Detail Log" || listReport.Name == "Administered Medication Detail Log")
				{
					context.DataStoreCommands.Add( new DbObjectContextCommand( "exec EMR_PrescriptionDetailLogUpdateLastRun" ) );
					context.SaveChanges( true );
				}
			}
		}
	}
}
