/*
 * Serves the history tile's patient history operations. Each method opens a named object context,
 * and most of them audit it and attach extended properties built from the current user and visit
 * before handing the work to the patient history service. The linear and tabular reads, and both
 * deletes, read the patient's copy-restricted visit ids from the chart access utility. The deletes
 * refuse to proceed when the history record came from one of those visits.
 * GetHistoryGroupConfiguration works out provider and clinic center from the visit before calling
 * the service, and turns a null service result into a failure.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FND.History;
using AppService.Core.Repositories.FND.History;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.FND;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND.History;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;
using cyviRix.Prm.BusinessObject.NonEntityObjects;

namespace AppService.DataAccessLayer.FND.History
{
    /// <inheritdoc cref="IFndPatientHistoryRepository" />
    public class FndPatientHistoryRepository : IFndPatientHistoryRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IChartAccessUtility _chartAccessUtilities;
        private readonly IFndPatientHistoryService _fndPatientHistoryService;

        /// <summary>
        /// Constructor.
        /// </summary>
        public FndPatientHistoryRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider,
            IChartAccessUtility chartAccessUtilities, IFndPatientHistoryService fndPatientHistoryService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _chartAccessUtilities = chartAccessUtilities;
            _fndPatientHistoryService = fndPatientHistoryService;
        }

        /// <inheritdoc />
        public CommandResult<IList<HistoryGroupDto>> GetPatientHistoryPaneTypes(Guid patientId, Guid visitId, IEnumerable<Guid> selectedIds)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndPatientHistoryRepository.GetPatientHistoryPanes", null).AuditDescription("Get Patient History Panes for history tile");
            // Extended properties from the current user and this visit are attached before the
            // service uses the context.
            objectContext.AddKdbExtendedProperties(_currentUserContext, visitId);

            // visitId is used only for the context properties here. The service receives just the
            // patient and selected ids.
            return _fndPatientHistoryService.GetPatientHistoryPaneTypes(objectContext, patientId, selectedIds);
        }

        /// <inheritdoc />
        public CommandResult<PatientHistoryLinearDto> GetPatientHistoryLinear(Guid patientId, Guid visitId, Guid historyGroupId, bool includeStrikeout = false)
        {
            using var objectContext = 
            _dbContextProvider.GetDefaultObjectContext("FndPatientHistoryLinearRepository.GetPatientHistoryLinear", null).AuditDescription("Get patient history that is Linear (e.g. social history or userdefined patient history that is linear) for history tile");
            objectContext.AddKdbExtendedProperties(_currentUserContext, visitId);
            
            // Loading for this patient must come before reading GetCopyRestrictedVisitUids, so the
            // list passed to the service reflects this patient.
            _chartAccessUtilities.LoadRestrictedUidLists(patientId);
            var copyRestrictedVisitIds = _chartAccessUtilities.GetCopyRestrictedVisitUids;

            // includeStrikeout defaults to false and is forwarded with the copy-restricted ids.
            return _fndPatientHistoryService.GetPatientHistoryLinear(objectContext, patientId, visitId, historyGroupId, copyRestrictedVisitIds, includeStrikeout);
        }

        /// <inheritdoc />
        public CommandResult<PatientHistoryTabularDto> GetPatientHistoryTabular(Guid patientId, Guid visitId, Guid historyGroupId, bool includeStrikeout = false)
        {
            using var objectContext =
                _dbContextProvider.GetDefaultObjectContext("FndPatientHistoryTabularRepository.GetPatientHistoryTabular", null).AuditDescription("Get patient history that is Tabular (e.g. pregnancy history or userdefined patient history that is Tabular) for history tile");
            objectContext.AddKdbExtendedProperties(_currentUserContext, visitId);

            _chartAccessUtilities.LoadRestrictedUidLists(patientId);
            var copyRestrictedVisitIds = _chartAccessUtilities.GetCopyRestrictedVisitUids;

            // Same flow as the linear read: restricted ids are loaded for the patient and passed
            // to the tabular service call with includeStrikeout.
            return _fndPatientHistoryService.GetPatientHistoryTabular(objectContext, patientId, visitId, historyGroupId, copyRestrictedVisitIds, includeStrikeout);
        }


        /// <inheritdoc />
        public CommandResult<PatientHistoryResultDto> UpdatePatientHistory(Guid patientId, Guid? visitId, PatientHistoryDto updateDto)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndPatientHistoryRepository.UpdatePatientHistory", null).AuditDescription("Add/Update patient history for history tile");
            // When visitId is null, Guid.Empty is used for the context properties, while the
            // service still receives the nullable visitId.
            objectContext.AddKdbExtendedProperties(_currentUserContext, visitId ?? Guid.Empty);

            // The service receives only the current user's id here rather than a CurrentUserDto.
            return _fndPatientHistoryService.UpdatePatientHistory(objectContext, patientId, visitId, updateDto, _currentUserContext.CurrentUser.UserId);
        }

        /// <inheritdoc />
        public CommandResult<HistoryGroupConfigurationDto> GetHistoryGroupConfiguration(Guid visitId, Guid historyGroupId, bool filterToMfuIfNecessary = true)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndPatientHistoryRepository.GetHistoryGroupConfiguration", null).AuditDescription("Get a history group configuration (Question/Answers setup)");
            objectContext.AddKdbExtendedProperties(_currentUserContext, visitId);

            var securityDto = new CurrentUserDto
            {
                Login = _currentUserContext.CurrentUser.Username,
                UserUid = _currentUserContext.CurrentUser.UserId
            };

            // Provider and clinic center default to Guid.Empty, and are passed that way when no
            // visit matches visitId.
            var employeeUid = Guid.Empty;
            var clinicCenterUid = Guid.Empty;
            var visit = objectContext.GetObject<Visit>(visitId);
            if (visit != null)
            {
                employeeUid = visit.ProviderUid;
                // The clinic center is taken from the visit's provider, while the employee id is
                // the visit's own ProviderUid.
                clinicCenterUid = visit.Provider.ClinicCenterUid;
            }

            var result = _fndPatientHistoryService.GetHistoryGroupConfiguration(objectContext, historyGroupId, securityDto, clinicCenterUid, employeeUid, filterToMfuIfNecessary);
            // A null service result is taken as an unknown history group, and the failure message
            // names the requested id.
            if (result == null)
                return CommandResult.Failure<HistoryGroupConfigurationDto>($"Invalid HistoryGroupId '{historyGroupId}'.");
            return result;
        }

        /// <inheritdoc />
        public CommandResult<bool> DeleteLinearPatientHistory(Guid patientId, Guid visitId, DeleteLinearHistoryRequestDto requestDto)
        {
            // This context is opened without an audit description.
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndPatientHistoryLinearRepository.RemovePatientHistoryDetail", null);
            objectContext.AddKdbExtendedProperties(_currentUserContext, visitId);

            // The visit is fetched by VisitUid with NoLock. Later only its date is used, and that
            // date is null if no visit is found.
            var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Visit), true)) { Qualifier = Qualifier.Format("VisitUid={0}", visitId), NoLock = true };
            var visit = objectContext.GetObject(fetchSpec) as Visit;

            // Copied visits may be restricted.  
            _chartAccessUtilities.LoadRestrictedUidLists(patientId);
            var copyRestrictedVisitIds = _chartAccessUtilities.GetCopyRestrictedVisitUids;

            // Loads the history record named in the request so its originating visit can be
            // checked against the restricted list.
            fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientHistory), true)) { Qualifier = Qualifier.Format("PatientHistoryUid={0}", requestDto.PatientHistoryId), NoLock = true };
            var patientHistory = objectContext.GetObject(fetchSpec) as PatientHistory; 
            // If the record is missing or has no visit the check is skipped, and the service
            // receives patientHistory as found, possibly null.
            if (patientHistory?.Visit != null && copyRestrictedVisitIds.Contains(patientHistory.Visit.VisitUid))
                return CommandResult.Failure<bool>("History was added from restricted visit.");

            // The reason arrives as HTML and is converted to plain text before it is passed to the
            // delete.
            var reasonText = StringConverts.ConvertHtmlToText(requestDto.Reason);
            // The full current user object, the visit id and the visit date, or null, go to the
            // service along with the history record.
            return _fndPatientHistoryService.DeletePatientHistoryLinear(objectContext, patientId, patientHistory, reasonText, _currentUserContext.CurrentUser, visitId, visit?.VisitDate);
        }

        /// <inheritdoc />
        public CommandResult<bool> DeletePatientHistoryTabular(Guid patientId, PatientHistoryTabularDeleteDto deleteDto)
        {
            // No extended properties are attached to this context, unlike the other methods in
            // this class.
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndPatientHistoryLinearRepository.DeletePatientHistoryTabular", null).AuditDescription("Delete tabular patient history for history tile");

            // Copied visits may be restricted.  
            _chartAccessUtilities.GetRestrictedPatient(patientId);
            // The copy-restricted ids are read after the GetRestrictedPatient call for this
            // patient.
            var copyRestrictedVisitIds = _chartAccessUtilities.GetCopyRestrictedVisitUids;

            // The record is looked up through PatientHistoryFactory by the id in the delete
            // request.
            var patientHistory = new PatientHistoryFactory(objectContext).FindObject(deleteDto.PatientHistoryId);
            // Same guard as the linear delete: a record whose visit is copy-restricted is not
            // deleted, and a missing record or visit skips the check.
            if (patientHistory?.Visit != null && copyRestrictedVisitIds.Contains(patientHistory.Visit.VisitUid))
                return CommandResult.Failure<bool>("History was added from restricted visit.");

            // Only the context and delete request reach the service. patientId is used solely for
            // the restriction lookup.
            return _fndPatientHistoryService.DeletePatientHistoryTabular(objectContext, deleteDto);
        }
    }
}
