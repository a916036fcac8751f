/*
 * Loads a patient's completed visits as clinical summary rows and produces a single visit summary
 * document from a template. GetVisitSummaries builds a dynamic qualifier whose private-visit
 * exclusion depends on whether the caller is the patient, fetches visits newest first with related
 * objects spanned in, and maps them to DTOs. GetVisitSummary checks its ids, confirms the visit
 * belongs to the patient, then asks the template generator for a PDF. Failures come back as
 * CommandResult failures carrying friendly messages rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.ErrorLogging;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO;
using Visit = cyviRix.Prm.BusinessObject.Visit;

namespace AppService.DataAccessLayer.Patients
{
	public class PatientVisitSummaryRepository : IPatientVisitSummaryRepository
	{
		/// <summary>
		/// Passed as the note on every error report this class writes and to the template
		/// generator.
		/// </summary>
		private const string ErrorReportNoteToSave = "Patient portal error generating patient visit summary.";
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly ITemplateGenerator _templateGenerator;
		private readonly ICurrentUserContext _currentUserContext;
		private readonly IErrorLoggingService _errorLoggingService;

		public PatientVisitSummaryRepository(IAppServerDbContext dbContextProvider, 
			ITemplateGenerator templateGenerator, 
			ICurrentUserContext currentUserContext,
			IErrorLoggingService errorLoggingService)
		{
			_dbContextProvider = dbContextProvider;
			_templateGenerator = templateGenerator;
			_currentUserContext = currentUserContext;
			_errorLoggingService = errorLoggingService;
		}

		public IEnumerable<PatientClinicalSummaryDto> GetVisitSummaries(Guid patientId)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("PatientVisitSummaryRepository"))
			{
				var qualifier = new DynamicQualifier();

				// Must be the patient.
				qualifier.AppendCondition("PatientUid", patientId);

				// Must have a valid visit summary; the visit type may also be null.
				qualifier.AppendCondition("IsCompleted", 1);
				// Opens an outer group after the completion check; the null-visit-type check and
				// the nested group below are joined with Or inside it.
				qualifier.BeginGroupCondition();
				qualifier.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.IsNull, null);
				// Nested group holding the visit type exclusions, so a visit with a null type is
				// kept without checking them.
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);


				// We have to filter the visit summaries differently based on who is requesting.
				if (patientId == _currentUserContext.CurrentUser.UserId)
				{
					// Both branches exclude strike-out visits; only the private exclusion depends
					// on the caller.
					qualifier.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.NotEqual, SystemGuid.VisitType_StrikeOut);
				}
				else
				{
					qualifier.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.NotEqual, SystemGuid.VisitType_StrikeOut);
					qualifier.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.NotEqual, SystemGuid.VisitType_Private);
				}

				// The nested group closes first, then the outer one; each BeginGroupCondition
				// needs a matching end.
				qualifier.EndGroupCondition();
				qualifier.EndGroupCondition();


				var spec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Visit)));
				spec.Qualifier = qualifier.Qualifer;
				spec.NoLock = true;
				// Newest visits come first.
				spec.SortOrderings = new[]
				{
					new PropertyComparer("VisitDate", SortDirection.Descending)
				};

				// These related objects are named as spans of the fetch so the mapping to DTOs can
				// read them.
				spec.Spans = new[]
				{
					"ClinicalNoteType",
					"VisitType",
					"ServiceSite",
					"VisitDiagnosisVisit"
				};

				// Do the db query.
				var patientVisitSummaries = context.GetObjects(spec).Cast<Visit>().MapType<PatientClinicalSummaryDto>().ToList();

				return patientVisitSummaries;
			}
		}

		public CommandResult<PatientVisitSummaryContentDto> GetVisitSummary(Guid patientId, Guid visitId, Guid templateId)
		{
			// The ids are checked in order, so a call with several empty ids reports only the
			// first.
			if (patientId == Guid.Empty)
			{
				return CommandResult.Failure<PatientVisitSummaryContentDto>("invalid patientId");
			}

			if (visitId == Guid.Empty)
			{
				return CommandResult.Failure<PatientVisitSummaryContentDto>("invalid visitId");
			}

			// A missing template id is treated as a configuration problem: an error report is
			// written naming the patient, visit and product parameter, and the caller gets a
			// friendly message instead of an id error.
			if (templateId == Guid.Empty)
			{
				string errorNote = "Cannot generate visit summary.  PatientId(" + patientId + "), VisitId(" + visitId + "), ProductParameterUid(" + SystemGuid.ProductParameter_PatientPortal_ViewClinicalSummary + ")";
				_errorLoggingService.WriteErrorReport(_dbContextProvider.DBContext, errorNote, ErrorReportNoteToSave,
					_currentUserContext.CurrentUser.Username);

				var errorFriendlyMessage = _errorLoggingService.GenerateFriendlyErrorMessage("visit summary");
				return CommandResult.Failure<PatientVisitSummaryContentDto>(errorFriendlyMessage);
			}

			try
			{
				// Get the patientId for the visitId. Validate if the passed patientId matches the visit's patientId.
				using (var context = _dbContextProvider.GetDefaultObjectContext("PatientVisitSummaryRepository"))
				{
					var visitFactory = new VisitFactory(context);
					var visit = visitFactory.FindObject(visitId);
					// A visit that exists but belongs to another patient returns the same message
					// as an unknown visit, so callers cannot tell the two apart.
					if (visit == null || visit.PatientUid != patientId) {
						return CommandResult.Failure<PatientVisitSummaryContentDto>("invalid visitId");
					}
				}

				// The lookup context is already disposed here; PDF generation uses the provider's
				// DBContext instead.
				var visitSummaryPdf = _templateGenerator.GeneratePdfFromTemplateWithErrorLogging(
					_dbContextProvider.DBContext,
					visitId,
					templateId,
					_currentUserContext.CurrentUser.Username,
					ErrorReportNoteToSave);

				return CommandResult.Success(new PatientVisitSummaryContentDto { VisitSummaryContent = visitSummaryPdf, PatientId = patientId, VisitId = visitId});
			}
			catch (TemplateGenerationException)
			{
				var errorFriendlyMessage = _errorLoggingService.GenerateFriendlyErrorMessage("visit summary");
				return CommandResult.Failure<PatientVisitSummaryContentDto>(errorFriendlyMessage);
			}
			catch (Exception e)
			{
				// Send an error report.
				_errorLoggingService.WriteErrorReport(_dbContextProvider.DBContext, e, ErrorReportNoteToSave, _currentUserContext.CurrentUser.Username);

				var errorFriendlyMessage = _errorLoggingService.GenerateFriendlyErrorMessage("visit summary");
				return CommandResult.Failure<PatientVisitSummaryContentDto>(errorFriendlyMessage);
			}
		}
    }
}
