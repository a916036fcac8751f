/*
 * Builds, loads and saves visit header data for the FND visit screen, turning Visit entities into
 * FndVisitInfoDto objects and back. Each public method opens its own object context from the
 * context provider, works on entities inside it and disposes it before returning, so no entity
 * outlives one call. Reads go through the visit info entity service and are then topped up by
 * AddFndUniqueParameters with start and end times, the AR batch, note access and status flags.
 * SaveVisit writes the DTO onto a new or existing visit, syncs note access and lifelong diagnoses,
 * saves with an audit string, and then re-reads the visit so the caller gets stored values.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.FND;
using AppService.Core.Models.Lists;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.DomainLayer.FNC.Entities;
using AppService.DomainLayer.FNC.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Types;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.FrameworkBO.Services.ChartAccess.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.UserSettings;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using IOC = Neo.Core.ObjectContext;

namespace AppService.DataAccessLayer.FND
{

    /// <summary>
    /// Repository behind the FND visit info endpoints; every dependency is injected through the
    /// constructor and kept in a readonly field, and no other state is held between calls.
    /// </summary>
    public class FndVisitInfoRepository : IFndVisitInfoRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IDBContextProvider _dbContextProvider;
        private readonly IPrmCurrentUserSettingsRepository _prmCurrentUserSettingsRepository;
        private readonly IVisitInfoEntityService _visitInfoEntityService;
        private readonly IVisitAccessService _visitAccessService;
        private readonly IFndARBatchService _fndARBatchService;
        private readonly IVisitNoteService _visitNoteService;
        /// <summary>
        /// Maps one clinical note type row to its DTO; used only by GetClinicalNoteTypes.
        /// </summary>
        private readonly IAutoTypeMapper<ListClinicalNoteType, ClinicalNoteTypeDto> _clinicalNoteTypeMapper;
        /// <summary>
        /// Maps the supervising provider list in GetSupervisingProviders.
        /// </summary>
        private readonly IAutoTypeMapper<List<Provider>, List<ProviderDto>> _providersMapper;
        private readonly IDiagnosisService _diagnosisService;
        /// <summary>
        /// Adds lifelong diagnoses to a visit inside its own context in AddLifeLongDx.
        /// </summary>
        private readonly INoteBusinessObjectServer _nbos;
        private readonly IChartAccessUtility _iChartAccessUtility;
        private readonly IAMBIConfigService _ambiConfigService;

        public FndVisitInfoRepository(ICurrentUserContext currentUserContext,
            IDBContextProvider dbContextProvider,
            IPrmCurrentUserSettingsRepository prmCurrentUserSettingsRepository,
            IVisitInfoEntityService visitInfoEntityService,
            IVisitAccessService visitAccessService,
            IFndARBatchService fndARBatchService, IVisitNoteService visitNoteService,
            IAutoTypeMapper<ListClinicalNoteType, ClinicalNoteTypeDto> clinicalNoteTypeMapper,
            IAutoTypeMapper<List<Provider>, List<ProviderDto>> providersMapper,
            IDiagnosisService diagnosisService,
            INoteBusinessObjectServer nbos,
            IChartAccessUtility iChartAccessUtility, IAMBIConfigService ambiConfigService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _prmCurrentUserSettingsRepository = prmCurrentUserSettingsRepository;
            _visitInfoEntityService = visitInfoEntityService;
            _visitAccessService = visitAccessService;
            _fndARBatchService = fndARBatchService;
            _visitNoteService = visitNoteService;
            _clinicalNoteTypeMapper = clinicalNoteTypeMapper;
            _providersMapper = providersMapper;
            _diagnosisService = diagnosisService;
            _nbos = nbos;
            _iChartAccessUtility = iChartAccessUtility;
            _ambiConfigService = ambiConfigService;
        }

        /// <summary>
        /// Returns prefilled defaults for a visit that does not exist yet, either seeded from an
        /// appointment or built from the patient and the current user. This method does not call
        /// SaveChanges itself, so the visit it creates serves here to work out the values that are
        /// mapped and returned.
        /// </summary>
        public CommandResult<FndVisitInfoDto> GetNewVisitInfo(Guid patientId, Guid? arBatchId, Guid? appointmentId)
        {
            if (patientId == Guid.Empty) return CommandResult.Failure<FndVisitInfoDto>("Invalid patientId");
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(FndVisitInfoRepository)))
            {
                Visit visit;
                // The settings repository must be initialised for the current user before
                // GetOtherSettings is read here and at the referring-provider check below.
                _prmCurrentUserSettingsRepository.Init(_currentUserContext.CurrentUser.UserId, out _, out _, false);
                var autoLinkSupervisorToVisit = _prmCurrentUserSettingsRepository.GetOtherSettings<bool>("AutoLinkSupervisorToVisit");

                // A non-empty appointment id takes the appointment path; a null or empty id falls
                // through to building the visit by hand.
                if (appointmentId.HasValue && appointmentId.Value != Guid.Empty)
                {
                    var visitFromAppt = _visitNoteService.CreateMinimalVisitFromAppointment(objectContext, appointmentId.Value);
                    // A failure from the appointment service is turned into this method's result
                    // type and returned as is, with no defaults applied.
                    if (visitFromAppt.ConvertIfFailure(out CommandResult<FndVisitInfoDto> failure))
                        return failure;
                    visit = visitFromAppt.Result;
                }
                else
                {
                    visit = objectContext.CreateObject<Visit>();
                    visit.PatientUid = patientId;
                    visit.VisitDate = DateTime.Now;
                    // The account defaults to the patient's main account only when the person has
                    // one; otherwise AccountUid is left unset.
                    if (visit.Patient.Person.MainAccount != null)
                        visit.AccountUid = visit.Patient.Person.MainAccount.AccountUid;

                    var currentProviderId = _currentUserContext.CurrentUser.UserId;
                    // The billing provider is filled only when the current user is a provider, so
                    // for other users ProviderUid stays empty and the service site and financial
                    // center defaults below are skipped.
                    if (UserPRM.IsProvider(objectContext, currentProviderId))
                        visit.ProviderUid = currentProviderId;

                    if (_prmCurrentUserSettingsRepository.GetOtherSettings<bool>("UseCurrentReferringProvider"))
                        visit.ReferredByProviderUid = visit.Patient.GetDefaultReferringProviderGuid(objectContext, visit.VisitDate.DateTime);

                    visit.SupervisingProviderUid = visit.Patient.SupervisingProviderUid;
                    // Service site and financial center come from the provider's defaults, and
                    // only for values still empty, so anything already set is kept.
                    if (visit.ProviderUid != Guid.Empty)
                    {
                        if (visit.ServiceSiteUid == Guid.Empty)
                            visit.ServiceSite = visit.Provider.DefaultServiceSite;
                        if (visit.FinancialCenterUid == Guid.Empty)
                            visit.FinancialCenterUid = visit.Provider.FinancialCenterUid;
                    }
                }

                // The supervisor auto link runs on both paths, but only when no supervisor came
                // from the appointment or the patient and the user setting is on.
                if (visit.SupervisingProviderUid == Guid.Empty)
                {
                    var currentUserId = _currentUserContext.CurrentUser.UserId;
                    if (autoLinkSupervisorToVisit)
                        visit.SetAutoLinkSupervisorToVisit(currentUserId, null);
                }

                // The flag is copied onto the DTO as well, letting the client know whether the
                // setting was in force.
                var result = visit.Map<FndVisitInfoDto>();
                result.AutoLinkSupervisorToVisit = autoLinkSupervisorToVisit;
                AddFndUniqueParameters(objectContext, visit, result, arBatchId);
                return result;
            }
        }

        /// <summary>
        /// Loads the chart restriction lists for the patient, then reports whether any visits are
        /// copy restricted. If the list is null, the lifted comparison gives false, and the bool is
        /// returned where a CommandResult&lt;bool&gt; is expected.
        /// </summary>
        public CommandResult<bool> HasRestrictedVisits(Guid patientId)
        {
            _iChartAccessUtility.LoadRestrictedUidLists(patientId);

            return _iChartAccessUtility.GetCopyRestrictedVisitUids?.Count > 0;
        }

        /// <summary>
        /// Lists the preferred supervisors linked to a provider, ordered by DisplayOrder. Links
        /// whose Provider is null or inactive are skipped; the null check and the Inactive == false
        /// test both drop them. When nothing is left, a successful empty list comes back instead of
        /// a failure.
        /// </summary>
        public CommandResult<List<ProviderDto>> GetSupervisingProviders(Guid providerId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(FndVisitInfoRepository)))
            {
                var factory = new RelProviderSupervisorFactory(objectContext);
                var supervisingProviders = factory.Find("ProviderUid = {0}", providerId);
                if (supervisingProviders != null && supervisingProviders.Count > 0)
                {
                    supervisingProviders.Sort("DisplayOrder", SortDirection.Ascending);
                    var preferredProvider = supervisingProviders
                        .Where(x => x.Provider?.Inactive == false)
                        .Select(x => x.SupervisorPreferred).ToList();
                    if (preferredProvider.Any())
                        return CommandResult.Success(_providersMapper.Map(preferredProvider));
                }

                return Enumerable.Empty<ProviderDto>().ToList();
            }
        }

        /// <summary>
        /// Loads one visit for editing. The entity is fetched only to check that it exists and to
        /// feed AddFndUniqueParameters; the DTO itself comes from the entity service.
        /// </summary>
        public CommandResult<FndVisitInfoDto> GetVisitInfo(Guid visitId, Guid? arBatchId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(FndVisitInfoRepository)))
            {
                var visit = objectContext.GetObject<Visit>(visitId);
                if (visit == null) return CommandResult.Failure<FndVisitInfoDto>("Visit not found");
                var result = _visitInfoEntityService.Get(visitId).Map<FndVisitInfoDto>();
                AddFndUniqueParameters(objectContext, visit, result, arBatchId);
                return result;
            }
        }

        /// <summary>
        /// Links an existing visit to an appointment through the visit note service, saves the
        /// change with a data-change audit entry for the visit, and returns only the appointment
        /// part of the result.
        /// </summary>
        public CommandResult<FndVisitInfoDto.AppointmentDto> AssociateVisitToAppt(Guid visitId, Guid appointmentId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(FndVisitInfoRepository)))
            {
                //sync the visit & appointment objects
                var visitToAppt = _visitNoteService.AssociateVisitToAppointment(objectContext, visitId, appointmentId);
                // On failure nothing has been saved yet, so the context is disposed without
                // writing.
                if (visitToAppt.ConvertIfFailure(out CommandResult<FndVisitInfoDto.AppointmentDto> failure))
                    return failure;

                objectContext.SaveChanges(true, (int)Enums_Lists.AuditAction.DataChange, objectContext.CreateAuditString(visitId));

                return visitToAppt.Result.Appointment.Map<FndVisitInfoDto.AppointmentDto>();
            }
        }

        /// <summary>
        /// Creates or updates a visit from the DTO. A visit that is not found is created, with the
        /// DTO id when it is non-empty, and gets a default complexity record and a clinical note
        /// type; existing visits keep their note type. The order matters: fields, visit type, note
        /// access and lifelong diagnoses are all staged in the context before the single
        /// SaveChanges, and the result is read back only afterwards.
        /// </summary>
        public CommandResult<FndVisitInfoDto> SaveVisit(FndVisitInfoDto fndVisitInfoDto)
        {
            if (fndVisitInfoDto?.Id == null)
                return CommandResult.Failure<FndVisitInfoDto>("Invalid visit ID");

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(FndVisitInfoRepository)))
            {
                var visit = objectContext.GetObject<Visit>(fndVisitInfoDto.Id.Value);
                if (visit == null)
                {
                    visit = fndVisitInfoDto.Id != null && (fndVisitInfoDto.Id != Guid.Empty)
                        ? objectContext.CreateObject<Visit>(fndVisitInfoDto.Id)
                        : objectContext.CreateObject<Visit>();
                    visit.PatientUid = fndVisitInfoDto.PatientId;

                    //Create default Visit Complexity object and associate with visit
                    fndVisitInfoDto.Id = visit.VisitUid;
                    visit.VisitComplexityVisit = new VisitComplexityFactory(objectContext).CreateObject(visit.VisitUid);
                    SetClinicalNoteType(objectContext, visit, fndVisitInfoDto);
                }

                visit.ProviderUid = fndVisitInfoDto.BillingProvider.Id;
                
                // Each optional reference follows one rule: a non-empty id is assigned, and a null
                // or empty id clears the link by nulling the navigation property.
                if (fndVisitInfoDto.ServiceSite?.Id != null && fndVisitInfoDto.ServiceSite.Id != Guid.Empty)
                    visit.ServiceSiteUid = fndVisitInfoDto.ServiceSite.Id;
                else visit.ServiceSite = null;

                if (fndVisitInfoDto.Account?.Id != null && fndVisitInfoDto.Account.Id != Guid.Empty)
                    visit.AccountUid = fndVisitInfoDto.Account.Id;
                else visit.Account = null;

                visit.FinancialCenterUid = fndVisitInfoDto.FinancialCenter.Id;

                if (fndVisitInfoDto.ReferringProvider?.Id != null && fndVisitInfoDto.ReferringProvider.Id != Guid.Empty)
                    visit.ReferredByProviderUid = fndVisitInfoDto.ReferringProvider.Id;
                else visit.ReferredByProvider = null;
                if (fndVisitInfoDto.PatientCase?.Id != null && fndVisitInfoDto.PatientCase.Id != Guid.Empty)
                    visit.PatientCaseUid = fndVisitInfoDto.PatientCase.Id;
                else visit.PatientCase = null;
                if (fndVisitInfoDto.Historian?.Id != null && fndVisitInfoDto.Historian.Id != Guid.Empty)
                    visit.HistorianUid = fndVisitInfoDto.Historian.Id;
                else visit.Historian = null;
                visit.HistorianRepName = fndVisitInfoDto.HistorianName;

                if (fndVisitInfoDto.RenderingProvider?.Id != null && fndVisitInfoDto.RenderingProvider.Id != Guid.Empty)
                    visit.RenderingProviderUid = fndVisitInfoDto.RenderingProvider.Id;
                else visit.RenderingProvider = null;

                if (fndVisitInfoDto.SupervisingProvider?.Id != null && fndVisitInfoDto.SupervisingProvider.Id != Guid.Empty)
                    visit.SupervisingProviderUid = fndVisitInfoDto.SupervisingProvider.Id;
                else visit.SupervisingProvider = null;

                visit.AuthorizationCode = fndVisitInfoDto.AuthorizationCode;

                // A null date or DateTime.MinValue both clear ReferringDate.
                if (fndVisitInfoDto.ReferringDate != null && fndVisitInfoDto.ReferringDate > DateTime.MinValue)
                    visit.ReferringDate = fndVisitInfoDto.ReferringDate;
                else visit.ReferringDate = null;

                visit.VisitDate = fndVisitInfoDto.VisitDate;

                if (fndVisitInfoDto.Appointment?.Id != null && fndVisitInfoDto.Appointment.Id != Guid.Empty)
                    visit.AppointmentUid = fndVisitInfoDto.Appointment.Id;
                else visit.Appointment = null;

                // Times are rebuilt from the DTO's hour and minute; see ConvertTimeToDateTime for
                // how an unchanged time keeps its stored value.
                visit.DefaultStartTime = ConvertTimeToDateTime(visit.DefaultStartTime, fndVisitInfoDto.DefaultStartTime);
                visit.DefaultEndTime = ConvertTimeToDateTime(visit.DefaultEndTime, fndVisitInfoDto.DefaultEndTime);

                // Visit type and its reason are written only while the visit has no type yet, so
                // once a type is stored, later saves never change it.
                if (visit.VisitTypeUid == Guid.Empty)
                {
                    visit.VisitTypeUid = fndVisitInfoDto.VisitType?.Id ?? Guid.Empty;

                    visit.SaveVisitTypeReason(_currentUserContext.CurrentUser.UserId, fndVisitInfoDto.ReasonForVisitType);
                }

                SaveVisitNoteAccess(objectContext, visit, fndVisitInfoDto);

                AddLifeLongDx(visit);

                objectContext.SaveChanges(true, (int)Enums_Lists.AuditAction.DataChange, visit.CreateAuditString());


                // The AR batch is set only when the DTO carries one with a non-empty id, and after
                // the visit has been saved.
                if (fndVisitInfoDto.ARBatch != null && fndVisitInfoDto.ARBatch.Id != Guid.Empty)
                {
                    _fndARBatchService.SetARBatch(objectContext, fndVisitInfoDto.ARBatch, _currentUserContext.CurrentUser.UserId);
                }

                var result = _visitInfoEntityService.Get(fndVisitInfoDto.Id.Value).Map<FndVisitInfoDto>();
                // The returned batch is the current user's default batch, found with no explicit
                // batch id.
                result.ARBatch = _fndARBatchService.GetDefaultARBatch(objectContext, _currentUserContext.CurrentUser.UserId, null).Result;

                if (result == null)
                    return result;

                // Entity service data does not include the AMBI licence flag, so it is added here.
                UpdateProviderLicenses(objectContext, result);

                return result;
            }
        }

        /// <summary>
        /// Sets IsLicensedForAMBI on the rendering provider only; with no rendering provider the
        /// DTO is left as it is.
        /// </summary>
        private void UpdateProviderLicenses(ObjectContext objectContext, FndVisitInfoDto visitInfoDto)
        {
            if (visitInfoDto.RenderingProvider == null)
                return;

            visitInfoDto.RenderingProvider.IsLicensedForAMBI =
                _ambiConfigService.IsProviderLicensed(objectContext, visitInfoDto.RenderingProvider.Id);
        }

        /// <summary>
        /// Picks the clinical note type for a new visit. It starts from the FNC system default and
        /// switches to the type named by the first TileConfigs entry that has a clinicalNoteTypeId
        /// in the UI configuration referenced by ConfigId. The default stays when there is no
        /// ConfigId, no configuration or data, no matching tile, the value is not a GUID, or no
        /// note type has that id.
        /// </summary>
        protected void SetClinicalNoteType(ObjectContext objectContext, Visit visit, FndVisitInfoDto fndVisitInfoDto)
        {
            var targetClinicalNoteTypeId = SystemGuid.ClinicalNoteType_FNC;

            if (fndVisitInfoDto.ConfigId.HasValue && fndVisitInfoDto.ConfigId.Value != Guid.Empty)
            {
                var config = objectContext.GetObjectFromTable<ListUIConfiguration>(fndVisitInfoDto.ConfigId.Value);
                //Checking if config data having TileConfigs key with clinicalNoteTypeId
                if (config != null && !config.IsDBNullValue(nameof(config.Data)))
                {
                    // JObject.Parse needs the Data text to be a JSON object; a missing TileConfigs
                    // key becomes an empty array so the filter below finds nothing.
                    var tiles = JObject.Parse(config.Data)["TileConfigs"];
                    var targetTile = (tiles ?? new JArray()).Where(x => x["clinicalNoteTypeId"] != null);
                    if (targetTile.Count() > 0)
                    {
                        var firstTileClientType = targetTile.First();

                        if (firstTileClientType["clinicalNoteTypeId"] != null &&
                            Guid.TryParse(firstTileClientType["clinicalNoteTypeId"].Value<string>(), out var clinicalNoteTypeId))
                        {
                            var cnt = objectContext.GetObjectFromTable<ListClinicalNoteType>(clinicalNoteTypeId);
                            if (cnt != null)
                                targetClinicalNoteTypeId = cnt.ClinicalNoteTypeUid;
                        }
                    }
                }
            }

            visit.ClinicalNoteTypeUid = targetClinicalNoteTypeId;
        }

        /// <summary>
        /// Stores a new initial visit number on the patient case and saves it with an audit string
        /// that names no visit; an unknown case id gives a failure result.
        /// </summary>
        public CommandResult<PatientCaseDto> UpdatePatientCaseVisitCount(Guid patientCaseId, short visitCount)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(FndVisitInfoRepository)))
            {
                var patientCase = objectContext.GetObject<PatientCase>(patientCaseId);
                if (patientCase == null)
                    return CommandResult.Failure<PatientCaseDto>($"Failed to get Patient Case");

                patientCase.InitialVisitNum = visitCount;

                objectContext.SaveChanges(true, (int)Enums_Lists.AuditAction.DataChange, FndAuditHelper.GetAuditStringNoVisit());

                return patientCase.Map<PatientCaseDto>();
            }
        }

        /// <summary>
        /// Stores the authorization expiration date on the patient case and returns the mapped
        /// case. This save goes through the parameterless SaveChanges rather than the audited
        /// overload used elsewhere in this class.
        /// </summary>
        public CommandResult<PatientCaseDto> UpdatePatientCaseAuthorizationExpirationDate(Guid patientCaseId, DateTime expDate)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(FndVisitInfoRepository)))
            {
                var patientCase = objectContext.GetObject<PatientCase>(patientCaseId);
                if (patientCase == null)
                    return CommandResult.Failure<PatientCaseDto>($"Failed to get Patient Case");

                patientCase.AuthorizationExpirationDate = expDate;

                objectContext.SaveChanges();

                return patientCase.Map<PatientCaseDto>();
            }
        }

        /// <summary>
        /// Brings the visit's access rows in line with the DTO list. An entry and a row match when
        /// the entry's UserId equals either the row's UserUid or its UserGroupUid. Rows with no
        /// matching entry are deleted, and entries with no matching row get a new row. A null or
        /// empty list therefore deletes every access row.
        /// </summary>
        private void SaveVisitNoteAccess(ObjectContext objectContext, Visit visit, FndVisitInfoDto visitInfo)
        {
            var factory = new VisitAccessFactory(objectContext);
            if (visitInfo.VisitNoteAccess == null || !visitInfo.VisitNoteAccess.Any())
                visitInfo.VisitNoteAccess = new List<UserGroupUserDto>();

            // This query is lazy and runs in the add loop below. Deleted rows matched no entry to
            // begin with, so deleting them first does not change which entries get added.
            var visitUsersToAdd = visitInfo.VisitNoteAccess.Where(x => !visit.VisitAccessVisit.Any(v => v.UserUid == x.UserId ||
                                                                                                        v.UserGroupUid == x.UserId));
            var visitUsersToDelete = visit.VisitAccessVisit.Where(x => !visitInfo.VisitNoteAccess.Any(v => v.UserId == x.UserGroupUid ||
                                                                                                        v.UserId == x.UserUid)).ToList();
            foreach (var deletedVisitAccess in visitUsersToDelete)
            {
                deletedVisitAccess.Delete();
            }

            foreach (var user in visitUsersToAdd)
            {
                // The single UserId field holds either a person or a user group. If a person with
                // that id exists, the id is stored as a user; otherwise it is stored as a group.
                var isUser = new PersonFactory(objectContext).FindObject(user.UserId) != null;

                var visitAccess = factory.CreateObject();

                visitAccess.VisitUid = visit.VisitUid;
                visitAccess.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                if (isUser)
                    visitAccess.UserUid = user.UserId;
                else
                    visitAccess.UserGroupUid = user.UserId;
            }
        }

        /// <summary>
        /// Turns an hour and minute into a visit time. A null TimeDto clears the value. If the hour
        /// and minute match the stored value, that value is kept unchanged along with its date and
        /// seconds. Otherwise the string is parsed with seconds set to zero; for example, Hour 9
        /// and Minute 5 give "9:5:0", which parses to today's date at 09:05:00. A string that does
        /// not parse, such as hour 25, gives null.
        /// </summary>
        private DateTime? ConvertTimeToDateTime(DateTime? origValue, TimeDto updatedTime)
        {
            if (updatedTime == null)
                return null;

            if (origValue != null && origValue.Value.Hour == updatedTime.Hour && origValue.Value.Minute == updatedTime.Minute)
                return origValue;

            if (DateTime.TryParse($"{updatedTime.Hour}:{updatedTime.Minute}:0", out var res))
                return res;

            return null;
        }

        /// <summary>
        /// Fills the DTO fields that mapping does not supply, for both new and existing visits:
        /// times as TimeDto, the default AR batch for the user and the batch id asked for, the
        /// users and groups with note access, and the completed and E/M flags.
        /// </summary>
        private void AddFndUniqueParameters(ObjectContext objectContext, Visit visit, FndVisitInfoDto visitInfo, Guid? arBatchId)
        {
            visitInfo.DefaultStartTime = visit.DefaultStartTime == null ? null : TimeDto.Create((DateTime)visit.DefaultStartTime);
            visitInfo.DefaultEndTime = visit.DefaultEndTime == null ? null : TimeDto.Create((DateTime)visit.DefaultEndTime);
            visitInfo.ARBatch = _fndARBatchService.GetDefaultARBatch(objectContext, _currentUserContext.CurrentUser.UserId, arBatchId).Result;
            visitInfo.VisitNoteAccess = _visitAccessService.GetUserGroupUsersWithAccess(objectContext, visit, _currentUserContext.CurrentUser.UserId);
            visitInfo.IsCompleted = visit.IsCompleted;
            visitInfo.IsEM = visit.IsEM;
        }

        /// <summary>
        /// Looks up the patient's lifelong diagnoses as of the visit date and adds them to the
        /// visit through the note business object server in the visit's own context. SaveVisit
        /// calls this before SaveChanges so they are saved with the visit.
        /// </summary>
        private void AddLifeLongDx(Visit visit)
        {
            var lifelongDxs = _diagnosisService.GetLifeLongDiagnoses(visit.Patient, visit.VisitDate);

            var currentUser = new CurrentUserDto()
            {
                Login = _currentUserContext.CurrentUser.Username,
                UserUid = _currentUserContext.CurrentUser.UserId,
            };

            var result = _nbos.AddDxs(lifelongDxs, currentUser, null, visit.Context, visit).Result;
        }

        /// <summary>
        /// Returns all active clinical note types sorted by name, ascending, each mapped to its
        /// DTO.
        /// </summary>
        public CommandResult<List<ClinicalNoteTypeDto>> GetClinicalNoteTypes()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(FndVisitInfoRepository)))
            {
                // The qualifier limits the fetch to rows with Inactive false, and the sort is
                // applied in the fetch specification rather than in memory.
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition(nameof(ListClinicalNoteType.Inactive), false);
                var clinicalNoteTypes = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListClinicalNoteType), true))
                {
                    Qualifier = qualifier.Qualifer,
                    SortOrderings = new[]
                    {
                        new PropertyComparer(nameof(ListClinicalNoteType.Name), SortDirection.Ascending),
                    },
                };

                var result = objectContext.GetObjects<ListClinicalNoteType>(clinicalNoteTypes)
                    .Select(x => _clinicalNoteTypeMapper.Map(x)).ToList();
                return CommandResult.Success(result);
            }
        }
    }
}
