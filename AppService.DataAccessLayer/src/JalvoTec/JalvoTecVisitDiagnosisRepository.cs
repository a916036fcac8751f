/*
 * Reads, updates and adds visit diagnosis records through the object-context data layer, keeping
 * the patient problem and diagnosis history in step with each change. Every public method except
 * CreateVisitDiagnosis opens its own object context and catches any exception. It logs the
 * exception through the JalvoTec logger and returns a failure result holding only its message, so
 * callers get a result rather than a thrown error. Updates and additions refuse completed visits
 * and write all their changes with one audited save at the end. CreateVisitDiagnosis is public
 * too, but it only builds the new entity in the given context without saving it.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Linq;
using AppService.Core.Repositories.JalvoTec;
using AppService.Frameworks.Validation;
using AppService.DataAccessLayer.JalvoTec.Logger;
using AppService.DataAccessLayer.GalraNor.Util;
using AppService.Core.Models.JalvoTec;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Models.GalraNor;
using Neo.Extensions;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using AppService.Core.Services.Users;

namespace AppService.DataAccessLayer.JalvoTec
{
    public class JalvoTecVisitDiagnosisRepository : IJalvoTecVisitDiagnosisRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        private readonly IJalvoTecLogger _logger;

        private Paginator<VisitDiagnosis, TelsaLiaVisitDiagnosisDto> _paginator;

        private readonly INoteBusinessObjectServer _nbos;

        private readonly IAuditService _auditService;

        public JalvoTecVisitDiagnosisRepository(IAppServerDbContext dbContextProvider, IJalvoTecLogger logger,
            INoteBusinessObjectServer nbos, Paginator<VisitDiagnosis, TelsaLiaVisitDiagnosisDto> paginator, IAuditService auditService)
        {
            _dbContextProvider = dbContextProvider;
            _logger = logger;
            _paginator = paginator;
            _nbos = nbos;
            _auditService = auditService;
        }

        public CommandResult<PaginatedResult<TelsaLiaVisitDiagnosisDto>> GetVisitDiagnosesList(
            Guid VisitUid, JalvoTecVisitDiagosisUri query)
        {
            var results = new ValidationResults();

            try
            {
                using var oc = _dbContextProvider.GetDefaultObjectContext(nameof(VisitDiagnosisRepository) + ".GetVisitDiagnosisList");

                // The visit lookup only proves the visit exists. A missing visit becomes a failure
                // result rather than an empty page.
                var visit = new VisitFactory(oc).FindUnique("VisitUid = {0}", VisitUid);
                if (visit == null)
                    throw new Exception($"Could not find Visit with identifier {VisitUid}");

                var visitDiagnosisFetchSpecification = new FetchSpecification<VisitDiagnosis>(oc);
                visitDiagnosisFetchSpecification.Qualifier = Qualifier.Format("VisitUid = {0}", VisitUid);

                // All diagnoses for the visit are loaded into memory and the paginator then cuts
                // out the requested page, so cost grows with the visit's full diagnosis count, not
                // the page size.
                var visitDiagnosesList = new VisitDiagnosisFactory(oc).Find(visitDiagnosisFetchSpecification).ToList();

                var paginationMeta = new PaginationMeta
                {
                    PageNumber = query.PageNumber,
                    PageSize = query.PageSize
                };
                // PageNumber and PageSize are passed through unchecked; the paginator decides how
                // out-of-range values are handled.
                return CommandResult.Success(_paginator.GetPage(paginationMeta, visitDiagnosesList));
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex);
                results.Errors.Add(new ValidationResult(ex.Message));
                return CommandResult.Failure<PaginatedResult<TelsaLiaVisitDiagnosisDto>>(results);
            }
        }

        /// <summary>
        /// Fails without writing anything when the diagnosis id is unknown or its visit is
        /// completed. Otherwise it returns the id of the diagnosis that was found.
        /// </summary>
        public CommandResult<Guid> UpdateVisitDiagnosis(TelsaLiaUpdateVisitDiagnosisDto dto, Guid VisitDiagnosisUid)
        {
            var results = new ValidationResults();

            try
            {
                using var oc = _dbContextProvider.GetDefaultObjectContext(nameof(VisitDiagnosisRepository) + ".PostVisitDiagnosis").AuditDescription("Jalvotec - Update Visit Diagnosis");

                var visitDiagnosis = new VisitDiagnosisFactory(oc).FindFirst("VisitDiagnosisUid = {0}", VisitDiagnosisUid);
                if (visitDiagnosis == null)
                    throw new Exception($"Unable to find a visitDiagnosis with the VisitDiagnosisUid {VisitDiagnosisUid}");

                // update visit diagnosis
                visitDiagnosis.UpdateEntityFromDto(dto);

                //patient history problem diagnosis not suppose to populate when visit is completed
                PatientProblemDiagnosisHistory patientHistory = null;

                // The completed check comes after the DTO has been applied, but the throw skips
                // the save, so the change made in the context is never written.
                if (visitDiagnosis.Visit.IsCompleted)
                    throw new Exception("Unable to modified completed visit.");
                else
                {
                    // Update corresponding problem/diagnosis record
                    patientHistory = new PatientProblemDiagnosisHistoryFactory(oc).FindFirst("PatientUid = {0} and Code10 = {1} and IsCurrentHistoryRow = 1", visitDiagnosis.Visit.PatientUid, visitDiagnosis.Code10);
                    var problemUtil = new ProblemDiagnosisUtility(visitDiagnosis.Visit.PatientUid, visitDiagnosis.VisitUid, visitDiagnosis.Visit.VisitDate, oc, null);

                    // With no current history row for this patient and code, the history is left
                    // as it is and only the visit diagnosis is saved.
                    if (patientHistory != null)
                    {
                        // Each history field is changed only when the DTO supplies a value that
                        // differs from the stored one, so a null in the DTO leaves that field
                        // alone.
                        if (dto.HccCommunityFactors != null && dto.HccCommunityFactors != patientHistory.HccCommunityFactors)
                        {
                            problemUtil.UpdateHccCommunityFactor(patientHistory, dto.HccCommunityFactors);
                        }
                        if (dto.HccModelCat != null && dto.HccModelCat != patientHistory.HccModelCat)
                        {
                            problemUtil.UpdateHccModelCat(patientHistory, dto.HccModelCat);
                        }
                        if (dto.LexicalCode != null && dto.LexicalCode != patientHistory.LexicalCode)
                        {
                            problemUtil.UpdateLexicalCode(patientHistory, dto.LexicalCode);
                        }
                    }
                }
               
                // save updated changes
                ObjectContextUtil.SaveChangesWithAudit(oc, "user", "JalvoTec Api - Update Visit Diagnosis");

                return CommandResult.Success(visitDiagnosis.VisitDiagnosisUid);
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex);
                results.Errors.Add(new ValidationResult(ex.Message));
                return CommandResult.Failure<Guid>(results);
            }
        }

        /// <summary>
        /// Fails when the visit is missing or completed. Otherwise it adds a diagnosis and its
        /// history entry and returns the new diagnosis id.
        /// </summary>
        public CommandResult<Guid> AddVisitDiagnosis(TelsaLiaAddVisitDiagnosisDto newDxDTO, Guid VisitUid)
        {
            var results = new ValidationResults();

            try
            {
                using var oc = _dbContextProvider.GetDefaultObjectContext(nameof(VisitDiagnosisRepository) + ".PostVisitDiagnosis");
                var visit = new VisitFactory(oc).FindFirst("VisitUid = {0}", VisitUid);
                if (visit == null)
                    throw new Exception($"Unable to find a visit with the VisitUid {VisitUid}");

                if (visit.IsCompleted)
                    throw new Exception("Unable to modified completed visit.");

                // Starts at zero and takes the highest DisplayOrder among the visit's existing
                // diagnoses. With no diagnoses, or only orders at or below zero, it stays 0.
                var displayOrder = 0;

                foreach (var visitDiagnosis in visit.VisitDiagnosisVisit)
                {
                    if (visitDiagnosis.DisplayOrder > displayOrder)
                        displayOrder = visitDiagnosis.DisplayOrder;
                }

                // The new row and the history entry are built in the same object context and
                // written by the single save below. A failure in AddDx therefore leaves neither of
                // them saved.
                var newVisitDiangosis = CreateVisitDiagnosis(oc, visit, newDxDTO, displayOrder);

                // Carries the same code, notes and optional HCC and lexical values into the
                // history entry, with the name used as the code description.
                var newDxDto = new DxDto
                {
                    Code10 = newDxDTO.Code10,
                    CodeDescription = newDxDTO.Name,
                    Notes = newDxDTO.Notes,
                    LexicalCodeNull = newDxDTO.LexicalCode,
                    HccCommunityFactorsNull = newDxDTO.HccCommunityFactors,
                    HccModelCatNull = newDxDTO.HccModelCat
                };

                //add to patient history problem and diagnosis
                _nbos.AddDx(newDxDto, null, null, oc, visit, false, true);

                ObjectContextUtil.SaveChangesWithAudit(oc, "user", "JalvoTec Api - Add Visit Diagnosis");
                return CommandResult.Success(newVisitDiangosis.VisitDiagnosisUid);
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex);
                results.Errors.Add(new ValidationResult(ex.Message));
                return CommandResult.Failure<Guid>(results);
            }
        }

        /// <summary>
        /// Puts the new diagnosis after all others: a highest order of 3 gives 4, and 0 gives 1.
        /// The object is only created in the context, so the caller must save it.
        /// </summary>
        public VisitDiagnosis CreateVisitDiagnosis(ObjectContext oc, Visit visit, TelsaLiaAddVisitDiagnosisDto newDxDTO, int displayOrder)
        {
          
            var result = new VisitDiagnosisFactory(oc).CreateObject();
            result.Visit = visit;
            result.Code10 = newDxDTO.Code10;
            result.Name = newDxDTO.Name;
            result.Notes = newDxDTO.Notes;
            result.LexicalCodeNull = newDxDTO.LexicalCode;
            result.HccCommunityFactorsNull = newDxDTO.HccCommunityFactors;
            result.HccModelCatNull = newDxDTO.HccModelCat;

            if(displayOrder==0)
            {
                result.DisplayOrder = 1;
            }
            else
            {
                result.DisplayOrder = displayOrder + 1;//we want it last
            }
            
            return result;
        }

    }
}
