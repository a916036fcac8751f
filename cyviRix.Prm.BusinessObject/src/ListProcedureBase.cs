/*
 * Backs the procedure entity with a single DataRow. Typed properties read and write named columns
 * through GetRowValue and SetRowValue, the ...Null properties show the nullable numeric columns as
 * nullable types, and parent properties turn a foreign key column into a related object. The
 * constructor must run first: it fills defaults on a created row and builds the 54 child relation
 * objects that the read-only accessors later return. GetProperty, SetProperty and IsDBNullValue
 * reach the same columns by string name, and ListProcedure puts its computed names in front of
 * GetProperty. Direct row access goes through Context.EntityObjectLock keyed by emap.TableName,
 * except in IsComplete and in the DBNull checks inside GetProperty.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.ComponentModel;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Row-backed base entity for ListProcedure. Each property reads or writes a named column of
    /// the underlying DataRow, and every row access goes through Context.EntityObjectLock keyed by
    /// the table name. The constructor also registers the child collections and the parent lookups
    /// by relation name. It is excluded from code coverage, so tests do not count these accessors.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListProcedureBase : EntityObject<ListProcedure>
    {
        #region Relations Fields
        /// <summary>
        /// Each readonly relation field below is assigned once in the constructor and passed to
        /// AddRelation under the same name. The public accessor of that name later returns it
        /// unchanged, so callers get the very object the base class registered.
        /// </summary>
        private readonly ChargeCaptureProcedureRelation _ChargeCaptureProcedureProcedure;
        private readonly GarvivexListPayorPlanSetRangeRelation _GarvivexListPayorPlanSetRangeToProcedure;
        /// <summary>
        /// Approval setting relation. The constructor builds it with None for both rules, like most
        /// of its neighbours.
        /// </summary>
        private readonly GarvivexRelApprovalSettingRelation _GarvivexRelApprovalSettingProcedure;
        private readonly ClaimFormatValueRelation _ClaimFormatValueProcedure;
        /// <summary>
        /// Two fields of the same CollectionStatusGlobalRelation type. They are told apart only by
        /// the relation name each is built with, FeeDefault or Override, and not by their type.
        /// </summary>
        private readonly CollectionStatusGlobalRelation _CollectionStatusGlobalFeeDefaultProcedure;
        private readonly CollectionStatusGlobalRelation _CollectionStatusGlobalOverrideProcedure;
        /// <summary>
        /// CppSO and CppSP are separate relation types, each with its own field, registration and
        /// accessor.
        /// </summary>
        private readonly CppSORelation _CppSOProcedure;
        private readonly CppSPRelation _CppSPProcedure;
        private readonly CustomizeLinkRelation _CustomizeLinkProcedure;
        private readonly FeeScheduleFeeRelation _FeeScheduleFeeProcedure;
        /// <summary>
        /// Despite the List prefix, this is a child relation like the others: ListAppointmentType
        /// rows point at this procedure under the ChargeCancelation relation name.
        /// </summary>
        private readonly ListAppointmentTypeRelation _ListAppointmentTypeChargeCancelationProcedure;
        private readonly ListEduFormRelation _ListEduFormProcedure;
        private readonly ListMacroProcedureRelation _ListMacroProcedureProcedure;
        private readonly MedicationSIGRelation _MedicationSIGProcedure;
        private readonly PatientHistoryDetailRelation _PatientHistoryDetailProcedure;
        private readonly PatientHMRuleDetailRelation _PatientHMRuleDetailProcedure;
        private readonly PatientProcedureHistoryRelation _PatientProcedureHistoryProcedure;
        private readonly PQRINumeratorRelation _PQRINumeratorProcedure;
        private readonly ProcedureNotePageRelation _ProcedureNotePageProcedure;
        private readonly RelCaseAuthorizationCodeSetProcedureRelation _RelCaseAuthorizationCodeSetProcedureProcedure;
        /// <summary>
        /// End and start of a case authorization range are two relations over the same child type.
        /// Only the name string passed in the constructor tells them apart.
        /// </summary>
        private readonly RelCaseAuthorizationProcRangeRelation _RelCaseAuthorizationProcRangeEndRangeProcedure;
        private readonly RelCaseAuthorizationProcRangeRelation _RelCaseAuthorizationProcRangeStartRangeProcedure;
        private readonly RelCCSymptomHpiRelation _RelCCSymptomHpiProcedure;
        private readonly RelChargeTicketSORelation _RelChargeTicketSOProcedure;
        private readonly RelChargeTicketSPRelation _RelChargeTicketSPProcedure;
        private readonly RelDiagnosisProcedureRelation _RelDiagnosisProcedureProcedure;
        private readonly RelEduFormProcedureRelation _RelEduFormProcedureProcedure;
        private readonly RelFormLayoutProcedureRelation _RelFormLayoutProcedureProcedure;
        private readonly RelHMRuleProcedureRelation _RelHMRuleProcedureProcedure;
        private readonly RelObservationProcedureRelation _RelObservationProcedureProcedure;
        private readonly RelPracticeProcedureForEligibilityCheckRelation _RelPracticeProcedureForEligibilityCheckProcedure;
        private readonly RelProcedureCaseAuthorizationCodeSetRelation _RelProcedureCaseAuthorizationCodeSetProcedure;
        private readonly RelProcedureCategoryRelation _RelProcedureCategoryProcedure;
        private readonly RelProcedureDpnRelation _RelProcedureDpnProcedure;
        private readonly RelProcedureHistoryTermProcedureRelation _RelProcedureHistoryTermProcedureProcedure;
        private readonly RelProcedureLaboratoryOrderRelation _RelProcedureLaboratoryOrderProcedure;
        /// <summary>
        /// Paired with _RelProcedureLinkLinkProcedure just below. Both hold a
        /// RelProcedureLinkRelation, so the field, not the type, decides which side of a link is
        /// meant.
        /// </summary>
        private readonly RelProcedureLinkRelation _RelProcedureLinkProcedure;
        private readonly RelProcedureLinkRelation _RelProcedureLinkLinkProcedure;
        private readonly RelProcedurePanelProcedureRelation _RelProcedurePanelProcedureProcedure;
        /// <summary>
        /// Paired with _RelProcedureSetProcedureProcedureInSet below. Both share
        /// RelProcedureSetProcedureRelation and differ only in the name they are registered under.
        /// </summary>
        private readonly RelProcedureSetProcedureRelation _RelProcedureSetProcedureProcedure;
        private readonly RelProcedureSetProcedureRelation _RelProcedureSetProcedureProcedureInSet;
        private readonly RelProcedureTypeofVaccineRelation _RelProcedureTypeofVaccineProcedure;
        private readonly RelReimbursementRuleProcedureRelation _RelReimbursementRuleProcedureProcedure;
        private readonly RVUScheduleValueRelation _RVUScheduleValueProcedure;
        private readonly SuperbillProcedureRelation _SuperbillProcedureProcedure;
        /// <summary>
        /// First of six SuperbillUBRelation fields. All six share one type and are distinguished
        /// only by their relation names.
        /// </summary>
        private readonly SuperbillUBRelation _SuperbillUBAPGProcedure;
        private readonly SuperbillUBRelation _SuperbillUBDRGProcedure;
        private readonly SuperbillUBRelation _SuperbillUBOtherProcedure1;
        private readonly SuperbillUBRelation _SuperbillUBOtherProcedure2;
        private readonly SuperbillUBRelation _SuperbillUBOtherProcedure3;
        private readonly SuperbillUBRelation _SuperbillUBOtherProcedure4;
        /// <summary>
        /// VisitProcedure rows that point at this procedure. Like most relations here, it is built
        /// with None for both rules.
        /// </summary>
        private readonly VisitProcedureRelation _VisitProcedureProcedure;
        /// <summary>
        /// The View-named relations are built and registered exactly like the table relations, each
        /// with None for both rules.
        /// </summary>
        private readonly ViewVisitProcedureDpnRelation _ViewVisitProcedureDpnProcedure;
        private readonly ViewCarePlanCCDARelation _ViewCarePlanCCDAProcedure;
        #endregion

        #region Default ( Empty ) Class Constructor

        /// <summary>
        /// Wraps an existing DataRow in the given context. The defaults below run only for a newly
        /// created row (IsCreated); rows loaded from storage keep whatever they hold, including
        /// DBNull.
        /// </summary>
        public ListProcedureBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Each default is written only when its column is still DBNull. A value placed in the
            // row before construction therefore wins over the default.
            if (IsCreated)
            {
                // All defaults are written inside one write lock on the table. Another thread
                // taking the read lock sees either none of them or all of them, never a partly
                // filled row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // The primary key is generated on the client as a new Guid. Each created
                    // procedure has an identity before it is saved, and relations can point at it
                    // immediately.
                    if (base.Row["ProcedureUid"] == System.DBNull.Value)
                    {
                        // Guid.NewGuid gives a random key without a storage round trip.
                        // ListProcedure.Uid and ProcedureUid both read back this value, and
                        // GetTypeOfVaccinesRelatedToProcedure can query by it before the row is
                        // saved.
                        base.Row["ProcedureUid"] = System.Guid.NewGuid();
                    }

                    // New procedures start with Inactive false. Inactive is in IsComplete's
                    // required list, so clearing it later with SetProperty("Inactive", null) makes
                    // the row incomplete again.
                    if (base.Row["Inactive"] == System.DBNull.Value)
                    {
                        base.Row["Inactive"] = false;
                    }

                    // IsEM starts false. All ten booleans defaulted in this block are also
                    // required columns in IsComplete, so these defaults are what make a new row
                    // pass on those columns.
                    if (base.Row["IsEM"] == System.DBNull.Value)
                    {
                        base.Row["IsEM"] = false;
                    }

                    // DefaultDontClaim starts false. It is read back through GetRowValue with the
                    // true flag, as are all ten booleans defaulted here.
                    if (base.Row["DefaultDontClaim"] == System.DBNull.Value)
                    {
                        base.Row["DefaultDontClaim"] = false;
                    }

                    // Because of this default, GetProperty("Unit") and UnitNull on a new row
                    // return 1 rather than null.
                    if (base.Row["Unit"] == System.DBNull.Value)
                    {
                        // Unit starts at 1 rather than 0. Unit is not in IsComplete's required
                        // list and can be cleared back to DBNull through UnitNull or SetProperty.
                        base.Row["Unit"] = 1;
                    }

                    if (base.Row["GenerateObservationOrder"] == System.DBNull.Value)
                    {
                        base.Row["GenerateObservationOrder"] = false;
                    }

                    // The tax pair starts as "use the practice setting" (true) with TaxableOption
                    // 0. With this default, the procedure's own TaxableOption is not the one
                    // chosen until UsePracticeTaxableOption is turned off.
                    if (base.Row["UsePracticeTaxableOption"] == System.DBNull.Value)
                    {
                        // With this default, ListProcedure.Taxability on a new procedure takes the
                        // practice-wide branch and calls PracticeSettings.GetPracticeSettings with
                        // this entity's Context.
                        base.Row["UsePracticeTaxableOption"] = true;
                    }

                    if (base.Row["TaxableOption"] == System.DBNull.Value)
                    {
                        // TaxableOption 0 maps to Taxability.NotTaxable in
                        // ListProcedure.Taxability, while 1 and 2 map to SalesTaxable and
                        // HealthcareTaxable. The value only matters once UsePracticeTaxableOption
                        // is false.
                        base.Row["TaxableOption"] = 0;
                    }

                    if (base.Row["IncludeInPatientProcedure"] == System.DBNull.Value)
                    {
                        // IncludeInPatientProcedure is the only row flag besides
                        // UsePracticeTaxableOption that defaults to true. Every other boolean
                        // defaulted here starts false.
                        base.Row["IncludeInPatientProcedure"] = true;
                    }

                    // ShortDescriptionChangedFromMaster starts false. MasterProcedureUid gets no
                    // default here and stays DBNull on a new row unless it was set before
                    // construction.
                    if (base.Row["ShortDescriptionChangedFromMaster"] == System.DBNull.Value)
                    {
                        base.Row["ShortDescriptionChangedFromMaster"] = false;
                    }

                    if (base.Row["ImageResultsDirectlyAccessible"] == System.DBNull.Value)
                    {
                        base.Row["ImageResultsDirectlyAccessible"] = false;
                    }

                    // RequireDpn starts false. Nothing in this class reads it to decide anything;
                    // it is only stored and returned.
                    if (base.Row["RequireDpn"] == System.DBNull.Value)
                    {
                        base.Row["RequireDpn"] = false;
                    }

                    if (base.Row["SortToBottom"] == System.DBNull.Value)
                    {
                        base.Row["SortToBottom"] = false;
                    }

                    // UserDefined is a short column, and new records start at 1 here. Records
                    // loaded from storage keep their stored value.
                    if (base.Row["UserDefined"] == System.DBNull.Value)
                    {
                        // The required UserDefined column is filled here, so on a new row
                        // IsComplete depends only on Code, ShortDescription and LongDescription,
                        // not on this column.
                        base.Row["UserDefined"] = 1;
                    }

                    // The stamp is taken with UtcNow because the column holds UTC. The
                    // LastModifiedDate getter converts it to local time on read.
                    if (base.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // Nothing else in this class refreshes the stamp. After construction it
                        // changes only when the LastModifiedDate setter or
                        // SetProperty("LastModifiedDate", ...) writes it.
                        base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                }
                );
            }

            // Child relations, each tied to this entity by name through EntityMap.GetRelationInfo.
            // The name string must match the relation name in the entity map, or GetRelationInfo
            // will not find it. The two System.Data.Rule arguments are the rules for this link;
            // most relations pass None for both.
            _ChargeCaptureProcedureProcedure = new ChargeCaptureProcedureRelation(this, "ChargeCaptureProcedureProcedure", System.Data.Rule.None, System.Data.Rule.None);
            // The relation name appears three times: in the relation object, as the AddRelation
            // key and in the GetRelationInfo lookup. The three strings must stay identical,
            // because the key, the map entry and the relation object are matched only by that
            // text.
            AddRelation<ChargeCaptureProcedure>("ChargeCaptureProcedureProcedure", EntityMap.GetRelationInfo("ChargeCaptureProcedureProcedure"), _ChargeCaptureProcedureProcedure);
            _GarvivexListPayorPlanSetRangeToProcedure = new GarvivexListPayorPlanSetRangeRelation(this, "GarvivexListPayorPlanSetRangeToProcedure", System.Data.Rule.None, System.Data.Rule.None);
            // Relation names do not all follow the Type plus Procedure pattern; this one ends in
            // ToProcedure. EntityMap matches the exact string, not a pattern.
            AddRelation<GarvivexListPayorPlanSetRange>("GarvivexListPayorPlanSetRangeToProcedure", EntityMap.GetRelationInfo("GarvivexListPayorPlanSetRangeToProcedure"), _GarvivexListPayorPlanSetRangeToProcedure);
            _GarvivexRelApprovalSettingProcedure = new GarvivexRelApprovalSettingRelation(this, "GarvivexRelApprovalSettingProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<GarvivexRelApprovalSetting>("GarvivexRelApprovalSettingProcedure", EntityMap.GetRelationInfo("GarvivexRelApprovalSettingProcedure"), _GarvivexRelApprovalSettingProcedure);
            _ClaimFormatValueProcedure = new ClaimFormatValueRelation(this, "ClaimFormatValueProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<ClaimFormatValue>("ClaimFormatValueProcedure", EntityMap.GetRelationInfo("ClaimFormatValueProcedure"), _ClaimFormatValueProcedure);
            _CollectionStatusGlobalFeeDefaultProcedure = new CollectionStatusGlobalRelation(this, "CollectionStatusGlobalFeeDefaultProcedure", System.Data.Rule.None, System.Data.Rule.None);
            // FeeDefault and Override both register the CollectionStatusGlobal child type. Giving
            // each its own name lets the base class keep two relations with the same type argument
            // apart.
            AddRelation<CollectionStatusGlobal>("CollectionStatusGlobalFeeDefaultProcedure", EntityMap.GetRelationInfo("CollectionStatusGlobalFeeDefaultProcedure"), _CollectionStatusGlobalFeeDefaultProcedure);
            _CollectionStatusGlobalOverrideProcedure = new CollectionStatusGlobalRelation(this, "CollectionStatusGlobalOverrideProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<CollectionStatusGlobal>("CollectionStatusGlobalOverrideProcedure", EntityMap.GetRelationInfo("CollectionStatusGlobalOverrideProcedure"), _CollectionStatusGlobalOverrideProcedure);
            _CppSOProcedure = new CppSORelation(this, "CppSOProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<CppSO>("CppSOProcedure", EntityMap.GetRelationInfo("CppSOProcedure"), _CppSOProcedure);
            _CppSPProcedure = new CppSPRelation(this, "CppSPProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<CppSP>("CppSPProcedure", EntityMap.GetRelationInfo("CppSPProcedure"), _CppSPProcedure);
            _CustomizeLinkProcedure = new CustomizeLinkRelation(this, "CustomizeLinkProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<CustomizeLink>("CustomizeLinkProcedure", EntityMap.GetRelationInfo("CustomizeLinkProcedure"), _CustomizeLinkProcedure);
            _FeeScheduleFeeProcedure = new FeeScheduleFeeRelation(this, "FeeScheduleFeeProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<FeeScheduleFee>("FeeScheduleFeeProcedure", EntityMap.GetRelationInfo("FeeScheduleFeeProcedure"), _FeeScheduleFeeProcedure);
            _ListAppointmentTypeChargeCancelationProcedure = new ListAppointmentTypeRelation(this, "ListAppointmentTypeChargeCancelationProcedure", System.Data.Rule.None, System.Data.Rule.None);
            // Registered under the ChargeCancelation name. The child type is ListAppointmentType,
            // which points back at this procedure through that relation.
            AddRelation<ListAppointmentType>("ListAppointmentTypeChargeCancelationProcedure", EntityMap.GetRelationInfo("ListAppointmentTypeChargeCancelationProcedure"), _ListAppointmentTypeChargeCancelationProcedure);
            _ListEduFormProcedure = new ListEduFormRelation(this, "ListEduFormProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<ListEduForm>("ListEduFormProcedure", EntityMap.GetRelationInfo("ListEduFormProcedure"), _ListEduFormProcedure);
            // ListMacroProcedureProcedure is the only relation that passes Cascade for both rules.
            _ListMacroProcedureProcedure = new ListMacroProcedureRelation(this, "ListMacroProcedureProcedure", System.Data.Rule.Cascade, System.Data.Rule.Cascade);
            AddRelation<ListMacroProcedure>("ListMacroProcedureProcedure", EntityMap.GetRelationInfo("ListMacroProcedureProcedure"), _ListMacroProcedureProcedure);
            _MedicationSIGProcedure = new MedicationSIGRelation(this, "MedicationSIGProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<MedicationSIG>("MedicationSIGProcedure", EntityMap.GetRelationInfo("MedicationSIGProcedure"), _MedicationSIGProcedure);
            _PatientHistoryDetailProcedure = new PatientHistoryDetailRelation(this, "PatientHistoryDetailProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<PatientHistoryDetail>("PatientHistoryDetailProcedure", EntityMap.GetRelationInfo("PatientHistoryDetailProcedure"), _PatientHistoryDetailProcedure);
            _PatientHMRuleDetailProcedure = new PatientHMRuleDetailRelation(this, "PatientHMRuleDetailProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<PatientHMRuleDetail>("PatientHMRuleDetailProcedure", EntityMap.GetRelationInfo("PatientHMRuleDetailProcedure"), _PatientHMRuleDetailProcedure);
            // PatientProcedureHistoryProcedure passes SetNull as the second rule. It is the only
            // relation here that uses SetNull.
            _PatientProcedureHistoryProcedure = new PatientProcedureHistoryRelation(this, "PatientProcedureHistoryProcedure", System.Data.Rule.None, System.Data.Rule.SetNull);
            AddRelation<PatientProcedureHistory>("PatientProcedureHistoryProcedure", EntityMap.GetRelationInfo("PatientProcedureHistoryProcedure"), _PatientProcedureHistoryProcedure);
            _PQRINumeratorProcedure = new PQRINumeratorRelation(this, "PQRINumeratorProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<PQRINumerator>("PQRINumeratorProcedure", EntityMap.GetRelationInfo("PQRINumeratorProcedure"), _PQRINumeratorProcedure);
            _ProcedureNotePageProcedure = new ProcedureNotePageRelation(this, "ProcedureNotePageProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<ProcedureNotePage>("ProcedureNotePageProcedure", EntityMap.GetRelationInfo("ProcedureNotePageProcedure"), _ProcedureNotePageProcedure);
            _RelCaseAuthorizationCodeSetProcedureProcedure = new RelCaseAuthorizationCodeSetProcedureRelation(this, "RelCaseAuthorizationCodeSetProcedureProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelCaseAuthorizationCodeSetProcedure>("RelCaseAuthorizationCodeSetProcedureProcedure", EntityMap.GetRelationInfo("RelCaseAuthorizationCodeSetProcedureProcedure"), _RelCaseAuthorizationCodeSetProcedureProcedure);
            _RelCaseAuthorizationProcRangeEndRangeProcedure = new RelCaseAuthorizationProcRangeRelation(this, "RelCaseAuthorizationProcRangeEndRangeProcedure", System.Data.Rule.None, System.Data.Rule.None);
            // Registered before the start-range relation. Registration order does not pair the
            // two; each is looked up later only by its own name.
            AddRelation<RelCaseAuthorizationProcRange>("RelCaseAuthorizationProcRangeEndRangeProcedure", EntityMap.GetRelationInfo("RelCaseAuthorizationProcRangeEndRangeProcedure"), _RelCaseAuthorizationProcRangeEndRangeProcedure);
            _RelCaseAuthorizationProcRangeStartRangeProcedure = new RelCaseAuthorizationProcRangeRelation(this, "RelCaseAuthorizationProcRangeStartRangeProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelCaseAuthorizationProcRange>("RelCaseAuthorizationProcRangeStartRangeProcedure", EntityMap.GetRelationInfo("RelCaseAuthorizationProcRangeStartRangeProcedure"), _RelCaseAuthorizationProcRangeStartRangeProcedure);
            _RelCCSymptomHpiProcedure = new RelCCSymptomHpiRelation(this, "RelCCSymptomHpiProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelCCSymptomHpi>("RelCCSymptomHpiProcedure", EntityMap.GetRelationInfo("RelCCSymptomHpiProcedure"), _RelCCSymptomHpiProcedure);
            _RelChargeTicketSOProcedure = new RelChargeTicketSORelation(this, "RelChargeTicketSOProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelChargeTicketSO>("RelChargeTicketSOProcedure", EntityMap.GetRelationInfo("RelChargeTicketSOProcedure"), _RelChargeTicketSOProcedure);
            _RelChargeTicketSPProcedure = new RelChargeTicketSPRelation(this, "RelChargeTicketSPProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelChargeTicketSP>("RelChargeTicketSPProcedure", EntityMap.GetRelationInfo("RelChargeTicketSPProcedure"), _RelChargeTicketSPProcedure);
            _RelDiagnosisProcedureProcedure = new RelDiagnosisProcedureRelation(this, "RelDiagnosisProcedureProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelDiagnosisProcedure>("RelDiagnosisProcedureProcedure", EntityMap.GetRelationInfo("RelDiagnosisProcedureProcedure"), _RelDiagnosisProcedureProcedure);
            // RelEduFormProcedure, RelFormLayoutProcedure, RelObservationProcedure,
            // RelProcedureDpn and RelProcedurePanelProcedure pass Cascade as the second rule and
            // None as the first.
            _RelEduFormProcedureProcedure = new RelEduFormProcedureRelation(this, "RelEduFormProcedureProcedure", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation<RelEduFormProcedure>("RelEduFormProcedureProcedure", EntityMap.GetRelationInfo("RelEduFormProcedureProcedure"), _RelEduFormProcedureProcedure);
            _RelFormLayoutProcedureProcedure = new RelFormLayoutProcedureRelation(this, "RelFormLayoutProcedureProcedure", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation<RelFormLayoutProcedure>("RelFormLayoutProcedureProcedure", EntityMap.GetRelationInfo("RelFormLayoutProcedureProcedure"), _RelFormLayoutProcedureProcedure);
            _RelHMRuleProcedureProcedure = new RelHMRuleProcedureRelation(this, "RelHMRuleProcedureProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelHMRuleProcedure>("RelHMRuleProcedureProcedure", EntityMap.GetRelationInfo("RelHMRuleProcedureProcedure"), _RelHMRuleProcedureProcedure);
            _RelObservationProcedureProcedure = new RelObservationProcedureRelation(this, "RelObservationProcedureProcedure", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation<RelObservationProcedure>("RelObservationProcedureProcedure", EntityMap.GetRelationInfo("RelObservationProcedureProcedure"), _RelObservationProcedureProcedure);
            _RelPracticeProcedureForEligibilityCheckProcedure = new RelPracticeProcedureForEligibilityCheckRelation(this, "RelPracticeProcedureForEligibilityCheckProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelPracticeProcedureForEligibilityCheck>("RelPracticeProcedureForEligibilityCheckProcedure", EntityMap.GetRelationInfo("RelPracticeProcedureForEligibilityCheckProcedure"), _RelPracticeProcedureForEligibilityCheckProcedure);
            _RelProcedureCaseAuthorizationCodeSetProcedure = new RelProcedureCaseAuthorizationCodeSetRelation(this, "RelProcedureCaseAuthorizationCodeSetProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelProcedureCaseAuthorizationCodeSet>("RelProcedureCaseAuthorizationCodeSetProcedure", EntityMap.GetRelationInfo("RelProcedureCaseAuthorizationCodeSetProcedure"), _RelProcedureCaseAuthorizationCodeSetProcedure);
            _RelProcedureCategoryProcedure = new RelProcedureCategoryRelation(this, "RelProcedureCategoryProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelProcedureCategory>("RelProcedureCategoryProcedure", EntityMap.GetRelationInfo("RelProcedureCategoryProcedure"), _RelProcedureCategoryProcedure);
            _RelProcedureDpnProcedure = new RelProcedureDpnRelation(this, "RelProcedureDpnProcedure", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation<RelProcedureDpn>("RelProcedureDpnProcedure", EntityMap.GetRelationInfo("RelProcedureDpnProcedure"), _RelProcedureDpnProcedure);
            _RelProcedureHistoryTermProcedureProcedure = new RelProcedureHistoryTermProcedureRelation(this, "RelProcedureHistoryTermProcedureProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelProcedureHistoryTermProcedure>("RelProcedureHistoryTermProcedureProcedure", EntityMap.GetRelationInfo("RelProcedureHistoryTermProcedureProcedure"), _RelProcedureHistoryTermProcedureProcedure);
            _RelProcedureLaboratoryOrderProcedure = new RelProcedureLaboratoryOrderRelation(this, "RelProcedureLaboratoryOrderProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelProcedureLaboratoryOrder>("RelProcedureLaboratoryOrderProcedure", EntityMap.GetRelationInfo("RelProcedureLaboratoryOrderProcedure"), _RelProcedureLaboratoryOrderProcedure);
            // RelProcedureLink is registered twice, under two names (Procedure and LinkProcedure).
            // A procedure can appear on either side of a link row, and each side has its own
            // relation object.
            _RelProcedureLinkProcedure = new RelProcedureLinkRelation(this, "RelProcedureLinkProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelProcedureLink>("RelProcedureLinkProcedure", EntityMap.GetRelationInfo("RelProcedureLinkProcedure"), _RelProcedureLinkProcedure);
            _RelProcedureLinkLinkProcedure = new RelProcedureLinkRelation(this, "RelProcedureLinkLinkProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelProcedureLink>("RelProcedureLinkLinkProcedure", EntityMap.GetRelationInfo("RelProcedureLinkLinkProcedure"), _RelProcedureLinkLinkProcedure);
            _RelProcedurePanelProcedureProcedure = new RelProcedurePanelProcedureRelation(this, "RelProcedurePanelProcedureProcedure", System.Data.Rule.None, System.Data.Rule.Cascade);
            AddRelation<RelProcedurePanelProcedure>("RelProcedurePanelProcedureProcedure", EntityMap.GetRelationInfo("RelProcedurePanelProcedureProcedure"), _RelProcedurePanelProcedureProcedure);
            // RelProcedureSetProcedure is registered twice as well, once for the set's owner
            // (Procedure) and once for a member of the set (ProcedureInSet).
            _RelProcedureSetProcedureProcedure = new RelProcedureSetProcedureRelation(this, "RelProcedureSetProcedureProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelProcedureSetProcedure>("RelProcedureSetProcedureProcedure", EntityMap.GetRelationInfo("RelProcedureSetProcedureProcedure"), _RelProcedureSetProcedureProcedure);
            _RelProcedureSetProcedureProcedureInSet = new RelProcedureSetProcedureRelation(this, "RelProcedureSetProcedureProcedureInSet", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelProcedureSetProcedure>("RelProcedureSetProcedureProcedureInSet", EntityMap.GetRelationInfo("RelProcedureSetProcedureProcedureInSet"), _RelProcedureSetProcedureProcedureInSet);
            _RelProcedureTypeofVaccineProcedure = new RelProcedureTypeofVaccineRelation(this, "RelProcedureTypeofVaccineProcedure", System.Data.Rule.None, System.Data.Rule.None);
            // The vaccine link relation is registered here, but
            // ListProcedure.GetTypeOfVaccinesRelatedToProcedure does not use it. That method
            // queries RelProcedureTypeofVaccineFactory.Find with filters on the procedure uid, a
            // non-empty vaccine uid and the vaccine type's Inactive flag.
            AddRelation<RelProcedureTypeofVaccine>("RelProcedureTypeofVaccineProcedure", EntityMap.GetRelationInfo("RelProcedureTypeofVaccineProcedure"), _RelProcedureTypeofVaccineProcedure);
            _RelReimbursementRuleProcedureProcedure = new RelReimbursementRuleProcedureRelation(this, "RelReimbursementRuleProcedureProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RelReimbursementRuleProcedure>("RelReimbursementRuleProcedureProcedure", EntityMap.GetRelationInfo("RelReimbursementRuleProcedureProcedure"), _RelReimbursementRuleProcedureProcedure);
            _RVUScheduleValueProcedure = new RVUScheduleValueRelation(this, "RVUScheduleValueProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<RVUScheduleValue>("RVUScheduleValueProcedure", EntityMap.GetRelationInfo("RVUScheduleValueProcedure"), _RVUScheduleValueProcedure);
            _SuperbillProcedureProcedure = new SuperbillProcedureRelation(this, "SuperbillProcedureProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillProcedure>("SuperbillProcedureProcedure", EntityMap.GetRelationInfo("SuperbillProcedureProcedure"), _SuperbillProcedureProcedure);
            // Six SuperbillUB relations point at this table, one per procedure column on
            // SuperbillUB (APG, DRG and Other1 to Other4). Each needs its own name.
            _SuperbillUBAPGProcedure = new SuperbillUBRelation(this, "SuperbillUBAPGProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBAPGProcedure", EntityMap.GetRelationInfo("SuperbillUBAPGProcedure"), _SuperbillUBAPGProcedure);
            _SuperbillUBDRGProcedure = new SuperbillUBRelation(this, "SuperbillUBDRGProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBDRGProcedure", EntityMap.GetRelationInfo("SuperbillUBDRGProcedure"), _SuperbillUBDRGProcedure);
            _SuperbillUBOtherProcedure1 = new SuperbillUBRelation(this, "SuperbillUBOtherProcedure1", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBOtherProcedure1", EntityMap.GetRelationInfo("SuperbillUBOtherProcedure1"), _SuperbillUBOtherProcedure1);
            _SuperbillUBOtherProcedure2 = new SuperbillUBRelation(this, "SuperbillUBOtherProcedure2", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBOtherProcedure2", EntityMap.GetRelationInfo("SuperbillUBOtherProcedure2"), _SuperbillUBOtherProcedure2);
            _SuperbillUBOtherProcedure3 = new SuperbillUBRelation(this, "SuperbillUBOtherProcedure3", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBOtherProcedure3", EntityMap.GetRelationInfo("SuperbillUBOtherProcedure3"), _SuperbillUBOtherProcedure3);
            _SuperbillUBOtherProcedure4 = new SuperbillUBRelation(this, "SuperbillUBOtherProcedure4", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<SuperbillUB>("SuperbillUBOtherProcedure4", EntityMap.GetRelationInfo("SuperbillUBOtherProcedure4"), _SuperbillUBOtherProcedure4);
            _VisitProcedureProcedure = new VisitProcedureRelation(this, "VisitProcedureProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<VisitProcedure>("VisitProcedureProcedure", EntityMap.GetRelationInfo("VisitProcedureProcedure"), _VisitProcedureProcedure);
            _ViewVisitProcedureDpnProcedure = new ViewVisitProcedureDpnRelation(this, "ViewVisitProcedureDpnProcedure", System.Data.Rule.None, System.Data.Rule.None);
            // View relations are registered the same way as table relations: a relation object,
            // then AddRelation with the map entry of the same name.
            AddRelation<ViewVisitProcedureDpn>("ViewVisitProcedureDpnProcedure", EntityMap.GetRelationInfo("ViewVisitProcedureDpnProcedure"), _ViewVisitProcedureDpnProcedure);
            _ViewCarePlanCCDAProcedure = new ViewCarePlanCCDARelation(this, "ViewCarePlanCCDAProcedure", System.Data.Rule.None, System.Data.Rule.None);
            AddRelation<ViewCarePlanCCDA>("ViewCarePlanCCDAProcedure", EntityMap.GetRelationInfo("ViewCarePlanCCDAProcedure"), _ViewCarePlanCCDAProcedure);

            // Parent lookups are registered by name only, with no backing field. Their objects are
            // resolved on demand by the typed properties further down, from the foreign key column
            // of this row.
            AddRelation("HistoryGroup", EntityMap.GetRelationInfo("HistoryGroup"));
            // Each parent name here has a typed property further down that reads the matching
            // foreign key column. For example, LOINC reads LOINCUid and NDCUnitMeasure reads
            // NDCUnitMeasureUid.
            AddRelation("LOINC", EntityMap.GetRelationInfo("LOINC"));
            AddRelation("NDCUnitMeasure", EntityMap.GetRelationInfo("NDCUnitMeasure"));
            AddRelation("ProcedureCodeType", EntityMap.GetRelationInfo("ProcedureCodeType"));
            AddRelation("ProcedureGroup", EntityMap.GetRelationInfo("ProcedureGroup"));
            // The four modifier slots are four separate parent relations.
            // IDDescriptionWithModifiers and GetProcedureModifiers in ListProcedure walk them in
            // order 1 to 4.
            AddRelation("ProcedureModifier1", EntityMap.GetRelationInfo("ProcedureModifier1"));
            AddRelation("ProcedureModifier2", EntityMap.GetRelationInfo("ProcedureModifier2"));
            AddRelation("ProcedureModifier3", EntityMap.GetRelationInfo("ProcedureModifier3"));
            AddRelation("ProcedureModifier4", EntityMap.GetRelationInfo("ProcedureModifier4"));
            AddRelation("ProcedureServiceType", EntityMap.GetRelationInfo("ProcedureServiceType"));
            AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
            // Description and Description2 are both parents of type MasterSnomedDescription, so
            // each needs its own registered name.
            AddRelation("Description", EntityMap.GetRelationInfo("Description"));
            AddRelation("Description2", EntityMap.GetRelationInfo("Description2"));
            // Last registration in the constructor. Every relation field is assigned before the
            // constructor returns, so the accessors below never return an unassigned field.
            AddRelation("MedicalServicesProvider", EntityMap.GetRelationInfo("MedicalServicesProvider"));
        }

        #endregion //Default ( Empty ) Class Constructor

        #region Class Property Declarations
        /// <summary>
        /// Key column. Values normally come from the constructor default. SetProperty maps a null
        /// argument to Guid.Empty, never to DBNull.
        /// </summary>
        public virtual System.Guid ProcedureUid
        {
            // The getter passes false as the second argument while the setter passes true. Every
            // other accessor pair here passes the same flag to both calls, so this column is the
            // one exception.
            get { return GetRowValue<System.Guid>("ProcedureUid", false); }
            set { SetRowValue<System.Guid>("ProcedureUid", value, true); }
        } /* ProcedureUid */

        /// <summary>
        /// ExternalID has no default and may be DBNull. GetProperty returns null for it in that
        /// case instead of calling this getter.
        /// </summary>
        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
            set { SetRowValue<string>("ExternalID", value, false); }
        } /* ExternalID */

        /// <summary>
        /// The accessors that pass true as the last argument are exactly the columns IsComplete
        /// requires, plus LastModifiedDate. The only exception on the getter side is ProcedureUid,
        /// shown above.
        /// </summary>
        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
            set { SetRowValue<bool>("Inactive", value, true); }
        } /* Inactive */

        /// <summary>
        /// Code feeds IDDescription, IDDescriptionWithModifiers and IsLabProcedure in
        /// ListProcedure. IDDescription treats null and "" alike, while IsLabProcedure only rejects
        /// null, so a Code of "" can still count as lab.
        /// </summary>
        public virtual string Code
        {
            get { return GetRowValue<string>("Code", true); }
            set { SetRowValue<string>("Code", value, true); }
        } /* Code */

        /// <summary>
        /// MasterProcedureUid has no parent property or registered parent relation in this class.
        /// It is only a plain Guid column.
        /// </summary>
        public virtual System.Guid MasterProcedureUid
        {
            get { return GetRowValue<System.Guid>("MasterProcedureUid", false); }
            set { SetRowValue<System.Guid>("MasterProcedureUid", value, false); }
        } /* MasterProcedureUid */

        /// <summary>
        /// IsLabProcedure compares this column directly against two SystemGuid values.
        /// ProcedureCodeTypeName resolves it through the ProcedureCodeType property instead.
        /// </summary>
        public virtual System.Guid ProcedureCodeTypeUid
        {
            get { return GetRowValue<System.Guid>("ProcedureCodeTypeUid", false); }
            set { SetRowValue<System.Guid>("ProcedureCodeTypeUid", value, false); }
        } /* ProcedureCodeTypeUid */

        public virtual System.Guid ProcedureServiceTypeUid
        {
            // Foreign key for ProcedureServiceType. SetProperty with null stores Guid.Empty here,
            // not DBNull.
            get { return GetRowValue<System.Guid>("ProcedureServiceTypeUid", false); }
            set { SetRowValue<System.Guid>("ProcedureServiceTypeUid", value, false); }
        } /* ProcedureServiceTypeUid */

        public virtual System.Guid ServiceSiteUid
        {
            get { return GetRowValue<System.Guid>("ServiceSiteUid", false); }
            set { SetRowValue<System.Guid>("ServiceSiteUid", value, false); }
        } /* ServiceSiteUid */

        public virtual System.Guid ProcedureGroupUid
        {
            get { return GetRowValue<System.Guid>("ProcedureGroupUid", false); }
            set { SetRowValue<System.Guid>("ProcedureGroupUid", value, false); }
        } /* ProcedureGroupUid */

        /// <summary>
        /// ShortDescription is the text half of IDDescription. With Code "A1" and ShortDescription
        /// "Test", IDDescription gives "(A1) Test", and Name in ListProcedure returns the same
        /// string.
        /// </summary>
        public virtual string ShortDescription
        {
            get { return GetRowValue<string>("ShortDescription", true); }
            set { SetRowValue<string>("ShortDescription", value, true); }
        } /* ShortDescription */

        /// <summary>
        /// LongDescription is required by IsComplete but is not used by any display property in
        /// ListProcedure, which reads only ShortDescription.
        /// </summary>
        public virtual string LongDescription
        {
            get { return GetRowValue<string>("LongDescription", true); }
            set { SetRowValue<string>("LongDescription", value, true); }
        } /* LongDescription */

        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        } /* Notes */

        public virtual bool IsEM
        {
            get { return GetRowValue<bool>("IsEM", true); }
            set { SetRowValue<bool>("IsEM", value, true); }
        } /* IsEM */

        public virtual bool DefaultDontClaim
        {
            get { return GetRowValue<bool>("DefaultDontClaim", true); }
            set { SetRowValue<bool>("DefaultDontClaim", value, true); }
        } /* DefaultDontClaim */

        /// <summary>
        /// The setter stores value.DateTime, so the column holds a DateTime, not a NeoDate. The
        /// getter rebuilds the NeoDate.
        /// </summary>
        public virtual Neo.Core.NeoDate EffectiveDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("EffectiveDate", false); }
            // Only value.DateTime is kept, and no time zone shift is applied here, unlike in
            // LastModifiedDate.
            set { SetRowValue<Neo.Core.NeoDate>("EffectiveDate", value.DateTime, false); }
        } /* EffectiveDate */

        public virtual Neo.Core.NeoDate ExpirationDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("ExpirationDate", false); }
            // Same storage rule as EffectiveDate: the DateTime inside the NeoDate is stored as it
            // is.
            set { SetRowValue<Neo.Core.NeoDate>("ExpirationDate", value.DateTime, false); }
        } /* ExpirationDate */

        /// <summary>
        /// Unit maps to a nullable column, but the int property cannot express DBNull. Use UnitNull
        /// to tell an empty column apart from a stored value.
        /// </summary>
        public virtual int Unit
        {
            // This int getter cannot return null. GetProperty and UnitNull both test the row for
            // DBNull before they call it.
            get { return GetRowValue<int>("Unit", false); }
            set { SetRowValue<int>("Unit", value, false); }
        } /* Unit */

        /// <summary>
        /// Nullable view of Unit. Reading returns null only when the column holds DBNull, and
        /// otherwise returns the int. Writing null stores DBNull; writing a value goes through the
        /// Unit setter.
        /// </summary>
        public virtual int? UnitNull
        {
            get
            {
                object value;
                // The DBNull test and the typed read happen inside one read lock, so a writer
                // using the same table lock cannot change the column between them.
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    value = base.Row["Unit"];
                    if (value == System.DBNull.Value)
                    {
                        return null;
                    }

                    // Reached only when the column is not DBNull, so the typed getter never sees
                    // DBNull on this path. For example, on a new row this returns the default 1.
                    return this.Unit;
                }
                );
            }
            set
            {
                // The write lock wraps both branches, so clearing to DBNull and assigning a number
                // are done under the same table lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            // Null clears the column directly. A number is routed through Unit, so
                            // it follows the same path as a typed assignment.
                            if (value == null)
                                base.Row["Unit"] = System.DBNull.Value;
                            else
                                this.Unit = value.Value;
                        }
                    );
            }
        } /* Unit */

        /// <summary>
        /// GetProcedureModifiers in ListProcedure tests these slot columns against Guid.Empty.
        /// IDDescriptionWithModifiers instead tests the resolved objects for null, and the parent
        /// getters below return null only for DBNull, not for Guid.Empty.
        /// </summary>
        public virtual System.Guid ProcedureModifier1Uid
        {
            get { return GetRowValue<System.Guid>("ProcedureModifier1Uid", false); }
            set { SetRowValue<System.Guid>("ProcedureModifier1Uid", value, false); }
        } /* ProcedureModifier1Uid */

        public virtual System.Guid ProcedureModifier2Uid
        {
            get { return GetRowValue<System.Guid>("ProcedureModifier2Uid", false); }
            set { SetRowValue<System.Guid>("ProcedureModifier2Uid", value, false); }
        } /* ProcedureModifier2Uid */

        public virtual System.Guid ProcedureModifier3Uid
        {
            get { return GetRowValue<System.Guid>("ProcedureModifier3Uid", false); }
            set { SetRowValue<System.Guid>("ProcedureModifier3Uid", value, false); }
        } /* ProcedureModifier3Uid */

        /// <summary>
        /// SetProperty maps null for any of the four slot columns to Guid.Empty, which
        /// GetProcedureModifiers then skips.
        /// </summary>
        public virtual System.Guid ProcedureModifier4Uid
        {
            get { return GetRowValue<System.Guid>("ProcedureModifier4Uid", false); }
            set { SetRowValue<System.Guid>("ProcedureModifier4Uid", value, false); }
        } /* ProcedureModifier4Uid */

        /// <summary>
        /// FDB_MEDID is an int over a nullable column. Use FDB_MEDIDNull to distinguish an absent
        /// value.
        /// </summary>
        public virtual int FDB_MEDID
        {
            get { return GetRowValue<int>("FDB_MEDID", false); }
            set { SetRowValue<int>("FDB_MEDID", value, false); }
        } /* FDB_MEDID */

        /// <summary>
        /// Nullable view of FDB_MEDID, with the same rules as UnitNull: DBNull reads as null, and
        /// assigning null writes DBNull.
        /// </summary>
        public virtual int? FDB_MEDIDNull
        {
            get
            {
                object value;
                // Same pattern as UnitNull: the DBNull test and then the typed read, inside one
                // read lock.
                return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () =>
                {
                    value = base.Row["FDB_MEDID"];
                    if (value == System.DBNull.Value)
                    {
                        return null;
                    }

                    return this.FDB_MEDID;
                }
                );
            }
            set
            {
                // A non-null value goes to the typed FDB_MEDID setter inside the lock, while null
                // writes DBNull straight to the row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            if (value == null)
                                base.Row["FDB_MEDID"] = System.DBNull.Value;
                            else
                                this.FDB_MEDID = value.Value;
                        }
                    );
            }
        } /* FDB_MEDID */

        /// <summary>
        /// NDC has no default and is not required by IsComplete. GetProperty returns null for it
        /// while it is unset.
        /// </summary>
        public virtual string NDC
        {
            get { return GetRowValue<string>("NDC", false); }
            set { SetRowValue<string>("NDC", value, false); }
        } /* NDC */

        /// <summary>
        /// Foreign key read by NDCUnitMeasure and NDCUnitMeasurePreferred. A Guid.Empty here is not
        /// treated as absent by those getters.
        /// </summary>
        public virtual System.Guid NDCUnitMeasureUid
        {
            get { return GetRowValue<System.Guid>("NDCUnitMeasureUid", false); }
            set { SetRowValue<System.Guid>("NDCUnitMeasureUid", value, false); }
        } /* NDCUnitMeasureUid */

        public virtual bool GenerateObservationOrder
        {
            get { return GetRowValue<bool>("GenerateObservationOrder", true); }
            set { SetRowValue<bool>("GenerateObservationOrder", value, true); }
        } /* GenerateObservationOrder */

        public virtual string RevenueCode
        {
            get { return GetRowValue<string>("RevenueCode", false); }
            set { SetRowValue<string>("RevenueCode", value, false); }
        } /* RevenueCode */

        /// <summary>
        /// Cost is read as decimal. Use CostNull when DBNull must stay distinct from a stored
        /// value.
        /// </summary>
        public virtual decimal Cost
        {
            // A DBNull Cost cannot be seen through this decimal getter. CostNull and GetProperty
            // check the row first.
            get { return GetRowValue<decimal>("Cost", false); }
            set { SetRowValue<decimal>("Cost", value, false); }
        } /* Cost */

        /// <summary>
        /// Nullable view of Cost. A null read means the column is DBNull; a null write clears the
        /// column to DBNull.
        /// </summary>
        public virtual decimal? CostNull
        {
            get
            {
                object value;
                // For example, with Cost holding 12.50 this returns 12.50; with DBNull in the
                // column it returns null without calling the Cost getter.
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    value = base.Row["Cost"];
                    if (value == System.DBNull.Value)
                    {
                        return null;
                    }

                    return this.Cost;
                }
                );
            }
            set
            {
                // Write lock around both branches, as in UnitNull.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            if (value == null)
                                base.Row["Cost"] = System.DBNull.Value;
                            else
                                this.Cost = value.Value;
                        }
                    );
            }
        } /* Cost */

        /// <summary>
        /// NDCQuantity is stored as a string, not a number. Any parsing is left to the caller.
        /// </summary>
        public virtual string NDCQuantity
        {
            get { return GetRowValue<string>("NDCQuantity", false); }
            set { SetRowValue<string>("NDCQuantity", value, false); }
        } /* NDCQuantity */

        public virtual bool UsePracticeTaxableOption
        {
            // While this is true, ListProcedure.Taxability never reads TaxableOption and asks
            // PracticeSettings through this entity's Context.
            get { return GetRowValue<bool>("UsePracticeTaxableOption", true); }
            set { SetRowValue<bool>("UsePracticeTaxableOption", value, true); }
        } /* UsePracticeTaxableOption */

        /// <summary>
        /// TaxableOption is a short. SetProperty converts incoming values with Convert.ChangeType,
        /// so a value outside the short range, for example 40000, throws OverflowException instead
        /// of wrapping.
        /// </summary>
        public virtual short TaxableOption
        {
            get { return GetRowValue<short>("TaxableOption", true); }
            set { SetRowValue<short>("TaxableOption", value, true); }
        } /* TaxableOption */

        public virtual string SnomedConceptID
        {
            get { return GetRowValue<string>("SnomedConceptID", false); }
            set { SetRowValue<string>("SnomedConceptID", value, false); }
        } /* SnomedConceptID */

        public virtual System.Guid LOINCUid
        {
            // Foreign key for LOINC. A Guid.Empty value is not DBNull, so the LOINC getter still
            // attempts a lookup with it.
            get { return GetRowValue<System.Guid>("LOINCUid", false); }
            set { SetRowValue<System.Guid>("LOINCUid", value, false); }
        } /* LOINCUid */

        public virtual System.Guid DescriptionUid
        {
            // Foreign key for Description. DescriptionUid2 below is the second slot, resolved
            // against the same target type.
            get { return GetRowValue<System.Guid>("DescriptionUid", false); }
            set { SetRowValue<System.Guid>("DescriptionUid", value, false); }
        } /* DescriptionUid */

        public virtual bool IncludeInPatientProcedure
        {
            get { return GetRowValue<bool>("IncludeInPatientProcedure", true); }
            set { SetRowValue<bool>("IncludeInPatientProcedure", value, true); }
        } /* IncludeInPatientProcedure */

        public virtual bool ShortDescriptionChangedFromMaster
        {
            get { return GetRowValue<bool>("ShortDescriptionChangedFromMaster", true); }
            set { SetRowValue<bool>("ShortDescriptionChangedFromMaster", value, true); }
        } /* ShortDescriptionChangedFromMaster */

        public virtual System.Guid HistoryGroupUid
        {
            // HistoryGroupUid drives HistoryGroup and HistoryGroupPreferred below. SetProperty
            // with null writes Guid.Empty here.
            get { return GetRowValue<System.Guid>("HistoryGroupUid", false); }
            set { SetRowValue<System.Guid>("HistoryGroupUid", value, false); }
        } /* HistoryGroupUid */

        public virtual string SnomedConceptID2
        {
            get { return GetRowValue<string>("SnomedConceptID2", false); }
            set { SetRowValue<string>("SnomedConceptID2", value, false); }
        } /* SnomedConceptID2 */

        /// <summary>
        /// Second concept and description pair, mirroring SnomedConceptID and DescriptionUid.
        /// Description2 reads this column.
        /// </summary>
        public virtual System.Guid DescriptionUid2
        {
            get { return GetRowValue<System.Guid>("DescriptionUid2", false); }
            set { SetRowValue<System.Guid>("DescriptionUid2", value, false); }
        } /* DescriptionUid2 */

        public virtual bool ImageResultsDirectlyAccessible
        {
            get { return GetRowValue<bool>("ImageResultsDirectlyAccessible", true); }
            set { SetRowValue<bool>("ImageResultsDirectlyAccessible", value, true); }
        } /* ImageResultsDirectlyAccessible */

        /// <summary>
        /// PurchasedServiceCharge is a decimal over a nullable column. Use
        /// PurchasedServiceChargeNull to distinguish DBNull.
        /// </summary>
        public virtual decimal PurchasedServiceCharge
        {
            get { return GetRowValue<decimal>("PurchasedServiceCharge", false); }
            set { SetRowValue<decimal>("PurchasedServiceCharge", value, false); }
        } /* PurchasedServiceCharge */

        /// <summary>
        /// Nullable view of PurchasedServiceCharge, with the same null-to-DBNull mapping as
        /// CostNull.
        /// </summary>
        public virtual decimal? PurchasedServiceChargeNull
        {
            get
            {
                object value;
                // Same read pattern as CostNull: null for DBNull, otherwise the decimal from the
                // typed getter.
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    value = base.Row["PurchasedServiceCharge"];
                    if (value == System.DBNull.Value)
                    {
                        return null;
                    }

                    return this.PurchasedServiceCharge;
                }
                );
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            if (value == null)
                                base.Row["PurchasedServiceCharge"] = System.DBNull.Value;
                            else
                                this.PurchasedServiceCharge = value.Value;
                        }
                    );
            }
        } /* PurchasedServiceCharge */

        public virtual System.Guid MedicalServicesProviderUid
        {
            // Holds the value that the MedicalServicesProvider setter copies from the provider's
            // CorporationUid.
            get { return GetRowValue<System.Guid>("MedicalServicesProviderUid", false); }
            set { SetRowValue<System.Guid>("MedicalServicesProviderUid", value, false); }
        } /* MedicalServicesProviderUid */

        public virtual bool RequireDpn
        {
            get { return GetRowValue<bool>("RequireDpn", true); }
            set { SetRowValue<bool>("RequireDpn", value, true); }
        } /* RequireDpn */

        public virtual bool SortToBottom
        {
            get { return GetRowValue<bool>("SortToBottom", true); }
            set { SetRowValue<bool>("SortToBottom", value, true); }
        } /* SortToBottom */

        public virtual short UserDefined
        {
            // Read with the true flag and required by IsComplete. The constructor default of 1
            // satisfies that on a new row.
            get { return GetRowValue<short>("UserDefined", true); }
            set { SetRowValue<short>("UserDefined", value, true); }
        } /* UserDefined */

        public virtual System.Guid LastModifiedByUid
        {
            // LastModifiedByUid gets no default and is never set by this class. Nothing here ties
            // it to LastModifiedDate.
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        } /* LastModifiedByUid */

        /// <summary>
        /// LastModifiedDate is stored in UTC and presented in local time.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // ToLocalTime treats a value of kind Unspecified as UTC and leaves a value of kind
                // Local unchanged, so the kind held in the row decides whether a shift happens.
                DateTime val = (DateTime)GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue passes through unchanged, so the "no date" sentinel stays
                // MinValue instead of being shifted by the local offset.
                return (val == DateTime.MinValue) ? val : val.ToLocalTime();
            }
            set
            {
                // The incoming value is treated as local time and converted to UTC before storing.
                // For example, 10:00 local on a UTC+2 machine is stored as 08:00. MinValue is
                // stored as is, matching the getter.
                DateTime utc = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // ToUniversalTime leaves a value of kind Utc unchanged and converts Local or
                // Unspecified values from local time. For example, on a UTC+2 machine, 10:00 with
                // kind Utc is stored as 10:00, not 08:00.
                SetRowValue<DateTime>("LastModifiedDate", (utc == DateTime.MinValue) ? utc : utc.ToUniversalTime(), true);
            }
        } /* LastModifiedDate */


        /// <summary>
        /// Parent lookup through HistoryGroupUid. It returns null when the foreign key column is
        /// DBNull. Only the key read happens under the table read lock; the object is resolved
        /// after the lock is released.
        /// </summary>
        public virtual ListHistoryGroup HistoryGroup
        {
            get
            {
                // Only the raw foreign key is read under the lock. A Guid.Empty key is not DBNull,
                // so it is passed to GetRelatedObject like any other value.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["HistoryGroupUid"]; });
                if (value != System.DBNull.Value)
                    return (ListHistoryGroup)GetRelatedObject("ListHistoryGroup", value);
                else
                    return null;
            }
            set
            {
                // The first name is this row's foreign key column; the second is the key column on
                // the related entity.
                SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual ListHistoryGroup HistoryGroupPreferred
        {
            get
            {
                // Unlike HistoryGroup, the whole lookup here, including GetObjectFromTable with
                // LoadRules.Preferred, runs while the table read lock is held.
                return Context.EntityObjectLock.PerformUsingReadLock<ListHistoryGroup>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["HistoryGroupUid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<ListHistoryGroup>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                // The Preferred setter writes the same columns as the plain HistoryGroup setter;
                // only the two getters differ.
                SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid");
            }
        }

        public virtual ListLOINC LOINC
        {
            get
            {
                // The type is named by the string "ListLOINC" and the result is cast to ListLOINC.
                // If the string named another entity, the cast would throw InvalidCastException.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["LOINCUid"]; });
                if (value != System.DBNull.Value)
                    return (ListLOINC)GetRelatedObject("ListLOINC", value);
                else
                    return null;
            }
            set
            {
                // Writes LOINCUid on this row from the related object's LOINCUid; both sides use
                // the same column name.
                SetRelatedObject(value, "LOINCUid", "LOINCUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual ListLOINC LOINCPreferred
        {
            get
            {
                // Same Preferred pattern as HistoryGroupPreferred: the lookup runs inside the read
                // lock, and a DBNull key gives null.
                return Context.EntityObjectLock.PerformUsingReadLock<ListLOINC>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["LOINCUid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<ListLOINC>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "LOINCUid", "LOINCUid");
            }
        }

        public virtual ListNDCUnitMeasure NDCUnitMeasure
        {
            get
            {
                // NDCUnitMeasure lookup. A DBNull key gives null and any other value, Guid.Empty
                // included, is resolved.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["NDCUnitMeasureUid"]; });
                if (value != System.DBNull.Value)
                    return (ListNDCUnitMeasure)GetRelatedObject("ListNDCUnitMeasure", value);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "NDCUnitMeasureUid", "NDCUnitMeasureUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual ListNDCUnitMeasure NDCUnitMeasurePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListNDCUnitMeasure>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["NDCUnitMeasureUid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<ListNDCUnitMeasure>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "NDCUnitMeasureUid", "NDCUnitMeasureUid");
            }
        }

        public virtual ListProcedureCodeType ProcedureCodeType
        {
            get
            {
                // ProcedureCodeTypeName in ListProcedure calls this getter and turns its null into
                // "". Here null comes only from a DBNull ProcedureCodeTypeUid.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["ProcedureCodeTypeUid"]; });
                if (value != System.DBNull.Value)
                    return (ListProcedureCodeType)GetRelatedObject("ListProcedureCodeType", value);
                else
                    return null;
            }
            set
            {
                // Setting the code type object writes ProcedureCodeTypeUid, which is also the
                // column IsLabProcedure compares.
                SetRelatedObject(value, "ProcedureCodeTypeUid", "ProcedureCodeTypeUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual ListProcedureCodeType ProcedureCodeTypePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListProcedureCodeType>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["ProcedureCodeTypeUid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<ListProcedureCodeType>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "ProcedureCodeTypeUid", "ProcedureCodeTypeUid");
            }
        }

        public virtual ListProcedureGroup ProcedureGroup
        {
            get
            {
                // ProcedureGroup lookup through ProcedureGroupUid, with the same DBNull-only null
                // check as the other parents.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["ProcedureGroupUid"]; });
                if (value != System.DBNull.Value)
                    return (ListProcedureGroup)GetRelatedObject("ListProcedureGroup", value);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "ProcedureGroupUid", "ProcedureGroupUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual ListProcedureGroup ProcedureGroupPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListProcedureGroup>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["ProcedureGroupUid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<ListProcedureGroup>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "ProcedureGroupUid", "ProcedureGroupUid");
            }
        }

        /// <summary>
        /// The four modifier slots all point at ListProcedureModifier. Each slot keeps its own
        /// column (ProcedureModifier1Uid to ProcedureModifier4Uid), and every one matches against
        /// the target's ProcedureModifierUid.
        /// </summary>
        public virtual ListProcedureModifier ProcedureModifier1
        {
            get
            {
                // Reads slot 1's column. The Modifier text of the resolved object becomes the
                // first entry that IDDescriptionWithModifiers joins with ";".
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["ProcedureModifier1Uid"]; });
                if (value != System.DBNull.Value)
                    return (ListProcedureModifier)GetRelatedObject("ListProcedureModifier", value);
                else
                    return null;
            }
            set
            {
                // Slot 1 writes ProcedureModifier1Uid here and matches on the target's
                // ProcedureModifierUid. Slots 2 to 4 follow the same pattern with their own
                // column.
                SetRelatedObject(value, "ProcedureModifier1Uid", "ProcedureModifierUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual ListProcedureModifier ProcedureModifier1Preferred
        {
            get
            {
                // Preferred variant for slot 1, with the lookup done inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock<ListProcedureModifier>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["ProcedureModifier1Uid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<ListProcedureModifier>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "ProcedureModifier1Uid", "ProcedureModifierUid");
            }
        }

        public virtual ListProcedureModifier ProcedureModifier2
        {
            get
            {
                // Slot 2 reads its own column but resolves against the same ListProcedureModifier
                // type as the other slots.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["ProcedureModifier2Uid"]; });
                if (value != System.DBNull.Value)
                    return (ListProcedureModifier)GetRelatedObject("ListProcedureModifier", value);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "ProcedureModifier2Uid", "ProcedureModifierUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual ListProcedureModifier ProcedureModifier2Preferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListProcedureModifier>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["ProcedureModifier2Uid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<ListProcedureModifier>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "ProcedureModifier2Uid", "ProcedureModifierUid");
            }
        }

        public virtual ListProcedureModifier ProcedureModifier3
        {
            get
            {
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["ProcedureModifier3Uid"]; });
                if (value != System.DBNull.Value)
                    return (ListProcedureModifier)GetRelatedObject("ListProcedureModifier", value);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "ProcedureModifier3Uid", "ProcedureModifierUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual ListProcedureModifier ProcedureModifier3Preferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListProcedureModifier>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["ProcedureModifier3Uid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<ListProcedureModifier>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "ProcedureModifier3Uid", "ProcedureModifierUid");
            }
        }

        public virtual ListProcedureModifier ProcedureModifier4
        {
            get
            {
                // Slot 4 is the last slot that IDDescriptionWithModifiers and
                // GetProcedureModifiers check.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["ProcedureModifier4Uid"]; });
                if (value != System.DBNull.Value)
                    return (ListProcedureModifier)GetRelatedObject("ListProcedureModifier", value);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "ProcedureModifier4Uid", "ProcedureModifierUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual ListProcedureModifier ProcedureModifier4Preferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListProcedureModifier>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["ProcedureModifier4Uid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<ListProcedureModifier>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "ProcedureModifier4Uid", "ProcedureModifierUid");
            }
        }

        public virtual ListProcedureServiceType ProcedureServiceType
        {
            get
            {
                // ProcedureServiceType lookup through ProcedureServiceTypeUid. As with the other
                // parents, only DBNull yields null.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["ProcedureServiceTypeUid"]; });
                if (value != System.DBNull.Value)
                    return (ListProcedureServiceType)GetRelatedObject("ListProcedureServiceType", value);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "ProcedureServiceTypeUid", "ProcedureServiceTypeUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual ListProcedureServiceType ProcedureServiceTypePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListProcedureServiceType>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["ProcedureServiceTypeUid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<ListProcedureServiceType>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "ProcedureServiceTypeUid", "ProcedureServiceTypeUid");
            }
        }

        public virtual ListServiceSite ServiceSite
        {
            get
            {
                // ServiceSite lookup. DBNull gives null, as in every parent getter here.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["ServiceSiteUid"]; });
                if (value != System.DBNull.Value)
                    return (ListServiceSite)GetRelatedObject("ListServiceSite", value);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual ListServiceSite ServiceSitePreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListServiceSite>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["ServiceSiteUid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<ListServiceSite>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
            }
        }

        /// <summary>
        /// Description and Description2 both resolve to MasterSnomedDescription, through
        /// DescriptionUid and DescriptionUid2 respectively.
        /// </summary>
        public virtual MasterSnomedDescription Description
        {
            get
            {
                // Description reads DescriptionUid. Description2 further down reads
                // DescriptionUid2 but resolves the same MasterSnomedDescription type.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["DescriptionUid"]; });
                if (value != System.DBNull.Value)
                    return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", value);
                else
                    return null;
            }
            set
            {
                SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual MasterSnomedDescription DescriptionPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<MasterSnomedDescription>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["DescriptionUid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<MasterSnomedDescription>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
            }
        }

        public virtual MasterSnomedDescription Description2
        {
            get
            {
                // Second description slot. The type name passed to GetRelatedObject is the same as
                // for Description; only the column read differs.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["DescriptionUid2"]; });
                if (value != System.DBNull.Value)
                    return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", value);
                else
                    return null;
            }
            set
            {
                // This row's column is DescriptionUid2, while the key on MasterSnomedDescription
                // is DescriptionUid. The two names differ on purpose.
                SetRelatedObject(value, "DescriptionUid2", "DescriptionUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual MasterSnomedDescription Description2Preferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<MasterSnomedDescription>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["DescriptionUid2"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<MasterSnomedDescription>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "DescriptionUid2", "DescriptionUid");
            }
        }

        /// <summary>
        /// The provider is matched on its CorporationUid key, not on a column named
        /// MedicalServicesProviderUid.
        /// </summary>
        public virtual MedicalServicesProvider MedicalServicesProvider
        {
            get
            {
                // The value in the MedicalServicesProviderUid column is passed to GetRelatedObject
                // as the key of a MedicalServicesProvider.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => { return base.Row["MedicalServicesProviderUid"]; });
                if (value != System.DBNull.Value)
                    return (MedicalServicesProvider)GetRelatedObject("MedicalServicesProvider", value);
                else
                    return null;
            }
            set
            {
                // Writes MedicalServicesProviderUid on this row from the provider's
                // CorporationUid.
                SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid");
            }
        }

        /// <summary>
        /// Load the object preferentially from the database, set a reference to it
        /// </summary>
        public virtual MedicalServicesProvider MedicalServicesProviderPreferred
        {
            get
            {
                // Preferred lookup keyed by the same column value, run inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock<MedicalServicesProvider>(emap.TableName, () =>
                {
                    object fkvalue = base.Row["MedicalServicesProviderUid"];

                    if (fkvalue != System.DBNull.Value)
                        return this.Context.GetObjectFromTable<MedicalServicesProvider>(fkvalue, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                }
                );
            }
            set
            {
                SetRelatedObject(value, "MedicalServicesProviderUid", "CorporationUid");
            }
        }

        /// <summary>
        /// Child relation accessors return the objects created in the constructor. They are
        /// readonly and never null after construction.
        /// </summary>
        public ChargeCaptureProcedureRelation ChargeCaptureProcedureProcedure
        {
            get
            {
                // Returns the field set in the constructor, with no lazy creation, so every call
                // gives the same object.
                return _ChargeCaptureProcedureProcedure;
            }
        }

        public GarvivexListPayorPlanSetRangeRelation GarvivexListPayorPlanSetRangeToProcedure
        {
            get
            {
                return _GarvivexListPayorPlanSetRangeToProcedure;
            }
        }

        public GarvivexRelApprovalSettingRelation GarvivexRelApprovalSettingProcedure
        {
            get
            {
                return _GarvivexRelApprovalSettingProcedure;
            }
        }

        public ClaimFormatValueRelation ClaimFormatValueProcedure
        {
            get
            {
                return _ClaimFormatValueProcedure;
            }
        }

        public CollectionStatusGlobalRelation CollectionStatusGlobalFeeDefaultProcedure
        {
            get
            {
                // A different object from CollectionStatusGlobalOverrideProcedure, even though
                // both have the same type.
                return _CollectionStatusGlobalFeeDefaultProcedure;
            }
        }

        public CollectionStatusGlobalRelation CollectionStatusGlobalOverrideProcedure
        {
            get
            {
                return _CollectionStatusGlobalOverrideProcedure;
            }
        }

        public CppSORelation CppSOProcedure
        {
            get
            {
                return _CppSOProcedure;
            }
        }

        public CppSPRelation CppSPProcedure
        {
            get
            {
                return _CppSPProcedure;
            }
        }

        public CustomizeLinkRelation CustomizeLinkProcedure
        {
            get
            {
                return _CustomizeLinkProcedure;
            }
        }

        public FeeScheduleFeeRelation FeeScheduleFeeProcedure
        {
            get
            {
                return _FeeScheduleFeeProcedure;
            }
        }

        public ListAppointmentTypeRelation ListAppointmentTypeChargeCancelationProcedure
        {
            get
            {
                return _ListAppointmentTypeChargeCancelationProcedure;
            }
        }

        public ListEduFormRelation ListEduFormProcedure
        {
            get
            {
                return _ListEduFormProcedure;
            }
        }

        public ListMacroProcedureRelation ListMacroProcedureProcedure
        {
            get
            {
                // Returns the relation built with Cascade for both rules.
                return _ListMacroProcedureProcedure;
            }
        }

        public MedicationSIGRelation MedicationSIGProcedure
        {
            get
            {
                return _MedicationSIGProcedure;
            }
        }

        public PatientHistoryDetailRelation PatientHistoryDetailProcedure
        {
            get
            {
                return _PatientHistoryDetailProcedure;
            }
        }

        public PatientHMRuleDetailRelation PatientHMRuleDetailProcedure
        {
            get
            {
                return _PatientHMRuleDetailProcedure;
            }
        }

        public PatientProcedureHistoryRelation PatientProcedureHistoryProcedure
        {
            get
            {
                // Returns the relation built with SetNull as its second rule.
                return _PatientProcedureHistoryProcedure;
            }
        }

        public PQRINumeratorRelation PQRINumeratorProcedure
        {
            get
            {
                return _PQRINumeratorProcedure;
            }
        }

        public ProcedureNotePageRelation ProcedureNotePageProcedure
        {
            get
            {
                return _ProcedureNotePageProcedure;
            }
        }

        public RelCaseAuthorizationCodeSetProcedureRelation RelCaseAuthorizationCodeSetProcedureProcedure
        {
            get
            {
                return _RelCaseAuthorizationCodeSetProcedureProcedure;
            }
        }

        public RelCaseAuthorizationProcRangeRelation RelCaseAuthorizationProcRangeEndRangeProcedure
        {
            get
            {
                // End-range relation. Code that needs both range ends must read this and
                // RelCaseAuthorizationProcRangeStartRangeProcedure separately.
                return _RelCaseAuthorizationProcRangeEndRangeProcedure;
            }
        }

        public RelCaseAuthorizationProcRangeRelation RelCaseAuthorizationProcRangeStartRangeProcedure
        {
            get
            {
                return _RelCaseAuthorizationProcRangeStartRangeProcedure;
            }
        }

        public RelCCSymptomHpiRelation RelCCSymptomHpiProcedure
        {
            get
            {
                return _RelCCSymptomHpiProcedure;
            }
        }

        public RelChargeTicketSORelation RelChargeTicketSOProcedure
        {
            get
            {
                return _RelChargeTicketSOProcedure;
            }
        }

        public RelChargeTicketSPRelation RelChargeTicketSPProcedure
        {
            get
            {
                return _RelChargeTicketSPProcedure;
            }
        }

        public RelDiagnosisProcedureRelation RelDiagnosisProcedureProcedure
        {
            get
            {
                return _RelDiagnosisProcedureProcedure;
            }
        }

        public RelEduFormProcedureRelation RelEduFormProcedureProcedure
        {
            get
            {
                // One of the five relations built with Cascade as the second rule and None as the
                // first.
                return _RelEduFormProcedureProcedure;
            }
        }

        public RelFormLayoutProcedureRelation RelFormLayoutProcedureProcedure
        {
            get
            {
                return _RelFormLayoutProcedureProcedure;
            }
        }

        public RelHMRuleProcedureRelation RelHMRuleProcedureProcedure
        {
            get
            {
                return _RelHMRuleProcedureProcedure;
            }
        }

        public RelObservationProcedureRelation RelObservationProcedureProcedure
        {
            get
            {
                return _RelObservationProcedureProcedure;
            }
        }

        public RelPracticeProcedureForEligibilityCheckRelation RelPracticeProcedureForEligibilityCheckProcedure
        {
            get
            {
                return _RelPracticeProcedureForEligibilityCheckProcedure;
            }
        }

        public RelProcedureCaseAuthorizationCodeSetRelation RelProcedureCaseAuthorizationCodeSetProcedure
        {
            get
            {
                return _RelProcedureCaseAuthorizationCodeSetProcedure;
            }
        }

        public RelProcedureCategoryRelation RelProcedureCategoryProcedure
        {
            get
            {
                return _RelProcedureCategoryProcedure;
            }
        }

        public RelProcedureDpnRelation RelProcedureDpnProcedure
        {
            get
            {
                return _RelProcedureDpnProcedure;
            }
        }

        public RelProcedureHistoryTermProcedureRelation RelProcedureHistoryTermProcedureProcedure
        {
            get
            {
                return _RelProcedureHistoryTermProcedureProcedure;
            }
        }

        public RelProcedureLaboratoryOrderRelation RelProcedureLaboratoryOrderProcedure
        {
            get
            {
                return _RelProcedureLaboratoryOrderProcedure;
            }
        }

        public RelProcedureLinkRelation RelProcedureLinkProcedure
        {
            get
            {
                // Procedure side of the link relation. Code that needs links in both directions
                // must also read RelProcedureLinkLinkProcedure.
                return _RelProcedureLinkProcedure;
            }
        }

        public RelProcedureLinkRelation RelProcedureLinkLinkProcedure
        {
            get
            {
                // A separate object from RelProcedureLinkProcedure, built from the same class
                // under the LinkProcedure name.
                return _RelProcedureLinkLinkProcedure;
            }
        }

        public RelProcedurePanelProcedureRelation RelProcedurePanelProcedureProcedure
        {
            get
            {
                return _RelProcedurePanelProcedureProcedure;
            }
        }

        public RelProcedureSetProcedureRelation RelProcedureSetProcedureProcedure
        {
            get
            {
                // Owner side of procedure sets; RelProcedureSetProcedureProcedureInSet is the
                // member side.
                return _RelProcedureSetProcedureProcedure;
            }
        }

        public RelProcedureSetProcedureRelation RelProcedureSetProcedureProcedureInSet
        {
            get
            {
                // Member side of procedure sets, a separate object from the owner-side accessor
                // above.
                return _RelProcedureSetProcedureProcedureInSet;
            }
        }

        public RelProcedureTypeofVaccineRelation RelProcedureTypeofVaccineProcedure
        {
            get
            {
                // Returns the relation object itself. GetTypeOfVaccinesRelatedToProcedure returns
                // a filtered list of vaccine type Guids instead and does not read this accessor.
                return _RelProcedureTypeofVaccineProcedure;
            }
        }

        public RelReimbursementRuleProcedureRelation RelReimbursementRuleProcedureProcedure
        {
            get
            {
                return _RelReimbursementRuleProcedureProcedure;
            }
        }

        public RVUScheduleValueRelation RVUScheduleValueProcedure
        {
            get
            {
                return _RVUScheduleValueProcedure;
            }
        }

        public SuperbillProcedureRelation SuperbillProcedureProcedure
        {
            get
            {
                return _SuperbillProcedureProcedure;
            }
        }

        public SuperbillUBRelation SuperbillUBAPGProcedure
        {
            get
            {
                // First of the six SuperbillUB accessors. Each returns a different object built
                // under a different name.
                return _SuperbillUBAPGProcedure;
            }
        }

        public SuperbillUBRelation SuperbillUBDRGProcedure
        {
            get
            {
                return _SuperbillUBDRGProcedure;
            }
        }

        public SuperbillUBRelation SuperbillUBOtherProcedure1
        {
            get
            {
                return _SuperbillUBOtherProcedure1;
            }
        }

        public SuperbillUBRelation SuperbillUBOtherProcedure2
        {
            get
            {
                return _SuperbillUBOtherProcedure2;
            }
        }

        public SuperbillUBRelation SuperbillUBOtherProcedure3
        {
            get
            {
                return _SuperbillUBOtherProcedure3;
            }
        }

        public SuperbillUBRelation SuperbillUBOtherProcedure4
        {
            get
            {
                return _SuperbillUBOtherProcedure4;
            }
        }

        public VisitProcedureRelation VisitProcedureProcedure
        {
            get
            {
                return _VisitProcedureProcedure;
            }
        }

        public ViewVisitProcedureDpnRelation ViewVisitProcedureDpnProcedure
        {
            get
            {
                // View relations are exposed the same way as table relations: a readonly field
                // returned unchanged.
                return _ViewVisitProcedureDpnProcedure;
            }
        }

        public ViewCarePlanCCDARelation ViewCarePlanCCDAProcedure
        {
            get
            {
                return _ViewCarePlanCCDAProcedure;
            }
        }

        /// <summary>
        /// Returns true only when propName is one of this entity's column names and that column
        /// holds DBNull. Any other name, including relation names, returns false; it is not passed
        /// to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole check runs under the table read lock, so the column is tested in one
            // locked read.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
                // Each clause tests the name before it touches the row, and || stops at the first
                // true clause, so only the named column is read. For example,
                // IsDBNullValue("Unit") is true after UnitNull = null, and a Guid column cleared
                // with SetProperty(name, null) reads false because it holds Guid.Empty.
                return ((propName == "ProcedureUid" && base.Row["ProcedureUid"] == System.DBNull.Value) || (propName == "ExternalID" && base.Row["ExternalID"] == System.DBNull.Value) || (propName == "Inactive" && base.Row["Inactive"] == System.DBNull.Value) || (propName == "Code" && base.Row["Code"] == System.DBNull.Value) || (propName == "MasterProcedureUid" && base.Row["MasterProcedureUid"] == System.DBNull.Value) || (propName == "ProcedureCodeTypeUid" && base.Row["ProcedureCodeTypeUid"] == System.DBNull.Value) || (propName == "ProcedureServiceTypeUid" && base.Row["ProcedureServiceTypeUid"] == System.DBNull.Value) || (propName == "ServiceSiteUid" && base.Row["ServiceSiteUid"] == System.DBNull.Value) || (propName == "ProcedureGroupUid" && base.Row["ProcedureGroupUid"] == System.DBNull.Value) || (propName == "ShortDescription" && base.Row["ShortDescription"] == System.DBNull.Value) || (propName == "LongDescription" && base.Row["LongDescription"] == System.DBNull.Value) || (propName == "Notes" && base.Row["Notes"] == System.DBNull.Value) || (propName == "IsEM" && base.Row["IsEM"] == System.DBNull.Value) || (propName == "DefaultDontClaim" && base.Row["DefaultDontClaim"] == System.DBNull.Value) || (propName == "EffectiveDate" && base.Row["EffectiveDate"] == System.DBNull.Value) || (propName == "ExpirationDate" && base.Row["ExpirationDate"] == System.DBNull.Value) || (propName == "Unit" && base.Row["Unit"] == System.DBNull.Value) || (propName == "ProcedureModifier1Uid" && base.Row["ProcedureModifier1Uid"] == System.DBNull.Value) || (propName == "ProcedureModifier2Uid" && base.Row["ProcedureModifier2Uid"] == System.DBNull.Value) || (propName == "ProcedureModifier3Uid" && base.Row["ProcedureModifier3Uid"] == System.DBNull.Value) || (propName == "ProcedureModifier4Uid" && base.Row["ProcedureModifier4Uid"] == System.DBNull.Value) || (propName == "FDB_MEDID" && base.Row["FDB_MEDID"] == System.DBNull.Value) || (propName == "NDC" && base.Row["NDC"] == System.DBNull.Value) || (propName == "NDCUnitMeasureUid" && base.Row["NDCUnitMeasureUid"] == System.DBNull.Value) || (propName == "GenerateObservationOrder" && base.Row["GenerateObservationOrder"] == System.DBNull.Value) || (propName == "RevenueCode" && base.Row["RevenueCode"] == System.DBNull.Value) || (propName == "Cost" && base.Row["Cost"] == System.DBNull.Value) || (propName == "NDCQuantity" && base.Row["NDCQuantity"] == System.DBNull.Value) || (propName == "UsePracticeTaxableOption" && base.Row["UsePracticeTaxableOption"] == System.DBNull.Value) || (propName == "TaxableOption" && base.Row["TaxableOption"] == System.DBNull.Value) || (propName == "SnomedConceptID" && base.Row["SnomedConceptID"] == System.DBNull.Value) || (propName == "LOINCUid" && base.Row["LOINCUid"] == System.DBNull.Value) || (propName == "DescriptionUid" && base.Row["DescriptionUid"] == System.DBNull.Value) || (propName == "IncludeInPatientProcedure" && base.Row["IncludeInPatientProcedure"] == System.DBNull.Value) || (propName == "ShortDescriptionChangedFromMaster" && base.Row["ShortDescriptionChangedFromMaster"] == System.DBNull.Value) || (propName == "HistoryGroupUid" && base.Row["HistoryGroupUid"] == System.DBNull.Value) || (propName == "SnomedConceptID2" && base.Row["SnomedConceptID2"] == System.DBNull.Value) || (propName == "DescriptionUid2" && base.Row["DescriptionUid2"] == System.DBNull.Value) || (propName == "ImageResultsDirectlyAccessible" && base.Row["ImageResultsDirectlyAccessible"] == System.DBNull.Value) || (propName == "PurchasedServiceCharge" && base.Row["PurchasedServiceCharge"] == System.DBNull.Value) || (propName == "MedicalServicesProviderUid" && base.Row["MedicalServicesProviderUid"] == System.DBNull.Value) || (propName == "RequireDpn" && base.Row["RequireDpn"] == System.DBNull.Value) || (propName == "SortToBottom" && base.Row["SortToBottom"] == System.DBNull.Value) || (propName == "UserDefined" && base.Row["UserDefined"] == System.DBNull.Value) || (propName == "LastModifiedByUid" && base.Row["LastModifiedByUid"] == System.DBNull.Value) || (propName == "LastModifiedDate" && base.Row["LastModifiedDate"] == System.DBNull.Value));
            }
            );
        }

        /// <summary>
        /// A row is complete when every required column is non-DBNull. The constructor defaults
        /// fill all of them except Code, ShortDescription and LongDescription, so a new record
        /// becomes complete once those three are set. This getter reads the row without taking the
        /// table lock.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Unit, Cost, LastModifiedDate and all Guid foreign keys are absent from this
                // list, so clearing any of them leaves the row complete. ProcedureUid is required,
                // but SetProperty cannot make it DBNull, since null there becomes Guid.Empty.
                return (base.Row["ProcedureUid"] != System.DBNull.Value && base.Row["Inactive"] != System.DBNull.Value && base.Row["Code"] != System.DBNull.Value && base.Row["ShortDescription"] != System.DBNull.Value && base.Row["LongDescription"] != System.DBNull.Value && base.Row["IsEM"] != System.DBNull.Value && base.Row["DefaultDontClaim"] != System.DBNull.Value && base.Row["GenerateObservationOrder"] != System.DBNull.Value && base.Row["UsePracticeTaxableOption"] != System.DBNull.Value && base.Row["TaxableOption"] != System.DBNull.Value && base.Row["IncludeInPatientProcedure"] != System.DBNull.Value && base.Row["ShortDescriptionChangedFromMaster"] != System.DBNull.Value && base.Row["ImageResultsDirectlyAccessible"] != System.DBNull.Value && base.Row["RequireDpn"] != System.DBNull.Value && base.Row["SortToBottom"] != System.DBNull.Value && base.Row["UserDefined"] != System.DBNull.Value);
            }
        }
        #endregion //Class Property Declarations

        /// <summary>
        /// Gets a value by name. Nullable scalar columns return null for DBNull, so callers never
        /// see a default such as false or 0 in place of a missing value. Guid columns are returned
        /// through their typed property without that check. Unknown names go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // ListProcedure's override answers IDDescription and ProcedureCodeTypeName before
            // calling this method, so on a ListProcedure those names never reach this switch.
            switch (propName)
            {
                // Guid columns return their typed value with no DBNull check. A Guid column
                // holding Guid.Empty therefore comes back as Guid.Empty, not null.
                case "ProcedureUid": return ProcedureUid;
                // The DBNull check reads the row without the table lock. Only the typed getter
                // that follows takes it.
                case "ExternalID": if (base.Row["ExternalID"] == System.DBNull.Value) { return null; } else { return ExternalID; }
                // Booleans come back as boxed true or false, or as null for DBNull, so callers
                // must handle three states.
                case "Inactive": if (base.Row["Inactive"] == System.DBNull.Value) { return null; } else { return Inactive; }
                case "Code": if (base.Row["Code"] == System.DBNull.Value) { return null; } else { return Code; }
                case "MasterProcedureUid": return MasterProcedureUid;
                case "ProcedureCodeTypeUid": return ProcedureCodeTypeUid;
                case "ProcedureServiceTypeUid": return ProcedureServiceTypeUid;
                case "ServiceSiteUid": return ServiceSiteUid;
                case "ProcedureGroupUid": return ProcedureGroupUid;
                case "ShortDescription": if (base.Row["ShortDescription"] == System.DBNull.Value) { return null; } else { return ShortDescription; }
                case "LongDescription": if (base.Row["LongDescription"] == System.DBNull.Value) { return null; } else { return LongDescription; }
                case "Notes": if (base.Row["Notes"] == System.DBNull.Value) { return null; } else { return Notes; }
                case "IsEM": if (base.Row["IsEM"] == System.DBNull.Value) { return null; } else { return IsEM; }
                case "DefaultDontClaim": if (base.Row["DefaultDontClaim"] == System.DBNull.Value) { return null; } else { return DefaultDontClaim; }
                // Dates come back as the NeoDate built by the typed getter, not as the raw
                // DateTime in the row.
                case "EffectiveDate": if (base.Row["EffectiveDate"] == System.DBNull.Value) { return null; } else { return EffectiveDate; }
                case "ExpirationDate": if (base.Row["ExpirationDate"] == System.DBNull.Value) { return null; } else { return ExpirationDate; }
                // For example, a new row returns 1 here, and after SetProperty("Unit", null) the
                // same call returns null.
                case "Unit": if (base.Row["Unit"] == System.DBNull.Value) { return null; } else { return Unit; }
                case "ProcedureModifier1Uid": return ProcedureModifier1Uid;
                case "ProcedureModifier2Uid": return ProcedureModifier2Uid;
                case "ProcedureModifier3Uid": return ProcedureModifier3Uid;
                case "ProcedureModifier4Uid": return ProcedureModifier4Uid;
                case "FDB_MEDID": if (base.Row["FDB_MEDID"] == System.DBNull.Value) { return null; } else { return FDB_MEDID; }
                case "NDC": if (base.Row["NDC"] == System.DBNull.Value) { return null; } else { return NDC; }
                case "NDCUnitMeasureUid": return NDCUnitMeasureUid;
                case "GenerateObservationOrder": if (base.Row["GenerateObservationOrder"] == System.DBNull.Value) { return null; } else { return GenerateObservationOrder; }
                case "RevenueCode": if (base.Row["RevenueCode"] == System.DBNull.Value) { return null; } else { return RevenueCode; }
                case "Cost": if (base.Row["Cost"] == System.DBNull.Value) { return null; } else { return Cost; }
                case "NDCQuantity": if (base.Row["NDCQuantity"] == System.DBNull.Value) { return null; } else { return NDCQuantity; }
                case "UsePracticeTaxableOption": if (base.Row["UsePracticeTaxableOption"] == System.DBNull.Value) { return null; } else { return UsePracticeTaxableOption; }
                // Returned boxed as a short. Unboxing the result directly as int throws
                // InvalidCastException, so callers must unbox to short first.
                case "TaxableOption": if (base.Row["TaxableOption"] == System.DBNull.Value) { return null; } else { return TaxableOption; }
                case "SnomedConceptID": if (base.Row["SnomedConceptID"] == System.DBNull.Value) { return null; } else { return SnomedConceptID; }
                case "LOINCUid": return LOINCUid;
                case "DescriptionUid": return DescriptionUid;
                case "IncludeInPatientProcedure": if (base.Row["IncludeInPatientProcedure"] == System.DBNull.Value) { return null; } else { return IncludeInPatientProcedure; }
                case "ShortDescriptionChangedFromMaster": if (base.Row["ShortDescriptionChangedFromMaster"] == System.DBNull.Value) { return null; } else { return ShortDescriptionChangedFromMaster; }
                case "HistoryGroupUid": return HistoryGroupUid;
                case "SnomedConceptID2": if (base.Row["SnomedConceptID2"] == System.DBNull.Value) { return null; } else { return SnomedConceptID2; }
                case "DescriptionUid2": return DescriptionUid2;
                case "ImageResultsDirectlyAccessible": if (base.Row["ImageResultsDirectlyAccessible"] == System.DBNull.Value) { return null; } else { return ImageResultsDirectlyAccessible; }
                case "PurchasedServiceCharge": if (base.Row["PurchasedServiceCharge"] == System.DBNull.Value) { return null; } else { return PurchasedServiceCharge; }
                case "MedicalServicesProviderUid": return MedicalServicesProviderUid;
                case "RequireDpn": if (base.Row["RequireDpn"] == System.DBNull.Value) { return null; } else { return RequireDpn; }
                case "SortToBottom": if (base.Row["SortToBottom"] == System.DBNull.Value) { return null; } else { return SortToBottom; }
                // Also a boxed short, like TaxableOption.
                case "UserDefined": if (base.Row["UserDefined"] == System.DBNull.Value) { return null; } else { return UserDefined; }
                case "LastModifiedByUid": return LastModifiedByUid;
                // Returns the local time produced by the LastModifiedDate getter, not the UTC
                // value stored in the row.
                case "LastModifiedDate": if (base.Row["LastModifiedDate"] == System.DBNull.Value) { return null; } else { return LastModifiedDate; }
                // Relation names return the resolved parent object, or null when the foreign key
                // is DBNull.
                case "HistoryGroup": return HistoryGroup;
                case "LOINC": return LOINC;
                case "NDCUnitMeasure": return NDCUnitMeasure;
                case "ProcedureCodeType": return ProcedureCodeType;
                case "ProcedureGroup": return ProcedureGroup;
                case "ProcedureModifier1": return ProcedureModifier1;
                case "ProcedureModifier2": return ProcedureModifier2;
                case "ProcedureModifier3": return ProcedureModifier3;
                case "ProcedureModifier4": return ProcedureModifier4;
                case "ProcedureServiceType": return ProcedureServiceType;
                case "ServiceSite": return ServiceSite;
                case "Description": return Description;
                case "Description2": return Description2;
                case "MedicalServicesProvider": return MedicalServicesProvider;
                // Relation accessor names such as ChargeCaptureProcedureProcedure are not cases
                // here and fall through to the base class.
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets a value by name, converting it with Convert.ChangeType. For example, the string "5"
        /// for Unit becomes 5; a value that cannot be converted throws. Null clears nullable scalar
        /// columns to DBNull under the write lock. Unknown names go to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            // A Guid column accepts only a value that is already a Guid. Guid does not implement
            // IConvertible, and Convert.ChangeType throws InvalidCastException for a string such
            // as the text form of a Guid.
            switch (propName)
            {
                // For Guid columns, null becomes Guid.Empty rather than DBNull, so the column ends
                // up holding the empty Guid.
                case "ProcedureUid": ProcedureUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                // Null writes DBNull directly to the row inside the write lock, bypassing the
                // ExternalID setter; the lambda's returned value is discarded.
                case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["ExternalID"] = System.DBNull.Value; return o_; }); } else { ExternalID = (string)Convert.ChangeType(value, typeof(string)); } break;
                // Convert.ChangeType to bool accepts "true" or "False" and any number, where 0 is
                // false and anything else is true. A string such as "1" throws FormatException.
                case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["Inactive"] = System.DBNull.Value; return o_; }); } else { Inactive = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                // Clearing Code to DBNull makes IsComplete false until a new code is set.
                case "Code": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["Code"] = System.DBNull.Value; return o_; }); } else { Code = (string)Convert.ChangeType(value, typeof(string)); } break;
                // Null becomes Guid.Empty here, which IsDBNullValue("MasterProcedureUid") then
                // reports as not DBNull.
                case "MasterProcedureUid": MasterProcedureUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                // A null code type becomes Guid.Empty. ProcedureCodeType then looks up Guid.Empty
                // instead of returning null, because its check is only for DBNull.
                case "ProcedureCodeTypeUid": ProcedureCodeTypeUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "ProcedureServiceTypeUid": ProcedureServiceTypeUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "ServiceSiteUid": ServiceSiteUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "ProcedureGroupUid": ProcedureGroupUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "ShortDescription": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["ShortDescription"] = System.DBNull.Value; return o_; }); } else { ShortDescription = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "LongDescription": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["LongDescription"] = System.DBNull.Value; return o_; }); } else { LongDescription = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["Notes"] = System.DBNull.Value; return o_; }); } else { Notes = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "IsEM": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["IsEM"] = System.DBNull.Value; return o_; }); } else { IsEM = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "DefaultDontClaim": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["DefaultDontClaim"] = System.DBNull.Value; return o_; }); } else { DefaultDontClaim = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                // Dates are wrapped in a NeoDate built from the raw value. The setter then stores
                // the NeoDate's DateTime.
                case "EffectiveDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["EffectiveDate"] = System.DBNull.Value; return o_; }); } else { EffectiveDate = new Neo.Core.NeoDate(value); } break;
                case "ExpirationDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["ExpirationDate"] = System.DBNull.Value; return o_; }); } else { ExpirationDate = new Neo.Core.NeoDate(value); } break;
                // A value such as 2.6 passed for an int column is converted by Convert.ChangeType,
                // which rounds it to 3 rather than truncating.
                case "Unit": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["Unit"] = System.DBNull.Value; return o_; }); } else { Unit = (int)Convert.ChangeType(value, typeof(int)); } break;
                // Null for a modifier slot stores Guid.Empty. GetProcedureModifiers skips that
                // slot, but the ProcedureModifier1 getter still passes the value to
                // GetRelatedObject.
                case "ProcedureModifier1Uid": ProcedureModifier1Uid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "ProcedureModifier2Uid": ProcedureModifier2Uid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "ProcedureModifier3Uid": ProcedureModifier3Uid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "ProcedureModifier4Uid": ProcedureModifier4Uid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                // Convert.ChangeType to int rounds halves to the even neighbour: 2.5 becomes 2 and
                // 3.5 becomes 4.
                case "FDB_MEDID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["FDB_MEDID"] = System.DBNull.Value; return o_; }); } else { FDB_MEDID = (int)Convert.ChangeType(value, typeof(int)); } break;
                case "NDC": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["NDC"] = System.DBNull.Value; return o_; }); } else { NDC = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "NDCUnitMeasureUid": NDCUnitMeasureUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "GenerateObservationOrder": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["GenerateObservationOrder"] = System.DBNull.Value; return o_; }); } else { GenerateObservationOrder = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "RevenueCode": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["RevenueCode"] = System.DBNull.Value; return o_; }); } else { RevenueCode = (string)Convert.ChangeType(value, typeof(string)); } break;
                // String input is parsed with the current culture, so "1,5" and "1.5" can give
                // different results or throw, depending on the machine's locale.
                case "Cost": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["Cost"] = System.DBNull.Value; return o_; }); } else { Cost = (decimal)Convert.ChangeType(value, typeof(decimal)); } break;
                case "NDCQuantity": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["NDCQuantity"] = System.DBNull.Value; return o_; }); } else { NDCQuantity = (string)Convert.ChangeType(value, typeof(string)); } break;
                // Setting this through SetProperty changes which branch ListProcedure.Taxability
                // takes on its next read.
                case "UsePracticeTaxableOption": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["UsePracticeTaxableOption"] = System.DBNull.Value; return o_; }); } else { UsePracticeTaxableOption = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "TaxableOption": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["TaxableOption"] = System.DBNull.Value; return o_; }); } else { TaxableOption = (short)Convert.ChangeType(value, typeof(short)); } break;
                case "SnomedConceptID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["SnomedConceptID"] = System.DBNull.Value; return o_; }); } else { SnomedConceptID = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "LOINCUid": LOINCUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "DescriptionUid": DescriptionUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "IncludeInPatientProcedure": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["IncludeInPatientProcedure"] = System.DBNull.Value; return o_; }); } else { IncludeInPatientProcedure = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "ShortDescriptionChangedFromMaster": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["ShortDescriptionChangedFromMaster"] = System.DBNull.Value; return o_; }); } else { ShortDescriptionChangedFromMaster = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "HistoryGroupUid": HistoryGroupUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "SnomedConceptID2": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["SnomedConceptID2"] = System.DBNull.Value; return o_; }); } else { SnomedConceptID2 = (string)Convert.ChangeType(value, typeof(string)); } break;
                case "DescriptionUid2": DescriptionUid2 = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "ImageResultsDirectlyAccessible": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["ImageResultsDirectlyAccessible"] = System.DBNull.Value; return o_; }); } else { ImageResultsDirectlyAccessible = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                // Same decimal conversion as Cost. Null clears the column to DBNull, and
                // PurchasedServiceChargeNull then reads null.
                case "PurchasedServiceCharge": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["PurchasedServiceCharge"] = System.DBNull.Value; return o_; }); } else { PurchasedServiceCharge = (decimal)Convert.ChangeType(value, typeof(decimal)); } break;
                case "MedicalServicesProviderUid": MedicalServicesProviderUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                case "RequireDpn": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["RequireDpn"] = System.DBNull.Value; return o_; }); } else { RequireDpn = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                case "SortToBottom": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["SortToBottom"] = System.DBNull.Value; return o_; }); } else { SortToBottom = (bool)Convert.ChangeType(value, typeof(bool)); } break;
                // Same short conversion as TaxableOption, so a value outside the short range
                // throws instead of wrapping; a new row starts at 1.
                case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["UserDefined"] = System.DBNull.Value; return o_; }); } else { UserDefined = (short)Convert.ChangeType(value, typeof(short)); } break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
                // The value is converted to DateTime and passed to the LastModifiedDate setter,
                // which shifts it to UTC unless its kind is Utc or it equals MinValue.
                case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { object o_ = base.Row["LastModifiedDate"] = System.DBNull.Value; return o_; }); } else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
                // Names not handled here, including relation names and computed names, go to the
                // base class. ListProcedure does not override SetProperty, so IDDescription
                // reaches the base as well.
                default: base.SetProperty(propName, value); break;
            }
        }

    }
}
