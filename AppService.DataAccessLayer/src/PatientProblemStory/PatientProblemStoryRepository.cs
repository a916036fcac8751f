/*
 * Reads and adds the free-text story attached to a patient problem, found from a visit diagnosis
 * id. Both operations open a named context, load the visit diagnosis, walk to its visit and
 * patient, and find the problem diagnosis history row that matches the patient, the visit and the
 * diagnosis Code10. That row's GroupingUid links it to the persistent note history. Reading
 * returns the current note's HTML and RTF text. Writing adds a new HTML note through
 * PersistentNoteHistoryUtility and saves the context, and problems are returned as CommandResult
 * failures.
 */
using System;
using AppService.Caching;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Models.PatientProblemStory;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using FrameworkBO.MobileLogging;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using Neo.Core;

namespace AppService.DataAccessLayer.PatientProblemStory
{

    public class PatientProblemStoryRepository : IPatientProblemStoryRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        private readonly IMobileLog _logger = MobileLogger.Current;

        public PatientProblemStoryRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public CommandResult GetPatientProblemStory(Guid VisitDiagnosisUid)
        {
            // An empty id skips every lookup and falls straight through to the failure result.
            if (VisitDiagnosisUid != Guid.Empty)
            {
                using (var ctx = _dbContextProvider.GetDefaultObjectContext(nameof(PatientProblemStoryRepository) + "." + nameof(GetPatientProblemStory)))
                {
                    var patientProblemDiagnosisHistoryFactory = new PatientProblemDiagnosisHistoryFactory(ctx);
                    var patientPersistentNoteHistoryFactory = new PatientPersistentNoteHistoryFactory(ctx);
                    var visitDiagnosis = new VisitDiagnosisFactory(ctx).FindUnique("VisitDiagnosisUid = {0}", VisitDiagnosisUid);

                    if (visitDiagnosis != null)
                    {
                        var visit = visitDiagnosis.Visit;
                        var patient = visit.Patient;
                        var code10 = visitDiagnosis.Code10;

                        // FindFirst returns a single row even when several rows match patient,
                        // visit and Code10.
                        var ppdh = patientProblemDiagnosisHistoryFactory.FindFirst("PatientUid = {0} and VisitUid = {1} and Code10 = {2}", patient.PersonUid, visit.VisitUid, code10);

                        if (ppdh != null)
                        {
                            // Only the row flagged IsCurrentHistoryRow = 1 is read, so earlier
                            // versions of the story are ignored.
                            var persistentNote = patientPersistentNoteHistoryFactory.FindFirst("PPDHGroupingUid = {0} and PatientUid = {1} and IsCurrentHistoryRow = 1", ppdh.GroupingUid, patient.PersonUid);

                            if (persistentNote != null)
                            {
                                return CommandResult.Success(CreateResponseDTO(persistentNote));
                            }
                        }
                    }
                }
            }

            // Every miss ends here with the same message: an empty id, an unknown diagnosis, no
            // history row or no current note. The caller cannot tell which lookup failed.
            return CommandResult.Failure("Error finding patient problem story");
        }

        /// <summary>
        /// Unlike the read method, this one does not check the id against Guid.Empty. A diagnosis
        /// that cannot be found is reported with the id in the error text.
        /// </summary>
        public CommandResult<PatientProblemStoryDTO> PostPatientProblemStory(Guid VisitDiagnosisUid, AddPatientProblemStoryDTO addPatientProblemStoryDTO)
        {
            using (var ctx = _dbContextProvider.GetDefaultObjectContext(nameof(PatientProblemStoryRepository) + "." + nameof(GetPatientProblemStory)))
            {
                var validationResults = new ValidationResults();

                var visitDiagnosisFactory = new VisitDiagnosisFactory(ctx);

                var visitDiagnosis = visitDiagnosisFactory.FindUnique("VisitDiagnosisUid = {0}", VisitDiagnosisUid);

                if (visitDiagnosis == null)
                {
                    var errorMessage = string.Format("Failed to find visit diagnosis with VisitDiagnosisUid {0}", VisitDiagnosisUid);
                    validationResults.Errors.Add(new ValidationResult(errorMessage));
                    return CommandResult.Failure<PatientProblemStoryDTO>(validationResults);
                }

                var visit = visitDiagnosis.Visit;
                var patient = visit.Patient;
                var code10 = visitDiagnosis.Code10;

                var problemDiagnosisHistory = new PatientProblemDiagnosisHistoryFactory(ctx).FindFirst("PatientUid = {0} and VisitUid = {1} and Code10 = {2}", patient.PersonUid, visit.VisitUid, code10);
                
                if (problemDiagnosisHistory == null)
                {
                    var errorMessage = string.Format("Failed to find Patient Problem Diagnosis History");
                    validationResults.Errors.Add(new ValidationResult(errorMessage));
                    return CommandResult.Failure<PatientProblemStoryDTO>(validationResults);
                }
                
                // The utility is created for this patient and today's date on the same context, so
                // the note it adds is written by the SaveChanges call below.
                var patientHistory = new PersistentNoteHistoryUtility(patient.PersonUid, NeoDate.Today, ctx);
                // The ProblemDiagnosis data type and the history row's GroupingUid tie the new
                // note to the problem, which lets the read method find it later. The text is
                // stored in HTML format.
                var persistentNote = patientHistory.AddPersistentNote(PatientPersistentNoteHistoryBase.DataTypeIds.ProblemDiagnosis,
                                                                     problemDiagnosisHistory.GroupingUid,
                                                                     Guid.Empty,
                                                                     addPatientProblemStoryDTO.NotesHTML, cyviRix.Prm.BusinessObject.NonEntityObjects.StringConverts.StringFormatType.HTMLFormat);

                
                try
                {
                    // Mapping runs before saving, so an exception thrown by the mapping lands in
                    // the same catch block as a failed save.
                    var returnDto = persistentNote.Map<PatientProblemStoryDTO>();

                    ctx.SaveChanges(true, 30);

                    return CommandResult.Success(returnDto);
                }
                catch (Exception ex)
                {
                    // The exception message becomes a validation error and is logged. The failure
                    // result still carries the mapped note, so the caller sees what was attempted.
                    validationResults.Errors.Add(new ValidationResult(ex.Message));
                    _logger.Error("Error saving to db", ex);
                    return CommandResult.Failure(persistentNote.Map<PatientProblemStoryDTO>(), validationResults);
                }
                

            }
        }

        /// <summary>
        /// Only the note text in both formats is copied, and all other DTO fields keep their
        /// defaults.
        /// </summary>
        private PatientProblemStoryDTO CreateResponseDTO(PatientPersistentNoteHistory ppnh)
        {
            return new PatientProblemStoryDTO
            {
                
                NotesHTML = ppnh.NotesHTML,
                NotesRTF = ppnh.NotesRTF
            };
        }
    }
}
