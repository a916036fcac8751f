/*
 * Runs a monthly batch job that creates one superbill per listed patient from settings stored as
 * rows in ListProductParameter. Start hands control to StarWithLogging, which opens a database
 * context and calls ProcessPatients inside start and stop log entries. ProcessPatients reads and
 * checks the settings through FetchParameters, fetches the patient list, saves a new batch, then
 * asks CustomSuperbillGeneratorService for each patient's superbill and writes a result row per
 * patient through a stored procedure. Subclasses supply the job name, the parameter names and the
 * stored procedure names, and the settings read here are kept in properties that every later step
 * reads.
 */
using System;
using System.Text;
using Neo.Core;
using ApplicationServer.Interfaces.Jobs;
using cyviRix.Framework;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using FrameworkBO;
using FrameworkBO.Server.Financials;
using static FrameworkBO.Server.Financials.CustomSuperbillGeneratorService;
using FrameworkBO.Services.Logging;
using cyviRix.Framework.Reporting;
using Neo.Database;
using Neo;

namespace cyviRix.Framework.Utility
{
	/// <summary>
	/// Abstract base job that can be extended to provide functionality to generate superbills
	/// for patients based on this months visit.
	/// </summary>
	public abstract class CoordinatedCareBaseJob
	{
		/// <summary>
		/// Static logger shared by every job built on this class; the log helpers below write each
		/// message to it as well as to the workflow log and the audit service.
		/// </summary>
		protected static ILog _logger = Framework.Util.Logging.MyLogger;

		/// <summary>
		/// Stored procedure that receives the per-patient result rows, for successes as well as
		/// failures.
		/// </summary>
		private const string StoredProcedure_WriteToErrorTable = @"CUS_WriteCoordinatedCareMessage";

		#region Job
		/// <summary>
		/// Supplies the object context that StarWithLogging opens for one run.
		/// </summary>
		protected FrameworkBO.Interfaces.IAppServerDbContext _dbContextProvider;
		/// <summary>
		/// Assigned only by Start; the patient loop reads it for progress and for the job history
		/// id.
		/// </summary>
		protected IJobHost _jobHost;
		protected FrameworkBO.Services.Auditing.Interfaces.IServerAuditService _serverAuditService;
		/// <summary>
		/// Created by StartLog and null until then, so ErrorLog, InfoLog and StopLog can only run
		/// after StartLog.
		/// </summary>
		protected WorkflowLog _wfl;

		public CoordinatedCareBaseJob(FrameworkBO.Interfaces.IAppServerDbContext dbContextProvider, FrameworkBO.Services.Auditing.Interfaces.IServerAuditService serverAuditService)
		{
			_dbContextProvider = dbContextProvider;
			_serverAuditService = serverAuditService;
		}
		/// <summary>
		/// The host always ends at 100 percent, whatever the result; success or failure shows only
		/// in the status message.
		/// </summary>
		public void Start(IJobHost jobHost)
		{
			_jobHost = jobHost;
			var result = StarWithLogging();

			jobHost.StatusPercentComplete = 100;
			jobHost.StatusMessage = result.message;
		}
		/// <summary>
		/// The result starts as the success text and is replaced by whatever ProcessPatients
		/// returns. StartLog must run first because it creates the workflow log that the error path
		/// and StopLog append to; the context is disposed before StopLog runs.
		/// </summary>
		public (bool success, string message) StarWithLogging()
		{
			(bool success, string message) result = (true, JobName + " completed successfully");

			StartLog();
			using (var context = _dbContextProvider.GetDefaultObjectContext(JobName + ".ProcessPatients"))
			{
				result = ProcessPatients(context);
				if (!result.success)
				{
					ErrorLog(result.message);
				}
			}
			StopLog();

			return result;
		}
		/// <summary>
		/// Opens the workflow log for this run and records the start in the logger and the audit
		/// service.
		/// </summary>
		protected void StartLog()
		{
			var message1 = JobName + ".ProcessPatients Start";
			_wfl = WorkflowLog.Create(message1, 2);
			_logger.Info(message1 + Environment.NewLine);
			{
				//Audit
				var newAudit = new global::AppService.Frameworks.Validation.AuditEntryDto();
				newAudit.AuditType = JobName;
				newAudit.Message = message1;
				_serverAuditService.WriteAudit(newAudit);
			}
		}
		protected void StopLog()
		{
			var message1 = JobName + ".ProcessPatients Stop";
			_wfl.Add(message1, true);
			_logger.Info(message1 + Environment.NewLine);
			AuditLog(message1);
		}

