/*
 * Converts list, lookup and view records from the data layer into the DTOs used by callers, one
 * overloaded Map per source type, each declared as an ITypeMapper implementation. Most overloads
 * are flat field copies: a null source yields null, otherwise a new DTO is filled from the
 * record's Uid key and descriptive columns. Only two overloads do more than copy: the
 * vaccine-admin card orders and converts its child items into a list, and the time-frame mapping
 * turns an enum into a numeric code and a name. The only shared state is an injected language
 * mapper, used only by the educational-material conversion.
 */
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Lists;
using AppService.Core.Models.PatientPortal;
using AppService.DomainLayer.Patients.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System.Linq;

namespace AppService.DataAccessLayer.Lists
{
    /// <summary>
    /// Each ITypeMapper interface listed here is met by the Map overload of matching source type,
    /// so callers pick a conversion by the static type of the argument they pass.
    /// </summary>
    public class ListTypeMapper :
        ITypeMapper<ListNoteFilter, NoteFilterDto>,
        ITypeMapper<ViewUserFilters, NoteFilterDto>,
        ITypeMapper<InsuranceCarrier, InsuranceCarrierDto>,
        ITypeMapper<InsurancePlan, InsurancePlanDto>,
        ITypeMapper<ListRelationship, RelationshipDto>,
        ITypeMapper<ListSIGQuantityUnitOfMeasure, UnitOfMeasureDto>,
        ITypeMapper<SubFindTableItem, SubFindTableItemDto>,
        ITypeMapper<ListVaccineAdmin, PatientImmunizationCardDto>,
        ITypeMapper<VaccineAdminItem, PatientImmunizationCardItemDto>,
        ITypeMapper<ListTimeFrame, TimeFrameDto>,
        ITypeMapper<RelationshipValue, RelationshipDto>,
        ITypeMapper<ListeRxMessageDenyReason, ERxMessageDenyReasonDto>,
        ITypeMapper<ListEduForm, EducationalMaterialDto>,
        ITypeMapper<ViewFindHxRelationship, HxRelationshipDto>,

        ITypeMapper<ListImmzRefusal, VaccineRefusalDto>,
        ITypeMapper<ListVaccineSite, VaccineSiteDto>,
        ITypeMapper<ListImmzContraindication, VaccineContraindicationDto>,
        ITypeMapper<ListVaccineRoute, VaccineRouteDto>,
        ITypeMapper<ListVaccineFundingSource, VaccineFundingSourceDto>,
        ITypeMapper<ListVFCEligibility, VaccineVFCEligibilityDto>,
        ITypeMapper<ListImmzCompletion, VaccineCompletionDto>,

