/*
 * Serves the application's pick-lists and lookup rows as DTOs, and only reads them. Most public
 * methods build an optional FluentDynamicQualifier, either through the Where or NameLike helpers
 * or by hand, and pass a mapping to GetList or GetMapped. These open an object context, call
 * Fetch, map the rows while the context is still open and drop any result that maps to null. Fetch
 * checks the entity map of the requested type: it adds Inactive = false when that column exists,
 * sorts by DisplayOrder (else Name) when those columns exist, and caps the row count when given a
 * positive limit. The methods that group, join or load single objects open their own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Configuration;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Security;
using AppService.Core.Repositories;
using AppService.Core.Utilities;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using CommonModels = AppService.Core.Models.Common;
using HistoryGroupDto = AppService.Core.Models.FND.History.HistoryGroupDto;
using PatientConditionDto = AppService.Core.Models.Patients.PatientConditionDto;

namespace AppService.DataAccessLayer.Lists
{
    /// <summary>
    /// Read-only access to the pick-lists. Inactive rows are filtered out and rows are sorted by
    /// DisplayOrder (else Name) wherever the table has those columns.
    /// </summary>
    public class ListRepository : IListRepository
    {
        /// <summary>
        /// Each constant is compared for exact equality with ListFilter.Type, so each one selects a
        /// single family of saved filters: the external patient filters and the message center
        /// filters.
        /// </summary>
        private const string ExternalPatientFilterType = "ControlFilterExternalPatient";
        private const string MessageCenterFilterType = "ControlMessageCenterFilter";
        /// <summary>
        /// GetExternalTypes matches this value against both the Name and the Id of the related find
        /// table.
        /// </summary>
        private const string ExternalPatientTypeFindTable = "ExternalPatientType";
        /// <summary>
        /// GetVisitFormattingModelList compares this value with
        /// ListFormattingTemplate.RootObjectType.
        /// </summary>
        private const string VisitRootObjectType = "Visit";

        // Visit types the system sets itself (strike-outs, refills, Rx changes, labs); they are
        // not offered when a visit is created by hand.
        private static readonly Guid[] SystemVisitTypes =
        {
            SystemGuid.VisitType_StrikeOut, SystemGuid.VisitType_Refill, SystemGuid.VisitType_RxChange,
            SystemGuid.VisitType_CancelRX, SystemGuid.VisitType_Lab
        };

        /// <summary>
        /// Source of object contexts. Each query asks it for a new default context, passing this
        /// class's name, and disposes that context when the query is done.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;

        public ListRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// The Where condition selects one answer group. Fetch then adds the Inactive filter and
        /// the DisplayOrder sort, but only if ViewAnswer has those columns.
        /// </summary>
        public IEnumerable<ViewAnswerDto> GetAnswersByAnswerGroupId(Guid answerGroupId)
        {
            return GetList<ViewAnswer, ViewAnswerDto>(
                x => new ViewAnswerDto { Id = x.AnswerUid, Name = x.Name, DisplayOrder = x.DisplayOrder },
                Where(nameof(ViewAnswer.AnswerGroupUid), answerGroupId));
        }

        public IEnumerable<AppointmentStatusDto> GetAppointmentStatuses()
        {
            // Color is stored as an integer and converted to an RGBA string for the client.
            return GetList<ListAppointmentStatus, AppointmentStatusDto>(x => new AppointmentStatusDto
            {
                Id = x.AppointmentStatusUid,
                ExternalId = x.ExternalID,
                Description = x.Name,
                DisplayOrder = x.DisplayOrder,
                Color = CustomColorConverter.ConvertFromIntegerToRGBAString(x.Color)
            });
        }

        public IEnumerable<AppointmentTypeDto> GetAppointmentTypes()
        {
            return GetList<ListAppointmentType, AppointmentTypeDto>(x => new AppointmentTypeDto
            {
                Id = x.AppointmentTypeUid,
                ExternalId = x.ExternalID,
                Name = x.Name,
                Description = x.Description,
                Color = x.Color,
                Duration = x.Duration,
                GroupVisit = x.GroupVisit
            });
        }

        public IEnumerable<AttachmentTypeDto> GetAttachmentTypes()
        {
            return GetList<ListAttachmentType, AttachmentTypeDto>(ListMapper.MapAttachmentType);
        }

        public IEnumerable<CalendarDto> GetCalendars()
        {
            return GetList<ListCalendar, CalendarDto>(x => new CalendarDto { Id = x.CalendarUid, Name = x.Name, TimeZone = x.TimeZone });
        }

        /// <summary>
        /// One group per diagnosis category of the active charge tickets, with the category's
        /// lowest display order.
        /// </summary>
        public IEnumerable<ChargeTicketDiagnosisGroupDto> GetChargeTicketDiagnoses()
        {
            // The context must stay open until the final ToList, because the grouping walks
            // related objects (ChargeTicketDiagnosis, DiagnosisCategory and the related diagnosis
            // collection) after Fetch has returned the link rows.
            using (var context = GetContext())
            {
                // Fetch drops inactive link rows when the table has that column. The Where then
                // drops links whose charge ticket is missing or inactive, or whose category is
                // missing. Grouping by category uid merges a category that appears on two charge
                // tickets into one group. For example, links with display orders 3 and 1 give a
                // group with DisplayOrder 1, whose diagnoses are the active diagnoses of both
                // links, sorted by each diagnosis's own DisplayOrder.
                return Fetch<RelChargeTicketCategoryDiagnosis>(context)
                    .Where(x => x.ChargeTicketDiagnosis != null && !x.ChargeTicketDiagnosis.Inactive && x.DiagnosisCategory != null)
                    .GroupBy(x => x.DiagnosisCategoryUid)
                    .Select(g => new ChargeTicketDiagnosisGroupDto
                    {
                        DiagnosisCategoryId = g.Key,
                        DiagnosisCategoryName = g.First().DiagnosisCategory.Name,
                        DisplayOrder = g.Min(x => x.DisplayOrder),
                        Diagnoses = g.SelectMany(x => x.RelChargeTicketDiagnosisRelChargeTicketCategoryDiagnosis.OfType<RelChargeTicketDiagnosis>())
                            .Where(e => !e.Inactive)
                            .Select(e => new ChargeTicketDiagnosisGroupDto.ChargeTicketDiagnosis
                            {
                                Id = e.RelChargeTicketDiagnosisUid,
                                Code = e.Code,
                                Name = e.Name,
                                DisplayOrder = e.DisplayOrder
                            })
                            .OrderBy(e => e.DisplayOrder)
                            .ToList()
                    })
                    .OrderBy(x => x.DisplayOrder)
                    .ToList();
            }
        }

        /// <summary>
        /// One group per procedure category of the active charge tickets, with the category's
        /// lowest display order.
        /// </summary>
        public IEnumerable<ChargeTicketServicesProvidedGroupDto> GetChargeTicketServicesProvided()
        {
            using (var context = GetContext())
            {
                // Filters and groups the same way as GetChargeTicketDiagnoses, but keyed on
                // procedure category. ListMapper.MapSPGroup builds each group from the first row's
                // category, the group's smallest link display order and the group's rows.
                return Fetch<RelChargeTicketCategorySP>(context)
                    .Where(x => x.ChargeTicketSP != null && !x.ChargeTicketSP.Inactive && x.ProcedureCategory != null)
                    .GroupBy(x => x.ProcedureCategoryUid)
                    .Select(g => ListMapper.MapSPGroup(g.First().ProcedureCategory, g.Min(x => x.DisplayOrder), g))
                    .OrderBy(x => x.DisplayOrder)
                    .ToList();
            }
        }

        /// <summary>
        /// With a provider, the provider's own note types in the provider's order; without one,
        /// every active note type.
        /// </summary>
        public IEnumerable<ClinicalNoteTypeDto> GetClinicalNoteTypes(Guid? providerId)
        {
            // Without a provider, every active note type is returned in Fetch's order
            // (DisplayOrder, else Name). Each DTO gets DisplayOrder 0, so the list's own order is
            // the only ordering.
            if (!providerId.HasValue)
            {
                return GetList<ListClinicalNoteType, ClinicalNoteTypeDto>(x => MapClinicalNoteType(x, 0));
            }

            using (var context = GetContext())
            {
                // Each provider row carries its own DisplayOrder, which replaces the note type's
                // and drives the sort. Rows whose Lcnt is null are skipped.
                return ListClinicalNoteType.GetProviderClinicalNoteTypes(providerId.Value, context)
                    .Where(x => x.Lcnt != null)
                    .Select(x => MapClinicalNoteType(x.Lcnt, x.DisplayOrder))
                    .OrderBy(x => x.DisplayOrder)
                    .ToList();
            }
        }

        public IEnumerable<DiscontinueReasonDto> GetDiscontinueReasons()
        {
            return GetMapped<ListDiscontinueReason, DiscontinueReasonDto>();
        }

        public IList<DominantHandDto> GetDominantHandList()
        {
            return GetList<ListDominantHand, DominantHandDto>(x => new DominantHandDto { Id = x.DominantHandUid, ExternalId = x.ExternalID, Description = x.Name });
        }

        public IEnumerable<ERxMessageDenyReasonDto> GetERxMessageDenyReasons()
        {
            return GetMapped<ListeRxMessageDenyReason, ERxMessageDenyReasonDto>();
        }

        public IList<EthnicityDto> GetEthnicityList()
        {
            return GetList<ListEthnicity, EthnicityDto>(x => new EthnicityDto { Id = x.EthnicityUid, ExternalId = x.ExternalID, Description = x.Name, ANSICode = x.ANSICode });
        }

        public IEnumerable<ExternalPatientFilterDto> GetExternalPatientFilters()
        {
            // The Type condition is an exact match on the filter family constant, not a LIKE.
            return GetList<ListFilter, ExternalPatientFilterDto>(x => new ExternalPatientFilterDto { Id = x.FilterUid, Name = x.Name },
                Where(nameof(ListFilter.Type), ExternalPatientFilterType));
        }

        /// <summary>
        /// External types are the user-defined rows of the "ExternalPatientType" find table (found
        /// by its Name or Id, as the find controls look tables up).
        /// </summary>
        public IEnumerable<ExternalTypeDto> GetExternalTypes()
        {
            // The OR group matches rows whose related FindTable has either a Name or an Id equal
            // to the constant. Fetch then appends its Inactive condition to this same qualifier,
            // after the group.
            return GetList<ListUserDefinedData, ExternalTypeDto>(x => new ExternalTypeDto { Id = x.UserDefinedDataUid, Name = x.Name },
                new FluentDynamicQualifier().BeginOr()
                    .AppendCondition(nameof(ListUserDefinedData.FindTable) + "." + nameof(ListFindTable.Name), ExternalPatientTypeFindTable)
                    .AppendCondition(nameof(ListUserDefinedData.FindTable) + "." + nameof(ListFindTable.Id), ExternalPatientTypeFindTable)
                    .EndOr());
        }

        public IEnumerable<CommonModels.FinancialCenterDto> GetFinancialCenters()
        {
            return GetList<FinancialCenter, CommonModels.FinancialCenterDto>(x => new CommonModels.FinancialCenterDto { Id = x.FinancialCenterUid, Name = x.Name });
        }

        public IEnumerable<GenderDto> GetGenders()
        {
            return GetList<ListGender, GenderDto>(x => new GenderDto { Id = x.GenderUid, ExternalId = x.ExternalID, Name = x.Name, AnsiCode = x.ANSICode });
        }

        public IEnumerable<GeneralNoteTypeDto> GetGeneralNoteTypes()
        {
            return GetMapped<ListGeneralNoteType, GeneralNoteTypeDto>();
        }

        public IEnumerable<GeneralNoteDto> GetGeneralNotes(Guid noteTypeId)
        {
            return GetMapped<ListGeneralNote, GeneralNoteDto>(Where(nameof(ListGeneralNote.GeneralNoteTypeUid), noteTypeId));
        }

        /// <summary>
        /// The saved filters (ListFilter) of the given filter type, e.g. "ControlMedicalHxFilter".
        /// </summary>
        public IEnumerable<GenericFilterDto> GetGenericFilterList(string filterType)
        {
            // The caller's filter type is matched exactly against ListFilter.Type. Fetch then
            // sorts the saved filters by Name or DisplayOrder, whichever the table has.
            return GetList<ListFilter, GenericFilterDto>(x => new GenericFilterDto { Id = x.FilterUid, Name = x.Name },
                Where(nameof(ListFilter.Type), filterType));
        }

        public IEnumerable<HxRelationshipDto> GetHxRelationshipList()
        {
            return GetMapped<ViewFindHxRelationship, HxRelationshipDto>();
        }

        public IEnumerable<InsuranceCarrierDto> GetInsuranceCarriers()
        {
            return GetMapped<InsuranceCarrier, InsuranceCarrierDto>();
        }

        public IEnumerable<InsurancePlanDto> GetInsurancePlans()
        {
            return GetMapped<InsurancePlan, InsurancePlanDto>();
        }

        public IList<LanguageDto> GetLanguageList()
        {
            return GetList<ListLanguage, LanguageDto>(x => new LanguageDto { Id = x.LanguageUid, ExternalId = x.ExternalID, Description = x.Name });
        }

        public IList<MaritalStatusDto> GetMaritalStatusList()
        {
            return GetList<ListMaritalStatus, MaritalStatusDto>(x => new MaritalStatusDto { Id = x.MaritalStatusUid, ExternalId = x.ExternalID, Description = x.Name });
        }

        /// <summary>
        /// The saved message center filters (ListFilter of type "ControlMessageCenterFilter").
        /// </summary>
        public IEnumerable<MessageFilterDto> GetMessageFilters()
        {
            return GetList<ListFilter, MessageFilterDto>(x => new MessageFilterDto { Id = x.FilterUid, ExternalId = x.ExternalID, Description = x.Name },
                Where(nameof(ListFilter.Type), MessageCenterFilterType));
        }

        /// <summary>
        /// A null message type gives the sub types of every message type.
        /// </summary>
        public IEnumerable<CommonModels.MessageSubTypeDto> GetMessageSubTypes(Guid? msgTypeIds)
        {
            // A single id is wrapped in a one-element array. A null id passes null on, which the
            // array overload treats as no message type filter.
            return GetMessageSubTypes(msgTypeIds.HasValue ? new[] { msgTypeIds.Value } : null);
        }

        /// <summary>
        /// A null or empty array gives the sub types of every message type.
        /// </summary>
        public IEnumerable<CommonModels.MessageSubTypeDto> GetMessageSubTypes(Guid[] msgTypeIds)
        {
            var qualifier = new FluentDynamicQualifier();
            // An empty array is treated like null: no IN condition is added, so only Fetch's own
            // conditions apply.
            if (msgTypeIds != null && msgTypeIds.Length > 0)
                qualifier.AppendInCondition(nameof(ListMessageSubType.MessageTypeUid), msgTypeIds);

            return GetList<ListMessageSubType, CommonModels.MessageSubTypeDto>(x => new CommonModels.MessageSubTypeDto
            {
                Id = x.MessageSubTypeUid,
                MessageTypeId = x.MessageTypeUid,
                Name = x.Name,
                Enabled = !x.Inactive
            }, qualifier);
        }

        public IEnumerable<CommonModels.MessageTypeDto> GetMessageTypes()
        {
            return GetList<ListMessageType, CommonModels.MessageTypeDto>(x => new CommonModels.MessageTypeDto { Id = x.MessageTypeUid, Name = x.Name });
        }

        public IEnumerable<UrgencyDto> GetMessageUrgencies()
        {
            return GetList<ListMessageUrgency, UrgencyDto>(ListMapper.UrgencyMapper);
        }

        /// <summary>
        /// With usePriority only the urgencies that carry an urgent type (urgent, routine, high);
        /// a limit keeps the first rows in display order.
        /// </summary>
        public IEnumerable<UrgencyDto> GetMessageUrgencies(bool usePriority, int? limit)
        {
            using (var context = GetContext())
            {
                // Fetch sorts in the database by DisplayOrder when the column exists. The
                // usePriority filter and the limit are then applied in memory after all rows are
                // loaded, so the limit counts only rows that passed the filter. For example, limit
                // 2 with usePriority keeps the first two urgencies, in display order, that have an
                // urgent type.
                IEnumerable<ListMessageUrgency> rows = Fetch<ListMessageUrgency>(context);
                if (usePriority)
                    rows = rows.Where(x => x.UrgentTypeIDNull.HasValue);
                if (limit.HasValue)
                    rows = rows.Take(limit.Value);
                return rows.Select(ListMapper.UrgencyMapper).ToList();
            }
        }

        public IEnumerable<NoteFilterDto> GetNoteFilters()
        {
            return GetMapped<ListNoteFilter, NoteFilterDto>();
        }

        public IEnumerable<CommonModels.ObservationItemDto> GetObservationItems()
        {
            return GetList<ListObservationItem, CommonModels.ObservationItemDto>(ListMapper.ObservationItemMapper);
        }

        public IEnumerable<CommonModels.MessageSubTypeDto> GetPatientPortalMessageSubTypes()
        {
            // IsSystemGeneratedMessage is numeric; any non-zero value marks the sub type as a
            // system message.
            return GetList<ViewPatientPortalMessageSubTypes, CommonModels.MessageSubTypeDto>(x => new CommonModels.MessageSubTypeDto
            {
                Id = x.MessageSubTypeUid,
                MessageTypeId = x.MessageTypeUid,
                Name = x.Name,
                Enabled = !x.Inactive,
                SystemMessage = x.IsSystemGeneratedMessage != 0
            });
        }

        /// <summary>
        /// Pharmacies whose phone number (digits only) and zip code start with the given values;
        /// a value left empty does not filter.
        /// </summary>
        public IEnumerable<CommonModels.PharmacyDto> GetPharmacyListStructured(string phoneNumber, string zip)
        {
            var qualifier = new FluentDynamicQualifier();
            // Strips everything but digits, so "(555) 123-4567" becomes "5551234567" for
            // comparison with the scrubbed phone column. A phone value with no digits adds no
            // phone condition.
            var digits = Digits(phoneNumber);
            if (!string.IsNullOrEmpty(digits))
                qualifier.AppendConditionLike(nameof(ViewPharmacy.PhoneNumberScrubbed), digits);
            // Both conditions use AppendConditionLike with its default flags, unlike
            // GetPharmacyListUnstructured, which passes true, true. The zip is trimmed before it
            // is compared.
            if (!string.IsNullOrWhiteSpace(zip))
                qualifier.AppendConditionLike(nameof(ViewPharmacy.Zip), zip.Trim());

            return GetMapped<ViewPharmacy, CommonModels.PharmacyDto>(qualifier);
        }

        public IEnumerable<PhoneTypeDto> GetPhoneTypes()
        {
            // ExternalID is text here. A value that does not parse as a GUID, including null or
            // empty, becomes Guid.Empty instead of failing the whole list.
            return GetList<ListPhoneType, PhoneTypeDto>(x => new PhoneTypeDto
            {
                Id = x.PhoneTypeUid,
                Description = x.Name,
                ExternalId = Guid.TryParse(x.ExternalID, out var externalId) ? externalId : Guid.Empty
            });
        }

        public IEnumerable<ProblemStatusItemDto> GetProblemStatusList()
        {
            return GetList<ListProblemStatus, ProblemStatusItemDto>(x => new ProblemStatusItemDto { Id = x.ProblemStatusUid, Name = x.Name });
        }

        public IEnumerable<CommonModels.ProviderDto> GetProviders()
        {
            // Person and Specialty may be null; the affected fields then stay null rather than
            // throwing.
            return GetList<Provider, CommonModels.ProviderDto>(x => new CommonModels.ProviderDto
            {
                Id = x.PersonUid,
                Description = x.Person?.FullNameFormal,
                FullName = x.Person?.FullName,
                FirstName = x.Person?.FirstName,
                LastName = x.Person?.LastName,
                Email1 = x.Person?.Email1,
                Email2 = x.Person?.Email2,
                SpecialityName = x.Specialty?.Name
            });
        }

        public IList<RaceDto> GetRaceList()
        {
            return GetList<ListRace, RaceDto>(x => new RaceDto { Id = x.RaceUid, Description = x.Name, ANSICode = x.ANSICode });
        }

        public IEnumerable<RelationshipDto> GetRelationshipList()
        {
            return GetMapped<ListRelationship, RelationshipDto>();
        }

        public IEnumerable<RxWorkflowStatusDto> GetRxWorkflowStatusList()
        {
            return GetMapped<ListRxWorkflowStatus, RxWorkflowStatusDto>();
        }

        /// <summary>
        /// The database holds no list of security questions (no list table in the business
        /// objects), so the list is empty.
        /// </summary>
        public IEnumerable<SecurityQuestionDto> GetSecurityQuestions()
        {
            return Enumerable.Empty<SecurityQuestionDto>();
        }

        public IEnumerable<CommonModels.ServiceSiteDto> GetServiceSites()
        {
            // Address and Phone1 are related objects. They can be read here because GetList maps
            // inside the open context. A missing one leaves its field null.
            return GetList<ListServiceSite, CommonModels.ServiceSiteDto>(x => new CommonModels.ServiceSiteDto
            {
                Id = x.ServiceSiteUid,
                Name = x.Name,
                Description = x.FormalName,
                Address = x.Address?.FullAddressSingleLine,
                PhoneNumber = x.Phone1?.PhoneNumber,
                FinancialCenterId = x.FinancialCenterUid,
                InternalSite = x.InternalSite
            });
        }

        public IList<StateDto> GetStateList()
        {
            return GetList<ListState, StateDto>(x => new StateDto { Id = x.StateUid, Name = x.Name, Abbreviation = x.Abbreviation });
        }

        public IEnumerable<SubFindTableItemDto> GetSubFindTableItems(Guid sectionProblemHxSubFindTableUid)
        {
            return GetMapped<SubFindTableItem, SubFindTableItemDto>(Where(nameof(SubFindTableItem.SubFindTableUid), sectionProblemHxSubFindTableUid));
        }

        /// <summary>
        /// The vaccine administrations the sub find table's items point at, in the items' order.
        /// </summary>
        public IEnumerable<PatientImmunizationCardDto> GetSubFindTableItemsVaccineHistory(Guid sectionAdultVaccineAdminSubFindTableUid)
        {
            using (var context = GetContext())
            {
                // The item uids are kept in the order Fetch returns them (DisplayOrder, else Name,
                // if the table has those columns). That order is the order of the result.
                var itemIds = Fetch<SubFindTableItem>(context, Where(nameof(SubFindTableItem.SubFindTableUid), sectionAdultVaccineAdminSubFindTableUid))
                    .Select(x => x.ItemUid)
                    .ToList();
                // Returns early, so the vaccine query runs only when there is at least one uid to
                // look up.
                if (itemIds.Count == 0)
                    return new List<PatientImmunizationCardDto>();

                // Keyed by uid so that each item can find its vaccine while the items' order is
                // kept.
                var vaccines = Fetch<ListVaccineAdmin>(context, new FluentDynamicQualifier().AppendInCondition(nameof(ListVaccineAdmin.VaccineAdminUid), itemIds))
                    .ToDictionary(x => x.VaccineAdminUid);
                // Items whose vaccine was not returned are skipped: the vaccine is missing, or
                // inactive when ListVaccineAdmin has an Inactive column. For example, items [B, A,
                // C] with only A and B returned give [B, A].
                return itemIds.Where(vaccines.ContainsKey)
                    .Select(x => vaccines[x].Map<PatientImmunizationCardDto>())
                    .ToList();
            }
        }

        public IEnumerable<TimeFrameDto> GetTimeFrames()
        {
            return GetMapped<ListTimeFrame, TimeFrameDto>();
        }

        public IEnumerable<TimespanDto> GetTimespanList()
        {
            return GetList<ListTimespan, TimespanDto>(x => new TimespanDto { Id = x.TimespanUid, Name = x.Name });
        }

        /// <summary>
        /// The UI configurations of one data type; a configuration name narrows them to that name.
        /// </summary>
        public IEnumerable<UIConfigurationDto> GetUIConfigurationList(Guid datatypeid, string configname)
        {
            // The data type condition always applies. A non-empty configname is appended as an
            // exact match on Name.
            var qualifier = Where(nameof(ListUIConfiguration.UIConfigurationDataTypeUid), datatypeid);
            if (!string.IsNullOrEmpty(configname))
                qualifier.AppendCondition(nameof(ListUIConfiguration.Name), configname);

            return GetList<ListUIConfiguration, UIConfigurationDto>(x => new UIConfigurationDto
            {
                Pk = x.UIConfigurationUid,
                DataTypeId = x.UIConfigurationDataTypeUid,
                Name = x.Name
            }, qualifier);
        }

        /// <summary>
        /// Prescription quantity units; excludeImperialUnits drops the imperial ones (drops, fluid
        /// ounces, spoons, ...).
        /// </summary>
        public IEnumerable<UnitOfMeasureDto> GetUnitsOfMeasures(bool excludeImperialUnits)
        {
            var qualifier = new FluentDynamicQualifier();
            // ListSIGQuantityUnitOfMeasure.ImperialUnits supplies the uids that the NOT IN
            // condition leaves out.
            if (excludeImperialUnits)
                qualifier.AppendNotInCondition(nameof(ListSIGQuantityUnitOfMeasure.SIGQuantityUnitOfMeasureUid), ListSIGQuantityUnitOfMeasure.ImperialUnits);

            return GetMapped<ListSIGQuantityUnitOfMeasure, UnitOfMeasureDto>(qualifier);
        }

        /// <summary>
        /// The active users and user groups (one row each, by their uid).
        /// </summary>
        public IEnumerable<UserGroupUserDto> GetUserGroupUsers()
        {
            return GetList<ViewFindUserAndUserGroup, UserGroupUserDto>(MapUserGroupUser);
        }

        public IEnumerable<UserGroupUserDto> GetUserGroupUsers(IEnumerable<Guid> userGroupUsersUids)
        {
            // The input is materialized once, so the empty check and the IN condition see the same
            // items. Null or empty input returns an empty list without querying.
            var uids = userGroupUsersUids?.ToList();
            if (uids == null || uids.Count == 0)
                return new List<UserGroupUserDto>();

            return GetList<ViewFindUserAndUserGroup, UserGroupUserDto>(MapUserGroupUser,
                new FluentDynamicQualifier().AppendInCondition(nameof(ViewFindUserAndUserGroup.UId), uids));
        }

        public IEnumerable<VaccineCompletionDto> GetVaccineCompletion()
        {
            return GetMapped<ListImmzCompletion, VaccineCompletionDto>();
        }

        public IEnumerable<VaccineContraindicationDto> GetVaccineContraindications()
        {
            return GetMapped<ListImmzContraindication, VaccineContraindicationDto>();
        }

        public IEnumerable<VaccineFundingSourceDto> GetVaccineFundingSource()
        {
            return GetMapped<ListVaccineFundingSource, VaccineFundingSourceDto>();
        }

        public IEnumerable<VaccineRefusalDto> GetVaccineRefusals()
        {
            return GetMapped<ListImmzRefusal, VaccineRefusalDto>();
        }

        public IEnumerable<VaccineRouteDto> GetVaccineRoute()
        {
            return GetMapped<ListVaccineRoute, VaccineRouteDto>();
        }

        public IEnumerable<VaccineSiteDto> GetVaccineSite()
        {
            return GetMapped<ListVaccineSite, VaccineSiteDto>();
        }

        public IEnumerable<VaccineVFCEligibilityDto> GetVaccineVFCEligibility()
        {
            return GetMapped<ListVFCEligibility, VaccineVFCEligibilityDto>();
        }

        /// <summary>
        /// The formatting templates whose root object is a visit.
        /// </summary>
        public IEnumerable<VisitFormattingModelDto> GetVisitFormattingModelList()
        {
            return GetList<ListFormattingTemplate, VisitFormattingModelDto>(x => new VisitFormattingModelDto { Id = x.FormattingTemplateUid, Name = x.Name },
                Where(nameof(ListFormattingTemplate.RootObjectType), VisitRootObjectType));
        }

        public CommonModels.PharmacyDto GetPharmacy(Guid pharmacyId)
        {
            using (var context = GetContext())
            {
                // Loads the pharmacy by its uid through GetObject and maps it while the context is
                // still open.
                return context.GetObject<ListPharmacy>(pharmacyId).Map<CommonModels.PharmacyDto>();
            }
        }

        public CommonModels.PharmacyDto GetPharmacyByMasterPharmacyId(Guid masterPharmacyId)
        {
            // Several pharmacies may share a master pharmacy id. The first one in Fetch's sort
            // order is returned, or null if none matches.
            return GetMapped<ListPharmacy, CommonModels.PharmacyDto>(Where(nameof(ListPharmacy.MasterPharmacyUid), masterPharmacyId)).FirstOrDefault();
        }

        public IEnumerable<CommonModels.HistorianDto> GetHistorianList(string query)
        {
            // NameLike adds a Name condition only for a non-blank query; a blank query lists every
            // active historian.
            return GetMapped<ListHistorian, CommonModels.HistorianDto>(NameLike(query));
        }

        public IEnumerable<PatientConditionDto> GetPatientConditionList(string query)
        {
            return GetList<ListPatientCondition, PatientConditionDto>(x => new PatientConditionDto
            {
                Id = x.PatientConditionUid,
                Name = x.Name,
                Color = CustomColorConverter.ConvertFromIntegerToRGBAString(x.Color)
            }, NameLike(query));
        }

        public IEnumerable<CommonModels.VisitTypeDto> GetVisitTypeList(bool filterToVisitCreation, string query)
        {
            // Starts from the name filter. With filterToVisitCreation, a NOT IN condition excludes
            // the SystemVisitTypes so they cannot be chosen by hand.
            var qualifier = NameLike(query);
            if (filterToVisitCreation)
                qualifier.AppendNotInCondition(nameof(ListVisitType.VisitTypeUid), SystemVisitTypes);

            return GetMapped<ListVisitType, CommonModels.VisitTypeDto>(qualifier);
        }

        public IEnumerable<HistoryGroupDto> GetHistoryGroupList(string query)
        {
            return GetList<ListHistoryGroup, HistoryGroupDto>(x => new HistoryGroupDto { Id = x.HistoryGroupUid, Name = x.Name }, NameLike(query));
        }

        public CommonModels.DiseaseDto GetDisease(Guid diseaseId)
        {
            using (var context = GetContext())
            {
                var disease = context.GetObject<ListDisease>(diseaseId);
                // A disease that GetObject does not return gives null instead of a DTO.
                if (disease == null)
                    return null;

                return new CommonModels.DiseaseDto
                {
                    Id = disease.DiseaseUid,
                    Name = disease.Name,
                    Notes = disease.Notes,
                    SnomedConceptId = disease.SnomedConceptID,
                    IsFamilyDisease = disease.IsFamilyDisease
                };
            }
        }

        public UnitOfMeasureDto GetUnitOfMeasure(Guid unitOfMeasureId)
        {
            using (var context = GetContext())
            {
                return context.GetObject<ListSIGQuantityUnitOfMeasure>(unitOfMeasureId).Map<UnitOfMeasureDto>();
            }
        }

        /// <summary>
        /// Pharmacies whose name, city or zip code contains the query (or whose phone number
        /// contains its digits), at most fetchLimit of them.
        /// </summary>
        public IEnumerable<CommonModels.PharmacyDto> GetPharmacyListUnstructured(string query, int? fetchLimit)
        {
            var qualifier = new FluentDynamicQualifier();
            // A blank query adds no condition, so every pharmacy in the view is returned, up to
            // fetchLimit.
            if (!string.IsNullOrWhiteSpace(query))
            {
                var text = query.Trim();
                // Digits are taken from the trimmed query. A query with no digits, such as a city
                // name, leaves the phone column out of the OR group. A query such as "90210" is
                // tried against name, city, zip and phone.
                var digits = Digits(text);
                qualifier.BeginOr()
                    .AppendConditionLike(nameof(ViewPharmacy.Name), text, true, true)
                    .AppendConditionLike(nameof(ViewPharmacy.City), text, true, true)
                    .AppendConditionLike(nameof(ViewPharmacy.Zip), text, true, true);
                if (!string.IsNullOrEmpty(digits))
                    qualifier.AppendConditionLike(nameof(ViewPharmacy.PhoneNumberScrubbed), digits, true, true);
                qualifier.EndOr();
            }

            // A fetchLimit of null, zero or a negative number means no cap; Fetch applies only
            // positive limits.
            return GetMapped<ViewPharmacy, CommonModels.PharmacyDto>(qualifier, fetchLimit);
        }

        public IEnumerable<CommonModels.PharmacyDto> GetMailOrderPharmacyList()
        {
            // Selects only pharmacies whose MailOrderEnabled flag is true, with Fetch's usual
            // filtering and sorting.
            return GetMapped<ViewPharmacy, CommonModels.PharmacyDto>(Where(nameof(ViewPharmacy.MailOrderEnabled), true));
        }

        /// <summary>
        /// The display order comes from the caller rather than the note type, so a provider's own
        /// ordering, or 0, can be used.
        /// </summary>
        private static ClinicalNoteTypeDto MapClinicalNoteType(ListClinicalNoteType source, int displayOrder)
        {
            return new ClinicalNoteTypeDto
            {
                Id = source.ClinicalNoteTypeUid,
                ExternalId = source.ExternalID,
                Name = source.Name,
                DisplayOrder = displayOrder
            };
        }

        private static UserGroupUserDto MapUserGroupUser(ViewFindUserAndUserGroup source)
        {
            return new UserGroupUserDto { UserId = source.UId, Name = source.Name };
        }

        private static string Digits(string value)
        {
            // Keeps only the digits. Null stays null, and a string with no digits becomes empty,
            // which the pharmacy searches treat as no phone filter.
            return value == null ? null : new string(value.Where(char.IsDigit).ToArray());
        }

        private static FluentDynamicQualifier Where(string property, object value)
        {
            // Returns a new qualifier on every call, because Fetch and some callers append
            // conditions to the qualifier they receive.
            return new FluentDynamicQualifier().AppendCondition(property, value);
        }

        private static FluentDynamicQualifier NameLike(string query)
        {
            // A null or blank query gives an empty qualifier, so every active row matches.
            // Otherwise the trimmed query is passed to AppendConditionLike on the Name column with
            // the flags true, true.
            var qualifier = new FluentDynamicQualifier();
            if (!string.IsNullOrWhiteSpace(query))
                qualifier.AppendConditionLike("Name", query.Trim(), true, true);
            return qualifier;
        }

        private ObjectContext GetContext()
        {
            // Each call returns a context that the caller owns and disposes through its using
            // block.
            return _dbContextProvider.GetDefaultObjectContext(nameof(ListRepository));
        }

        private List<TResult> GetMapped<TSource, TResult>(FluentDynamicQualifier qualifier = null, int? limit = null)
        {
            // Maps each row with the generic Map<TResult> extension instead of a handwritten
            // mapping, and passes the qualifier and limit through unchanged.
            return GetList<TSource, TResult>(x => x.Map<TResult>(), qualifier, limit);
        }

        /// <summary>
        /// Maps inside the context, so related rows the mapping reads are still reachable; rows
        /// that map to null are dropped.
        /// </summary>
        private List<TResult> GetList<TSource, TResult>(Func<TSource, TResult> map, FluentDynamicQualifier qualifier = null, int? limit = null)
        {
            // The mapping runs before the context is disposed, so mappers can follow related
            // objects. The returned list holds only DTOs, with null results removed.
            using (var context = GetContext())
            {
                return Fetch<TSource>(context, qualifier, limit)
                    .Select(map)
                    .Where(x => x != null)
                    .ToList();
            }
        }

        private static List<T> Fetch<T>(ObjectContext context, FluentDynamicQualifier qualifier = null, int? limit = null)
        {
            // The entity map tells which columns the table has, so the Inactive filter and the
            // sort are added only where they exist. A table with neither DisplayOrder nor Name
            // gets no ordering at all.
            var entityMap = ObjectContext.EntityMapFactory.GetMap(typeof(T));
            // A null qualifier is replaced with an empty one. A qualifier passed in is changed in
            // place by the Inactive condition, so each query builds its own.
            qualifier = qualifier ?? new FluentDynamicQualifier();

            if (entityMap.HasColumn("Inactive"))
                qualifier.AppendCondition("Inactive", false);

            PropertyComparer[] orderBy = null;
            // DisplayOrder takes priority over Name; rows with equal DisplayOrder get no secondary
            // sort by Name.
            if (entityMap.HasColumn("DisplayOrder"))
                orderBy = new[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending) };
            else if (entityMap.HasColumn("Name"))
                orderBy = new[] { new PropertyComparer("Name", SortDirection.Ascending) };

            var fetchSpec = new FetchSpecification(entityMap)
            {
                Qualifier = qualifier.Qualifier,
                SortOrderings = orderBy
            };
            // Only a positive limit is applied, so null, 0 or a negative value fetches every
            // matching row.
            if (limit.HasValue && limit.Value > 0)
                fetchSpec.FetchLimit = limit.Value;

            // Each object the context returns is cast to T, and the results are copied into a list
            // before the caller disposes the context.
            return context.GetObjects(fetchSpec).Cast<T>().ToList();
        }
    }
}
