/*
 * Plain data-transfer classes for the list editor and clinical lists. They are declared here as
 * properties, plus one nested enum, with no behavior or validation. Some nest others: InsuranceDto
 * holds a RelationshipDto, an InsuranceCarrierDto and an InsurancePlanDto, and Paginable pairs a
 * collection of IPaginable items with a PageMeta. The classes are partial, so PEDto combines with
 * the BilateralityValueNull property declared elsewhere in the namespace, and
 * ChargeTicketServicesProvidedGroupDto gains a nested ChargeTicketService class in NestedTypes.cs.
 * Collection properties stay null unless set, except ReportFiltersListDto.Filters, which starts as
 * an empty list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using AppService.Core.Models.Common;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories;

namespace AppService.Core.Models.Lists
{
    public partial class AppointmentStatusDto
    {
        public string Color { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
        public string ExternalId { get; set; }
        /// <summary>
        /// Id is a non-nullable Guid, so an unset status carries Guid.Empty rather than null.
        /// ExternalId is a separate string key.
        /// </summary>
        public Guid Id { get; set; }
    }

    public partial class AppointmentTypeDto
    {
        public string Color { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Duration is a plain int with no unit stated here, and it defaults to 0 when not set.
        /// </summary>
        public int Duration { get; set; }
        public string ExternalId { get; set; }
        public bool GroupVisit { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class AttachmentTypeDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class CCDto
    {
        /// <summary>
        /// CCSymptomUid is an object array, unlike the Guid CCSystemUid, so its elements have no
        /// static type and must be cast when read.
        /// </summary>
        public object[] CCSymptomUid { get; set; }
        public Guid CCSystemUid { get; set; }
        /// <summary>
        /// The Code10 and Code9 strings are independent, and this class requires neither.
        /// </summary>
        public string DiagnosisCode10 { get; set; }
        public string DiagnosisCode9 { get; set; }
        public string DiagnosisDescription { get; set; }
        public string Notes { get; set; }
        public Guid RelCCSystemSymptomUid { get; set; }
        public string SymptomName { get; set; }
        public string SystemName { get; set; }
    }

    public partial class ChargeTicketService
    {
        /// <summary>
        /// This namespace-level ChargeTicketService has the same members as the class nested in
        /// ChargeTicketServicesProvidedGroupDto. The two are still distinct types, and neither
        /// converts to the other implicitly.
        /// </summary>
        public Guid ChargeTicketSPId { get; set; }
        public short DisplayOrder { get; set; }
        public Guid ProcedureId { get; set; }
        public string ProcedureName { get; set; }
        public string ProcedureNameWithModifiers { get; set; }
    }

    public partial class ChargeTicketServicesProvidedGroupDto
    {
        public short DisplayOrder { get; set; }
        public Guid ProcedureCategoryId { get; set; }
        public string ProcedureCategoryName { get; set; }
        /// <summary>
        /// Inside this class, C# name lookup finds the nested
        /// ChargeTicketServicesProvidedGroupDto.ChargeTicketService before the namespace-level
        /// class of the same name. The list therefore holds the nested type, and instances of the
        /// other class cannot be added to it.
        /// </summary>
        public List<ChargeTicketService> Procedures { get; set; }
    }

    public partial class DiagnosisDto
    {
        public string DiagnosisCode10 { get; set; }
        public string DiagnosisCode9 { get; set; }
        public string DiagnosisDescription { get; set; }
        public Guid DiagnosisId { get; set; }
    }

    public partial class DominantHandDto
    {
        public string Description { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
    }

    public partial class ERxMessageDenyReasonDto
    {
        public Guid Id { get; set; }
        public bool Inactive { get; set; }
        public string Name { get; set; }
    }

    public partial class Enums_Lists
    {
        /// <summary>The audit action a save is recorded under.</summary>
        public enum AuditAction
        {
            /// <summary>
            /// DataChange is pinned to 30 explicitly, so adding or reordering members leaves its
            /// underlying value unchanged, and casting 30 to AuditAction yields DataChange.
            /// </summary>
            DataChange = 30
        }
    }

    public partial class EthnicityDto
    {
        public string ANSICode { get; set; }
        public string Description { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
    }

    /// <summary>A list the list editor offers: a find control shown in the list editor.</summary>
    public partial class FindTableDto
    {
        public bool AllowMaintenance { get; set; }
        public bool AllowNew { get; set; }
        /// <summary>
        /// FindTableId and Id are two separate Guids, and nothing here ties them to the same value.
        /// </summary>
        public Guid FindTableId { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// FindControlId is a string key, unlike the Guid ids beside it.
        /// </summary>
        public string FindControlId { get; set; }
        public string Name { get; set; }
    }

    public partial class GenderDto
    {
        /// <summary>
        /// Spelled AnsiCode here but ANSICode in EthnicityDto and RaceDto. Any mapping that matches
        /// member names case-sensitively treats them as different names.
        /// </summary>
        public string AnsiCode { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class GeneralNoteDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public partial class GeneralNoteTypeDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class HpiDto
    {
        /// <summary>
        /// The three Uid members here are object arrays whose elements must be cast. CCSystemUid
        /// and ProcedureUid are typed Guids.
        /// </summary>
        public object[] CCSymptomUid { get; set; }
        public Guid CCSystemUid { get; set; }
        public string DiagnosisCode10 { get; set; }
        public string DiagnosisCode9 { get; set; }
        public string DiagnosisDescription { get; set; }
        /// <summary>
        /// Despite the Null suffix, both display-order members are plain ints, so an unset order
        /// reads as 0.
        /// </summary>
        public int HpiCategoryDisplayOrderNull { get; set; }
        public string HpiCategoryName { get; set; }
        public object[] HpiCategoryUid { get; set; }
        public int HpiDisplayOrderNull { get; set; }
        public string HpiName { get; set; }
        public object[] HpiUid { get; set; }
        public string Notes { get; set; }
        public bool ProcedurePerformed { get; set; }
        /// <summary>
        /// Non-nullable, so it holds Guid.Empty when unset, whatever ProcedurePerformed says.
        /// </summary>
        public Guid ProcedureUid { get; set; }
        public string SnomedConceptID { get; set; }
        public int SymptomDisplayOrder { get; set; }
        public string SymptomName { get; set; }
    }

    public partial class InsuranceCarrierDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class InsuranceDto
    {
        /// <summary>
        /// The relationship, carrier and plan are nested objects that stay null until assigned.
        /// Check them before reading their properties.
        /// </summary>
        public RelationshipDto AccountHolderRelationship { get; set; }
        public string AccountName { get; set; }
        public Guid AccountUid { get; set; }
        public InsuranceCarrierDto InsuranceCarrier { get; set; }
        public InsurancePlanDto InsurancePlan { get; set; }
        /// <summary>
        /// PlanGroupId and PlanMemberId are kept here alongside InsurancePlan.GroupId and
        /// InsurancePlan.MemberId, and nothing keeps the two pairs in step.
        /// </summary>
        public string PlanGroupId { get; set; }
        public string PlanMemberId { get; set; }
        public string PrimaryAccountHolderFirstName { get; set; }
        public string PrimaryAccountHolderLastName { get; set; }
    }

    public partial class InsurancePlanDto
    {
        public string GroupId { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// A bare carrier key, while InsuranceDto carries the carrier as a whole
        /// InsuranceCarrierDto. No code here checks that the two agree.
        /// </summary>
        public Guid InsuranceCarrierId { get; set; }
        public string MemberId { get; set; }
        public string Name { get; set; }
        public string PayerName { get; set; }
        /// <summary>
        /// Phone is a PhoneNumberDto from the Common models namespace and is null until assigned.
        /// </summary>
        public PhoneNumberDto Phone { get; set; }
        public string PlanName { get; set; }
    }

    public partial class LanguageDto
    {
        public string Description { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
    }

    public partial class ListNegationReasonDto
    {
        public string ExternalID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// NegationReasonUid is this item's Guid key. ExternalID and SnomedConceptID are free-form
        /// strings.
        /// </summary>
        public Guid NegationReasonUid { get; set; }
        public string SnomedConceptID { get; set; }
    }

    public partial class ListProcedureDto
    {
        public string Code { get; set; }
        public string CodeType { get; set; }
        public string ExternalID { get; set; }
        public bool GenerateLabOrder { get; set; }
        public bool Inactive { get; set; }
        public bool IsEM { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Each of the four modifier slots is a nullable Guid, so an empty slot is null rather than
        /// Guid.Empty. ProcedureUid below is non-nullable.
        /// </summary>
        public Guid? ProcedureModifier1Uid { get; set; }
        public Guid? ProcedureModifier2Uid { get; set; }
        public Guid? ProcedureModifier3Uid { get; set; }
        public Guid? ProcedureModifier4Uid { get; set; }
        public Guid ProcedureUid { get; set; }
        public string ShortDescription { get; set; }
        public string SnomedConceptID1 { get; set; }
        public string SnomedConceptID2 { get; set; }
    }

    public partial class ListReportDto
    {
        /// <summary>
        /// ContextReport and PatientReport are independent flags, so a report can have both, either
        /// or neither set.
        /// </summary>
        public bool ContextReport { get; set; }
        public string FolderName { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public bool PatientReport { get; set; }
        /// <summary>The report's selected definition (ListReportRdl), which the report viewer runs.</summary>
        public Guid? ReportRdlId { get; set; }
    }

    public partial class MaritalStatusDto
    {
        public string Description { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
    }

    public partial class MessageFilterDto
    {
        public string Description { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
    }

    public partial class PEDto
    {
        public bool CountAsBullet { get; set; }
        public bool NormalFlag { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// All the *DisplayOrderNull members here are plain ints, and PESystemColorIDNull is a
        /// short, so each reads 0 when unset.
        /// </summary>
        public int PEDescriptionDisplayOrderNull { get; set; }
        public string PEDescriptionName { get; set; }
        /// <summary>
        /// Whether bilaterality is allowed is recorded separately for the parent system, the system
        /// and the symptom. These flags only report it; the chosen side is held in
        /// BilateralityValueNull.
        /// </summary>
        public bool PEParentSystemAllowsBilaterality { get; set; }
        public int PEParentSystemDisplayOrderNull { get; set; }
        public string PEParentSystemName { get; set; }
        public bool PESymptomAllowsBilaterality { get; set; }
        public int PESymptomDisplayOrderNull { get; set; }
        public string PESymptomName { get; set; }
        public bool PESystemAllowsBilaterality { get; set; }
        public short PESystemColorIDNull { get; set; }
        public int PESystemDisplayOrderNull { get; set; }
        public string PESystemName { get; set; }
        public string PETemplateName { get; set; }
        public Guid RelEMKeyComponentBulletUid { get; set; }
    }

    public partial class PageMeta
    {
        /// <summary>
        /// The three numbers are stored exactly as given, and nothing here checks Total against
        /// CurrentPage or PerPage.
        /// </summary>
        public int CurrentPage { get; set; }
        public int PerPage { get; set; }
        public int Total { get; set; }
    }

    public partial class Paginable
    {
        /// <summary>
        /// Data is a Collection&lt;IPaginable&gt;, so items are seen only through that interface
        /// and must be cast to reach their concrete members.
        /// </summary>
        public Collection<IPaginable> Data { get; set; }
        public PageMeta Meta { get; set; }
    }

    public partial class PatientImmunizationCardDto
    {
        public bool Inactive { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<PatientImmunizationCardItemDto> PatientImmunizationCardItems { get; set; }
        public Guid VaccineAdminId { get; set; }
    }

    public partial class PhoneTypeDto
    {
        public string Description { get; set; }
        /// <summary>
        /// ExternalId is a Guid here, while the other list DTOs in this file type it as a string.
        /// </summary>
        public Guid ExternalId { get; set; }
        public Guid Id { get; set; }
    }

    public partial class ProcedureDto
    {
        public string Code { get; set; }
        /// <summary>
        /// DescriptionAndCode and DescriptionAndEldeNorhModifiers are stored as composed text;
        /// nothing here rebuilds them when Code or ShortDescription changes.
        /// </summary>
        public string DescriptionAndCode { get; set; }
        public string DescriptionAndEldeNorhModifiers { get; set; }
        /// <summary>
        /// There are twenty-four string diagnosis pointers, declared in text order, so 10 through
        /// 19 come before 2. Code that walks them in declaration order does not see numeric order.
        /// </summary>
        public string DiagnosisPointer1 { get; set; }
        public string DiagnosisPointer10 { get; set; }
        public string DiagnosisPointer11 { get; set; }
        public string DiagnosisPointer12 { get; set; }
        public string DiagnosisPointer13 { get; set; }
        public string DiagnosisPointer14 { get; set; }
        public string DiagnosisPointer15 { get; set; }
        public string DiagnosisPointer16 { get; set; }
        public string DiagnosisPointer17 { get; set; }
        public string DiagnosisPointer18 { get; set; }
        public string DiagnosisPointer19 { get; set; }
        public string DiagnosisPointer2 { get; set; }
        public string DiagnosisPointer20 { get; set; }
        public string DiagnosisPointer21 { get; set; }
        public string DiagnosisPointer22 { get; set; }
        public string DiagnosisPointer23 { get; set; }
        public string DiagnosisPointer24 { get; set; }
        public string DiagnosisPointer3 { get; set; }
        public string DiagnosisPointer4 { get; set; }
        public string DiagnosisPointer5 { get; set; }
        public string DiagnosisPointer6 { get; set; }
        public string DiagnosisPointer7 { get; set; }
        public string DiagnosisPointer8 { get; set; }
        public string DiagnosisPointer9 { get; set; }
        public string ProcedureCodeTypeName { get; set; }
        public Guid ProcedureId { get; set; }
        /// <summary>
        /// RemoteProcedureID is a string, while ProcedureId is a Guid.
        /// </summary>
        public string RemoteProcedureID { get; set; }
        public string ShortDescription { get; set; }
    }

    public partial class RaceDto
    {
        public string ANSICode { get; set; }
        public string Description { get; set; }
        public Guid Id { get; set; }
    }

    public partial class RelationshipDto
    {
        public string AnsiCode { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class ReportFiltersListDto
    {
        /// <summary>
        /// Starts as an empty list, so filters can be added without a null check.
        /// </summary>
        public List<ReportFilterDto> Filters { get; set; } = new List<ReportFilterDto>();
    }

    /// <summary>The value one of a report's parameter controls was given.</summary>
    public partial class ReportFilterDto
    {
        /// <summary>
        /// Both name and value are strings, so a value is carried as text whatever the control's
        /// type.
        /// </summary>
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public partial class RosDto
    {
        public bool DefaultDeny { get; set; }
        public int DisplayOrder { get; set; }
        public string Notes { get; set; }
        public string RosSymptomName { get; set; }
        public int RosSystemDisplayOrder { get; set; }
        public string RosSystemName { get; set; }
    }

    public partial class SubFindTableItemDto
    {
        public int DisplayOrder { get; set; }
        /// <summary>
        /// ItemId, SubFindTableId and SubFindTableItemId are three independent Guids, none derived
        /// from another.
        /// </summary>
        public Guid ItemId { get; set; }
        public string Name { get; set; }
        public Guid SubFindTableId { get; set; }
        public Guid SubFindTableItemId { get; set; }
    }

    public partial class UnitOfMeasureDto
    {
        public string Code { get; set; }
        public Guid Id { get; set; }
        public string NCtlCode { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public string PrescriptionText { get; set; }
    }

    public partial class UrgencyDto
    {
        public string Color { get; set; }
        /// <summary>
        /// Id is nullable here, so an urgency can exist without one.
        /// </summary>
        public Guid? Id { get; set; }
        /// <summary>
        /// Each urgency carries its own IsDefault flag, and nothing in this class limits how many
        /// are set.
        /// </summary>
        public bool IsDefault { get; set; }
        public string Name { get; set; }
    }

    public partial class UserGroupUserDto
    {
        /// <summary>
        /// Holds only the member's user id, with no reference to the group itself.
        /// </summary>
        public Guid UserId { get; set; }
    }
}
