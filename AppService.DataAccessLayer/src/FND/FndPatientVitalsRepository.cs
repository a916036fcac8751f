/*
 * Reads and changes patient vitals and the vitals comment for the current user. Each call opens
 * one object context and hands it to the FND vitals or visit comment service. GetPatientVitals and
 * GetVitalsComment first run chart access checks through the chart access utility, whose
 * copy-restricted visit ids they pass to the services. Delete and update run the add-in note
 * processor for the visit, using the user's settings, once the service reports success and a visit
 * id is given. Update also saves the context with an audit string and reports whether the
 * processor changed diagnoses or procedures.
 */
using System;
using AppService.Core.Models.FND.FndPatientVitals;
using AppService.Core.Models.FND.PatientVitals;
using AppService.Core.Models.FND.VisitComment;
using AppService.Core.Models.Patients.Results;
using AppService.Core.Repositories;
using AppService.Core.Repositories.FND;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Utility;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FND
{
    public class FndPatientVitalsRepository : IFndPatientVitalsRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly FrameworkBO.Server.Interfaces.FND.IFndPatientVitalsService _fndPatientVitalsService;
        private readonly IChartAccessUtility _chartAccessUtilities;
        private readonly IFndVisitCommentService _visitCommentService;
        private IAddInNoteProcessorManagerServer _addInNoteProcessor;
        private readonly ISettingRepository _settingRepository;
        /// <summary>
        /// Turns the incoming update request into the response DTO that UpdatePatientVitals
        /// returns.
        /// </summary>
        private readonly IAutoTypeMapper<UpdateVitalsDto, UpdatedVitalsDto> _updateToUpdatedMapper;

        public FndPatientVitalsRepository(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            FrameworkBO.Server.Interfaces.FND.IFndPatientVitalsService fndPatientVitalsService,
            IChartAccessUtility chartAccessUtilities,
            IFndVisitCommentService visitCommentService,
            IAddInNoteProcessorManagerServer addInNoteProcessor,
            ISettingRepository settingRepository,
            IAutoTypeMapper<UpdateVitalsDto, UpdatedVitalsDto> updateToUpdatedMapper)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _fndPatientVitalsService = fndPatientVitalsService;
            _chartAccessUtilities = chartAccessUtilities;
            _visitCommentService = visitCommentService;
            _addInNoteProcessor = addInNoteProcessor;
            _currentUserContext = currentUserContext;
            _settingRepository = settingRepository;
            _updateToUpdatedMapper = updateToUpdatedMapper;
        }

        public CommandResult<FndPatientVitalsDto> GetPatientVitals(Guid patientId, int maxVisits, Guid? observationDefaultSettingId, Guid? visitId, Guid? visitTimespanId)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FndPatientVitalsRepository.GetRecentPatientVitals"))
            {
                // The restricted id lists are loaded for this patient and the patient check runs
                // before the copy-restricted visit ids are read from the utility.
                _chartAccessUtilities.LoadRestrictedUidLists(patientId);
                _chartAccessUtilities.GetRestrictedPatient(patientId);
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                             
                // maxVisits and the optional setting, visit and timespan ids go straight to the
                // service, and null ids are not filtered here.
                return _fndPatientVitalsService.GetPatientVitals(objectContext, maxVisits, copyRestrictedVisitUids, patientId, observationDefaultSettingId, visitId, visitTimespanId);
            }
        }

        public CommandResult<bool> DeletePatientVitals(DeleteVitalsDto dto)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FndPatientVitalsRepository.DeletePatientVitals"))
            {
                // No SaveChanges call is made in this method, and the note processor runs only
                // after the service reports success.
                CommandResult<bool> result = _fndPatientVitalsService.DeletePatientVitals(objectContext, dto);

                if (result.IsSuccess)
                {
                    if (dto.VisitId.HasValue)
                    {
                        var currentUser = new CurrentUserDto
                        {
                            Login = _currentUserContext.CurrentUser.Username,
                            UserUid = _currentUserContext.CurrentUser.UserId
                        };

                        var settings = _settingRepository.GetUserSettings(_currentUserContext.CurrentUser.UserId, false);
                        // The note processor takes login, user id, visit id and settings rather
                        // than this context, so it runs only when the deletion names a specific
                        // visit.
                        _addInNoteProcessor.Process(currentUser.Login, currentUser.UserUid, dto.VisitId.Value, settings);
                    }
                }
                // The inner bool is returned and converted back into a CommandResult<bool>, rather
                // than returning the service's result object.
                return result.Result;
            }
        }

        public CommandResult<UpdatedVitalsDto> UpdatePatientVitals(UpdateVitalsDto dto)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FndPatientVitalsRepository.UpdatePatientVitals"))
            {                
                var currentUser = new CurrentUserDto
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId
                };

                CommandResult<UpdateVitalsDto> result = _fndPatientVitalsService.UpdatePatientVitals(objectContext, dto);
                // The response DTO is mapped from the request, not from the service result, and
                // this method returns it in every case.
                var updatedVitalsDto = _updateToUpdatedMapper.Map(dto);

                if (result.IsSuccess)
                {
                    // Changes are saved with an audit string for the visit before the note
                    // processor is run.
                    objectContext.SaveChanges(true, 30, FndAuditHelper.CreateAuditString(objectContext, dto.VisitId));

                    if (dto.VisitId.HasValue)
                    {
                        var settings = _settingRepository.GetUserSettings(_currentUserContext.CurrentUser.UserId, false);
                        _addInNoteProcessor.Process(currentUser.Login, currentUser.UserUid, dto.VisitId.Value, settings);
                        // Both flags are read from the processor instance right after Process
                        // returns.
                        updatedVitalsDto.DiagnosisChanged = _addInNoteProcessor.DiagnosisChanged;
                        updatedVitalsDto.ProcedureChanged = _addInNoteProcessor.ProcedureChanged;
                    }
                }
                
                // Returned through CommandResult's implicit conversion from the DTO.
                return updatedVitalsDto;
            }
        }

        public CommandResult<FndVisitCommentDto> UpdateVitalsComment(Guid visitId, FndVisitCommentDto visitCommentDto)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FndPatientVitalsRepository.UpdateVitalsComment"))
            {
                // The comment is stored against the visit under the vitals tile id, which ties it
                // to this tile.
                return _visitCommentService.UpdateContent(objectContext, visitId, SystemGuid.FndVitalsTileUid, visitCommentDto);
            }
        }

        public CommandResult<FndVisitCommentDto> GetVitalsComment(Guid patientId, Guid visitId)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FndPatientVitalsRepository.UpdateVitalsComment"))
            {
                var visitFactory = new VisitFactory(objectContext);
                var chosenVisit = visitFactory.FindObject(visitId);

                // The restriction check for this patient runs before the copy-restricted ids are
                // read and passed along with the found visit.
                _chartAccessUtilities.GetRestrictedPatient(patientId);
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;

                CurrentUserDto currentUser = new CurrentUserDto()
                {
                    Login = _currentUserContext.CurrentUser.Username,
                    UserUid = _currentUserContext.CurrentUser.UserId
                };

                // The found visit object, not its id, is passed, together with the vitals tile id
                // that selects the comment.
                return _visitCommentService.GetContent(
                    objectContext,
                    chosenVisit,
                    copyRestrictedVisitUids,
                    currentUser,
                    SystemGuid.FndVitalsTileUid);
            }
        }
        
        public CommandResult<LatestVitalsDto> GetLatestVitals(Guid patientId, Guid? observationDefaultSettingId, DateTime? visitDate)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FndPatientVitalsRepository.GetLatestVitals"))
            {
                // No chart access step runs here, and the optional setting id and visit date go
                // straight to the service.
                return _fndPatientVitalsService.GetLatestVitals(objectContext, patientId, observationDefaultSettingId, visitDate);
            }
        }
    }
}
