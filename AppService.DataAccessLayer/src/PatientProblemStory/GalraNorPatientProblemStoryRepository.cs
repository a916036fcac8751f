/*
 * Reads and adds the persistent note, or story, of a patient problem. GetPatientProblemStory
 * resolves the problem's current diagnosis history row and returns its current note.
 * PostPatientProblemStory adds a new HTML note for the problem through the history utility and
 * saves it. Both paths key notes by the history row's GroupingUid. Failures are logged and
 * returned as failed CommandResults carrying the exception message.
 */
using System;
using AppService.Core.Models;
using AppService.Core.Models.PatientProblemStory;
using AppService.Core.Repositories;
using AppService.DataAccessLayer.GalraNor.GalraNorLogger;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using IAppServerDbContext = cyviRix.FrameworkBO.Interfaces.IAppServerDbContext;

namespace AppService.DataAccessLayer.PatientProblemStory
{
    public class GalraNorPatientProblemStoryRepository : IGalraNorPatientProblemStoryRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        private readonly IGalraNorLogger _logger;

        public GalraNorPatientProblemStoryRepository(IAppServerDbContext dbContextProvider, IGalraNorLogger logger)
        {
            _dbContextProvider = dbContextProvider;
            _logger = logger;
        }


        public CommandResult<PatientProblemStoryDTO> GetPatientProblemStory(Guid patientProblemDiagnosisHxUid)
        {
            var valResults = new ValidationResults();
            try
            {
                using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientProblemStoryRepository.GetPatientProblemStory"))
                {
                    // The uid may be either the problem's grouping uid or a specific history row
                    // uid. In both cases only the current history row is accepted.
                    var patientProblemDiagnosisHistory = new PatientProblemDiagnosisHistoryFactory(objectContext).FindUnique($"(GroupingUid = {{0}} or PatientProblemDiagnosisHistoryUid = {{0}}) and IsCurrentHistoryRow = 1", patientProblemDiagnosisHxUid);
                    if (patientProblemDiagnosisHistory == null)
                    {
                        throw new Exception($"Failed to find Patient Problem with Id {patientProblemDiagnosisHxUid}");
                    }

                    var patientPersistentNoteHistory = new PatientPersistentNoteHistoryFactory(objectContext).FindFirst($@"PPDHGroupingUid = {{0}} AND IsCurrentHistoryRow = 1", patientProblemDiagnosisHistory.GroupingUid);
                    // A problem with no current note is reported as a failure, not as an empty
                    // story. A found note is converted to the DTO by the Map extension.
                    if (patientPersistentNoteHistory == null)
                    {
                        throw new Exception($"No Notes for Patient Problem with Id {patientProblemDiagnosisHxUid}");
                    }

                    return CommandResult<PatientProblemStoryDTO>.Success(patientPersistentNoteHistory.Map<PatientProblemStoryDTO>());
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex);
                valResults.Errors.Add(new ValidationResult(ex.Message));

                return CommandResult.Failure<PatientProblemStoryDTO>(valResults);
            }
        }

        public CommandResult<PatientProblemStoryDTO> PostPatientProblemStory(Guid patientProblemDiagnosisHxUid, AddPatientProblemStoryDTO addPatientProblemStoryDTO)
        {
            var valResults = new ValidationResults();
            try
            {
                using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientProblemStoryRepository.GetPatientProblemStory"))
                {



                    // Unlike the read path, this accepts only an exact history row uid, not a
                    // grouping uid, and doesn't require the row to be current.
                    var patientProblemDiagnosisHistory = new PatientProblemDiagnosisHistoryFactory(objectContext).FindUnique($"PatientProblemDiagnosisHistoryUid = {{0}}", patientProblemDiagnosisHxUid);
                    if (patientProblemDiagnosisHistory == null)
                    {
                        throw new Exception($"Failed to find Patient Problem with Id {patientProblemDiagnosisHxUid}");
                    }

                    // The utility works for the problem's patient as of today, inside the same
                    // object context, so the SaveChanges below persists the added note.
                    var patientHistoryUtility = new cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory.PersistentNoteHistoryUtility(patientProblemDiagnosisHistory.PatientUid, NeoDate.Today, objectContext);
                    // The note is filed under the ProblemDiagnosis data type with the problem's
                    // grouping uid, the same key GetPatientProblemStory reads by. Guid.Empty is
                    // passed as the third argument, and the text is flagged as HTML.
                    var patientPersistentNoteHistory = patientHistoryUtility.AddPersistentNote(PatientPersistentNoteHistory.DataTypeIds.ProblemDiagnosis, patientProblemDiagnosisHistory.GroupingUid, Guid.Empty, addPatientProblemStoryDTO.NotesHTML, cyviRix.Prm.BusinessObject.NonEntityObjects.StringConverts.StringFormatType.HTMLFormat);

                    // A save failure is handled here rather than by the outer catch, so the
                    // failure result still carries the note mapped from memory alongside the
                    // error.
                    try
                    {
                        objectContext.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        valResults.Errors.Add(new ValidationResult(ex.Message));
                        _logger.Instance().Error("Error saving to db", ex);
                        return CommandResult<PatientProblemStoryDTO>.Failure(patientPersistentNoteHistory.Map<PatientProblemStoryDTO>(), valResults);
                    }

                    return CommandResult<PatientProblemStoryDTO>.Success(patientPersistentNoteHistory.Map<PatientProblemStoryDTO>());
                }
            }
            catch (Exception ex)
            {
                _logger.Instance().Error(ex);
                valResults.Errors.Add(new ValidationResult(ex.Message));

                return CommandResult.Failure<PatientProblemStoryDTO>(valResults);
            }
        }

        /// <summary>
        /// Copies just the HTML and RTF text of a note into a new story DTO.
        /// </summary>
        private PatientProblemStoryDTO CreateResponseDTO(PatientPersistentNoteHistory ppnh)
        {
            return new PatientProblemStoryDTO
            {
                NotesHTML = ppnh.NotesHTML,
                NotesRTF = ppnh.NotesRTF,
            };
        }
    }
}
