/*
 * Backs each Visit object with one data row, which the partial Visit class, for instance
 * AddDiagnosis and the visit-type reason methods, works through. Typed properties read and write
 * its columns. On a new row the constructor first fills the defaults. It then registers the child
 * collections, the parent links read from the visit's own key columns, and the one-to-one children
 * keyed by VisitUid. GetProperty, SetProperty and IsDBNullValue reach the same columns by name,
 * mapping DBNull to null and back, while the ObservationTemplates list is parsed lazily, cached,
 * and written back to its column when Validate runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated data-layer base for one Visit row. It fills defaults on new rows, maps each column
	/// to a typed property, registers the parent and child relations, and offers name-based access
	/// through GetProperty and SetProperty. Row reads and writes go through the context's per-table
	/// lock, keyed by the table name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitBase : Neo.Framework.EntityObject<Visit>, IHasCustomType
	{
		/// <summary>
		/// Each child collection is built once in the constructor and never replaced, so callers
		/// can keep the instance they get from the matching property.
		/// </summary>
		readonly ASLVAdditionalInformationRelation _ASLVAdditionalInformationVisit;
		readonly ClinicalDecisionSupportResultsRelation _ClinicalDecisionSupportResultsVisit;
		readonly eRxOutboundRelation _eRxOutboundVisit;
		readonly FaxQueueRelation _FaxQueueVisit;
		readonly ImmunizationHistoryRelation _ImmunizationHistoryVisit;
		readonly MedicationSIGRelation _MedicationSIGVisit;
		readonly MessageRelation _MessageVisit;
		readonly MessageANRelation _MessageANVisit;
		readonly MessageAuthorizationRelation _MessageAuthorizationVisit;
		readonly MessageERxRefillRequestRelation _MessageERxRefillRequestVisit;
		readonly MessageInstantMessageRelation _MessageInstantMessageVisit;
		readonly MessagePatientLabOrderRelation _MessagePatientLabOrderVisit;
		readonly MessageRxRefillRelation _MessageRxRefillVisit;
		readonly MessageVisitBillingRelation _MessageVisitBillingVisit;
		/// <summary>
		/// This field and the next share one class, so the compiler cannot catch code that uses one
		/// where the other was meant. Only the name string given to each in the constructor decides
		/// which of the two visit links the collection follows.
		/// </summary>
		readonly ObservationOrderRelation _ObservationOrderResultingVisit;
		readonly ObservationOrderRelation _ObservationOrderVisit;
		readonly ObservationValueRelation _ObservationValueVisit;
		/// <summary>
		/// The relation name here ends in LoggedFromVisit rather than Visit. The string passed in
		/// the constructor, not this field's name, is what GetRelationInfo and AddRelation match
		/// on, so a rename must change the string and the entity map together.
		/// </summary>
		readonly PatientCareManagementLogRelation _PatientCareManagementLogLoggedFromVisit;
		readonly PatientCP_CarePlanRelation _PatientCP_CarePlanVisit;
		readonly PatientCP_GoalHistoryRelation _PatientCP_GoalHistoryVisit;
		readonly PatientCP_GoalReviewHistoryRelation _PatientCP_GoalReviewHistoryVisit;
		readonly PatientCP_HealthConcernHistoryRelation _PatientCP_HealthConcernHistoryVisit;
		readonly PatientCP_InterventionHistoryRelation _PatientCP_InterventionHistoryVisit;
		readonly PatientFamilyHistoryRelation _PatientFamilyHistoryVisit;
		readonly PatientHistoryRelation _PatientHistoryVisit;
		readonly PatientMedicalDeviceHistoryRelation _PatientMedicalDeviceHistoryVisit;
		readonly PatientProblemDiagnosisHistoryRelation _PatientProblemDiagnosisHistoryVisit;
		readonly PatientProcedureHistoryRelation _PatientProcedureHistoryVisit;
		/// <summary>
		/// As with the ObservationOrder pair, both PatientRecall fields are of one class.
		/// PatientRecallOriginVisit and PatientRecallVisit differ only in the relation name handed
		/// to their constructor calls, and each property returns its own field.
		/// </summary>
		readonly PatientRecallRelation _PatientRecallOriginVisit;
		readonly PatientRecallRelation _PatientRecallVisit;
		readonly PatientReferralRelation _PatientReferralVisit;
		readonly PDMPResponseRelation _PDMPResponseVisit;
		readonly PQRIHistoryRelation _PQRIHistoryVisit;
		readonly RecordDisclosureAuditRelation _RecordDisclosureAuditVisit;
		readonly RelAttachmentGroupRelation _RelAttachmentGroupVisit;
		readonly RelPatientMedicationRelation _RelPatientMedicationEnteredFromVisit;
		readonly RelScheduledEduFormRelation _RelScheduledEduFormVisit;
		readonly RelVisitMedicationRelation _RelVisitMedicationVisit;
		readonly ScheduledPQRIUpdateRelation _ScheduledPQRIUpdateVisit;
		readonly SuperbillRelation _SuperbillVisit;
		readonly VisitAccessRelation _VisitAccessVisit;
		readonly VisitAssessmentFormRelation _VisitAssessmentFormVisit;
		readonly VisitCCRelation _VisitCCVisit;
		readonly VisitCheckListDataRelation _VisitCheckListDataVisit;
		/// <summary>
		/// GetFirstVisitComment in the partial class reads this collection. It returns null when
		/// the collection is null or empty; otherwise it sorts by DisplayOrder ascending and takes
		/// the first item, which SaveVisitTypeReason then uses to hold VisitTypeComment.
		/// </summary>
		readonly VisitCommentRelation _VisitCommentVisit;
		readonly VisitCoSignRelation _VisitCoSignVisit;
		/// <summary>
		/// AddDiagnosis walks this collection, casts each item to VisitDiagnosis and leaves out
		/// rows whose IsDeleted is set. Only the remaining rows take part in DisplayOrder: they
		/// give the maximum for a bottom insert, or are each shifted down by one for a top insert.
		/// </summary>
		readonly VisitDiagnosisRelation _VisitDiagnosisVisit;
		readonly VisitEduFormRelation _VisitEduFormVisit;
		readonly VisitGraphicNotesRelation _VisitGraphicNotesVisit;
		readonly VisitHpiRelation _VisitHpiVisit;
		readonly VisitOutsideProviderRelation _VisitOutsideProviderVisit;
		readonly VisitPERelation _VisitPEVisit;
		readonly VisitPlanDiagnosisRelation _VisitPlanDiagnosisVisit;
		readonly VisitProcedureRelation _VisitProcedureVisit;
		readonly VisitRosRelation _VisitRosVisit;
		readonly VisitSmartChartRelation _VisitSmartChartVisit;
		readonly VisitTranscriptionRelation _VisitTranscriptionVisit;
		readonly VisitVoiceAttachmentRelation _VisitVoiceAttachmentVisit;
		readonly VisitWatchItemRelation _VisitWatchItemVisit;
		/// <summary>
		/// The last three fields are view-backed relations registered with Rule.None on both sides.
		/// Their rows are reached only through the matching collection properties near the end of
		/// the object-access region.
		/// </summary>
		readonly ViewResultTrackingRelation _ViewResultTrackingVisit;
		readonly ViewVisitProcedureDpnRelation _ViewVisitProcedureDpnVisit;
		readonly ViewCarePlanCCDARelation _ViewCarePlanCCDAVisit;
		/// <summary>
		/// This is a cache of the parsed ObservationTemplates column. Null means it has not been
		/// built yet, or was dropped by ReloadProperties or the setter. The row column stays the
		/// stored form.
		/// </summary>
		protected UidList observationTemplates;
		/// <summary>
		/// The row and context come from the framework. Defaults are applied only when the row is
		/// new, and relations are registered on every construction, whether the row is new or
		/// loaded.
		/// </summary>
		public VisitBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Loaded rows are left untouched, so a column that is null in the database stays null
			// here. Only rows created in this context get defaults.
			if (this.IsCreated)
			{
			// The defaults are written under the table's write lock. Other readers of this table
			// never see a half-initialised row.
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
			// Every default below fills a column only when it is still DBNull. A value the caller
			// put into the row before construction is kept.
			if (Row["VisitUid"] == DBNull.Value)
			{
			    // The key is filled before any relation is registered below. So VisitUid already
			    // holds a value when the one-to-one child getters look up by it, and when
			    // SaveVisitTypeReason copies it onto a comment it creates for this visit.
			    Row["VisitUid"] = Guid.NewGuid();
			}
			if (Row["ClinicalNoteTypeUid"] == DBNull.Value)
			{
			    // A fixed note type is the default, so a new visit links to that list entry unless
			    // the caller chose another. The value is compared and looked up as it stands; do
			    // not change it without the matching list row.
			    Row["ClinicalNoteTypeUid"] = new Guid("10101010-1111-0000-0000-000000000001");
			}
			// SuperbillRequired is the one flag in this block that starts true; every other
			// boolean default here is false. A new visit therefore asks for a superbill unless the
			// caller stored false in the row before construction.
			if (Row["SuperbillRequired"] == DBNull.Value)
			{
			    Row["SuperbillRequired"] = true;
			}
			// A new visit starts open. CompletedDate gets no default, so it stays DBNull, and
			// CompletedDateNull reads null, until a caller records completion; nothing in
			// VisitBase sets the two columns together.
			if (Row["IsCompleted"] == DBNull.Value)
			{
			    Row["IsCompleted"] = false;
			}
			// Emergency, ABN and PatientDeclinedClinicalSummary are all among the columns
			// IsComplete requires. Filling them here keeps a fresh row from failing that check on
			// flags the caller never touched.
			if (Row["Emergency"] == DBNull.Value)
			{
			    Row["Emergency"] = false;
			}
			if (Row["CosignStatusID"] == DBNull.Value)
			{
			    // The cosign status starts at zero. The property reads this column as Int16.
			    Row["CosignStatusID"] = 0;
			}
			if (Row["ABN"] == DBNull.Value)
			{
			    Row["ABN"] = false;
			}
			if (Row["PatientDeclinedClinicalSummary"] == DBNull.Value)
			{
			    Row["PatientDeclinedClinicalSummary"] = false;
			}
			if (Row["LastModifiedDate"] == DBNull.Value)
			{
			    // The timestamp is stored in UTC. The LastModifiedDate getter converts it to local
			    // time on read.
			    Row["LastModifiedDate"] = DateTime.UtcNow;
			}
			// These two flags are defaulted although IsComplete does not check them. On a new row
			// they read false rather than DBNull, so SavedByBillingProviderNull and
			// SavedByRenderingProviderNull return false, not null, until a caller clears them.
			if (Row["SavedByBillingProvider"] == DBNull.Value)
			{
			    Row["SavedByBillingProvider"] = false;
			}
			if (Row["SavedByRenderingProvider"] == DBNull.Value)
			{
			    Row["SavedByRenderingProvider"] = false;
			}
			// With IsEM and HasPerformedProcedure, this block fills ten of the fourteen columns
			// IsComplete checks. They are VisitUid, ClinicalNoteTypeUid, SuperbillRequired,
			// IsCompleted, Emergency, CosignStatusID, ABN, PatientDeclinedClinicalSummary and
			// these two.
			if (Row["IsEM"] == DBNull.Value)
			{
			    Row["IsEM"] = false;
			}
			if (Row["HasPerformedProcedure"] == DBNull.Value)
			{
			    Row["HasPerformedProcedure"] = false;
			}
			});
			}


			// The two Rule arguments set what happens to dependent rows when the visit changes.
			// Cascade carries the change to the children, SetNull clears their link to this visit,
			// and None leaves them as they are. The name string must match the relation name in
			// the entity map, or GetRelationInfo cannot find it.
			this._ASLVAdditionalInformationVisit = new ASLVAdditionalInformationRelation(this, "ASLVAdditionalInformationVisit", Rule.None, Rule.Cascade);
			// Each child relation follows the same two steps. The relation object is built and
			// kept in its readonly field, and then that very instance is handed to AddRelation
			// with the entity map's metadata for the same name, so the field and the framework
			// share one collection object.
			this.AddRelation<ASLVAdditionalInformation>("ASLVAdditionalInformationVisit", EntityMap.GetRelationInfo("ASLVAdditionalInformationVisit"), this._ASLVAdditionalInformationVisit);
			this._ClinicalDecisionSupportResultsVisit = new ClinicalDecisionSupportResultsRelation(this, "ClinicalDecisionSupportResultsVisit", Rule.None, Rule.Cascade);
			this.AddRelation<ClinicalDecisionSupportResults>("ClinicalDecisionSupportResultsVisit", EntityMap.GetRelationInfo("ClinicalDecisionSupportResultsVisit"), this._ClinicalDecisionSupportResultsVisit);
			// Rule.None on both sides means messages, orders, faxes and similar records keep
			// pointing at this visit and are not removed with it.
			this._eRxOutboundVisit = new eRxOutboundRelation(this, "eRxOutboundVisit", Rule.None, Rule.None);
			this.AddRelation<eRxOutbound>("eRxOutboundVisit", EntityMap.GetRelationInfo("eRxOutboundVisit"), this._eRxOutboundVisit);
			this._FaxQueueVisit = new FaxQueueRelation(this, "FaxQueueVisit", Rule.None, Rule.None);
			this.AddRelation<FaxQueue>("FaxQueueVisit", EntityMap.GetRelationInfo("FaxQueueVisit"), this._FaxQueueVisit);
			this._ImmunizationHistoryVisit = new ImmunizationHistoryRelation(this, "ImmunizationHistoryVisit", Rule.None, Rule.None);
			this.AddRelation<ImmunizationHistory>("ImmunizationHistoryVisit", EntityMap.GetRelationInfo("ImmunizationHistoryVisit"), this._ImmunizationHistoryVisit);
			this._MedicationSIGVisit = new MedicationSIGRelation(this, "MedicationSIGVisit", Rule.None, Rule.None);
			this.AddRelation<MedicationSIG>("MedicationSIGVisit", EntityMap.GetRelationInfo("MedicationSIGVisit"), this._MedicationSIGVisit);
			this._MessageVisit = new MessageRelation(this, "MessageVisit", Rule.None, Rule.None);
			this.AddRelation<Message>("MessageVisit", EntityMap.GetRelationInfo("MessageVisit"), this._MessageVisit);
			this._MessageANVisit = new MessageANRelation(this, "MessageANVisit", Rule.None, Rule.None);
			this.AddRelation<MessageAN>("MessageANVisit", EntityMap.GetRelationInfo("MessageANVisit"), this._MessageANVisit);
			this._MessageAuthorizationVisit = new MessageAuthorizationRelation(this, "MessageAuthorizationVisit", Rule.None, Rule.None);
			this.AddRelation<MessageAuthorization>("MessageAuthorizationVisit", EntityMap.GetRelationInfo("MessageAuthorizationVisit"), this._MessageAuthorizationVisit);
			this._MessageERxRefillRequestVisit = new MessageERxRefillRequestRelation(this, "MessageERxRefillRequestVisit", Rule.None, Rule.None);
			this.AddRelation<MessageERxRefillRequest>("MessageERxRefillRequestVisit", EntityMap.GetRelationInfo("MessageERxRefillRequestVisit"), this._MessageERxRefillRequestVisit);
			this._MessageInstantMessageVisit = new MessageInstantMessageRelation(this, "MessageInstantMessageVisit", Rule.None, Rule.None);
			this.AddRelation<MessageInstantMessage>("MessageInstantMessageVisit", EntityMap.GetRelationInfo("MessageInstantMessageVisit"), this._MessageInstantMessageVisit);
			this._MessagePatientLabOrderVisit = new MessagePatientLabOrderRelation(this, "MessagePatientLabOrderVisit", Rule.None, Rule.None);
			this.AddRelation<MessagePatientLabOrder>("MessagePatientLabOrderVisit", EntityMap.GetRelationInfo("MessagePatientLabOrderVisit"), this._MessagePatientLabOrderVisit);
			this._MessageRxRefillVisit = new MessageRxRefillRelation(this, "MessageRxRefillVisit", Rule.None, Rule.None);
			this.AddRelation<MessageRxRefill>("MessageRxRefillVisit", EntityMap.GetRelationInfo("MessageRxRefillVisit"), this._MessageRxRefillVisit);
			// Among the message relations only this billing one cascades. Message, MessageAN,
			// MessageAuthorization, MessageERxRefillRequest, MessageInstantMessage,
			// MessagePatientLabOrder and MessageRxRefill above keep Rule.None on both sides.
			this._MessageVisitBillingVisit = new MessageVisitBillingRelation(this, "MessageVisitBillingVisit", Rule.None, Rule.Cascade);
			this.AddRelation<MessageVisitBilling>("MessageVisitBillingVisit", EntityMap.GetRelationInfo("MessageVisitBillingVisit"), this._MessageVisitBillingVisit);
			// ObservationOrder has two separate relations to a visit, the resulting visit and the
			// ordering visit. They share a relation class but use different names and keys.
			this._ObservationOrderResultingVisit = new ObservationOrderRelation(this, "ObservationOrderResultingVisit", Rule.None, Rule.None);
			// Both ObservationOrder registrations pass the same type argument, so AddRelation and
			// the entity map tell them apart only by the relation name string. Swapping the two
			// strings would swap what the two properties return.
			this.AddRelation<ObservationOrder>("ObservationOrderResultingVisit", EntityMap.GetRelationInfo("ObservationOrderResultingVisit"), this._ObservationOrderResultingVisit);
			this._ObservationOrderVisit = new ObservationOrderRelation(this, "ObservationOrderVisit", Rule.None, Rule.None);
			this.AddRelation<ObservationOrder>("ObservationOrderVisit", EntityMap.GetRelationInfo("ObservationOrderVisit"), this._ObservationOrderVisit);
			// Observation values cascade with the visit, while both ObservationOrder relations
			// just above use Rule.None. A change on the visit therefore reaches its observation
			// values but not its observation orders.
			this._ObservationValueVisit = new ObservationValueRelation(this, "ObservationValueVisit", Rule.None, Rule.Cascade);
			this.AddRelation<ObservationValue>("ObservationValueVisit", EntityMap.GetRelationInfo("ObservationValueVisit"), this._ObservationValueVisit);
			this._PatientCareManagementLogLoggedFromVisit = new PatientCareManagementLogRelation(this, "PatientCareManagementLogLoggedFromVisit", Rule.None, Rule.Cascade);
			this.AddRelation<PatientCareManagementLog>("PatientCareManagementLogLoggedFromVisit", EntityMap.GetRelationInfo("PatientCareManagementLogLoggedFromVisit"), this._PatientCareManagementLogLoggedFromVisit);
			// The care plan and history relations use SetNull. Their records outlive the visit and
			// only lose the link to it.
			this._PatientCP_CarePlanVisit = new PatientCP_CarePlanRelation(this, "PatientCP_CarePlanVisit", Rule.None, Rule.SetNull);
			this.AddRelation<PatientCP_CarePlan>("PatientCP_CarePlanVisit", EntityMap.GetRelationInfo("PatientCP_CarePlanVisit"), this._PatientCP_CarePlanVisit);
			this._PatientCP_GoalHistoryVisit = new PatientCP_GoalHistoryRelation(this, "PatientCP_GoalHistoryVisit", Rule.None, Rule.SetNull);
			this.AddRelation<PatientCP_GoalHistory>("PatientCP_GoalHistoryVisit", EntityMap.GetRelationInfo("PatientCP_GoalHistoryVisit"), this._PatientCP_GoalHistoryVisit);
			this._PatientCP_GoalReviewHistoryVisit = new PatientCP_GoalReviewHistoryRelation(this, "PatientCP_GoalReviewHistoryVisit", Rule.None, Rule.SetNull);
			this.AddRelation<PatientCP_GoalReviewHistory>("PatientCP_GoalReviewHistoryVisit", EntityMap.GetRelationInfo("PatientCP_GoalReviewHistoryVisit"), this._PatientCP_GoalReviewHistoryVisit);
			this._PatientCP_HealthConcernHistoryVisit = new PatientCP_HealthConcernHistoryRelation(this, "PatientCP_HealthConcernHistoryVisit", Rule.None, Rule.SetNull);
			this.AddRelation<PatientCP_HealthConcernHistory>("PatientCP_HealthConcernHistoryVisit", EntityMap.GetRelationInfo("PatientCP_HealthConcernHistoryVisit"), this._PatientCP_HealthConcernHistoryVisit);
			this._PatientCP_InterventionHistoryVisit = new PatientCP_InterventionHistoryRelation(this, "PatientCP_InterventionHistoryVisit", Rule.None, Rule.SetNull);
			this.AddRelation<PatientCP_InterventionHistory>("PatientCP_InterventionHistoryVisit", EntityMap.GetRelationInfo("PatientCP_InterventionHistoryVisit"), this._PatientCP_InterventionHistoryVisit);
			this._PatientFamilyHistoryVisit = new PatientFamilyHistoryRelation(this, "PatientFamilyHistoryVisit", Rule.None, Rule.None);
			this.AddRelation<PatientFamilyHistory>("PatientFamilyHistoryVisit", EntityMap.GetRelationInfo("PatientFamilyHistoryVisit"), this._PatientFamilyHistoryVisit);
			// PatientFamilyHistory and PatientHistory keep Rule.None on both sides, so these rows
			// keep their visit key as it is. The care-plan histories above and the device,
			// problem/diagnosis and procedure histories below use SetNull instead.
			this._PatientHistoryVisit = new PatientHistoryRelation(this, "PatientHistoryVisit", Rule.None, Rule.None);
			this.AddRelation<PatientHistory>("PatientHistoryVisit", EntityMap.GetRelationInfo("PatientHistoryVisit"), this._PatientHistoryVisit);
			this._PatientMedicalDeviceHistoryVisit = new PatientMedicalDeviceHistoryRelation(this, "PatientMedicalDeviceHistoryVisit", Rule.None, Rule.SetNull);
			this.AddRelation<PatientMedicalDeviceHistory>("PatientMedicalDeviceHistoryVisit", EntityMap.GetRelationInfo("PatientMedicalDeviceHistoryVisit"), this._PatientMedicalDeviceHistoryVisit);
			// Problem/diagnosis history uses SetNull, while VisitDiagnosis further down uses
			// Rule.None on both sides. A history row loses only its visit link, and visit
			// diagnoses are not touched by either rule; removing one goes through RemoveDiagnosis
			// and VisitItemDelete in the partial class.
			this._PatientProblemDiagnosisHistoryVisit = new PatientProblemDiagnosisHistoryRelation(this, "PatientProblemDiagnosisHistoryVisit", Rule.None, Rule.SetNull);
			this.AddRelation<PatientProblemDiagnosisHistory>("PatientProblemDiagnosisHistoryVisit", EntityMap.GetRelationInfo("PatientProblemDiagnosisHistoryVisit"), this._PatientProblemDiagnosisHistoryVisit);
			this._PatientProcedureHistoryVisit = new PatientProcedureHistoryRelation(this, "PatientProcedureHistoryVisit", Rule.None, Rule.SetNull);
			this.AddRelation<PatientProcedureHistory>("PatientProcedureHistoryVisit", EntityMap.GetRelationInfo("PatientProcedureHistoryVisit"), this._PatientProcedureHistoryVisit);
			// PatientRecall is also reachable by two relations, the origin visit and the visit
			// itself, under distinct names.
			this._PatientRecallOriginVisit = new PatientRecallRelation(this, "PatientRecallOriginVisit", Rule.None, Rule.None);
			this.AddRelation<PatientRecall>("PatientRecallOriginVisit", EntityMap.GetRelationInfo("PatientRecallOriginVisit"), this._PatientRecallOriginVisit);
			this._PatientRecallVisit = new PatientRecallRelation(this, "PatientRecallVisit", Rule.None, Rule.None);
			this.AddRelation<PatientRecall>("PatientRecallVisit", EntityMap.GetRelationInfo("PatientRecallVisit"), this._PatientRecallVisit);
			this._PatientReferralVisit = new PatientReferralRelation(this, "PatientReferralVisit", Rule.None, Rule.None);
			this.AddRelation<PatientReferral>("PatientReferralVisit", EntityMap.GetRelationInfo("PatientReferralVisit"), this._PatientReferralVisit);
			this._PDMPResponseVisit = new PDMPResponseRelation(this, "PDMPResponseVisit", Rule.None, Rule.None);
			this.AddRelation<PDMPResponse>("PDMPResponseVisit", EntityMap.GetRelationInfo("PDMPResponseVisit"), this._PDMPResponseVisit);
			this._PQRIHistoryVisit = new PQRIHistoryRelation(this, "PQRIHistoryVisit", Rule.None, Rule.None);
			this.AddRelation<PQRIHistory>("PQRIHistoryVisit", EntityMap.GetRelationInfo("PQRIHistoryVisit"), this._PQRIHistoryVisit);
			// Disclosure audit rows take SetNull, so they outlive the visit with the link cleared,
			// like the care-plan rows above and the attachment-group rows next.
			this._RecordDisclosureAuditVisit = new RecordDisclosureAuditRelation(this, "RecordDisclosureAuditVisit", Rule.None, Rule.SetNull);
			this.AddRelation<RecordDisclosureAudit>("RecordDisclosureAuditVisit", EntityMap.GetRelationInfo("RecordDisclosureAuditVisit"), this._RecordDisclosureAuditVisit);
			this._RelAttachmentGroupVisit = new RelAttachmentGroupRelation(this, "RelAttachmentGroupVisit", Rule.None, Rule.SetNull);
			this.AddRelation<RelAttachmentGroup>("RelAttachmentGroupVisit", EntityMap.GetRelationInfo("RelAttachmentGroupVisit"), this._RelAttachmentGroupVisit);
			this._RelPatientMedicationEnteredFromVisit = new RelPatientMedicationRelation(this, "RelPatientMedicationEnteredFromVisit", Rule.None, Rule.None);
			this.AddRelation<RelPatientMedication>("RelPatientMedicationEnteredFromVisit", EntityMap.GetRelationInfo("RelPatientMedicationEnteredFromVisit"), this._RelPatientMedicationEnteredFromVisit);
			this._RelScheduledEduFormVisit = new RelScheduledEduFormRelation(this, "RelScheduledEduFormVisit", Rule.None, Rule.Cascade);
			this.AddRelation<RelScheduledEduForm>("RelScheduledEduFormVisit", EntityMap.GetRelationInfo("RelScheduledEduFormVisit"), this._RelScheduledEduFormVisit);
			this._RelVisitMedicationVisit = new RelVisitMedicationRelation(this, "RelVisitMedicationVisit", Rule.None, Rule.None);
			this.AddRelation<RelVisitMedication>("RelVisitMedicationVisit", EntityMap.GetRelationInfo("RelVisitMedicationVisit"), this._RelVisitMedicationVisit);
			// ScheduledPQRIUpdate and VisitEduForm are the only relations here with Cascade as the
			// first rule as well as the second.
			this._ScheduledPQRIUpdateVisit = new ScheduledPQRIUpdateRelation(this, "ScheduledPQRIUpdateVisit", Rule.Cascade, Rule.Cascade);
			this.AddRelation<ScheduledPQRIUpdate>("ScheduledPQRIUpdateVisit", EntityMap.GetRelationInfo("ScheduledPQRIUpdateVisit"), this._ScheduledPQRIUpdateVisit);
			// Superbills take SetNull, so they keep existing with the visit link cleared. The
			// SuperbillRequired column on this row is independent of this relation, and no code in
			// VisitBase reads one to decide the other.
			this._SuperbillVisit = new SuperbillRelation(this, "SuperbillVisit", Rule.None, Rule.SetNull);
			this.AddRelation<Superbill>("SuperbillVisit", EntityMap.GetRelationInfo("SuperbillVisit"), this._SuperbillVisit);
			// From here on every Visit-prefixed child relation is registered as Rule.None then
			// Rule.Cascade. The exceptions are VisitDiagnosis, with None on both sides, and
			// VisitEduForm, with Cascade on both.
			this._VisitAccessVisit = new VisitAccessRelation(this, "VisitAccessVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitAccess>("VisitAccessVisit", EntityMap.GetRelationInfo("VisitAccessVisit"), this._VisitAccessVisit);
			this._VisitAssessmentFormVisit = new VisitAssessmentFormRelation(this, "VisitAssessmentFormVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitAssessmentForm>("VisitAssessmentFormVisit", EntityMap.GetRelationInfo("VisitAssessmentFormVisit"), this._VisitAssessmentFormVisit);
			this._VisitCCVisit = new VisitCCRelation(this, "VisitCCVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitCC>("VisitCCVisit", EntityMap.GetRelationInfo("VisitCCVisit"), this._VisitCCVisit);
			this._VisitCheckListDataVisit = new VisitCheckListDataRelation(this, "VisitCheckListDataVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitCheckListData>("VisitCheckListDataVisit", EntityMap.GetRelationInfo("VisitCheckListDataVisit"), this._VisitCheckListDataVisit);
			// These comment rows include the one SaveVisitTypeReason writes the VisitTypeComment
			// into, so under Cascade the visit-type reason follows the visit like the other
			// comments.
			this._VisitCommentVisit = new VisitCommentRelation(this, "VisitCommentVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitComment>("VisitCommentVisit", EntityMap.GetRelationInfo("VisitCommentVisit"), this._VisitCommentVisit);
			this._VisitCoSignVisit = new VisitCoSignRelation(this, "VisitCoSignVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitCoSign>("VisitCoSignVisit", EntityMap.GetRelationInfo("VisitCoSignVisit"), this._VisitCoSignVisit);
			// Visit diagnoses are neither cascaded nor nulled by these rules. AddDiagnosis adds
			// them, and RemoveDiagnosis takes them off one at a time through VisitItemDelete.
			this._VisitDiagnosisVisit = new VisitDiagnosisRelation(this, "VisitDiagnosisVisit", Rule.None, Rule.None);
			this.AddRelation<VisitDiagnosis>("VisitDiagnosisVisit", EntityMap.GetRelationInfo("VisitDiagnosisVisit"), this._VisitDiagnosisVisit);
			// RelScheduledEduForm above cascades only through the second rule, while this form
			// relation cascades through both.
			this._VisitEduFormVisit = new VisitEduFormRelation(this, "VisitEduFormVisit", Rule.Cascade, Rule.Cascade);
			this.AddRelation<VisitEduForm>("VisitEduFormVisit", EntityMap.GetRelationInfo("VisitEduFormVisit"), this._VisitEduFormVisit);
			this._VisitGraphicNotesVisit = new VisitGraphicNotesRelation(this, "VisitGraphicNotesVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitGraphicNotes>("VisitGraphicNotesVisit", EntityMap.GetRelationInfo("VisitGraphicNotesVisit"), this._VisitGraphicNotesVisit);
			this._VisitHpiVisit = new VisitHpiRelation(this, "VisitHpiVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitHpi>("VisitHpiVisit", EntityMap.GetRelationInfo("VisitHpiVisit"), this._VisitHpiVisit);
			this._VisitOutsideProviderVisit = new VisitOutsideProviderRelation(this, "VisitOutsideProviderVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitOutsideProvider>("VisitOutsideProviderVisit", EntityMap.GetRelationInfo("VisitOutsideProviderVisit"), this._VisitOutsideProviderVisit);
			this._VisitPEVisit = new VisitPERelation(this, "VisitPEVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitPE>("VisitPEVisit", EntityMap.GetRelationInfo("VisitPEVisit"), this._VisitPEVisit);
			this._VisitPlanDiagnosisVisit = new VisitPlanDiagnosisRelation(this, "VisitPlanDiagnosisVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitPlanDiagnosis>("VisitPlanDiagnosisVisit", EntityMap.GetRelationInfo("VisitPlanDiagnosisVisit"), this._VisitPlanDiagnosisVisit);
			this._VisitProcedureVisit = new VisitProcedureRelation(this, "VisitProcedureVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitProcedure>("VisitProcedureVisit", EntityMap.GetRelationInfo("VisitProcedureVisit"), this._VisitProcedureVisit);
			this._VisitRosVisit = new VisitRosRelation(this, "VisitRosVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitRos>("VisitRosVisit", EntityMap.GetRelationInfo("VisitRosVisit"), this._VisitRosVisit);
			this._VisitSmartChartVisit = new VisitSmartChartRelation(this, "VisitSmartChartVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitSmartChart>("VisitSmartChartVisit", EntityMap.GetRelationInfo("VisitSmartChartVisit"), this._VisitSmartChartVisit);
			this._VisitTranscriptionVisit = new VisitTranscriptionRelation(this, "VisitTranscriptionVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitTranscription>("VisitTranscriptionVisit", EntityMap.GetRelationInfo("VisitTranscriptionVisit"), this._VisitTranscriptionVisit);
			this._VisitVoiceAttachmentVisit = new VisitVoiceAttachmentRelation(this, "VisitVoiceAttachmentVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitVoiceAttachment>("VisitVoiceAttachmentVisit", EntityMap.GetRelationInfo("VisitVoiceAttachmentVisit"), this._VisitVoiceAttachmentVisit);
			this._VisitWatchItemVisit = new VisitWatchItemRelation(this, "VisitWatchItemVisit", Rule.None, Rule.Cascade);
			this.AddRelation<VisitWatchItem>("VisitWatchItemVisit", EntityMap.GetRelationInfo("VisitWatchItemVisit"), this._VisitWatchItemVisit);
			// The view-backed relations use Rule.None on both sides. They are read-only
			// projections, and no rule is pushed to them.
			this._ViewResultTrackingVisit = new ViewResultTrackingRelation(this, "ViewResultTrackingVisit", Rule.None, Rule.None);
			this.AddRelation<ViewResultTracking>("ViewResultTrackingVisit", EntityMap.GetRelationInfo("ViewResultTrackingVisit"), this._ViewResultTrackingVisit);
			this._ViewVisitProcedureDpnVisit = new ViewVisitProcedureDpnRelation(this, "ViewVisitProcedureDpnVisit", Rule.None, Rule.None);
			this.AddRelation<ViewVisitProcedureDpn>("ViewVisitProcedureDpnVisit", EntityMap.GetRelationInfo("ViewVisitProcedureDpnVisit"), this._ViewVisitProcedureDpnVisit);
			this._ViewCarePlanCCDAVisit = new ViewCarePlanCCDARelation(this, "ViewCarePlanCCDAVisit", Rule.None, Rule.None);
			this.AddRelation<ViewCarePlanCCDA>("ViewCarePlanCCDAVisit", EntityMap.GetRelationInfo("ViewCarePlanCCDAVisit"), this._ViewCarePlanCCDAVisit);
		// These are the parent references this visit holds by its own foreign-key columns. They
		// are registered without a relation object and resolved through the typed properties in
		// the object-access region.
		this.AddRelation("Account", EntityMap.GetRelationInfo("Account"));
		this.AddRelation("Appointment", EntityMap.GetRelationInfo("Appointment"));
		this.AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
		this.AddRelation("LastSavedBy", EntityMap.GetRelationInfo("LastSavedBy"));
		// Several entries here are registered under the property name, while their getters pass
		// another name to GetRelatedObject. CaseTypePhase is fetched as ListCaseTypePhase,
		// LastSavedBy as UserPRM, and ClinicalNoteType as ListClinicalNoteType.
		this.AddRelation("CaseTypePhase", EntityMap.GetRelationInfo("CaseTypePhase"));
		this.AddRelation("ClinicalNoteType", EntityMap.GetRelationInfo("ClinicalNoteType"));
		this.AddRelation("Historian", EntityMap.GetRelationInfo("Historian"));
		this.AddRelation("ProviderCareType", EntityMap.GetRelationInfo("ProviderCareType"));
		this.AddRelation("VisitType", EntityMap.GetRelationInfo("VisitType"));
		this.AddRelation("OriginalPETemplate", EntityMap.GetRelationInfo("OriginalPETemplate"));
		this.AddRelation("Patient", EntityMap.GetRelationInfo("Patient"));
		this.AddRelation("PatientCase", EntityMap.GetRelationInfo("PatientCase"));
		this.AddRelation("PETemplate", EntityMap.GetRelationInfo("PETemplate"));
		// Provider, SupervisingProvider, ReferredByProvider and RenderingProvider are four
		// registrations whose getters all resolve through the Provider relation name. Only the
		// visit column each getter reads tells them apart.
		this.AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
		this.AddRelation("SupervisingProvider", EntityMap.GetRelationInfo("SupervisingProvider"));
		this.AddRelation("ProviderSignature", EntityMap.GetRelationInfo("ProviderSignature"));
		this.AddRelation("ReferredByProvider", EntityMap.GetRelationInfo("ReferredByProvider"));
		this.AddRelation("RenderingProvider", EntityMap.GetRelationInfo("RenderingProvider"));
		this.AddRelation("ServiceSite", EntityMap.GetRelationInfo("ServiceSite"));
		this.AddRelation("ServiceSiteType", EntityMap.GetRelationInfo("ServiceSiteType"));
		this.AddRelation("VoiceAttachment", EntityMap.GetRelationInfo("VoiceAttachment"));
		this.AddRelation("ViewAppointment", EntityMap.GetRelationInfo("ViewAppointment"));
		this.AddRelation("ViewAppointmentWithGroup", EntityMap.GetRelationInfo("ViewAppointmentWithGroup"));
			// These are one-to-one children keyed by this visit's own VisitUid. They are
			// registered with a plain relation object and read back through
			// GetInverseRelatedObject, not through a collection property.
			this.AddRelation<VisitCommentExtension>("VisitCommentExtensionVisit", EntityMap.GetRelationInfo("VisitCommentExtensionVisit"), new ObjectRelationBase<VisitCommentExtension>(this, "VisitCommentExtensionVisit", Rule.None, Rule.Cascade));
			// VisitCompleteNote, VisitComplexity, VisitData and VisitPlan cascade like
			// VisitCommentExtension above. ViewVisitFilter, the view-backed one, is the only
			// one-to-one child kept at Rule.None on both sides.
			this.AddRelation<VisitCompleteNote>("VisitCompleteNoteVisit", EntityMap.GetRelationInfo("VisitCompleteNoteVisit"), new ObjectRelationBase<VisitCompleteNote>(this, "VisitCompleteNoteVisit", Rule.None, Rule.Cascade));
			this.AddRelation<VisitComplexity>("VisitComplexityVisit", EntityMap.GetRelationInfo("VisitComplexityVisit"), new ObjectRelationBase<VisitComplexity>(this, "VisitComplexityVisit", Rule.None, Rule.Cascade));
			this.AddRelation<VisitData>("VisitDataVisit", EntityMap.GetRelationInfo("VisitDataVisit"), new ObjectRelationBase<VisitData>(this, "VisitDataVisit", Rule.None, Rule.Cascade));
			this.AddRelation<VisitPlan>("VisitPlanVisit", EntityMap.GetRelationInfo("VisitPlanVisit"), new ObjectRelationBase<VisitPlan>(this, "VisitPlanVisit", Rule.None, Rule.Cascade));
			this.AddRelation<ViewVisitFilter>("ViewVisitFilterVisit", EntityMap.GetRelationInfo("ViewVisitFilterVisit"), new ObjectRelationBase<ViewVisitFilter>(this, "ViewVisitFilterVisit", Rule.None, Rule.None));
		}
		
		/// <summary>
		/// This is the primary key. It is generated in the constructor when a new row lacks one.
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				// Every Guid getter in VisitBase passes false here, including VisitUid and the
				// other Guid columns IsComplete requires. It is the setters that pass true for
				// those required columns.
				return this.GetRowValue<System.Guid>("VisitUid", false);
			}
			set
			{
				// The one-to-one child getters read VisitUid afresh on each call, so after a
				// change they look up children by the new key. The setter itself does nothing to
				// move existing children.
				this.SetRowValue<System.Guid>("VisitUid", value, true);
			}
		}

		public virtual System.Guid ClinicalNoteTypeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ClinicalNoteTypeUid", false);
			}
			set
			{
				// True here, as for every column IsComplete checks; the optional Guid columns such
				// as AppointmentUid and PatientCaseUid pass false.
				this.SetRowValue<System.Guid>("ClinicalNoteTypeUid", value, true);
			}
		}

		public virtual System.Guid AppointmentUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("AppointmentUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("AppointmentUid", value, false);
			}
		}

		public virtual System.Guid PatientCaseUid
		{
			get
			{
				// The case link is optional. Its setter passes false, the constructor gives it no
				// default, and IsComplete does not check it, so a visit can be complete with no
				// PatientCase.
				return this.GetRowValue<System.Guid>("PatientCaseUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PatientCaseUid", value, false);
			}
		}

		public virtual System.Guid PatientUid
		{
			get
			{
				// No default is set for this key. On a new visit the Patient getter therefore
				// returns null, and IsComplete stays false, until a caller stores the patient's
				// PersonUid here.
				return this.GetRowValue<System.Guid>("PatientUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PatientUid", value, true);
			}
		}

		public virtual System.Guid AccountUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("AccountUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("AccountUid", value, false);
			}
		}

		public virtual System.Boolean SuperbillRequired
		{
			get
			{
				return this.GetRowValue<System.Boolean>("SuperbillRequired", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("SuperbillRequired", value, true);
			}
		}

		/// <summary>
		/// The setter stores the DateTime inside the NeoDate, not the NeoDate object itself.
		/// </summary>
		public virtual Neo.Core.NeoDate VisitDate
		{
			get
			{
				// The row holds a plain DateTime, and GetRowValue wraps it back into a NeoDate.
				// Unlike CompletedDate, no time-zone shift happens in either direction, so the
				// value read is the one set.
				return this.GetRowValue<Neo.Core.NeoDate>("VisitDate", false);
			}
			set
			{
				// The column receives value.DateTime, so the row holds a plain DateTime.
				this.SetRowValue<Neo.Core.NeoDate>("VisitDate", value.DateTime, true);
			}
		}

		public virtual System.Boolean IsCompleted
		{
			get
			{
				// IsCompleted and CompletedDate are separate columns, and no code in VisitBase
				// keeps them in step. Setting IsCompleted leaves CompletedDate as it was, and the
				// reverse.
				return this.GetRowValue<System.Boolean>("IsCompleted", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("IsCompleted", value, true);
			}
		}

		public virtual System.Guid ProviderUid
		{
			get
			{
				// AddDiagnosis reaches the Provider object through this key to read
				// AutoLinkingDiagnosisProblem. When the column is DBNull, the Provider getter
				// returns null and that auto-linking step is skipped.
				return this.GetRowValue<System.Guid>("ProviderUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ProviderUid", value, true);
			}
		}

		public virtual System.Guid ProviderCareTypeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ProviderCareTypeUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ProviderCareTypeUid", value, false);
			}
		}

		public virtual System.Guid RenderingProviderUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("RenderingProviderUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("RenderingProviderUid", value, false);
			}
		}

		public virtual System.Guid ProviderSignatureUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ProviderSignatureUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ProviderSignatureUid", value, false);
			}
		}

		public virtual System.Guid ServiceSiteUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ServiceSiteUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ServiceSiteUid", value, false);
			}
		}

		public virtual System.Guid ServiceSiteTypeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ServiceSiteTypeUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ServiceSiteTypeUid", value, false);
			}
		}

		public virtual System.Guid FinancialCenterUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("FinancialCenterUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("FinancialCenterUid", value, true);
			}
		}

		public virtual System.Guid SupervisingProviderUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("SupervisingProviderUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("SupervisingProviderUid", value, false);
			}
		}

		public virtual System.Boolean Emergency
		{
			get
			{
				return this.GetRowValue<System.Boolean>("Emergency", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("Emergency", value, true);
			}
		}

		public virtual System.String AuthorizationCode
		{
			get
			{
				return this.GetRowValue<System.String>("AuthorizationCode", false);
			}
			set
			{
				this.SetRowValue<System.String>("AuthorizationCode", value, false);
			}
		}

		public virtual System.Guid ReferredByProviderUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ReferredByProviderUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("ReferredByProviderUid", value, false);
			}
		}

		public virtual Neo.Core.NeoDate ReferringDate
		{
			get
			{
				return this.GetRowValue<Neo.Core.NeoDate>("ReferringDate", false);
			}
			set
			{
				// As with VisitDate, the column receives the NeoDate's DateTime. This setter
				// passes false, and ReferringDate has no default and is not among the columns
				// IsComplete requires.
				this.SetRowValue<Neo.Core.NeoDate>("ReferringDate", value.DateTime, false);
			}
		}

		public virtual System.Guid PETemplateUid
		{
			get
			{
				// PETemplateUid and OriginalPETemplateUid are written independently; nothing in
				// VisitBase copies one into the other when either changes.
				return this.GetRowValue<System.Guid>("PETemplateUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("PETemplateUid", value, false);
			}
		}

		public virtual System.Guid OriginalPETemplateUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("OriginalPETemplateUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("OriginalPETemplateUid", value, false);
			}
		}

		public virtual System.Int16 CosignStatusID
		{
			get
			{
				// SetProperty converts numeric input to Int16 before it reaches the setter, so an
				// out-of-range number fails there and never reaches the row through this property.
				return this.GetRowValue<System.Int16>("CosignStatusID", true);
			}
			set
			{
				this.SetRowValue<System.Int16>("CosignStatusID", value, true);
			}
		}

		public virtual System.Guid VoiceAttachmentUid
		{
			get
			{
				// This single attachment key is separate from the VisitVoiceAttachmentVisit child
				// collection registered in the constructor. Setting one does not add to or change
				// the other.
				return this.GetRowValue<System.Guid>("VoiceAttachmentUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("VoiceAttachmentUid", value, false);
			}
		}

		public virtual System.Guid CaseTypePhaseUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("CaseTypePhaseUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("CaseTypePhaseUid", value, false);
			}
		}

		/// <summary>
		/// The value is stored in UTC and returned in local time. DateTime.MinValue is the "no
		/// value" marker and passes through unconverted both ways, so it does not drift by the
		/// local offset. For example, 14:00 UTC is stored as it is and read as 16:00 on a UTC+2
		/// machine.
		/// </summary>
		public virtual System.DateTime CompletedDate
		{
			get
			{
				// The column holds UTC. ToLocalTime treats a value whose Kind is Unspecified as
				// UTC, so a value read back from the row without a kind still shifts to local
				// time.
				var v = this.GetRowValue<System.DateTime>("CompletedDate", false);
				// MinValue is returned as it is. Shifting it to local time would turn the marker
				// into a different date, or underflow for negative offsets.
				return (v != System.DateTime.MinValue ? v.ToLocalTime() : v);
			}
			set
			{
				// Convert.ChangeType throws for values that cannot become a DateTime. Nothing is
				// written in that case.
				var v = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				// ToUniversalTime treats an Unspecified or Local value as local time and leaves a
				// Utc value alone, so DateTime.UtcNow passed in is stored unchanged. On a UTC+2
				// machine, 16:00 local is stored as 14:00.
				this.SetRowValue<System.DateTime>("CompletedDate", (v == System.DateTime.MinValue ? v : v.ToUniversalTime()), false);
			}
		}

		/// <summary>
		/// This nullable form tells a DBNull column apart from a stored value. The non-null
		/// property cannot do that, because it reports both DBNull and MinValue as MinValue.
		/// </summary>
		public virtual System.DateTime? CompletedDateNull
		{
    		get
    		{
			// The read lock covers both the DBNull check and the typed read, so the two see the
			// same row state.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
    			object v = Row["CompletedDate"];
				// DBNull returns null without touching CompletedDate, so DBNull and a stored
				// MinValue stay apart: the first reads null, the second a non-null MinValue.
				if (v == DBNull.Value) return (System.DateTime?) null;
				return (System.DateTime?) CompletedDate;
			});
			}
			set
			{
			// Null writes DBNull directly. Any other value goes through CompletedDate, so the UTC
			// conversion rule applies.
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue)
				{
					// Clearing writes the row directly and skips SetRowValue. The non-null branch
					// below goes through the CompletedDate setter instead.
					Row["CompletedDate"] = System.DBNull.Value;
					return;
				}
				// value.Value cannot throw here, because the null case has already returned above.
				// The typed setter runs inside this write lock.
				CompletedDate = value.Value; });
			}
		}

		public virtual System.Boolean ABN
		{
			get
			{
				return this.GetRowValue<System.Boolean>("ABN", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("ABN", value, true);
			}
		}

		public virtual System.Guid VisitTypeUid
		{
			get
			{
				// SaveVisitTypeReason in the partial class compares this value with Guid.Empty and
				// keeps no reason when they match, so that method writes no VisitTypeComment for a
				// visit with no type.
				return this.GetRowValue<System.Guid>("VisitTypeUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("VisitTypeUid", value, false);
			}
		}

		/// <summary>
		/// The stored DateTime is wrapped in a PrmDateTime. Neither direction applies a time-zone
		/// conversion, unlike the UTC-stored dates.
		/// </summary>
		public virtual PrmDateTime DefaultStartTime
		{
    		get
    		{
    			// The getter wraps whatever GetRowValue returns, a DBNull column included. To tell
    			// an unset time from a stored one, use IsDBNullValue, or GetProperty, which
    			// returns null for DBNull.
    			return new PrmDateTime(this.GetRowValue<System.DateTime>("DefaultStartTime", false));
    		}
    		set
    		{
    			// Null and PrmDateTime.Min both clear the column to DBNull, so Min is never stored
    			// as a real time.
    			this.SetRowValue<PrmDateTime>("DefaultStartTime", (value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime))), false);
    		}
		}

		public virtual PrmDateTime DefaultEndTime
		{
    		get
    		{
    			return new PrmDateTime(this.GetRowValue<System.DateTime>("DefaultEndTime", false));
    		}
    		set
    		{
    			// Null or PrmDateTime.Min clears the column. Any other value goes through
    			// Convert.ChangeType to DateTime, which needs PrmDateTime to convert through
    			// IConvertible; otherwise it throws InvalidCastException before anything is
    			// written.
    			this.SetRowValue<PrmDateTime>("DefaultEndTime", (value == null || value == PrmDateTime.Min ? DBNull.Value : Convert.ChangeType(value, typeof(System.DateTime))), false);
    		}
		}

		/// <summary>
		/// This follows the same UTC storage and MinValue pass-through rule as CompletedDate.
		/// </summary>
		public virtual System.DateTime DFTQueuedDateTime
		{
			get
			{
				var v = this.GetRowValue<System.DateTime>("DFTQueuedDateTime", false);
				return (v != System.DateTime.MinValue ? v.ToLocalTime() : v);
			}
			set
			{
				var v = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("DFTQueuedDateTime", (v == System.DateTime.MinValue ? v : v.ToUniversalTime()), false);
			}
		}

		/// <summary>
		/// This is the nullable view of DFTQueuedDateTime. Null means the column is DBNull.
		/// </summary>
		public virtual System.DateTime? DFTQueuedDateTimeNull
		{
    		get
    		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
    			object v = Row["DFTQueuedDateTime"];
				if (v == DBNull.Value) return (System.DateTime?) null;
				// A DBNull column gives null, while a stored value goes through the getter and
				// comes back in local time, so DBNull and MinValue stay distinct here as they do
				// for CompletedDateNull.
				return (System.DateTime?) DFTQueuedDateTime;
			});
			}
			set
			{
			// Null clears the column. Any other value goes through the typed setter and is
			// converted to UTC.
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue)
				{
					Row["DFTQueuedDateTime"] = System.DBNull.Value;
					return;
				}
				DFTQueuedDateTime = value.Value; });
			}
		}

		/// <summary>
		/// The list is built lazily on first read and bound to this entity under the column name.
		/// Later reads return the same instance until the cache is dropped.
		/// </summary>
		public virtual UidList ObservationTemplates
		{
			get
			{
				if (observationTemplates == null)
                {
                    observationTemplates = new UidList(this, "ObservationTemplates");
                }
				return observationTemplates;
			}
			set
			{
				// The change handler is detached before the cached list is dropped. Otherwise the
				// old list would keep raising CustomTypePropertyChanged into this entity.
				var a = (INotifyPropertyChanged) observationTemplates;
				if (a != null)
				{
					a.PropertyChanged -= CustomTypePropertyChanged;
				}
				observationTemplates = null;
				string o;
				// When UidList is an XmlProperty, the value serialises itself, and a null value
				// stores null in the column.
				if (typeof(XmlProperty).IsAssignableFrom(typeof(UidList)))
				{
					// The value's own Serialize output becomes the column text, and the value
					// object is not kept. The cache stays null, so the next read builds a fresh
					// UidList bound to the row.
					o = value == null ? null : value.Serialize();
				}
				else
				{
					o = SerializationLib.ToXml(ObservationTemplates);
				}
				// The serialised text goes into the row. The cache stays null, so the next read
				// parses the new text.
				this.SetRowValue<UidList>("ObservationTemplates", o, false);
			}
		}

		public virtual System.Guid HistorianUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("HistorianUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("HistorianUid", value, false);
			}
		}

		public virtual System.Boolean PatientDeclinedClinicalSummary
		{
			get
			{
				return this.GetRowValue<System.Boolean>("PatientDeclinedClinicalSummary", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("PatientDeclinedClinicalSummary", value, true);
			}
		}

		public virtual System.String HistorianRepName
		{
			get
			{
				// HistorianRepName is a free-text column beside HistorianUid; no code in VisitBase
				// fills or checks one from the other.
				return this.GetRowValue<System.String>("HistorianRepName", false);
			}
			set
			{
				this.SetRowValue<System.String>("HistorianRepName", value, false);
			}
		}

		public virtual System.Guid LastSavedByUid
		{
			get
			{
				// LastSavedByUid resolves to a UserPRM through LastSavedBy. LastModifiedByUid
				// below has no object property and is only read as a Guid.
				return this.GetRowValue<System.Guid>("LastSavedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastSavedByUid", value, false);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// This column is required and defaulted, so it reads with the required flag. It uses the
		/// same UTC storage and MinValue rule as CompletedDate.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The constructor writes DateTime.UtcNow here, so a new visit reads its creation
				// time in local time: 09:00 UTC comes back as 11:00 on a UTC+2 machine.
				var v = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (v != System.DateTime.MinValue ? v.ToLocalTime() : v);
			}
			set
			{
				var v = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				// No code in VisitBase refreshes the column after construction. The timestamp
				// changes only when a caller sets this property or writes it through SetProperty.
				this.SetRowValue<System.DateTime>("LastModifiedDate", (v == System.DateTime.MinValue ? v : v.ToUniversalTime()), true);
			}
		}

		/// <summary>
		/// This is defaulted on new rows but is not part of IsComplete, so the column may be DBNull
		/// on loaded rows. Use SavedByBillingProviderNull to tell that case apart.
		/// </summary>
		public virtual System.Boolean SavedByBillingProvider
		{
			get
			{
				return this.GetRowValue<System.Boolean>("SavedByBillingProvider", false);
			}
			set
			{
				this.SetRowValue<System.Boolean>("SavedByBillingProvider", value, false );
			}
		}

		/// <summary>
		/// Null means the column is DBNull. Other values go through the typed property under the
		/// same lock.
		/// </summary>
		public virtual System.Boolean? SavedByBillingProviderNull
		{
    		get
    		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
    			object v = Row["SavedByBillingProvider"];
				if (v == DBNull.Value) return (System.Boolean?) null;
				return (System.Boolean?) SavedByBillingProvider;
			});
			}
			set
			{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue)
				{
					Row["SavedByBillingProvider"] = System.DBNull.Value;
					return;
				}
				SavedByBillingProvider = value.Value; });
			}
		}

		/// <summary>
		/// This follows the same rule as SavedByBillingProvider. It is optional and has a nullable
		/// companion.
		/// </summary>
		public virtual System.Boolean SavedByRenderingProvider
		{
			get
			{
				return this.GetRowValue<System.Boolean>("SavedByRenderingProvider", false);
			}
			set
			{
				this.SetRowValue<System.Boolean>("SavedByRenderingProvider", value, false );
			}
		}

		public virtual System.Boolean? SavedByRenderingProviderNull
		{
    		get
    		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
    			object v = Row["SavedByRenderingProvider"];
				if (v == DBNull.Value) return (System.Boolean?) null;
				return (System.Boolean?) SavedByRenderingProvider;
			});
			}
			set
			{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue)
				{
					Row["SavedByRenderingProvider"] = System.DBNull.Value;
					return;
				}
				SavedByRenderingProvider = value.Value; });
			}
		}

		public virtual System.Boolean IsEM
		{
			get
			{
				return this.GetRowValue<System.Boolean>("IsEM", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("IsEM", value, true);
			}
		}

		public virtual System.Boolean HasPerformedProcedure
		{
			get
			{
				return this.GetRowValue<System.Boolean>("HasPerformedProcedure", true);
			}
			set
			{
				this.SetRowValue<System.Boolean>("HasPerformedProcedure", value, true);
			}
		}

		public virtual System.String VisitActionItem
		{
			get
			{
				// A plain optional string. SetProperty stores DBNull for null and the
				// Convert.ChangeType string form otherwise, so a number passed by name lands as
				// its text.
				return this.GetRowValue<System.String>("VisitActionItem", false);
			}
			set
			{
				this.SetRowValue<System.String>("VisitActionItem", value, false);
			}
		}


		#region Object access

		/// <summary>
		/// Returns null when AccountUid is DBNull. The lock is held only while the key is read; the
		/// related object is fetched after the lock is released.
		/// </summary>
		public virtual Account Account
		{
			get
			{
				// The key captured under the lock is the one GetRelatedObject resolves, even if
				// AccountUid changes before that call returns.
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["AccountUid"];
				});
				if (temp != DBNull.Value)
				{
					return (Account)GetRelatedObject("Account", temp);
				}
				return null;
			}
			set
			{
				// The first name is the visit's column and the second the key column on the
				// Account side; here both are AccountUid.
				SetRelatedObject(value, "AccountUid", "AccountUid");
			}
        }

        /// <summary>
        /// The Preferred variants load through the context with LoadRules.Preferred, and they hold
        /// the read lock across that load. The plain variants go through GetRelatedObject instead.
        /// </summary>
        public virtual Account AccountPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["AccountUid"];
				if (temp != DBNull.Value)
				{
					// GetObjectFromTable is given only the key value and the load rule, and the
					// type argument picks the table. No relation name is involved, unlike the
					// plain getter.
					return Context.GetObjectFromTable<Account>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "AccountUid", "AccountUid");
			}
        }

		public virtual Appointment Appointment
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["AppointmentUid"];
				});
				if (temp != DBNull.Value)
				{
					// Appointment, ViewAppointment and ViewAppointmentWithGroup all start from
					// AppointmentUid but resolve through three different relation names, so each
					// returns its own object type for the same key.
					return (Appointment)GetRelatedObject("Appointment", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
        }

        public virtual Appointment AppointmentPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["AppointmentUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<Appointment>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
        }

		public virtual FinancialCenter FinancialCenter
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["FinancialCenterUid"];
				});
				if (temp != DBNull.Value)
				{
					return (FinancialCenter)GetRelatedObject("FinancialCenter", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
			}
        }

        public virtual FinancialCenter FinancialCenterPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["FinancialCenterUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<FinancialCenter>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
			}
        }

		/// <summary>
		/// The relation is looked up as "UserPRM", not by the property name. The key is matched to
		/// PersonUid on the user.
		/// </summary>
		public virtual UserPRM LastSavedBy
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["LastSavedByUid"];
				});
				if (temp != DBNull.Value)
				{
					return (UserPRM)GetRelatedObject("UserPRM", temp);
				}
				return null;
			}
			set
			{
				// The visit's LastSavedByUid is paired with the user's PersonUid.
				SetRelatedObject(value, "LastSavedByUid", "PersonUid");
			}
        }

        public virtual UserPRM LastSavedByPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["LastSavedByUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<UserPRM>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "LastSavedByUid", "PersonUid");
			}
        }

		public virtual ListCaseTypePhase CaseTypePhase
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["CaseTypePhaseUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ListCaseTypePhase)GetRelatedObject("ListCaseTypePhase", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "CaseTypePhaseUid", "CaseTypePhaseUid");
			}
        }

        public virtual ListCaseTypePhase CaseTypePhasePreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["CaseTypePhaseUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ListCaseTypePhase>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "CaseTypePhaseUid", "CaseTypePhaseUid");
			}
        }

		public virtual ListClinicalNoteType ClinicalNoteType
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["ClinicalNoteTypeUid"];
				});
				if (temp != DBNull.Value)
				{
					// On a new visit this resolves the note type the constructor wrote, unless the
					// caller preset another ClinicalNoteTypeUid.
					return (ListClinicalNoteType)GetRelatedObject("ListClinicalNoteType", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ClinicalNoteTypeUid", "ClinicalNoteTypeUid");
			}
        }

        public virtual ListClinicalNoteType ClinicalNoteTypePreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["ClinicalNoteTypeUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ListClinicalNoteType>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "ClinicalNoteTypeUid", "ClinicalNoteTypeUid");
			}
        }

		public virtual ListHistorian Historian
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["HistorianUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ListHistorian)GetRelatedObject("ListHistorian", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "HistorianUid", "HistorianUid");
			}
        }

        public virtual ListHistorian HistorianPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["HistorianUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ListHistorian>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "HistorianUid", "HistorianUid");
			}
        }

		public virtual ListProviderCareType ProviderCareType
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["ProviderCareTypeUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ListProviderCareType)GetRelatedObject("ListProviderCareType", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ProviderCareTypeUid", "ProviderCareTypeUid");
			}
        }

        public virtual ListProviderCareType ProviderCareTypePreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["ProviderCareTypeUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ListProviderCareType>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "ProviderCareTypeUid", "ProviderCareTypeUid");
			}
        }

		public virtual ListVisitType VisitType
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["VisitTypeUid"];
				});
				if (temp != DBNull.Value)
				{
					// Only DBNull gives null here. A stored Guid.Empty is still passed to
					// GetRelatedObject, and whatever that lookup returns is returned.
					return (ListVisitType)GetRelatedObject("ListVisitType", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "VisitTypeUid", "VisitTypeUid");
			}
        }

        public virtual ListVisitType VisitTypePreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["VisitTypeUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ListVisitType>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "VisitTypeUid", "VisitTypeUid");
			}
        }

		/// <summary>
		/// Both OriginalPETemplate and PETemplate point at ListPETemplate through that table's
		/// PETemplateUid. Only the visit-side column differs.
		/// </summary>
		public virtual ListPETemplate OriginalPETemplate
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["OriginalPETemplateUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ListPETemplate)GetRelatedObject("ListPETemplate", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "OriginalPETemplateUid", "PETemplateUid");
			}
        }

        public virtual ListPETemplate OriginalPETemplatePreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["OriginalPETemplateUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ListPETemplate>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "OriginalPETemplateUid", "PETemplateUid");
			}
        }

		/// <summary>
		/// The patient is keyed by PersonUid on the patient side. Provider, SupervisingProvider,
		/// ReferredByProvider and RenderingProvider use the same pairing.
		/// </summary>
		public virtual Patient Patient
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["PatientUid"];
				});
				if (temp != DBNull.Value)
				{
					return (Patient)GetRelatedObject("Patient", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
        }

        public virtual Patient PatientPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["PatientUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<Patient>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "PatientUid", "PersonUid");
			}
        }

		public virtual PatientCase PatientCase
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["PatientCaseUid"];
				});
				if (temp != DBNull.Value)
				{
					return (PatientCase)GetRelatedObject("PatientCase", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid");
			}
        }

        public virtual PatientCase PatientCasePreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["PatientCaseUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<PatientCase>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "PatientCaseUid", "PatientCaseUid");
			}
        }

		public virtual ListPETemplate PETemplate
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["PETemplateUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ListPETemplate)GetRelatedObject("ListPETemplate", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "PETemplateUid", "PETemplateUid");
			}
        }

        public virtual ListPETemplate PETemplatePreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["PETemplateUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ListPETemplate>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "PETemplateUid", "PETemplateUid");
			}
        }

		public virtual Provider Provider
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["ProviderUid"];
				});
				if (temp != DBNull.Value)
				{
					// Each read does a new lookup through GetRelatedObject. AddDiagnosis reads
					// this property twice in one condition, once for null and once for
					// AutoLinkingDiagnosisProblem.
					return (Provider)GetRelatedObject("Provider", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
        }

        public virtual Provider ProviderPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["ProviderUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<Provider>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
        }

		public virtual Provider SupervisingProvider
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["SupervisingProviderUid"];
				});
				if (temp != DBNull.Value)
				{
					// This resolves through the same Provider relation name as Provider, so only
					// the SupervisingProviderUid column read above tells the supervising provider
					// apart.
					return (Provider)GetRelatedObject("Provider", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "SupervisingProviderUid", "PersonUid");
			}
        }

        public virtual Provider SupervisingProviderPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["SupervisingProviderUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<Provider>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "SupervisingProviderUid", "PersonUid");
			}
        }

		public virtual ProviderSignature ProviderSignature
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["ProviderSignatureUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ProviderSignature)GetRelatedObject("ProviderSignature", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ProviderSignatureUid", "ProviderSignatureUid");
			}
        }

        public virtual ProviderSignature ProviderSignaturePreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["ProviderSignatureUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ProviderSignature>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "ProviderSignatureUid", "ProviderSignatureUid");
			}
        }

		public virtual Provider ReferredByProvider
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["ReferredByProviderUid"];
				});
				if (temp != DBNull.Value)
				{
					return (Provider)GetRelatedObject("Provider", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ReferredByProviderUid", "PersonUid");
			}
        }

        public virtual Provider ReferredByProviderPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["ReferredByProviderUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<Provider>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "ReferredByProviderUid", "PersonUid");
			}
        }

		public virtual Provider RenderingProvider
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["RenderingProviderUid"];
				});
				if (temp != DBNull.Value)
				{
					return (Provider)GetRelatedObject("Provider", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "RenderingProviderUid", "PersonUid");
			}
        }

        public virtual Provider RenderingProviderPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["RenderingProviderUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<Provider>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "RenderingProviderUid", "PersonUid");
			}
        }

		public virtual ListServiceSite ServiceSite
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["ServiceSiteUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ListServiceSite)GetRelatedObject("ListServiceSite", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
        }

        public virtual ListServiceSite ServiceSitePreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["ServiceSiteUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ListServiceSite>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteUid", "ServiceSiteUid");
			}
        }

		public virtual ListServiceSiteType ServiceSiteType
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["ServiceSiteTypeUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ListServiceSiteType)GetRelatedObject("ListServiceSiteType", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteTypeUid", "ServiceSiteTypeUid");
			}
        }

        public virtual ListServiceSiteType ServiceSiteTypePreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["ServiceSiteTypeUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ListServiceSiteType>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "ServiceSiteTypeUid", "ServiceSiteTypeUid");
			}
        }

		/// <summary>
		/// The visit's VoiceAttachmentUid matches AttachmentUid on the attachment.
		/// </summary>
		public virtual VoiceAttachment VoiceAttachment
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["VoiceAttachmentUid"];
				});
				if (temp != DBNull.Value)
				{
					return (VoiceAttachment)GetRelatedObject("VoiceAttachment", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "VoiceAttachmentUid", "AttachmentUid");
			}
        }

        public virtual VoiceAttachment VoiceAttachmentPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["VoiceAttachmentUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<VoiceAttachment>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "VoiceAttachmentUid", "AttachmentUid");
			}
        }

		/// <summary>
		/// ViewAppointment, ViewAppointmentWithGroup and Appointment all read and write
		/// AppointmentUid. Setting any one of them changes what the other two return.
		/// </summary>
		public virtual ViewAppointment ViewAppointment
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["AppointmentUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ViewAppointment)GetRelatedObject("ViewAppointment", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
        }

        public virtual ViewAppointment ViewAppointmentPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["AppointmentUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ViewAppointment>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
        }

		public virtual ViewAppointmentWithGroup ViewAppointmentWithGroup
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["AppointmentUid"];
				});
				if (temp != DBNull.Value)
				{
					return (ViewAppointmentWithGroup)GetRelatedObject("ViewAppointmentWithGroup", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
        }

        public virtual ViewAppointmentWithGroup ViewAppointmentWithGroupPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["AppointmentUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ViewAppointmentWithGroup>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "AppointmentUid", "AppointmentUid");
			}
        }

		/// <summary>
		/// This is keyed by the visit's own VisitUid, and the child is found by inverse lookup. It
		/// returns null only when the visit has no key.
		/// </summary>
		public virtual VisitCommentExtension VisitCommentExtensionVisit
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["VisitUid"];
				});
				if (temp != DBNull.Value)
				{
					// The child type name and this visit's key go to GetInverseRelatedObject. The
					// child is found by its own VisitUid column matching this one, not by a key
					// column on the visit.
					return (VisitCommentExtension)GetInverseRelatedObject("VisitCommentExtension", temp);
				}
				return null;
			}
			set
			{
				// VisitUid is used on both sides.
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }

        public virtual VisitCommentExtension VisitCommentExtensionVisitPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["VisitUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<VisitCommentExtension>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }

		public virtual VisitCompleteNote VisitCompleteNoteVisit
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["VisitUid"];
				});
				if (temp != DBNull.Value)
				{
					return (VisitCompleteNote)GetInverseRelatedObject("VisitCompleteNote", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }

        public virtual VisitCompleteNote VisitCompleteNoteVisitPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["VisitUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<VisitCompleteNote>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }

		public virtual VisitComplexity VisitComplexityVisit
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["VisitUid"];
				});
				if (temp != DBNull.Value)
				{
					// Each read does a fresh inverse lookup, and nothing is cached on this visit.
					// AddDiagnosis calls VisitComplexity.ComplexityChanged as a static method and
					// does not go through this property.
					return (VisitComplexity)GetInverseRelatedObject("VisitComplexity", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }

        public virtual VisitComplexity VisitComplexityVisitPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["VisitUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<VisitComplexity>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }

		public virtual VisitData VisitDataVisit
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["VisitUid"];
				});
				if (temp != DBNull.Value)
				{
					return (VisitData)GetInverseRelatedObject("VisitData", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }

        public virtual VisitData VisitDataVisitPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["VisitUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<VisitData>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }

		public virtual VisitPlan VisitPlanVisit
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["VisitUid"];
				});
				if (temp != DBNull.Value)
				{
					return (VisitPlan)GetInverseRelatedObject("VisitPlan", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }

        public virtual VisitPlan VisitPlanVisitPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["VisitUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<VisitPlan>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }

		public virtual ViewVisitFilter ViewVisitFilterVisit
		{
			get
			{
				var temp = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
				    return Row["VisitUid"];
				});
				if (temp != DBNull.Value)
				{
					// This is a view row found by inverse lookup like the other one-to-one
					// children. The constructor registered its relation with Rule.None on both
					// sides.
					return (ViewVisitFilter)GetInverseRelatedObject("ViewVisitFilter", temp);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }

        public virtual ViewVisitFilter ViewVisitFilterVisitPreferred
        {
			get
			{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				var temp = Row["VisitUid"];
				if (temp != DBNull.Value)
				{
					return Context.GetObjectFromTable<ViewVisitFilter>(temp, ObjectContext.LoadRules.Preferred);
				}
				return null;
			});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
        }


		/// <summary>
		/// Returns the relation built in the constructor. The same instance is returned on every
		/// call.
		/// </summary>
		public ASLVAdditionalInformationRelation ASLVAdditionalInformationVisit
		{
			get
			{
				// Never null after construction: the field is readonly, and the constructor
				// assigns every relation field before it returns.
				return this._ASLVAdditionalInformationVisit;
			}
		}

		public ClinicalDecisionSupportResultsRelation ClinicalDecisionSupportResultsVisit
		{
			get
			{
				return this._ClinicalDecisionSupportResultsVisit;
			}
		}

		public eRxOutboundRelation eRxOutboundVisit
		{
			get
			{
				return this._eRxOutboundVisit;
			}
		}

		public FaxQueueRelation FaxQueueVisit
		{
			get
			{
				return this._FaxQueueVisit;
			}
		}

		public ImmunizationHistoryRelation ImmunizationHistoryVisit
		{
			get
			{
				return this._ImmunizationHistoryVisit;
			}
		}

		public MedicationSIGRelation MedicationSIGVisit
		{
			get
			{
				return this._MedicationSIGVisit;
			}
		}

		public MessageRelation MessageVisit
		{
			get
			{
				return this._MessageVisit;
			}
		}

		public MessageANRelation MessageANVisit
		{
			get
			{
				return this._MessageANVisit;
			}
		}

		public MessageAuthorizationRelation MessageAuthorizationVisit
		{
			get
			{
				return this._MessageAuthorizationVisit;
			}
		}

		public MessageERxRefillRequestRelation MessageERxRefillRequestVisit
		{
			get
			{
				return this._MessageERxRefillRequestVisit;
			}
		}

		public MessageInstantMessageRelation MessageInstantMessageVisit
		{
			get
			{
				return this._MessageInstantMessageVisit;
			}
		}

		public MessagePatientLabOrderRelation MessagePatientLabOrderVisit
		{
			get
			{
				return this._MessagePatientLabOrderVisit;
			}
		}

		public MessageRxRefillRelation MessageRxRefillVisit
		{
			get
			{
				return this._MessageRxRefillVisit;
			}
		}

		public MessageVisitBillingRelation MessageVisitBillingVisit
		{
			get
			{
				return this._MessageVisitBillingVisit;
			}
		}

		public ObservationOrderRelation ObservationOrderResultingVisit
		{
			get
			{
				return this._ObservationOrderResultingVisit;
			}
		}

		public ObservationOrderRelation ObservationOrderVisit
		{
			get
			{
				return this._ObservationOrderVisit;
			}
		}

		public ObservationValueRelation ObservationValueVisit
		{
			get
			{
				return this._ObservationValueVisit;
			}
		}

		public PatientCareManagementLogRelation PatientCareManagementLogLoggedFromVisit
		{
			get
			{
				return this._PatientCareManagementLogLoggedFromVisit;
			}
		}

		public PatientCP_CarePlanRelation PatientCP_CarePlanVisit
		{
			get
			{
				return this._PatientCP_CarePlanVisit;
			}
		}

		public PatientCP_GoalHistoryRelation PatientCP_GoalHistoryVisit
		{
			get
			{
				return this._PatientCP_GoalHistoryVisit;
			}
		}

		public PatientCP_GoalReviewHistoryRelation PatientCP_GoalReviewHistoryVisit
		{
			get
			{
				return this._PatientCP_GoalReviewHistoryVisit;
			}
		}

		public PatientCP_HealthConcernHistoryRelation PatientCP_HealthConcernHistoryVisit
		{
			get
			{
				return this._PatientCP_HealthConcernHistoryVisit;
			}
		}

		public PatientCP_InterventionHistoryRelation PatientCP_InterventionHistoryVisit
		{
			get
			{
				return this._PatientCP_InterventionHistoryVisit;
			}
		}

		public PatientFamilyHistoryRelation PatientFamilyHistoryVisit
		{
			get
			{
				return this._PatientFamilyHistoryVisit;
			}
		}

		public PatientHistoryRelation PatientHistoryVisit
		{
			get
			{
				return this._PatientHistoryVisit;
			}
		}

		public PatientMedicalDeviceHistoryRelation PatientMedicalDeviceHistoryVisit
		{
			get
			{
				return this._PatientMedicalDeviceHistoryVisit;
			}
		}

		public PatientProblemDiagnosisHistoryRelation PatientProblemDiagnosisHistoryVisit
		{
			get
			{
				// Returns the SetNull relation of history entries. AddDiagnosis does not add to
				// this collection itself; it goes through ProblemDiagnosisUtility and links the
				// diagnosis by PatientProblemDiagnosisHistoryUid.
				return this._PatientProblemDiagnosisHistoryVisit;
			}
		}

		public PatientProcedureHistoryRelation PatientProcedureHistoryVisit
		{
			get
			{
				return this._PatientProcedureHistoryVisit;
			}
		}

		public PatientRecallRelation PatientRecallOriginVisit
		{
			get
			{
				return this._PatientRecallOriginVisit;
			}
		}

		public PatientRecallRelation PatientRecallVisit
		{
			get
			{
				return this._PatientRecallVisit;
			}
		}

		public PatientReferralRelation PatientReferralVisit
		{
			get
			{
				return this._PatientReferralVisit;
			}
		}

		public PDMPResponseRelation PDMPResponseVisit
		{
			get
			{
				return this._PDMPResponseVisit;
			}
		}

		public PQRIHistoryRelation PQRIHistoryVisit
		{
			get
			{
				return this._PQRIHistoryVisit;
			}
		}

		public RecordDisclosureAuditRelation RecordDisclosureAuditVisit
		{
			get
			{
				return this._RecordDisclosureAuditVisit;
			}
		}

		public RelAttachmentGroupRelation RelAttachmentGroupVisit
		{
			get
			{
				return this._RelAttachmentGroupVisit;
			}
		}

		public RelPatientMedicationRelation RelPatientMedicationEnteredFromVisit
		{
			get
			{
				return this._RelPatientMedicationEnteredFromVisit;
			}
		}

		public RelScheduledEduFormRelation RelScheduledEduFormVisit
		{
			get
			{
				return this._RelScheduledEduFormVisit;
			}
		}

		public RelVisitMedicationRelation RelVisitMedicationVisit
		{
			get
			{
				return this._RelVisitMedicationVisit;
			}
		}

		public ScheduledPQRIUpdateRelation ScheduledPQRIUpdateVisit
		{
			get
			{
				return this._ScheduledPQRIUpdateVisit;
			}
		}

		public SuperbillRelation SuperbillVisit
		{
			get
			{
				return this._SuperbillVisit;
			}
		}

		public VisitAccessRelation VisitAccessVisit
		{
			get
			{
				return this._VisitAccessVisit;
			}
		}

		public VisitAssessmentFormRelation VisitAssessmentFormVisit
		{
			get
			{
				return this._VisitAssessmentFormVisit;
			}
		}

		public VisitCCRelation VisitCCVisit
		{
			get
			{
				return this._VisitCCVisit;
			}
		}

		public VisitCheckListDataRelation VisitCheckListDataVisit
		{
			get
			{
				return this._VisitCheckListDataVisit;
			}
		}

		public VisitCommentRelation VisitCommentVisit
		{
			get
			{
				// GetFirstVisitComment checks this for null and an empty count and sorts it by
				// DisplayOrder. SaveVisitTypeReason gives a comment it creates DisplayOrder 0.
				return this._VisitCommentVisit;
			}
		}

		public VisitCoSignRelation VisitCoSignVisit
		{
			get
			{
				return this._VisitCoSignVisit;
			}
		}

		public VisitDiagnosisRelation VisitDiagnosisVisit
		{
			get
			{
				// AddDiagnosis filters IsDeleted rows itself when reading this collection. For
				// example, with undeleted orders 1, 2 and 3, a bottom insert gets 4, while a top
				// insert moves them to 2, 3 and 4 and takes 1.
				return this._VisitDiagnosisVisit;
			}
		}

		public VisitEduFormRelation VisitEduFormVisit
		{
			get
			{
				return this._VisitEduFormVisit;
			}
		}

		public VisitGraphicNotesRelation VisitGraphicNotesVisit
		{
			get
			{
				return this._VisitGraphicNotesVisit;
			}
		}

		public VisitHpiRelation VisitHpiVisit
		{
			get
			{
				return this._VisitHpiVisit;
			}
		}

		public VisitOutsideProviderRelation VisitOutsideProviderVisit
		{
			get
			{
				return this._VisitOutsideProviderVisit;
			}
		}

		public VisitPERelation VisitPEVisit
		{
			get
			{
				return this._VisitPEVisit;
			}
		}

		public VisitPlanDiagnosisRelation VisitPlanDiagnosisVisit
		{
			get
			{
				return this._VisitPlanDiagnosisVisit;
			}
		}

		public VisitProcedureRelation VisitProcedureVisit
		{
			get
			{
				return this._VisitProcedureVisit;
			}
		}

		public VisitRosRelation VisitRosVisit
		{
			get
			{
				return this._VisitRosVisit;
			}
		}

		public VisitSmartChartRelation VisitSmartChartVisit
		{
			get
			{
				return this._VisitSmartChartVisit;
			}
		}

		public VisitTranscriptionRelation VisitTranscriptionVisit
		{
			get
			{
				return this._VisitTranscriptionVisit;
			}
		}

		public VisitVoiceAttachmentRelation VisitVoiceAttachmentVisit
		{
			get
			{
				return this._VisitVoiceAttachmentVisit;
			}
		}

		public VisitWatchItemRelation VisitWatchItemVisit
		{
			get
			{
				return this._VisitWatchItemVisit;
			}
		}

		public ViewResultTrackingRelation ViewResultTrackingVisit
		{
			get
			{
				return this._ViewResultTrackingVisit;
			}
		}

		public ViewVisitProcedureDpnRelation ViewVisitProcedureDpnVisit
		{
			get
			{
				return this._ViewVisitProcedureDpnVisit;
			}
		}

		public ViewCarePlanCCDARelation ViewCarePlanCCDAVisit
		{
			get
			{
				return this._ViewCarePlanCCDAVisit;
			}
		}

		#endregion

		/// <summary>
		/// Unknown property names report false. ObservationTemplates always reports false, because
		/// its value is held as a custom type and not as a plain column.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Names are compared in column order, one after another, so VisitActionItem is tested
			// against every earlier name first. The == compare is ordinal and case-sensitive.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
			// The whole chain runs under one read lock, so each answer reflects a single row
			// state.
			return propName == "VisitUid" ?
			    Row["VisitUid"] == System.DBNull.Value :
			propName == "ClinicalNoteTypeUid" ?
			    Row["ClinicalNoteTypeUid"] == System.DBNull.Value :
			propName == "AppointmentUid" ?
			    Row["AppointmentUid"] == System.DBNull.Value :
			propName == "PatientCaseUid" ?
			    Row["PatientCaseUid"] == System.DBNull.Value :
			propName == "PatientUid" ?
			    Row["PatientUid"] == System.DBNull.Value :
			propName == "AccountUid" ?
			    Row["AccountUid"] == System.DBNull.Value :
			propName == "SuperbillRequired" ?
			    Row["SuperbillRequired"] == System.DBNull.Value :
			propName == "VisitDate" ?
			    Row["VisitDate"] == System.DBNull.Value :
			propName == "IsCompleted" ?
			    Row["IsCompleted"] == System.DBNull.Value :
			propName == "ProviderUid" ?
			    Row["ProviderUid"] == System.DBNull.Value :
			propName == "ProviderCareTypeUid" ?
			    Row["ProviderCareTypeUid"] == System.DBNull.Value :
			propName == "RenderingProviderUid" ?
			    Row["RenderingProviderUid"] == System.DBNull.Value :
			propName == "ProviderSignatureUid" ?
			    Row["ProviderSignatureUid"] == System.DBNull.Value :
			propName == "ServiceSiteUid" ?
			    Row["ServiceSiteUid"] == System.DBNull.Value :
			propName == "ServiceSiteTypeUid" ?
			    Row["ServiceSiteTypeUid"] == System.DBNull.Value :
			propName == "FinancialCenterUid" ?
			    Row["FinancialCenterUid"] == System.DBNull.Value :
			propName == "SupervisingProviderUid" ?
			    Row["SupervisingProviderUid"] == System.DBNull.Value :
			propName == "Emergency" ?
			    Row["Emergency"] == System.DBNull.Value :
			propName == "AuthorizationCode" ?
			    Row["AuthorizationCode"] == System.DBNull.Value :
			propName == "ReferredByProviderUid" ?
			    Row["ReferredByProviderUid"] == System.DBNull.Value :
			propName == "ReferringDate" ?
			    Row["ReferringDate"] == System.DBNull.Value :
			propName == "PETemplateUid" ?
			    Row["PETemplateUid"] == System.DBNull.Value :
			propName == "OriginalPETemplateUid" ?
			    Row["OriginalPETemplateUid"] == System.DBNull.Value :
			propName == "CosignStatusID" ?
			    Row["CosignStatusID"] == System.DBNull.Value :
			propName == "VoiceAttachmentUid" ?
			    Row["VoiceAttachmentUid"] == System.DBNull.Value :
			propName == "CaseTypePhaseUid" ?
			    Row["CaseTypePhaseUid"] == System.DBNull.Value :
			propName == "CompletedDate" ?
			    Row["CompletedDate"] == System.DBNull.Value :
			propName == "ABN" ?
			    Row["ABN"] == System.DBNull.Value :
			propName == "VisitTypeUid" ?
			    Row["VisitTypeUid"] == System.DBNull.Value :
			propName == "DefaultStartTime" ?
			    Row["DefaultStartTime"] == System.DBNull.Value :
			propName == "DefaultEndTime" ?
			    Row["DefaultEndTime"] == System.DBNull.Value :
			propName == "DFTQueuedDateTime" ?
			    Row["DFTQueuedDateTime"] == System.DBNull.Value :
			propName == "ObservationTemplates" ?
			    false :
			propName == "HistorianUid" ?
			    Row["HistorianUid"] == System.DBNull.Value :
			propName == "PatientDeclinedClinicalSummary" ?
			    Row["PatientDeclinedClinicalSummary"] == System.DBNull.Value :
			propName == "HistorianRepName" ?
			    Row["HistorianRepName"] == System.DBNull.Value :
			propName == "LastSavedByUid" ?
			    Row["LastSavedByUid"] == System.DBNull.Value :
			propName == "LastModifiedByUid" ?
			    Row["LastModifiedByUid"] == System.DBNull.Value :
			propName == "LastModifiedDate" ?
			    Row["LastModifiedDate"] == System.DBNull.Value :
			propName == "SavedByBillingProvider" ?
			    Row["SavedByBillingProvider"] == System.DBNull.Value :
			propName == "SavedByRenderingProvider" ?
			    Row["SavedByRenderingProvider"] == System.DBNull.Value :
			propName == "IsEM" ?
			    Row["IsEM"] == System.DBNull.Value :
			propName == "HasPerformedProcedure" ?
			    Row["HasPerformedProcedure"] == System.DBNull.Value :
			propName == "VisitActionItem" ?
			    Row["VisitActionItem"] == System.DBNull.Value :
			false;
			});
		}

		/// <summary>
		/// These are the columns that must be non-null before the row counts as complete. The
		/// constructor defaults most of them. VisitDate, PatientUid, ProviderUid and
		/// FinancialCenterUid get no default, so a new visit stays incomplete until the caller sets
		/// all four.
		/// </summary>
		public override bool IsComplete
		{
			// Example: a new visit whose caller sets only PatientUid and ProviderUid is still
			// incomplete, because VisitDate and FinancialCenterUid remain DBNull.
			get
			{
				// These checks read the row directly, without the table lock.
				return
    			        Row["VisitUid"] != System.DBNull.Value &&
    			        Row["ClinicalNoteTypeUid"] != System.DBNull.Value &&
    			        Row["PatientUid"] != System.DBNull.Value &&
    			        Row["SuperbillRequired"] != System.DBNull.Value &&
    			        Row["VisitDate"] != System.DBNull.Value &&
    			        Row["IsCompleted"] != System.DBNull.Value &&
    			        Row["ProviderUid"] != System.DBNull.Value &&
    			        Row["FinancialCenterUid"] != System.DBNull.Value &&
    			        Row["Emergency"] != System.DBNull.Value &&
    			        Row["CosignStatusID"] != System.DBNull.Value &&
    			        Row["ABN"] != System.DBNull.Value &&
    			        Row["PatientDeclinedClinicalSummary"] != System.DBNull.Value &&
    			        Row["IsEM"] != System.DBNull.Value &&
    			        Row["HasPerformedProcedure"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// The Guid properties are returned through their typed getters. The nullable scalar
		/// columns return null when DBNull, so callers can tell "unset" from false, zero or
		/// MinValue.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// The switch on a string compares ordinally and case-sensitively, so "visituid"
			// matches no case and falls through to the base class.
			switch(propName)
			{
			case "VisitUid":
				return this.VisitUid;
				case "ClinicalNoteTypeUid":
				return this.ClinicalNoteTypeUid;
				case "AppointmentUid":
				return this.AppointmentUid;
				case "PatientCaseUid":
				return this.PatientCaseUid;
				case "PatientUid":
				return this.PatientUid;
				case "AccountUid":
				return this.AccountUid;
				case "SuperbillRequired":
				    // A DBNull column gives null here, while reading SuperbillRequired directly
				    // would give a bool. The other non-Guid scalar cases below follow the same
				    // pattern.
				    return Row["SuperbillRequired"] == DBNull.Value ? null : (object) SuperbillRequired;
				case "VisitDate":
				    // The boxed value is a NeoDate, not a DateTime, so a caller that unboxes it as
				    // DateTime gets an InvalidCastException.
				    return Row["VisitDate"] == DBNull.Value ? null : (object) VisitDate;
				case "IsCompleted":
				    return Row["IsCompleted"] == DBNull.Value ? null : (object) IsCompleted;
				case "ProviderUid":
				return this.ProviderUid;
				case "ProviderCareTypeUid":
				return this.ProviderCareTypeUid;
				case "RenderingProviderUid":
				return this.RenderingProviderUid;
				case "ProviderSignatureUid":
				return this.ProviderSignatureUid;
				case "ServiceSiteUid":
				return this.ServiceSiteUid;
				case "ServiceSiteTypeUid":
				return this.ServiceSiteTypeUid;
				case "FinancialCenterUid":
				return this.FinancialCenterUid;
				case "SupervisingProviderUid":
				return this.SupervisingProviderUid;
				case "Emergency":
				    return Row["Emergency"] == DBNull.Value ? null : (object) Emergency;
				case "AuthorizationCode":
				    return Row["AuthorizationCode"] == DBNull.Value ? null : (object) AuthorizationCode;
				case "ReferredByProviderUid":
				return this.ReferredByProviderUid;
				case "ReferringDate":
				    return Row["ReferringDate"] == DBNull.Value ? null : (object) ReferringDate;
				case "PETemplateUid":
				return this.PETemplateUid;
				case "OriginalPETemplateUid":
				return this.OriginalPETemplateUid;
				case "CosignStatusID":
				    // Boxed as Int16, so unboxing it straight to int throws InvalidCastException;
				    // a short cast or Convert.ToInt32 reads it.
				    return Row["CosignStatusID"] == DBNull.Value ? null : (object) CosignStatusID;
				case "VoiceAttachmentUid":
				return this.VoiceAttachmentUid;
				case "CaseTypePhaseUid":
				return this.CaseTypePhaseUid;
				case "CompletedDate":
				    // Returns local time through the typed getter. Writing that value back through
				    // SetProperty converts it to UTC again, so the stored instant does not move:
				    // on UTC+2, 16:00 local read out is stored back as 14:00 UTC.
				    return Row["CompletedDate"] == DBNull.Value ? null : (object) CompletedDate;
				case "ABN":
				    return Row["ABN"] == DBNull.Value ? null : (object) ABN;
				case "VisitTypeUid":
				return this.VisitTypeUid;
				case "DefaultStartTime":
				    // Boxed as PrmDateTime; writing it back through SetProperty builds a new
				    // PrmDateTime from it.
				    return Row["DefaultStartTime"] == DBNull.Value ? null : (object) DefaultStartTime;
				case "DefaultEndTime":
				    return Row["DefaultEndTime"] == DBNull.Value ? null : (object) DefaultEndTime;
				case "DFTQueuedDateTime":
				    return Row["DFTQueuedDateTime"] == DBNull.Value ? null : (object) DFTQueuedDateTime;
				case "ObservationTemplates":
				// Reading by name creates and caches the list if needed, and once it is cached,
				// Validate writes it back to the column.
				return this.ObservationTemplates;
				case "HistorianUid":
				return this.HistorianUid;
				case "PatientDeclinedClinicalSummary":
				    return Row["PatientDeclinedClinicalSummary"] == DBNull.Value ? null : (object) PatientDeclinedClinicalSummary;
				case "HistorianRepName":
				    return Row["HistorianRepName"] == DBNull.Value ? null : (object) HistorianRepName;
				case "LastSavedByUid":
				return this.LastSavedByUid;
				case "LastModifiedByUid":
				return this.LastModifiedByUid;
				case "LastModifiedDate":
				    return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				case "SavedByBillingProvider":
				    return Row["SavedByBillingProvider"] == DBNull.Value ? null : (object) SavedByBillingProvider;
				case "SavedByRenderingProvider":
				    return Row["SavedByRenderingProvider"] == DBNull.Value ? null : (object) SavedByRenderingProvider;
				case "IsEM":
				    return Row["IsEM"] == DBNull.Value ? null : (object) IsEM;
				case "HasPerformedProcedure":
				    return Row["HasPerformedProcedure"] == DBNull.Value ? null : (object) HasPerformedProcedure;
				case "VisitActionItem":
				    return Row["VisitActionItem"] == DBNull.Value ? null : (object) VisitActionItem;
				case "Account":
				// The navigation names return the related object, or null when the key column is
				// DBNull. They use the same getters as the properties, not the Preferred variants.
				return this.Account;
				case "Appointment":
				return this.Appointment;
				case "FinancialCenter":
				return this.FinancialCenter;
				case "LastSavedBy":
				return this.LastSavedBy;
				case "CaseTypePhase":
				return this.CaseTypePhase;
				case "ClinicalNoteType":
				return this.ClinicalNoteType;
				case "Historian":
				return this.Historian;
				case "ProviderCareType":
				return this.ProviderCareType;
				case "VisitType":
				return this.VisitType;
				case "OriginalPETemplate":
				return this.OriginalPETemplate;
				case "Patient":
				return this.Patient;
				case "PatientCase":
				return this.PatientCase;
				case "PETemplate":
				return this.PETemplate;
				case "Provider":
				return this.Provider;
				case "SupervisingProvider":
				return this.SupervisingProvider;
				case "ProviderSignature":
				return this.ProviderSignature;
				case "ReferredByProvider":
				return this.ReferredByProvider;
				case "RenderingProvider":
				return this.RenderingProvider;
				case "ServiceSite":
				return this.ServiceSite;
				case "ServiceSiteType":
				return this.ServiceSiteType;
				case "VoiceAttachment":
				return this.VoiceAttachment;
				case "ViewAppointment":
				return this.ViewAppointment;
				case "ViewAppointmentWithGroup":
				return this.ViewAppointmentWithGroup;
				case "VisitCommentExtensionVisit":
				// The one-to-one children come back through inverse lookup on VisitUid. The child
				// collection properties are not listed in this switch and are left to the base
				// class.
				return this.VisitCommentExtensionVisit;
				case "VisitCompleteNoteVisit":
				return this.VisitCompleteNoteVisit;
				case "VisitComplexityVisit":
				return this.VisitComplexityVisit;
				case "VisitDataVisit":
				return this.VisitDataVisit;
				case "VisitPlanVisit":
				return this.VisitPlanVisit;
				case "ViewVisitFilterVisit":
				return this.ViewVisitFilterVisit;
			}
			// Names not listed here, including the child collection properties, are passed to the
			// base class.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Guid columns turn null into Guid.Empty and do not write DBNull. The other columns turn
		/// null into DBNull under the write lock and skip their typed setters.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
			case "VisitUid":
				// Convert.ChangeType throws InvalidCastException when the value is not a Guid.
				VisitUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "ClinicalNoteTypeUid":
				// Null becomes Guid.Empty and goes through the typed setter, so clearing
				// ClinicalNoteTypeUid by name writes no DBNull in this method, unlike the boolean
				// and date cases.
				ClinicalNoteTypeUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "AppointmentUid":
				AppointmentUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "PatientCaseUid":
				PatientCaseUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "PatientUid":
				// A Guid passes Convert.ChangeType unchanged, but the text form of a Guid does
				// not. A string goes through IConvertible and throws InvalidCastException instead
				// of being parsed.
				PatientUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "AccountUid":
				AccountUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "SuperbillRequired":
				if (value == null)
				{
			// DBNull is written directly, so IsDBNullValue and GetProperty report the column as
			// unset afterwards.
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    // The assignment's result is returned only so the lambda has a value;
					    // SetProperty discards it.
					    return Row["SuperbillRequired"] = System.DBNull.Value;
					});
					break;
				}
				// Convert.ChangeType accepts a bool, a number (0 gives false, any other value
				// true), or the text True or False in any letter case. Text such as yes throws
				// FormatException.
				SuperbillRequired = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "VisitDate":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["VisitDate"] = System.DBNull.Value;
					});
					break;
				}
				// NeoDate is built from the raw value, and the VisitDate setter then stores its
				// DateTime.
				VisitDate = new NeoDate(value);
				break;
			case "IsCompleted":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["IsCompleted"] = System.DBNull.Value;
					});
					break;
				}
				IsCompleted = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "ProviderUid":
				ProviderUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "ProviderCareTypeUid":
				ProviderCareTypeUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "RenderingProviderUid":
				RenderingProviderUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "ProviderSignatureUid":
				ProviderSignatureUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "ServiceSiteUid":
				ServiceSiteUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "ServiceSiteTypeUid":
				ServiceSiteTypeUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "FinancialCenterUid":
				FinancialCenterUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "SupervisingProviderUid":
				SupervisingProviderUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "Emergency":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["Emergency"] = System.DBNull.Value;
					});
					break;
				}
				Emergency = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "AuthorizationCode":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["AuthorizationCode"] = System.DBNull.Value;
					});
					break;
				}
				// Non-string values become their string form, so the int 42 is stored as the text
				// 42. An object that is neither a string nor IConvertible throws
				// InvalidCastException.
				AuthorizationCode = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "ReferredByProviderUid":
				ReferredByProviderUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "ReferringDate":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["ReferringDate"] = System.DBNull.Value;
					});
					break;
				}
				// Built as a NeoDate, as for VisitDate; the setter then stores the wrapped
				// DateTime with no time-zone shift.
				ReferringDate = new NeoDate(value);
				break;
			case "PETemplateUid":
				PETemplateUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "OriginalPETemplateUid":
				OriginalPETemplateUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "CosignStatusID":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["CosignStatusID"] = System.DBNull.Value;
					});
					break;
				}
				// Convert.ChangeType to Int16 throws OverflowException for values outside
				// -32768..32767.
				CosignStatusID = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
				break;
			case "VoiceAttachmentUid":
				VoiceAttachmentUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "CaseTypePhaseUid":
				CaseTypePhaseUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "CompletedDate":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["CompletedDate"] = System.DBNull.Value;
					});
					break;
				}
				// Text is parsed with the current culture before the CompletedDate setter shifts
				// it to UTC. The same text can therefore give different stored instants on
				// machines with different cultures or time zones.
				CompletedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "ABN":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["ABN"] = System.DBNull.Value;
					});
					break;
				}
				ABN = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "VisitTypeUid":
				VisitTypeUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "DefaultStartTime":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["DefaultStartTime"] = System.DBNull.Value;
					});
					break;
				}
				// PrmDateTime is built from the raw value. If the result equals PrmDateTime.Min,
				// the setter stores DBNull.
				DefaultStartTime = new PrmDateTime(value);
				break;
			case "DefaultEndTime":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["DefaultEndTime"] = System.DBNull.Value;
					});
					break;
				}
				// As with DefaultStartTime, a PrmDateTime built here that equals PrmDateTime.Min
				// is cleared to DBNull by the setter rather than stored.
				DefaultEndTime = new PrmDateTime(value);
				break;
			case "DFTQueuedDateTime":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["DFTQueuedDateTime"] = System.DBNull.Value;
					});
					break;
				}
				DFTQueuedDateTime = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				break;
			// Setting by name runs the property setter, which writes the serialised text into the
			// column and drops the cache, so the next read rebuilds the list.
			case "ObservationTemplates":
				// A direct cast: a value that is not a UidList throws InvalidCastException, and
				// null passes through to the setter.
				ObservationTemplates = (UidList) value;
				break;
			case "HistorianUid":
				HistorianUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "PatientDeclinedClinicalSummary":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["PatientDeclinedClinicalSummary"] = System.DBNull.Value;
					});
					break;
				}
				PatientDeclinedClinicalSummary = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "HistorianRepName":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["HistorianRepName"] = System.DBNull.Value;
					});
					break;
				}
				HistorianRepName = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
			case "LastSavedByUid":
				LastSavedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
				break;
			case "LastModifiedDate":
				// Clearing by name leaves LastModifiedDate as DBNull. IsComplete does not check
				// this column, so the row can still count as complete, and GetProperty then
				// returns null for it.
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["LastModifiedDate"] = System.DBNull.Value;
					});
					break;
				}
				LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "SavedByBillingProvider":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["SavedByBillingProvider"] = System.DBNull.Value;
					});
					break;
				}
				SavedByBillingProvider = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "SavedByRenderingProvider":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["SavedByRenderingProvider"] = System.DBNull.Value;
					});
					break;
				}
				SavedByRenderingProvider = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "IsEM":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["IsEM"] = System.DBNull.Value;
					});
					break;
				}
				IsEM = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "HasPerformedProcedure":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["HasPerformedProcedure"] = System.DBNull.Value;
					});
					break;
				}
				HasPerformedProcedure = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
				break;
			case "VisitActionItem":
				if (value == null)
				{
			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
					    return Row["VisitActionItem"] = System.DBNull.Value;
					});
					break;
				}
				VisitActionItem = (System.String) Convert.ChangeType(value, typeof(System.String));
				break;
				// Unknown names are passed to the base class.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		/// <summary>
		/// Drops the cached list and detaches its change handler, so the next read of
		/// ObservationTemplates parses the current row value again.
		/// </summary>
		public virtual void ReloadProperties()
		{
			
			// Nothing is written to the row here, unlike Validate; only the cached object and its
			// handler are released.
			if (observationTemplates != null)
			{
				var a = (INotifyPropertyChanged) observationTemplates;
				if (a != null)
				{
					a.PropertyChanged -= CustomTypePropertyChanged;
				}
				observationTemplates = null;
			}
		}

		/// <summary>
		/// Writes the cached list back into its column before base validation, so changes made
		/// through the list itself reach the row. When the list was never read, the column is left
		/// as it is.
		/// </summary>
		public override void Validate()
		{
			if (observationTemplates != null)
			{
				// Serialize runs on every validation while the cache exists, whether or not the
				// list changed, so the column is rewritten with the list's serialised form each
				// time.
				row["ObservationTemplates"] = observationTemplates.Serialize();
			}
			// Base validation runs after the write-back, so it sees the current list text in the
			// column.
			base.Validate();	
		}
	}
}