		/// <summary>
		/// Writes one result row per patient; superbill, account insurance and job history may each
		/// be null and are then passed as null parameters.
		/// </summary>
		public static void WriteDatabaseMessage(ObjectContext context, Patient patient, bool success, string messageText, string ccType, Superbill superbill, Guid? accountInsuranceUid, Guid? jobHistoryUid)
		{
			try
			{
				var cmd = new DbObjectContextCommand(StoredProcedure_WriteToErrorTable);
				cmd.AddParameter("@LastName", patient.Person.LastName);
				cmd.AddParameter("@FirstName", patient.Person.FirstName);
				cmd.AddParameter("@ExternalId", patient.ExternalID);
				cmd.AddParameter("@Success", success);
				cmd.AddParameter("@MessageText", messageText);
				cmd.AddParameter("@CCType", ccType);
				cmd.AddParameter("@SuperBillExternalId", superbill?.ExternalID);
				cmd.AddParameter("@PatientUid", patient.PersonUid);
				// The superbill id cannot use the null-conditional form because SuperbillUid is
				// read only when a superbill exists.
				if (superbill == null)
				{
					cmd.AddParameter("@SuperBillUid", null);
				}
				else
				{
					cmd.AddParameter("@SuperBillUid", superbill.SuperbillUid);
				}
				cmd.AddParameter("@AccountInsurance", accountInsuranceUid);
				cmd.AddParameter("@JobHistory", jobHistoryUid);
				context.ExecuteNonQuery(cmd);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Prefixes "Error: " only in the workflow log; the logger and the audit service get the
		/// bare message.
		/// </summary>
		protected void ErrorLog(string message)
		{
			_wfl.Add("Error: " + message, true);
			_logger.Error(message + Environment.NewLine);
			AuditLog(message);
		}
		protected void InfoLog(string message)
		{
			_wfl.Add(message, true);
			_logger.Info(message + Environment.NewLine);
			AuditLog(message);
		}
		private void AuditLog(string message)
		{
			var newAudit = new global::AppService.Frameworks.Validation.AuditEntryDto();
			newAudit.AuditType = JobName;
			newAudit.Message = message;
			_serverAuditService.WriteAudit(newAudit);
		}
		/// <summary>
		/// Returns the count and the matching word, for example Plural(1, "error", "errors") gives
		/// "1 error" and Plural(0, ...) gives "0 errors".
		/// </summary>
		protected static string Plural(int count, string Single, string Plural)
		{
			return (count.ToString() + " " + ((count == 1) ? Single : Plural));
		}
		#endregion

		#region 	Abstract Properties
		public abstract string CCType { get; }
		public abstract string JobName { get; }
		/// <summary>
		/// The settings below are filled only by FetchParameters and are read by ProcessPatients
		/// when it builds each superbill request.
		/// </summary>
		public DateTime DateOfService { get; private set; }
		public Guid ProviderUid { get; private set; }
		public Guid ProcedureUid { get; private set; }
		public Guid? ProcedureModifierUid { get; private set; }
		public Guid FinancialCenterUid { get; private set; }
		public Guid SuperbillStatusUid { get; private set; }
		public string BatchName { get; private set; }
		public string DxCodeName { get; private set; }

		/// <summary>
		/// Each name is matched against the ParameterName column of ListProductParameter to find
		/// one setting row.
		/// </summary>
		public abstract string ParameterName_Corp { get; }
		public abstract string ParameterName_Plan { get; }
		public abstract string ParameterName_Procedure { get; }
		public abstract string ParameterName_ProcedureModifier { get; }
		public abstract string ParameterName_Provider { get; }
		public abstract string ParameterName_FinancialCenter { get; }
		public abstract string ParameterName_SuperBillStatus { get; }
		public abstract string ParameterName_Batch { get; }
		public abstract string ParameterName_DxCode { get; }
		public abstract string ParameterName_DayOfService { get; }

		/// <summary>
		/// Stored procedure names used by GetPatientList and GetPatientAccountInsurance.
		/// </summary>
		public abstract string StoredProcedure_GetPatientList_Name { get; }
		public abstract string StoredProcedure_GetPatientAccount_Name { get; }

		#endregion

		#region 	Protected functions

		/// <summary>
		/// Reads every setting, checks that exactly one row exists for each required name, stores
		/// the values in the properties, then confirms that the ids point at real records. The
		/// first failing stage logs its message and returns false.
		/// </summary>
		public (bool, string) FetchParameters(ObjectContext context)
		{
			var ListParameterFactory = new ListProductParameterFactory(context);
			var Procedure = ListParameterFactory.Find("ParameterName = {0}", ParameterName_Procedure);
			var ProcedureModifier = ListParameterFactory.Find("ParameterName = {0}", ParameterName_ProcedureModifier);
			var Provider = ListParameterFactory.Find("ParameterName = {0}", ParameterName_Provider);
			var FinancialCenter = ListParameterFactory.Find("ParameterName = {0}", ParameterName_FinancialCenter);
			var SuperBillStatus = ListParameterFactory.Find("ParameterName = {0}", ParameterName_SuperBillStatus);
			var Batch = ListParameterFactory.Find("ParameterName = {0}", ParameterName_Batch);
			var DxCode = ListParameterFactory.Find("ParameterName = {0}", ParameterName_DxCode);

			var CorpCodes = ListParameterFactory.Find("ParameterName = {0}", ParameterName_Corp);
			var PlanCodes = ListParameterFactory.Find("ParameterName = {0}", ParameterName_Plan);
			var Dos = ListParameterFactory.Find("ParameterName = {0}", ParameterName_DayOfService);

			// Corp and plan rows are only logged here; FetchParameters does not validate or store
			// them.
			foreach (var corpCode in CorpCodes)
			{
				InfoLog(string.Format("Found {0}: '{1}'", ParameterName_Corp, corpCode.GuidValue));
			}
			foreach (var planCode in PlanCodes)
			{
				InfoLog(string.Format("Found {0}: '{1}'", ParameterName_Plan, planCode.GuidValue));
			}

			(bool success, string message, Guid? procedureUid, Guid? providerUid, Guid? financialcenterUid, Guid? superbillstatusUid, string batchName, (string dxcode, int? dos)) parametersOK = ValidateParameters(Procedure, Provider, FinancialCenter, SuperBillStatus, Batch, DxCode, Dos);
			if (!parametersOK.success)
			{
				ErrorLog(parametersOK.message);
				return (false, parametersOK.message);
			}
			// These assignments happen before the day-of-service check, so a run that fails that
			// check still leaves these properties updated.
			ProcedureUid = parametersOK.procedureUid.Value;
			ProviderUid = parametersOK.providerUid.Value;
			FinancialCenterUid = parametersOK.financialcenterUid.Value;
			SuperbillStatusUid = parametersOK.superbillstatusUid.Value;
			BatchName = parametersOK.batchName;
			DxCodeName = parametersOK.Item8.dxcode;
			// The configured day is placed in the current month, so it must exist in that month. A
			// missing value or a day outside the current month is reported as a parameter error.
			var today = DateTime.Today;
			var dos = parametersOK.Item8.dos;
			// For example, a configured day of 31 in a 30-day month fails here, as does 0 or a
			// missing value.
			if (!dos.HasValue || dos.Value < 1 || dos.Value > DateTime.DaysInMonth(today.Year, today.Month))
			{
				var dosMessage = JobName + " -- Critical Error -- Can NOT start job." + Environment.NewLine + "Day of service '" + dos + "' is not a valid day in the current month. Check ListProductParameter table where ParameterName = '" + ParameterName_DayOfService + "'";
				ErrorLog(dosMessage);
				return (false, dosMessage);
			}
			DateOfService = new DateTime(today.Year, today.Month, dos.Value);

			// The procedure modifier is optional: a missing row or duplicate rows leave
			// ProcedureModifierUid null instead of stopping the job.
			var ProcedureModifierOptional = ValidateParameter_GUID(ProcedureModifier, "Procedure Modifier", ParameterName_ProcedureModifier);
			ProcedureModifierUid = (ProcedureModifierOptional.success) ? ProcedureModifierOptional.GUIDValue.Value : (Guid?)null;
			InfoLog(string.Format("Found:{0}, {1}: '{2}'", ProcedureModifierOptional.success, ParameterName_ProcedureModifier, ProcedureModifierOptional.GUIDValue));

			// Existence checks run only after the single-row checks pass, because they need the
			// stored ids.
			var verifyParms = VerifyParameters(context, ProcedureUid, ProviderUid, FinancialCenterUid, SuperbillStatusUid);
			if (!verifyParms.success)
			{
				ErrorLog(verifyParms.message);
				return (false, verifyParms.message);
			}

			InfoLog(string.Format("Values read from ListProductParameter table: {0} ProcedureUid = '{1}', {2} ProcedureModifierUid = '{3}' {4} ProviderUid = '{5}', {6} FinancialCenterUid = '{7}'"
				, ParameterName_Procedure, ProcedureUid, ParameterName_ProcedureModifier, ProcedureModifierUid, ParameterName_Provider, ProviderUid, ParameterName_FinancialCenter, FinancialCenterUid));
			InfoLog(string.Format("Fixed values: SuperbillStatusUid= '{0}', BatchName = '{1}', DiagnosisCode = '{2}'.", SuperbillStatusUid, BatchName, DxCodeName));

			return (true, string.Empty);
		}

		#endregion

		#region 	Private functions
		/// <summary>
		/// Runs the single-row check on each required setting. Only the procedure, provider,
		/// financial center, superbill status and day-of-service checks decide failure, but on
		/// failure the messages of all seven checks are joined. Each failing message starts with a
		/// newline, so the joined text lists one problem per line.
		/// </summary>
		private (
			bool success,
			string message,
			Guid? procedureUid,
			Guid? providerUid,
			Guid? financialcenterUid,
			Guid? superbillstatusUid,
			string batchName,
			(string dxcode, int? dos) other
			)
			ValidateParameters(
			IEntityObjectList<ListProductParameter> Procedure,
			IEntityObjectList<ListProductParameter> Provider,
			IEntityObjectList<ListProductParameter> FinancialCenter,
			IEntityObjectList<ListProductParameter> SuperBillStatus,
			IEntityObjectList<ListProductParameter> Batch,
			IEntityObjectList<ListProductParameter> DxCode,
			IEntityObjectList<ListProductParameter> DOS
			)
		{
			var procedureValidation = ValidateParameter_GUID(Procedure, "procedure", ParameterName_Procedure);
			var providerValidation = ValidateParameter_GUID(Provider, "provider", ParameterName_Provider);
			var financialcenterValidation = ValidateParameter_GUID(FinancialCenter, "financial center", ParameterName_FinancialCenter);
			var superbillstatusValidation = ValidateParameter_GUID(SuperBillStatus, "superbill status", ParameterName_SuperBillStatus);
			var batchnameValidation = ValidateParameter_STRING(Batch, "batch name", ParameterName_Batch);
			var diagnosisCodeValidation = ValidateParameter_STRING(DxCode, "diagnosis code", ParameterName_DxCode);
			var dayofserviceValidation = ValidateParameter_INTEGER(DOS, "day of service", ParameterName_DayOfService);

			if (!procedureValidation.success ||
				!providerValidation.success ||
				!financialcenterValidation.success ||
				!superbillstatusValidation.success ||
				!dayofserviceValidation.success
				)
			{
				var message = new StringBuilder(JobName + " -- Critical Error -- Can NOT start job.");
				message.Append(procedureValidation.message);
				message.Append(providerValidation.message);
				message.Append(financialcenterValidation.message);
				message.Append(superbillstatusValidation.message);
				message.Append(batchnameValidation.message);
				message.Append(diagnosisCodeValidation.message);
				message.Append(dayofserviceValidation.message);

				// On failure every value slot is null; callers must test success before reading
				// them.
				return (false, message.ToString(), null, null, null, null, null, (null, null));
			}
			return (
				true,
				string.Empty,
				procedureValidation.GUIDValue,
				providerValidation.GUIDValue,
				financialcenterValidation.GUIDValue,
				superbillstatusValidation.GUIDValue,
				batchnameValidation.StringValue,
				(diagnosisCodeValidation.StringValue, dayofserviceValidation.IntegerValue)
				);
		}
		/// <summary>
		/// Looks up each configured id in its own table. Every id that matches no record adds a
		/// line to the message, so a single run reports all four problems together.
		/// </summary>
		private (bool success, string message) VerifyParameters(
			ObjectContext context,
			Guid procedureUid,
			Guid providerUid,
			Guid financialcenterUid,
			Guid superbillstatusUid
			)
		{
			var procedure = new ListProcedureFactory(context).FindObject(procedureUid);
			var provider = new ProviderFactory(context).FindObject(providerUid);
			var financialCenter = new FinancialCenterFactory(context).FindObject(financialcenterUid);
			var superBillStatus = new ListSuperbillStatusFactory(context).FindObject(superbillstatusUid);

			if (
				procedure == null ||
				provider == null ||
				financialCenter == null ||
				superBillStatus == null
				)
			{
				var message = new StringBuilder(JobName + ".VerifyParameters");

				if (procedure == null)
				{
					message.Append(Environment.NewLine + "Procedure definition does not map to an actual procedure. Check this value. Select GuidValue from ListProductParameter where ParameterName = '" + ParameterName_Procedure + "'");
				}
				if (provider == null)
				{
					message.Append(Environment.NewLine + "Provider definition does not map to an actual provider. Check this value. Select GuidValue from ListProductParameter where ParameterName = '" + ParameterName_Provider + "'");
				}
				if (financialCenter == null)
				{
					message.Append(Environment.NewLine + "FinancialCenter definition does not map to an actual financial center. Check this value. Select GuidValue from ListProductParameter where ParameterName = '" + ParameterName_FinancialCenter + "'");
				}
				if (superBillStatus == null)
				{
					message.Append(Environment.NewLine + "SuperbillStatus definition does not map to an actual superbill status. Check this value. Select GuidValue from ListProductParameter where ParameterName = '" + ParameterName_SuperBillStatus + "'");
				}

				return (false, message.ToString());
			}

			return (true, string.Empty);
		}
		/// <summary>
		/// A null or empty list means the setting is missing, more than one row means it is
		/// ambiguous, and exactly one row yields that row's GuidValue.
		/// </summary>
		private (bool success, string message, Guid? GUIDValue) ValidateParameter_GUID(
			IEntityObjectList<ListProductParameter> Parameter,
			string ShortName,
			string ParameterName)
		{
			Guid? rGuid = null;

			string queryResults = "Check ListProductParameter table. Select GuidValue from ListProductParameter where ParameterName = '" + ParameterName + "'";

			if (Parameter == null || Parameter.Count == 0)
			{
				return (false, Environment.NewLine + "Missing " + ShortName + " definition. " + queryResults, rGuid);
			}
			if (Parameter.Count > 1)
			{
				return (false, Environment.NewLine + "Too many " + ShortName + " definitions, there can be only one. " + queryResults, rGuid);
			}
			else
			{
				return (true, string.Empty, Parameter[0].GuidValue);
			}
		}
		/// <summary>
		/// Same single-row rule as the GUID check, returning the row's StringValue.
		/// </summary>
		private (bool success, string message, string StringValue) ValidateParameter_STRING(
			IEntityObjectList<ListProductParameter> Parameter,
			string ShortName,
			string ParameterName)
		{
			string rString = null;

			string queryResults = "Check ListProductParameter table. Select StringValue from ListProductParameter where ParameterName = '" + ParameterName + "'";

			if (Parameter == null || Parameter.Count == 0)
			{
				return (false, Environment.NewLine + "Missing " + ShortName + " definition. " + queryResults, rString);
			}
			if (Parameter.Count > 1)
			{
				return (false, Environment.NewLine + "Too many " + ShortName + " definitions, there can be only one. " + queryResults, rString);
			}
			else
			{
				return (true, string.Empty, Parameter[0].StringValue);
			}
		}
		/// <summary>
		/// Same single-row rule, returning the row's IntegerValue, which may itself be null;
		/// FetchParameters rejects that case later.
		/// </summary>
		private (bool success, string message, int? IntegerValue) ValidateParameter_INTEGER(
			IEntityObjectList<ListProductParameter> Parameter,
			string ShortName,
			string ParameterName)
		{
			int? rInteger = null;

			string queryResults = "Check ListProductParameter table. Select StringValue from ListProductParameter where ParameterName = '" + ParameterName + "'";

			if (Parameter == null || Parameter.Count == 0)
			{
				return (false, Environment.NewLine + "Missing " + ShortName + " definition. " + queryResults, rInteger);
			}
			if (Parameter.Count > 1)
			{
				return (false, Environment.NewLine + "Too many " + ShortName + " definitions, there can be only one. " + queryResults, rInteger);
			}
			else
			{
				return (true, string.Empty, Parameter[0].IntegerValue);
			}
		}
		#endregion

		#region Shared functions

		/// <summary>
		/// Midnight on day 1 of the current month, taken from the local date.
		/// </summary>
		protected DateTime GetFirstDayOfThisMonth()
		{
			return (new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1));
		}

		/// <summary>
		/// Passes the stored procedure a half-open range from the first of this month to the first
		/// of next month; AddMonths moves into the next year when the current month is December.
		/// Both dates are sent as strings in the yyyy-MMM-dd format.
		/// </summary>
		protected IEntityObjectList<Patient> GetPatientList(ObjectContext context)
		{
			var firstOfTheMonth = GetFirstDayOfThisMonth();
			var parms = new object[] {
				"@FirstDayOfThisMonth", firstOfTheMonth.ToString("yyyy-MMM-dd"),
				"@FirstDayOfNextMonth", firstOfTheMonth.AddMonths(1).ToString("yyyy-MMM-dd"),
			};
			var PatientFactory = new PatientFactory(context);

			context.UnMarkAsLoaded(typeof(Patient));
			return PatientFactory.FetchEntityList(StoredProcedure_GetPatientList_Name, parms);
		}

		/// <summary>
		/// Returns null unless the stored procedure yields exactly one account insurance row, so
		/// zero rows and several rows are treated alike.
		/// </summary>
		protected AccountInsurance GetPatientAccountInsurance(ObjectContext context, Guid PatientUid)
		{
			var parms = new object[] {
				"@PatientUid", PatientUid
			};
			var AccountInsuranceFactory = new AccountInsuranceFactory(context);
			var AccountInsuranceList = AccountInsuranceFactory.FetchEntityList(StoredProcedure_GetPatientAccount_Name, parms);

			if (AccountInsuranceList.Count != 1) return null;
			else return AccountInsuranceList[0];
		}

		/// <summary>
		/// Reloads a created superbill so the result row can record its external id and uid.
		/// </summary>
		protected Superbill GetSuperbill(ObjectContext context, Guid SuperbillID)
		{
			var SuperbillFactory = new SuperbillFactory(context);
			var superbill = SuperbillFactory?.FindObject(SuperbillID);
			return superbill;
		}

		/// <summary>
		/// Flow control for the superbill generation process
		/// 	Read billing parameters for superbill creation
		/// 	Get list of patients who need superbills
		/// 	Create and save the batch
		/// 	Loop thru patients 
		/// 		generate superbill
		/// </summary>
		protected (bool Success, string Message) ProcessPatients(ObjectContext context)
		{
			// Any parameter failure is returned unchanged, so the batch is not created and no
			// patient is touched.
			var parameters = FetchParameters(context);
			if (!parameters.Item1)
			{
				return parameters;
			}

			// The batch is dated with the current time, while each superbill uses the configured
			// DateOfService.
			DateTime now = DateTime.Now;

			// Get a list of patients to process
			IEntityObjectList<Patient> PatientList = GetPatientList(context);
			// An empty list counts as success and ends the run before any batch is created or any
			// changes are saved.
			if (PatientList == null || PatientList.Count == 0)
			{
				var message1 = JobName + ".ProcessPatients: No Patients found.";
				InfoLog(message1);
				return (true, message1);
			}

			// The batch is saved through its own sibling context before the loop, so its id exists
			// before any superbill request references it.
			var batchUid = CreateAndSaveBatch(now, BatchName, ProviderUid, context);

			int errorCnt = 0;
			int successCnt = 0;

			foreach (var patient in PatientList)
			{
				try
				{
					AccountInsurance patientAccountInsurance = GetPatientAccountInsurance(context, patient.PersonUid);

					// Every request shares the same settings and batch; only the account insurance
					// differs between patients.
					var request = new CustomSuperbillRequest()
					{
						AccountInsuranceUid = patientAccountInsurance.AccountInsuranceUid,
						Date = DateOfService,
						ProviderUid = ProviderUid,
						ProcedureUid = ProcedureUid,
						ProcedureModifierUid = ProcedureModifierUid,
						FinancialCenterUid = FinancialCenterUid,
						SuperbillStatusUid = SuperbillStatusUid,
						BatchUid = batchUid,
						DiagnosisCode = DxCodeName,
					};

					// A patient without a service site is logged, recorded as a failure and
					// skipped before the generator is called; this check happens after the request
					// is built, so its account insurance id can go into the result row.
					if (patient.IsDBNullValue("ServiceSiteUid"))
					{
						errorCnt++;
						var message5 = JobName + ": could not process patient, " + patient.Person.LastName + ", " + patient.Person.FirstName + ": ID, " + patient.ExternalID + "." + Environment.NewLine + " does not have a Service Site.";
						ErrorLog(message5);
						WriteDatabaseMessage(context, patient, false, message5, CCType, null, request.AccountInsuranceUid, _jobHost?.JobHistory?.JobHistoryUid);
						continue;
					}

					// The generator works in the main context; what it adds is saved by the
					// SaveChanges call after the loop.
					CustomSuperbillResponse result = global::FrameworkBO.Server.Financials.CustomSuperbillGeneratorService.GenerateSuperbill(context, request);

					if (result.Success)
					{
						// Only the first created superbill id is read and recorded for the
						// patient.
						var superbillUid = result.SuperbillUidsCreated[0];
						var superbill = GetSuperbill(context, superbillUid);

						// The success text uses the counter plus one, so with 10 patients and a
						// counter of 3 it reads "Success 4 of 10".
						WriteDatabaseMessage(context, patient, true, string.Format("Success {0} of {1}", successCnt + 1, PatientList.Count), CCType, superbill, request.AccountInsuranceUid, _jobHost?.JobHistory?.JobHistoryUid);
						continue;
					}
					else
					{
						errorCnt++;
						var message1 = string.Format("{0}: could not process patient ({1} of {2}), {3}, {4}: ID, {5}.{6}{7}", JobName, successCnt + 1, PatientList.Count, patient.Person.LastName, patient.Person.FirstName, patient.ExternalID, Environment.NewLine, result.Message);
						ErrorLog(message1);
						WriteDatabaseMessage(context, patient, false, message1, CCType, null, request.AccountInsuranceUid, _jobHost?.JobHistory?.JobHistoryUid);
					}
				}
				catch (Exception ex)
				{
					errorCnt++;
					var message6 = string.Format("{0}: could not process patient ({1} of {2}), {3}, {4}: ID, {5}. EXCEPTION FOLLOWS.{6}{7}", JobName, successCnt + 1, PatientList.Count, patient.Person.LastName, patient.Person.FirstName, patient.ExternalID, Environment.NewLine, ex.Message);
					ErrorLog(message6);
					// No account insurance id is passed here because the exception may have been
					// raised before the request existed.
					WriteDatabaseMessage(context, patient, false, message6, CCType, null, null, _jobHost?.JobHistory?.JobHistoryUid);
				}
				successCnt++;
				// Progress is the counter over the list size, floored; for example 3 of 8 gives
				// 37.5 and shows as 37. The range check keeps values outside 0 to 100 from
				// reaching the host.
				double percentComplete = ((double)successCnt / PatientList.Count) * 100;
				if (percentComplete >= 0 && percentComplete <= 100)
				{
					_jobHost.StatusPercentComplete = (int)(Math.Floor(percentComplete));
				}
			}

			// The summary counts every patient in the list, whatever the outcome, alongside the
			// number of errors.
			var numProcessed = PatientList.Count;
			var message = "Found " + Plural(numProcessed, "patient", "patients") + ", and encountered " + Plural(errorCnt, "error", "errors") + ".";
			InfoLog(message);

			// Runs only when the loop is reached, so the early returns above save nothing through
			// the main context.
			context.SaveChanges(true, 30, null, null);

			return (true, message);
		}
		/// <summary>
		/// Creates the batch in a sibling context and saves it at once, returning the new batch id;
		/// the caller's context is not saved here.
		/// </summary>
		public static Guid CreateAndSaveBatch(DateTime BatchDate, string BatchName, Guid BatchOwner, ObjectContext context)
		{
			Guid batchUid = Guid.Empty;
			using (var databaseContext = context.CreateSiblingContext())
			{
				var batch = CustomSuperbillGeneratorService.CreateBatchFromName(BatchDate, BatchName, BatchOwner, databaseContext);
				batchUid = batch.ARBatchUid;
				databaseContext.SaveChanges(true, 30, null, null);
			}

			return batchUid;
		}

		#endregion
	}
}