        ITypeMapper<ListGeneralNote, GeneralNoteDto>,
        ITypeMapper<ListGeneralNoteType, GeneralNoteTypeDto>,
        ITypeMapper<ListDiscontinueReason, DiscontinueReasonDto>,
        ITypeMapper<ListRxWorkflowStatus, RxWorkflowStatusDto>
    {
        // Set once by the constructor and read only when mapping ListEduForm, to turn its Language
        // into a LanguageDto.
        private readonly IAutoTypeMapper<ListLanguage, LanguageDto> _languageMapper;

        // Gets its language mapper from the caller and stores it without checking it; a null
        // mapper only fails later, when an educational form with an attachment is mapped.
        public ListTypeMapper(IAutoTypeMapper<ListLanguage, LanguageDto> languageMapper)
        {
            _languageMapper = languageMapper;
        }
        public VaccineContraindicationDto Map(ListImmzContraindication item)
        {
            if (item == null) return null;

            return new VaccineContraindicationDto
            {
                Id = item.ImmzContraindicationUid,
                ExternalId = item.ExternalID,
                ConceptCode = item.ConceptCode,
                ConceptName = item.ConceptName,
                Definition = item.Definition,
            };
        }

        public VaccineCompletionDto Map(ListImmzCompletion item)
        {
            if (item == null) return null;

            return new VaccineCompletionDto
            {
                Id = item.ImmzCompletionUid,
                ExternalId = item.ExternalID,
                Code = item.Code,
                Name = item.Name
            };
        }
        public VaccineRefusalDto Map(ListImmzRefusal item)
        {
            if (item == null) return null;

            // The source Name column is placed in the DTO's Description, while Code is copied as
            // is.
            return new VaccineRefusalDto()
            {
                Id = item.ImmzRefusalUid,
                ExternalId = item.ExternalID,
                Description = item.Name,
                Code = item.Code
            };
        }
        public VaccineSiteDto Map(ListVaccineSite item)
        {
            if (item == null) return null;

            return new VaccineSiteDto()
            {
                Id = item.VaccineSiteUid,
                ExternalId = item.ExternalID,
                Name = item.Name
            };
        }
        public VaccineVFCEligibilityDto Map(ListVFCEligibility item)
        {
            if (item == null) return null;

            return new VaccineVFCEligibilityDto()
            {
                Id = item.VFCEligibilityUid,
                ExternalId = item.ExternalID,
                Name = item.Name,
                Description = item.Description
            };
        }
        public VaccineRouteDto Map(ListVaccineRoute item)
        {
            if (item == null) return null;

            return new VaccineRouteDto()
            {
                Id = item.VaccineRouteUid,
                ExternalId = item.ExternalID,
                Name = item.Name
            };
        }
        public VaccineFundingSourceDto Map(ListVaccineFundingSource item)
        {
            if (item == null) return null;

            return new VaccineFundingSourceDto()
            {
                Id = item.VaccineFundingSourceUid,
                ExternalId = item.ExternalID,
                Name = item.Name
            };
        }
        public NoteFilterDto Map(ListNoteFilter source)
        {
            if (source == null) return null;

            // ListNoteFilter and ViewUserFilters both produce NoteFilterDto, so filters from
            // either source reach callers in the same shape, keyed by NoteFilterUid or FilterUid
            // respectively.
            return new NoteFilterDto()
            {
                Id = source.NoteFilterUid,
                Description = source.Name
            };
        }
        public NoteFilterDto Map(ViewUserFilters source)
        {
            if (source == null) return null;

            return new NoteFilterDto()
            {
                Id = source.FilterUid,
                Description = source.Name
            };
        }
        public UnitOfMeasureDto Map(ListSIGQuantityUnitOfMeasure source)
        {
            if (source == null) return null;

            // NCItCode is copied into the DTO property NCtlCode; the two names differ, so a search
            // for one name will not find the other.
            return new UnitOfMeasureDto()
            {
                Id = source.SIGQuantityUnitOfMeasureUid,
                Name = source.Name,
                Notes = source.Notes,
                PrescriptionText = source.PrescriptionText,
                Code = source.Code,
                NCtlCode = source.NCItCode
            };
        }
        // This overload and the InsurancePlan one have no null guard, so a null source throws
        // NullReferenceException; here the Corporation must also be loaded, since the name is read
        // from it.
        public InsuranceCarrierDto Map(InsuranceCarrier source)
        {
            return new InsuranceCarrierDto()
            {
                Id = source.CorporationUid,
                Name = source.Corporation.Name
            };
        }
        public InsurancePlanDto Map(InsurancePlan source)
        {
            return new InsurancePlanDto()
            {
                Id = source.InsurancePlanUid,
                Name = source.Name,
                InsuranceCarrierId = source.InsuranceCarrierUid
            };
        }

        public RelationshipDto Map(ListRelationship source)
        {
            if (source == null) return null;

            // Fills AnsiCode and ExternalId, which the RelationshipValue overload below leaves at
            // their defaults, so the same DTO type may arrive with or without them depending on
            // the source.
            return new RelationshipDto()
            {
                Id = source.RelationshipUid,
                Name = source.Name,
                AnsiCode = source.ANSICode,
                ExternalId = source.ExternalID
            };
        }
        public RelationshipDto Map(RelationshipValue source)
        {
            if (source == null) return null;

            return new RelationshipDto
            {
                Id = source.Id,
                Name = source.Name
            };
        }
        public SubFindTableItemDto Map(SubFindTableItem source)
        {
            if (source != null)
            {
                return new SubFindTableItemDto
                {
                    SubFindTableItemId = source.SubFindTableItemUid,
                    SubFindTableId = source.SubFindTableUid,
                    ItemId = source.ItemUid,
                    Name = !string.IsNullOrEmpty(source.Name) ? source.Name : string.Empty,
                    DisplayOrder = source.DisplayOrder
                };
            }

            return null;
        }
        public PatientImmunizationCardDto Map(ListVaccineAdmin source)
        {
            if (source != null)
            {
                return new PatientImmunizationCardDto()
                {
                    VaccineAdminId = source.VaccineAdminUid,
                    Name = source.Name,
                    Inactive = source.Inactive,
                    PatientImmunizationCardItems = source.VaccineAdminItemVaccineAdmin.GetSortedList("DisplayOrder", SortDirection.Ascending).MapType<PatientImmunizationCardItemDto>().ToList()
                };
            }

            return null;
        }
        public PatientImmunizationCardItemDto Map(VaccineAdminItem source)
        {
            if (source != null)
            {
                return new PatientImmunizationCardItemDto()
                {
                    VaccineAdminItemId = source.VaccineAdminItemUid,
                    VaccineId = source.VaccineUid,
                    DisplayOrder = source.DisplayOrder,
                    Inactive = source.Inactive,
                    TypeofVaccineId = source.TypeofVaccineUid,
                    PatientImmunization = new PatientImmunizationDto()
                    {
                        VaccineId = source.Vaccine.VaccineUid,
                        Name = source.Vaccine.Name,
                        Inactive = source.Vaccine.Inactive
                    }
                };
            }

            return null;
        }

        public TimeFrameDto Map(ListTimeFrame source)
        {
            if (source == null) return null;

            // These defaults are what the DTO gets when the enum value matches none of the
            // branches below: code 0 with an empty name, unlike an explicit None, which gives 0
            // with "None".
            int timespanUnitType = 0;
            string timeframeTypeName = string.Empty;

            // Each enum member is turned into a fixed number and name, not a cast, so the DTO
            // codes do not depend on the enum's underlying values. For example, Week gives
            // TimespanUnitType 4 and TimespanUnitTypeName "Week", and Text gives 8 and "Text".
            if (source.TimespanUnitType == ListTimeFrame.TimespanUnitTypes.None) { timespanUnitType = 0; timeframeTypeName = "None"; }
            else if (source.TimespanUnitType == ListTimeFrame.TimespanUnitTypes.Minute) { timespanUnitType = 1; timeframeTypeName = "Minute"; }
            else if (source.TimespanUnitType == ListTimeFrame.TimespanUnitTypes.Hour) { timespanUnitType = 2; timeframeTypeName = "Hour"; }
            else if (source.TimespanUnitType == ListTimeFrame.TimespanUnitTypes.Day) { timespanUnitType = 3; timeframeTypeName = "Day"; }
            else if (source.TimespanUnitType == ListTimeFrame.TimespanUnitTypes.Week) { timespanUnitType = 4; timeframeTypeName = "Week"; }
            else if (source.TimespanUnitType == ListTimeFrame.TimespanUnitTypes.Month) { timespanUnitType = 5; timeframeTypeName = "Month"; }
            else if (source.TimespanUnitType == ListTimeFrame.TimespanUnitTypes.Year) { timespanUnitType = 6; timeframeTypeName = "Year"; }
            else if (source.TimespanUnitType == ListTimeFrame.TimespanUnitTypes.Date) { timespanUnitType = 7; timeframeTypeName = "Date"; }
            else if (source.TimespanUnitType == ListTimeFrame.TimespanUnitTypes.Text) { timespanUnitType = 8; timeframeTypeName = "Text"; }

            // The other time-frame fields are copied directly; DefaultValue, UseBirthDate and
            // AddToDate pass through without any check.
            return new TimeFrameDto()
            {
                TimeFrameId = source.TimeFrameUid,
                Name = source.Name,
                Notes = source.Notes,
                DefaultValue = source.DefaultValue,
                UseBirthDate = source.UseBirthDate,
                AddToDate = source.AddToDate,
                TimespanUnitType = timespanUnitType,
                TimespanUnitTypeName = timeframeTypeName
            };
        }

        public EducationalMaterialDto Map(ListEduForm source)
        {
            // A form without an attachment is treated the same as a null form and yields null, so
            // callers receive only materials that have an attachment behind them.
            if (source != null && source.Attachment != null)
            {
                return new EducationalMaterialDto()
                {
                    AttachmentId = source.AttachmentUid,
                    AttachmentContentType = source.Attachment.AttachmentContentType,
                    EduFormId = source.EduFormUid,
                    Language = _languageMapper.Map(source.Language),
                    Name = source.Name
                };
            }

            return null;
        }

        public ERxMessageDenyReasonDto Map(ListeRxMessageDenyReason source)
        {
            if (source != null)
            {
                // Inactive is passed through, not filtered on, so inactive deny reasons still
                // reach the caller.
                return new ERxMessageDenyReasonDto()
                {
                    Id = source.eRxMessageDenyReasonUid,
                    Inactive = source.Inactive,
                    Name = source.Name
                };
            }

            return null;
        }

        public HxRelationshipDto Map(ViewFindHxRelationship source)
        {
            if (source == null) return null;

            // Both the degree id and its display name come from the view's columns, so no further
            // lookup is made to resolve DegreeRelatedName.
            return new HxRelationshipDto()
            {
                Id = source.HxRelationshipUid,
                DegreeRelatedId = source.DegreeRelatedUid,
                Name = source.Name,
                AllowMaternalPaternal = source.AllowMaternalPaternal,
                AllowMultipleUsage = source.AllowMultipleUsage,
                DegreeRelatedName = source.DegreeRelatedName,
            };
        }

        public GeneralNoteDto Map(ListGeneralNote item)
        {
            if (item == null) return null;

            return new GeneralNoteDto
            {
                Id = item.GeneralNoteUid,
                Name = item.Name,
                Notes = item.Notes
            };
        }
        public GeneralNoteTypeDto Map(ListGeneralNoteType item)
        {
            if (item == null) return null;

            return new GeneralNoteTypeDto
            {
                Id = item.GeneralNoteTypeUid,
                Name = item.Name
            };
        }
        public DiscontinueReasonDto Map(ListDiscontinueReason source)
        {
            if (source == null) return null;

            // ExternalID and SnomedConceptID are copied unchanged alongside the key and name.
            return new DiscontinueReasonDto()
            {
                Id = source.DiscontinueReasonUid,
                ExternalID = source.ExternalID,
                Name = source.Name,
                SnomedConceptID = source.SnomedConceptID
            };
        }
        public RxWorkflowStatusDto Map(ListRxWorkflowStatus source)
        {
            if (source == null) return null;

            // The key goes into RxWorkflowStatusId rather than Id, unlike most DTOs in this class.
            return new RxWorkflowStatusDto()
            {
                RxWorkflowStatusId = source.RxWorkflowStatusUid,
                Name = source.Name
            };
        }
    }
}
