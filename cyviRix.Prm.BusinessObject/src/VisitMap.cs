/*
 * Describes how Visit entities map onto the Visit table: the column and attribute names, the
 * single Guid key VisitUid, the named links to parent and child entities, and per-column metadata
 * answered by switches on the property name. The name lists are static readonly arrays shared by
 * every VisitMap instance and returned as they are, and HasColumn scans the same columns array.
 * GetRelationInfos builds a dictionary of RelationInfo objects keyed by relation name.
 * WriteBasicSchema and WriteRelations build the matching ADO.NET schema: the first adds the Visit
 * table's columns and key, and the second links that table to whichever related tables its DataSet
 * already holds, so it needs the columns the first one added. Column names, relation names and the
 * switch cases repeat the same strings, so adding or renaming a column means editing each of them.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Framework.Types;

	#region VisitMap

	/// <summary>
	/// VisitMap
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitMap : EntityMap
	{
		#region Factory Methods
		/// <summary>
		/// Gets a fresh collection of Visit.
		/// </summary>
		/// <param name="list">A list of items to add to the collection.</param>
		/// <returns>A fresh collection.</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Builds a typed EntityObjectList of Visit, the same type ObjectTypeList reports, so
			// the list returned here and that type agree.
			EntityObjectList<Visit> l = new EntityObjectList<Visit>();
			// A null argument is not an error: the new list is returned empty. Any other sequence
			// is passed to AddRange as given, and its items go into the list in the order AddRange
			// takes them.
			if (list != null)
				l.AddRange(list); 
			return l;
		}
		
		/// <summary>
		/// Returns the type for the entity.
		/// </summary>
		public override Type ObjectType
		{
			// Visit is the entity class this map describes. CreateEntityList, ObjectTypeList and
			// every RelationInfo built below name the same class, so changing it here alone would
			// leave those members still pointing at Visit.
			get { return typeof(Visit); }
		}
		
		/// <summary>
		/// Returns the <see cref="EntityObjectList"/> derived collection type for this entity.
		/// </summary>
		public override Type ObjectTypeList
		{
			// Kept equal to the concrete type CreateEntityList instantiates, EntityObjectList of
			// Visit. If one of the two changes, the other has to follow, or the two members
			// describe different collections.
			get { return typeof(EntityObjectList<Visit>); }
		}
		#endregion
		
		#region Table Properties
		/// <summary>
		/// Returns the table name for the entity.
		/// </summary>
		public override string TableName
		{
			// WriteRelations looks the table up in the DataSet by the literal "Visit", and every
			// relation name it creates contains Visit as parent or child, so this string and those
			// literals have to stay the same.
			get { return "Visit"; }
		}
		
		/// <summary>
		/// The single key column. WriteBasicSchema makes it the DataTable's primary key, and it is
		/// the parent column of every relation in which Visit is the parent.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"VisitUid"
		};
		
		/// <summary>
		/// Returns the primary key column for the entity.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			// Returns the shared static array itself, not a copy. readonly fixes only the field
			// reference, so a caller that wrote into an element would change the key column
			// reported by every VisitMap.
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Column names in schema order, 44 entries. WriteBasicSchema adds its DataColumns in this
		/// order, and GetPropertyTypeName and GetPropertyType have one case per name in the same
		/// order. HasColumn scans this array, so a column left out here makes HasColumn report
		/// false even when the type switches know it.
		/// </summary>
		private static readonly string[] columns = new string[]
		{
			"VisitUid",
			"ClinicalNoteTypeUid",
			"AppointmentUid",
			"PatientCaseUid",
			"PatientUid",
			"AccountUid",
			"SuperbillRequired",
			"VisitDate",
			"IsCompleted",
			"ProviderUid",
			"ProviderCareTypeUid",
			"RenderingProviderUid",
			"ProviderSignatureUid",
			"ServiceSiteUid",
			"ServiceSiteTypeUid",
			"FinancialCenterUid",
			"SupervisingProviderUid",
			"Emergency",
			"AuthorizationCode",
			"ReferredByProviderUid",
			"ReferringDate",
			"PETemplateUid",
			"OriginalPETemplateUid",
			"CosignStatusID",
			"VoiceAttachmentUid",
			"CaseTypePhaseUid",
			"CompletedDate",
			"ABN",
			"VisitTypeUid",
			"DefaultStartTime",
			"DefaultEndTime",
			"DFTQueuedDateTime",
			"ObservationTemplates",
			"HistorianUid",
			"PatientDeclinedClinicalSummary",
			"HistorianRepName",
			"LastSavedByUid",
			"LastModifiedByUid",
			"LastModifiedDate",
			"SavedByBillingProvider",
			"SavedByRenderingProvider",
			"IsEM",
			"HasPerformedProcedure",
			"VisitActionItem"
		};
		
		/// <summary>
		/// Returns the list of columns for the entity.
		/// </summary>
		public override string[] Columns
		{
			// Hands out the same array HasColumn searches. Editing its contents at run time would
			// change HasColumn's answers too, because readonly protects only the reference.
			get { return columns; }
		}

		/// <summary>
		/// Attribute names, at present the same 44 names in the same order as columns. This is a
		/// separate array, so a column added to columns does not appear here unless it is added
		/// here as well.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"VisitUid",
			"ClinicalNoteTypeUid",
			"AppointmentUid",
			"PatientCaseUid",
			"PatientUid",
			"AccountUid",
			"SuperbillRequired",
			"VisitDate",
			"IsCompleted",
			"ProviderUid",
			"ProviderCareTypeUid",
			"RenderingProviderUid",
			"ProviderSignatureUid",
			"ServiceSiteUid",
			"ServiceSiteTypeUid",
			"FinancialCenterUid",
			"SupervisingProviderUid",
			"Emergency",
			"AuthorizationCode",
			"ReferredByProviderUid",
			"ReferringDate",
			"PETemplateUid",
			"OriginalPETemplateUid",
			"CosignStatusID",
			"VoiceAttachmentUid",
			"CaseTypePhaseUid",
			"CompletedDate",
			"ABN",
			"VisitTypeUid",
			"DefaultStartTime",
			"DefaultEndTime",
			"DFTQueuedDateTime",
			"ObservationTemplates",
			"HistorianUid",
			"PatientDeclinedClinicalSummary",
			"HistorianRepName",
			"LastSavedByUid",
			"LastModifiedByUid",
			"LastModifiedDate",
			"SavedByBillingProvider",
			"SavedByRenderingProvider",
			"IsEM",
			"HasPerformedProcedure",
			"VisitActionItem"
		};
		
		/// <summary>
		/// Returns the list of schema attributes for the entity.
		/// </summary>
		public override string[] Attributes
		{
			// Returns the shared attributes array as stored. Within this class only this property
			// reads it.
			get { return attributes; }
		}

		/// <summary>
		/// Relation names in the order GetRelationInfos adds them. First come the links where Visit
		/// is the child and holds the foreign key, Account through ViewAppointmentWithGroup. Then
		/// come the links where Visit is the parent, whose names end in Visit or, for a few, in a
		/// role such as ResultingVisit or LoggedFromVisit. Each name is also a key of the
		/// dictionary GetRelationInfos returns, so a name added here without a matching entry there
		/// has no RelationInfo in that dictionary.
		/// </summary>
		private static readonly string[] relations = new string[]
		{
			"Account",
			"Appointment",
			"FinancialCenter",
			"LastSavedBy",
			"CaseTypePhase",
			"ClinicalNoteType",
			"Historian",
			"ProviderCareType",
			"VisitType",
			"OriginalPETemplate",
			"Patient",
			"PatientCase",
			"PETemplate",
			"Provider",
			"SupervisingProvider",
			"ProviderSignature",
			"ReferredByProvider",
			"RenderingProvider",
			"ServiceSite",
			"ServiceSiteType",
			"VoiceAttachment",
			"ViewAppointment",
			"ViewAppointmentWithGroup",
			"ASLVAdditionalInformationVisit",
			"ClinicalDecisionSupportResultsVisit",
			"eRxOutboundVisit",
			"FaxQueueVisit",
			"ImmunizationHistoryVisit",
			"MedicationSIGVisit",
			"MessageVisit",
			"MessageANVisit",
			"MessageAuthorizationVisit",
			"MessageERxRefillRequestVisit",
			"MessageInstantMessageVisit",
			"MessagePatientLabOrderVisit",
			"MessageRxRefillVisit",
			"MessageVisitBillingVisit",
			"ObservationOrderResultingVisit",
			"ObservationOrderVisit",
			"ObservationValueVisit",
			"PatientCareManagementLogLoggedFromVisit",
			"PatientCP_CarePlanVisit",
			"PatientCP_GoalHistoryVisit",
			"PatientCP_GoalReviewHistoryVisit",
			"PatientCP_HealthConcernHistoryVisit",
			"PatientCP_InterventionHistoryVisit",
			"PatientFamilyHistoryVisit",
			"PatientHistoryVisit",
			"PatientMedicalDeviceHistoryVisit",
			"PatientProblemDiagnosisHistoryVisit",
			"PatientProcedureHistoryVisit",
			"PatientRecallOriginVisit",
			"PatientRecallVisit",
			"PatientReferralVisit",
			"PDMPResponseVisit",
			"PQRIHistoryVisit",
			"RecordDisclosureAuditVisit",
			"RelAttachmentGroupVisit",
			"RelPatientMedicationEnteredFromVisit",
			"RelScheduledEduFormVisit",
			"RelVisitMedicationVisit",
			"ScheduledPQRIUpdateVisit",
			"SuperbillVisit",
			"VisitAccessVisit",
			"VisitAssessmentFormVisit",
			"VisitCCVisit",
			"VisitCheckListDataVisit",
			"VisitCommentVisit",
			"VisitCommentExtensionVisit",
			"VisitCompleteNoteVisit",
			"VisitComplexityVisit",
			"VisitCoSignVisit",
			"VisitDataVisit",
			"VisitDiagnosisVisit",
			"VisitEduFormVisit",
			"VisitGraphicNotesVisit",
			"VisitHpiVisit",
			"VisitOutsideProviderVisit",
			"VisitPEVisit",
			"VisitPlanVisit",
			"VisitPlanDiagnosisVisit",
			"VisitProcedureVisit",
			"VisitRosVisit",
			"VisitSmartChartVisit",
			"VisitTranscriptionVisit",
			"VisitVoiceAttachmentVisit",
			"VisitWatchItemVisit",
			"ViewResultTrackingVisit",
			"ViewVisitProcedureDpnVisit",
			"ViewCarePlanCCDAVisit",
			"ViewVisitFilterVisit"
		};
		
		/// <summary>
		/// Returns the list of relations for the entity.
		/// </summary>
		public override string[] Relations
		{
			// Returns the array itself. Its length, 91, equals the initial capacity
			// GetRelationInfos gives its Hashtable.
			get { return relations; }
		}

		/// <summary>
		/// No unique indexes are declared, so UniqueIndexes returns an empty array and
		/// GetUniqueIndexColumns has no case that returns columns.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]
		{
			
		};
		
		/// <summary>
		/// Returns the list of unique indexes for the entity.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// No large properties are listed. This matches IsLargeProperty, which answers false for
		/// every name, including ObservationTemplates and VisitActionItem, whose database types are
		/// XML and TEXT.
		/// </summary>
		private static readonly string[] largeProperties = new string[]
		{
			
		};
		
		/// <summary>
		/// Returns the list of large properties for the entity.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}			
		
		/// <summary>
		/// Empty and static, so every VisitMap returns the same StringDictionary instance. An entry
		/// added through ExtendedProperties is seen through all of them.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Returns the dictionary of extended properties for the entity.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Holds null rather than an empty dictionary, so ClassMaps returns null and a caller has
		/// to test for null before reading from it. ClassMapColumn below returns null as well.
		/// </summary>
		private static readonly IDictionary<Object, Type> classMaps = null;

		/// <summary>
		/// Returns the dictionary of classMaps for the entity.
		/// </summary>
		public override IDictionary<Object, Type> ClassMaps
		{
			get { return classMaps; }
		}		
		
		/// <summary>
		/// Returns true if the entity is a view.
		/// </summary>
		public override bool IsView
		{
			// Visit is described as a table, not a view. IsUDFView below is false too, and
			// WriteBasicSchema gives the table a primary key.
			get { return false; }
		}

		/// <summary>
		/// Returns true if the view is a UDF style view.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}
		
		/// <summary>
		/// Returns true if the entity has a custom Update command.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			// The three custom-command flags are all false, so this map declares no custom Update,
			// Insert or Delete command for Visit.
			get { return false; }
		}

		/// <summary>
		/// Returns true if the entity has a custom Insert command.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if the entity has a custom Delete command.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		
		/// <summary>
		/// Gets the identifier suffix for database specific functions.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		
		/// <summary>
		/// Returns the class map column name of the entity, or null if none is specified.
		/// </summary>
		public override string ClassMapColumn
		{
			// Returns null, in line with the null classMaps field above.
			get { return null; }
		}
		
		#endregion

		#region Unique index methods
		/// <summary>
		/// Return an array of columns in a unique indexed specified by name, or return null if the named index is not found.
		/// </summary>
		/// <param name="uniqueIndex">The unique index we want to get columns for.</param>
		/// <returns>An array of columns.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// The switch has no cases, so every name, including null, falls through to the return
			// below. A request for the columns of any unique index gets null, which is consistent
			// with the empty uniqueindexes array.
			switch(uniqueIndex)
			{
			}
			return null;
		}

		#endregion

		#region GetRelationInfos

		/// <summary>
		/// Returns a hashtable of available RelationInfos for this entity
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The initial capacity, 91, is the number of entries added below. Hashtable.Add throws
			// ArgumentException on a repeated key, so every relation name must be distinct. Where
			// Visit is the child, an entry passes the parent type, typeof(Visit), the parent key
			// column and Visit's foreign-key column, for example Patient with PersonUid and
			// PatientUid. Where Visit is the parent, it passes typeof(Visit), the child type,
			// VisitUid and the child's column, plus two Rule values that equal the UpdateRule and
			// DeleteRule WriteRelations sets for the same pair, for instance Cascade and Cascade
			// for ScheduledPQRIUpdate.
			IDictionary ht = new Hashtable(91);
			// Relation targeting Account 
			ht.Add("Account",new RelationInfo(Factory,typeof(Account),typeof(Visit),"AccountUid","AccountUid"));
				
			// Relation targeting Appointment 
			ht.Add("Appointment",new RelationInfo(Factory,typeof(Appointment),typeof(Visit),"AppointmentUid","AppointmentUid"));
				
			// Relation targeting FinancialCenter 
			ht.Add("FinancialCenter",new RelationInfo(Factory,typeof(FinancialCenter),typeof(Visit),"FinancialCenterUid","FinancialCenterUid"));
				
			// Relation targeting UserPRM 
			ht.Add("LastSavedBy",new RelationInfo(Factory,typeof(UserPRM),typeof(Visit),"PersonUid","LastSavedByUid"));
				
			// Relation targeting ListCaseTypePhase 
			ht.Add("CaseTypePhase",new RelationInfo(Factory,typeof(ListCaseTypePhase),typeof(Visit),"CaseTypePhaseUid","CaseTypePhaseUid"));
				
			// Relation targeting ListClinicalNoteType 
			ht.Add("ClinicalNoteType",new RelationInfo(Factory,typeof(ListClinicalNoteType),typeof(Visit),"ClinicalNoteTypeUid","ClinicalNoteTypeUid"));
				
			// Relation targeting ListHistorian 
			ht.Add("Historian",new RelationInfo(Factory,typeof(ListHistorian),typeof(Visit),"HistorianUid","HistorianUid"));
				
			// Relation targeting ListProviderCareType 
			ht.Add("ProviderCareType",new RelationInfo(Factory,typeof(ListProviderCareType),typeof(Visit),"ProviderCareTypeUid","ProviderCareTypeUid"));
				
			// Relation targeting ListVisitType 
			ht.Add("VisitType",new RelationInfo(Factory,typeof(ListVisitType),typeof(Visit),"VisitTypeUid","VisitTypeUid"));
				
			// Relation targeting ListPETemplate 
			ht.Add("OriginalPETemplate",new RelationInfo(Factory,typeof(ListPETemplate),typeof(Visit),"PETemplateUid","OriginalPETemplateUid"));
				
			// Relation targeting Patient 
			ht.Add("Patient",new RelationInfo(Factory,typeof(Patient),typeof(Visit),"PersonUid","PatientUid"));
				
			// Relation targeting PatientCase 
			ht.Add("PatientCase",new RelationInfo(Factory,typeof(PatientCase),typeof(Visit),"PatientCaseUid","PatientCaseUid"));
				
			// Relation targeting ListPETemplate 
			ht.Add("PETemplate",new RelationInfo(Factory,typeof(ListPETemplate),typeof(Visit),"PETemplateUid","PETemplateUid"));
				
			// Relation targeting Provider 
			ht.Add("Provider",new RelationInfo(Factory,typeof(Provider),typeof(Visit),"PersonUid","ProviderUid"));
				
			// Relation targeting Provider 
			ht.Add("SupervisingProvider",new RelationInfo(Factory,typeof(Provider),typeof(Visit),"PersonUid","SupervisingProviderUid"));
				
			// Relation targeting ProviderSignature 
			ht.Add("ProviderSignature",new RelationInfo(Factory,typeof(ProviderSignature),typeof(Visit),"ProviderSignatureUid","ProviderSignatureUid"));
				
			// Relation targeting Provider 
			ht.Add("ReferredByProvider",new RelationInfo(Factory,typeof(Provider),typeof(Visit),"PersonUid","ReferredByProviderUid"));
				
			// Relation targeting Provider 
			ht.Add("RenderingProvider",new RelationInfo(Factory,typeof(Provider),typeof(Visit),"PersonUid","RenderingProviderUid"));
				
			// Relation targeting ListServiceSite 
			ht.Add("ServiceSite",new RelationInfo(Factory,typeof(ListServiceSite),typeof(Visit),"ServiceSiteUid","ServiceSiteUid"));
				
			// Relation targeting ListServiceSiteType 
			ht.Add("ServiceSiteType",new RelationInfo(Factory,typeof(ListServiceSiteType),typeof(Visit),"ServiceSiteTypeUid","ServiceSiteTypeUid"));
				
			// Relation targeting VoiceAttachment 
			ht.Add("VoiceAttachment",new RelationInfo(Factory,typeof(VoiceAttachment),typeof(Visit),"AttachmentUid","VoiceAttachmentUid"));
				
			// Relation targeting ViewAppointment 
			ht.Add("ViewAppointment",new RelationInfo(Factory,typeof(ViewAppointment),typeof(Visit),"AppointmentUid","AppointmentUid"));
				
			// Relation targeting ViewAppointmentWithGroup 
			ht.Add("ViewAppointmentWithGroup",new RelationInfo(Factory,typeof(ViewAppointmentWithGroup),typeof(Visit),"AppointmentUid","AppointmentUid"));
				

			// Relation targeting ASLVAdditionalInformation 
			ht.Add("ASLVAdditionalInformationVisit",new RelationInfo(Factory,typeof(Visit),typeof(ASLVAdditionalInformation),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting ClinicalDecisionSupportResults 
			ht.Add("ClinicalDecisionSupportResultsVisit",new RelationInfo(Factory,typeof(Visit),typeof(ClinicalDecisionSupportResults),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting eRxOutbound 
			ht.Add("eRxOutboundVisit",new RelationInfo(Factory,typeof(Visit),typeof(eRxOutbound),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting FaxQueue 
			ht.Add("FaxQueueVisit",new RelationInfo(Factory,typeof(Visit),typeof(FaxQueue),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting ImmunizationHistory 
			ht.Add("ImmunizationHistoryVisit",new RelationInfo(Factory,typeof(Visit),typeof(ImmunizationHistory),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting MedicationSIG 
			ht.Add("MedicationSIGVisit",new RelationInfo(Factory,typeof(Visit),typeof(MedicationSIG),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting Message 
			ht.Add("MessageVisit",new RelationInfo(Factory,typeof(Visit),typeof(Message),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting MessageAN 
			ht.Add("MessageANVisit",new RelationInfo(Factory,typeof(Visit),typeof(MessageAN),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting MessageAuthorization 
			ht.Add("MessageAuthorizationVisit",new RelationInfo(Factory,typeof(Visit),typeof(MessageAuthorization),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting MessageERxRefillRequest 
			ht.Add("MessageERxRefillRequestVisit",new RelationInfo(Factory,typeof(Visit),typeof(MessageERxRefillRequest),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting MessageInstantMessage 
			ht.Add("MessageInstantMessageVisit",new RelationInfo(Factory,typeof(Visit),typeof(MessageInstantMessage),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting MessagePatientLabOrder 
			ht.Add("MessagePatientLabOrderVisit",new RelationInfo(Factory,typeof(Visit),typeof(MessagePatientLabOrder),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting MessageRxRefill 
			ht.Add("MessageRxRefillVisit",new RelationInfo(Factory,typeof(Visit),typeof(MessageRxRefill),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting MessageVisitBilling 
			ht.Add("MessageVisitBillingVisit",new RelationInfo(Factory,typeof(Visit),typeof(MessageVisitBilling),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting ObservationOrder 
			ht.Add("ObservationOrderResultingVisit",new RelationInfo(Factory,typeof(Visit),typeof(ObservationOrder),"VisitUid","ResultingVisitUid",Rule.None,Rule.None));
				
			// Relation targeting ObservationOrder 
			ht.Add("ObservationOrderVisit",new RelationInfo(Factory,typeof(Visit),typeof(ObservationOrder),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting ObservationValue 
			ht.Add("ObservationValueVisit",new RelationInfo(Factory,typeof(Visit),typeof(ObservationValue),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting PatientCareManagementLog 
			ht.Add("PatientCareManagementLogLoggedFromVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientCareManagementLog),"VisitUid","LoggedFromVisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting PatientCP_CarePlan 
			ht.Add("PatientCP_CarePlanVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientCP_CarePlan),"VisitUid","VisitUid",Rule.None,Rule.SetNull));
				
			// Relation targeting PatientCP_GoalHistory 
			ht.Add("PatientCP_GoalHistoryVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientCP_GoalHistory),"VisitUid","VisitUid",Rule.None,Rule.SetNull));
				
			// Relation targeting PatientCP_GoalReviewHistory 
			ht.Add("PatientCP_GoalReviewHistoryVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientCP_GoalReviewHistory),"VisitUid","VisitUid",Rule.None,Rule.SetNull));
				
			// Relation targeting PatientCP_HealthConcernHistory 
			ht.Add("PatientCP_HealthConcernHistoryVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientCP_HealthConcernHistory),"VisitUid","VisitUid",Rule.None,Rule.SetNull));
				
			// Relation targeting PatientCP_InterventionHistory 
			ht.Add("PatientCP_InterventionHistoryVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientCP_InterventionHistory),"VisitUid","VisitUid",Rule.None,Rule.SetNull));
				
			// Relation targeting PatientFamilyHistory 
			ht.Add("PatientFamilyHistoryVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientFamilyHistory),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting PatientHistory 
			ht.Add("PatientHistoryVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientHistory),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting PatientMedicalDeviceHistory 
			ht.Add("PatientMedicalDeviceHistoryVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientMedicalDeviceHistory),"VisitUid","VisitUid",Rule.None,Rule.SetNull));
				
			// Relation targeting PatientProblemDiagnosisHistory 
			ht.Add("PatientProblemDiagnosisHistoryVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientProblemDiagnosisHistory),"VisitUid","VisitUid",Rule.None,Rule.SetNull));
				
			// Relation targeting PatientProcedureHistory 
			ht.Add("PatientProcedureHistoryVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientProcedureHistory),"VisitUid","VisitUid",Rule.None,Rule.SetNull));
				
			// Relation targeting PatientRecall 
			ht.Add("PatientRecallOriginVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientRecall),"VisitUid","OriginVisitUid",Rule.None,Rule.None));
				
			// Relation targeting PatientRecall 
			ht.Add("PatientRecallVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientRecall),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting PatientReferral 
			ht.Add("PatientReferralVisit",new RelationInfo(Factory,typeof(Visit),typeof(PatientReferral),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting PDMPResponse 
			ht.Add("PDMPResponseVisit",new RelationInfo(Factory,typeof(Visit),typeof(PDMPResponse),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting PQRIHistory 
			ht.Add("PQRIHistoryVisit",new RelationInfo(Factory,typeof(Visit),typeof(PQRIHistory),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting RecordDisclosureAudit 
			ht.Add("RecordDisclosureAuditVisit",new RelationInfo(Factory,typeof(Visit),typeof(RecordDisclosureAudit),"VisitUid","VisitUid",Rule.None,Rule.SetNull));
				
			// Relation targeting RelAttachmentGroup 
			ht.Add("RelAttachmentGroupVisit",new RelationInfo(Factory,typeof(Visit),typeof(RelAttachmentGroup),"VisitUid","VisitUid",Rule.None,Rule.SetNull));
				
			// Relation targeting RelPatientMedication 
			ht.Add("RelPatientMedicationEnteredFromVisit",new RelationInfo(Factory,typeof(Visit),typeof(RelPatientMedication),"VisitUid","EnteredFromVisitUid",Rule.None,Rule.None));
				
			// Relation targeting RelScheduledEduForm 
			ht.Add("RelScheduledEduFormVisit",new RelationInfo(Factory,typeof(Visit),typeof(RelScheduledEduForm),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting RelVisitMedication 
			ht.Add("RelVisitMedicationVisit",new RelationInfo(Factory,typeof(Visit),typeof(RelVisitMedication),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting ScheduledPQRIUpdate 
			ht.Add("ScheduledPQRIUpdateVisit",new RelationInfo(Factory,typeof(Visit),typeof(ScheduledPQRIUpdate),"VisitUid","VisitUid",Rule.Cascade,Rule.Cascade));
				
			// Relation targeting Superbill 
			ht.Add("SuperbillVisit",new RelationInfo(Factory,typeof(Visit),typeof(Superbill),"VisitUid","VisitUid",Rule.None,Rule.SetNull));
				
			// Relation targeting VisitAccess 
			ht.Add("VisitAccessVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitAccess),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitAssessmentForm 
			ht.Add("VisitAssessmentFormVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitAssessmentForm),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitCC 
			ht.Add("VisitCCVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitCC),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitCheckListData 
			ht.Add("VisitCheckListDataVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitCheckListData),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitComment 
			ht.Add("VisitCommentVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitComment),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitCommentExtension 
			ht.Add("VisitCommentExtensionVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitCommentExtension),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitCompleteNote 
			ht.Add("VisitCompleteNoteVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitCompleteNote),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitComplexity 
			ht.Add("VisitComplexityVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitComplexity),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitCoSign 
			ht.Add("VisitCoSignVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitCoSign),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitData 
			ht.Add("VisitDataVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitData),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitDiagnosis 
			ht.Add("VisitDiagnosisVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitDiagnosis),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting VisitEduForm 
			ht.Add("VisitEduFormVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitEduForm),"VisitUid","VisitUid",Rule.Cascade,Rule.Cascade));
				
			// Relation targeting VisitGraphicNotes 
			ht.Add("VisitGraphicNotesVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitGraphicNotes),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitHpi 
			ht.Add("VisitHpiVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitHpi),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitOutsideProvider 
			ht.Add("VisitOutsideProviderVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitOutsideProvider),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitPE 
			ht.Add("VisitPEVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitPE),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitPlan 
			ht.Add("VisitPlanVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitPlan),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitPlanDiagnosis 
			ht.Add("VisitPlanDiagnosisVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitPlanDiagnosis),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitProcedure 
			ht.Add("VisitProcedureVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitProcedure),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitRos 
			ht.Add("VisitRosVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitRos),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitSmartChart 
			ht.Add("VisitSmartChartVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitSmartChart),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitTranscription 
			ht.Add("VisitTranscriptionVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitTranscription),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitVoiceAttachment 
			ht.Add("VisitVoiceAttachmentVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitVoiceAttachment),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting VisitWatchItem 
			ht.Add("VisitWatchItemVisit",new RelationInfo(Factory,typeof(Visit),typeof(VisitWatchItem),"VisitUid","VisitUid",Rule.None,Rule.Cascade));
				
			// Relation targeting ViewResultTracking 
			ht.Add("ViewResultTrackingVisit",new RelationInfo(Factory,typeof(Visit),typeof(ViewResultTracking),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting ViewVisitProcedureDpn 
			ht.Add("ViewVisitProcedureDpnVisit",new RelationInfo(Factory,typeof(Visit),typeof(ViewVisitProcedureDpn),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting ViewCarePlanCCDA 
			ht.Add("ViewCarePlanCCDAVisit",new RelationInfo(Factory,typeof(Visit),typeof(ViewCarePlanCCDA),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// Relation targeting ViewVisitFilter 
			ht.Add("ViewVisitFilterVisit",new RelationInfo(Factory,typeof(Visit),typeof(ViewVisitFilter),"VisitUid","VisitUid",Rule.None,Rule.None));
				
			// A new Hashtable is built on every call, and Factory is read while each RelationInfo
			// is constructed, so the entries carry the factory current at that moment. The entries
			// where Visit is the child repeat, argument for argument, what GetPropertyRelationInfo
			// returns for the matching column. The one exception is AppointmentUid, which there
			// resolves to Appointment and not to ViewAppointment or ViewAppointmentWithGroup.
			return ht;
		}
		#endregion
		
		#region GetPkInitializer
		/// <summary>
		/// Returns a <see cref="IPkInitializer"/> for this entity
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer is returned on every call. VisitUid, the one key column, is typed
			// Guid both in the DataTable and in GetPropertyType.
			return new NewGuidPkInitializer();
		}
		#endregion

		#region WriteBasicSchema
		/// <summary>
		/// Writes the basic schema for this entity to the specified <paramref name="table"/>.
		/// </summary>
		/// <param name="table">The table to write the schema out to.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Columns are added in the order of the columns array. The column variable is
			// reassigned to each new DataColumn, so an AllowDBNull assignment that follows applies
			// to the column just added. VisitUid is marked unique here, and the primary key set at
			// the end also makes it non-nullable.
			DataColumn column = table.Columns.Add("VisitUid", typeof(Guid));
			column.Unique = true;
			// No AllowDBNull assignment follows ClinicalNoteTypeUid. The columns left without one
			// are exactly the fifteen names for which IsRequired returns true, and every column
			// that is given AllowDBNull = true is one that IsRequired reports as optional.
			column = table.Columns.Add("ClinicalNoteTypeUid", typeof(Guid));
			column = table.Columns.Add("AppointmentUid", typeof(Guid));
			// AppointmentUid may be null. In WriteRelations three relations use it as their child
			// column, with Appointment, ViewAppointment and ViewAppointmentWithGroup as parents,
			// and a null child value is not checked against any of their parent tables.
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientCaseUid", typeof(Guid));
			column.AllowDBNull = true;
			// PatientUid is required. In WriteRelations its parent column is Patient.PersonUid,
			// not a column named PatientUid.
			column = table.Columns.Add("PatientUid", typeof(Guid));
			column = table.Columns.Add("AccountUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("SuperbillRequired", typeof(bool));
			// VisitDate is stored as DateTime in the DataTable, while GetPropertyType reports
			// NeoDate and GetPropertyTypeName reports DATE. ReferringDate follows the same pattern
			// further down.
			column = table.Columns.Add("VisitDate", typeof(DateTime));
			column = table.Columns.Add("IsCompleted", typeof(bool));
			column = table.Columns.Add("ProviderUid", typeof(Guid));
			column = table.Columns.Add("ProviderCareTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("RenderingProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProviderSignatureUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSiteUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSiteTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			// FinancialCenterUid has no AllowDBNull assignment, unlike the nullable Guid columns
			// around it, and IsRequired lists it.
			column = table.Columns.Add("FinancialCenterUid", typeof(Guid));
			column = table.Columns.Add("SupervisingProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Emergency", typeof(bool));
			// AuthorizationCode is the first string column. GetPropertyMaxSize gives 30 characters
			// for it, but this method sets no MaxLength, so that length appears only in the
			// switch.
			column = table.Columns.Add("AuthorizationCode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReferredByProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReferringDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("PETemplateUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OriginalPETemplateUid", typeof(Guid));
			column.AllowDBNull = true;
			// CosignStatusID is a short, matching SMALLINT in GetPropertyTypeName and precision 5
			// in GetPropertyPrecision. It is required, so no AllowDBNull assignment follows.
			column = table.Columns.Add("CosignStatusID", typeof(short));
			column = table.Columns.Add("VoiceAttachmentUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("CaseTypePhaseUid", typeof(Guid));
			column.AllowDBNull = true;
			// CompletedDate is a nullable DateTime. Its type name is DATETIME, and
			// GetPropertyDateTimeBehavior returns None for it rather than DateOnly.
			column = table.Columns.Add("CompletedDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ABN", typeof(bool));
			column = table.Columns.Add("VisitTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			// DefaultStartTime and DefaultEndTime are DateTime columns here, while GetPropertyType
			// reports PrmDateTime for both and GetPropertyTypeName reports PRMDATETIMEUNCONVERTED.
			column = table.Columns.Add("DefaultStartTime", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("DefaultEndTime", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("DFTQueuedDateTime", typeof(DateTime));
			column.AllowDBNull = true;
			// ObservationTemplates is kept as a string in the table. Its property type is UidList,
			// its database type is XML, and GetXmlPropertyRootName takes its root element name
			// from UidListBase.RootName.
			column = table.Columns.Add("ObservationTemplates", typeof(string));
			column.AllowDBNull = true;
			// HistorianUid is nullable and links to ListHistorian in WriteRelations.
			// HistorianRepName, two columns later, is a nullable string capped at 40 characters by
			// GetPropertyMaxSize.
			column = table.Columns.Add("HistorianUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PatientDeclinedClinicalSummary", typeof(bool));
			column = table.Columns.Add("HistorianRepName", typeof(string));
			column.AllowDBNull = true;
			// LastSavedByUid is the child column of the UserPRM relation. LastModifiedByUid, just
			// after it, is also a nullable Guid, but no relation in this class uses it.
			column = table.Columns.Add("LastSavedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			// LastModifiedDate is required and gets no AllowDBNull assignment. It is one of the
			// three columns for which GetPropertyDateTimeBehavior returns None.
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("SavedByBillingProvider", typeof(bool));
			column.AllowDBNull = true;
			column = table.Columns.Add("SavedByRenderingProvider", typeof(bool));
			column.AllowDBNull = true;
			// IsEM and HasPerformedProcedure are required bools without an AllowDBNull assignment,
			// while SavedByBillingProvider and SavedByRenderingProvider just above are nullable
			// bools.
			column = table.Columns.Add("IsEM", typeof(bool));
			column = table.Columns.Add("HasPerformedProcedure", typeof(bool));
			// VisitActionItem is the last column, a nullable string mapped to TEXT.
			// GetPropertyMaxSize has no case for it and returns -1.
			column = table.Columns.Add("VisitActionItem", typeof(string));
			column.AllowDBNull = true;
			// PrimaryKey is set after all columns exist, and it makes VisitUid unique and non-null
			// in the DataTable. WriteRelations uses this column as the parent of every relation in
			// which Visit is the parent, and such a parent column needs unique values.
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitUid"] };
		}
		#endregion

		#region WriteRelations
		/// <summary>
		/// Writes the relationships for this entity to the specified <paramref name="table"/>.
		/// </summary>
		/// <param name="table">The table to write the relationships out to.</param>
		protected override void WriteRelations(DataTable table)
		{
			// One local is reused for every relation. Each block follows one pattern: it skips
			// when a relation of that name already exists (the string indexer returns null when
			// there is none) or when the other table is absent, and otherwise it adds the relation
			// and sets both constraint rules. Calling this again after more tables join the
			// DataSet adds only the links still missing. The table must belong to a DataSet, and
			// that DataSet's table named "Visit" must already hold the columns from
			// WriteBasicSchema.
			DataRelation relation;
			// Names follow ParentTable*ChildTable.ChildColumn. Here Account*Visit.AccountUid means
			// parent Account, child Visit, child column AccountUid. Testing for the name first
			// keeps DataRelationCollection.Add from throwing on a duplicate name when the relation
			// was added by an earlier call.
			if(table.DataSet.Relations["Account*Visit.AccountUid"] == null && table.DataSet.Tables.Contains("Account"))
			{
				relation = table.DataSet.Relations.Add("Account*Visit.AccountUid",
				table.DataSet.Tables["Account"].Columns["AccountUid"],
				table.DataSet.Tables["Visit"].Columns["AccountUid"]);
				// The three-argument Add creates a foreign-key constraint on the child column,
				// which ChildKeyConstraint exposes. Both rules are None, so changing or deleting
				// an Account row does nothing to Visit rows. Every relation in which Visit is the
				// child gets None for both rules.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Appointment*Visit.AppointmentUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				relation = table.DataSet.Relations.Add("Appointment*Visit.AppointmentUid",
				table.DataSet.Tables["Appointment"].Columns["AppointmentUid"],
				table.DataSet.Tables["Visit"].Columns["AppointmentUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// FinancialCenterUid is required on Visit, yet this relation is added only when a
			// FinancialCenter table is in the DataSet. Without that table, no constraint checks
			// the value within the DataSet.
			if(table.DataSet.Relations["FinancialCenter*Visit.FinancialCenterUid"] == null && table.DataSet.Tables.Contains("FinancialCenter"))
			{
				relation = table.DataSet.Relations.Add("FinancialCenter*Visit.FinancialCenterUid",
				table.DataSet.Tables["FinancialCenter"].Columns["FinancialCenterUid"],
				table.DataSet.Tables["Visit"].Columns["FinancialCenterUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The parent column is UserPRM.PersonUid, so the key is named differently on each
			// side. Patient and Provider below also key on PersonUid.
			if(table.DataSet.Relations["UserPRM*Visit.LastSavedByUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*Visit.LastSavedByUid",
				table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
				table.DataSet.Tables["Visit"].Columns["LastSavedByUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// CaseTypePhaseUid, ClinicalNoteTypeUid, HistorianUid, ProviderCareTypeUid and
			// VisitTypeUid each link to a List table whose key column has the same name as Visit's
			// column, so parent and child columns read alike in these five blocks.
			if(table.DataSet.Relations["ListCaseTypePhase*Visit.CaseTypePhaseUid"] == null && table.DataSet.Tables.Contains("ListCaseTypePhase"))
			{
				relation = table.DataSet.Relations.Add("ListCaseTypePhase*Visit.CaseTypePhaseUid",
				table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypePhaseUid"],
				table.DataSet.Tables["Visit"].Columns["CaseTypePhaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListClinicalNoteType*Visit.ClinicalNoteTypeUid"] == null && table.DataSet.Tables.Contains("ListClinicalNoteType"))
			{
				relation = table.DataSet.Relations.Add("ListClinicalNoteType*Visit.ClinicalNoteTypeUid",
				table.DataSet.Tables["ListClinicalNoteType"].Columns["ClinicalNoteTypeUid"],
				table.DataSet.Tables["Visit"].Columns["ClinicalNoteTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListHistorian*Visit.HistorianUid"] == null && table.DataSet.Tables.Contains("ListHistorian"))
			{
				relation = table.DataSet.Relations.Add("ListHistorian*Visit.HistorianUid",
				table.DataSet.Tables["ListHistorian"].Columns["HistorianUid"],
				table.DataSet.Tables["Visit"].Columns["HistorianUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListProviderCareType*Visit.ProviderCareTypeUid"] == null && table.DataSet.Tables.Contains("ListProviderCareType"))
			{
				relation = table.DataSet.Relations.Add("ListProviderCareType*Visit.ProviderCareTypeUid",
				table.DataSet.Tables["ListProviderCareType"].Columns["ProviderCareTypeUid"],
				table.DataSet.Tables["Visit"].Columns["ProviderCareTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListVisitType*Visit.VisitTypeUid"] == null && table.DataSet.Tables.Contains("ListVisitType"))
			{
				relation = table.DataSet.Relations.Add("ListVisitType*Visit.VisitTypeUid",
				table.DataSet.Tables["ListVisitType"].Columns["VisitTypeUid"],
				table.DataSet.Tables["Visit"].Columns["VisitTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// ListPETemplate is the parent of two Visit columns, OriginalPETemplateUid here and
			// PETemplateUid in a later block. Both use PETemplateUid as the parent column, and the
			// child column in the relation name keeps the two names apart.
			if(table.DataSet.Relations["ListPETemplate*Visit.OriginalPETemplateUid"] == null && table.DataSet.Tables.Contains("ListPETemplate"))
			{
				relation = table.DataSet.Relations.Add("ListPETemplate*Visit.OriginalPETemplateUid",
				table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"],
				table.DataSet.Tables["Visit"].Columns["OriginalPETemplateUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Patient rows are keyed by PersonUid. With both rules None, deleting a Patient row in
			// the DataSet neither removes nor clears that patient's Visit rows.
			if(table.DataSet.Relations["Patient*Visit.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				relation = table.DataSet.Relations.Add("Patient*Visit.PatientUid",
				table.DataSet.Tables["Patient"].Columns["PersonUid"],
				table.DataSet.Tables["Visit"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// PatientCaseUid is nullable in WriteBasicSchema, so a visit without a case passes
			// this constraint.
			if(table.DataSet.Relations["PatientCase*Visit.PatientCaseUid"] == null && table.DataSet.Tables.Contains("PatientCase"))
			{
				relation = table.DataSet.Relations.Add("PatientCase*Visit.PatientCaseUid",
				table.DataSet.Tables["PatientCase"].Columns["PatientCaseUid"],
				table.DataSet.Tables["Visit"].Columns["PatientCaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListPETemplate*Visit.PETemplateUid"] == null && table.DataSet.Tables.Contains("ListPETemplate"))
			{
				relation = table.DataSet.Relations.Add("ListPETemplate*Visit.PETemplateUid",
				table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"],
				table.DataSet.Tables["Visit"].Columns["PETemplateUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Provider is the parent of four Visit columns: ProviderUid here, then
			// SupervisingProviderUid, ReferredByProviderUid and RenderingProviderUid. Each block
			// tests only its own name, so all four are added once a Provider table is present,
			// each with its own constraint.
			if(table.DataSet.Relations["Provider*Visit.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*Visit.ProviderUid",
				table.DataSet.Tables["Provider"].Columns["PersonUid"],
				table.DataSet.Tables["Visit"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Provider*Visit.SupervisingProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*Visit.SupervisingProviderUid",
				table.DataSet.Tables["Provider"].Columns["PersonUid"],
				table.DataSet.Tables["Visit"].Columns["SupervisingProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// ProviderSignature is keyed by its own ProviderSignatureUid column. This relation
			// does not depend on the Provider relations around it.
			if(table.DataSet.Relations["ProviderSignature*Visit.ProviderSignatureUid"] == null && table.DataSet.Tables.Contains("ProviderSignature"))
			{
				relation = table.DataSet.Relations.Add("ProviderSignature*Visit.ProviderSignatureUid",
				table.DataSet.Tables["ProviderSignature"].Columns["ProviderSignatureUid"],
				table.DataSet.Tables["Visit"].Columns["ProviderSignatureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Provider*Visit.ReferredByProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*Visit.ReferredByProviderUid",
				table.DataSet.Tables["Provider"].Columns["PersonUid"],
				table.DataSet.Tables["Visit"].Columns["ReferredByProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Provider*Visit.RenderingProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*Visit.RenderingProviderUid",
				table.DataSet.Tables["Provider"].Columns["PersonUid"],
				table.DataSet.Tables["Visit"].Columns["RenderingProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// ServiceSite and ServiceSiteType are separate List tables, each checked on its own,
			// so one of the two relations can exist without the other.
			if(table.DataSet.Relations["ListServiceSite*Visit.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*Visit.ServiceSiteUid",
				table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"],
				table.DataSet.Tables["Visit"].Columns["ServiceSiteUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["ListServiceSiteType*Visit.ServiceSiteTypeUid"] == null && table.DataSet.Tables.Contains("ListServiceSiteType"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSiteType*Visit.ServiceSiteTypeUid",
				table.DataSet.Tables["ListServiceSiteType"].Columns["ServiceSiteTypeUid"],
				table.DataSet.Tables["Visit"].Columns["ServiceSiteTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The parent column is VoiceAttachment.AttachmentUid, while Visit's column is
			// VoiceAttachmentUid.
			if(table.DataSet.Relations["VoiceAttachment*Visit.VoiceAttachmentUid"] == null && table.DataSet.Tables.Contains("VoiceAttachment"))
			{
				relation = table.DataSet.Relations.Add("VoiceAttachment*Visit.VoiceAttachmentUid",
				table.DataSet.Tables["VoiceAttachment"].Columns["AttachmentUid"],
				table.DataSet.Tables["Visit"].Columns["VoiceAttachmentUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Visit.AppointmentUid is the child column of three relations, with Appointment,
			// ViewAppointment and ViewAppointmentWithGroup as parents. Each is added independently
			// when its parent table is present, and each brings its own foreign-key constraint
			// over the same column.
			if(table.DataSet.Relations["ViewAppointment*Visit.AppointmentUid"] == null && table.DataSet.Tables.Contains("ViewAppointment"))
			{
				relation = table.DataSet.Relations.Add("ViewAppointment*Visit.AppointmentUid",
				table.DataSet.Tables["ViewAppointment"].Columns["AppointmentUid"],
				table.DataSet.Tables["Visit"].Columns["AppointmentUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This uses the same child column as the ViewAppointment relation above. The relation
			// names include the parent table, so the two are distinct and can both exist.
			if(table.DataSet.Relations["ViewAppointmentWithGroup*Visit.AppointmentUid"] == null && table.DataSet.Tables.Contains("ViewAppointmentWithGroup"))
			{
				relation = table.DataSet.Relations.Add("ViewAppointmentWithGroup*Visit.AppointmentUid",
				table.DataSet.Tables["ViewAppointmentWithGroup"].Columns["AppointmentUid"],
				table.DataSet.Tables["Visit"].Columns["AppointmentUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// From here on Visit is the parent: the parent column is Visit.VisitUid and the child
			// is the other table's column. DeleteRule Cascade means that deleting a Visit row in
			// the DataSet also deletes its ASLVAdditionalInformation rows. With UpdateRule None, a
			// changed VisitUid is not carried over to them.
			if(table.DataSet.Relations["Visit*ASLVAdditionalInformation.VisitUid"] == null && table.DataSet.Tables.Contains("ASLVAdditionalInformation"))
			{
				relation = table.DataSet.Relations.Add("Visit*ASLVAdditionalInformation.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ASLVAdditionalInformation"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// As with ASLVAdditionalInformation, ClinicalDecisionSupportResults rows are deleted
			// together with their Visit row.
			if(table.DataSet.Relations["Visit*ClinicalDecisionSupportResults.VisitUid"] == null && table.DataSet.Tables.Contains("ClinicalDecisionSupportResults"))
			{
				relation = table.DataSet.Relations.Add("Visit*ClinicalDecisionSupportResults.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ClinicalDecisionSupportResults"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// eRxOutbound uses None for both rules, so deleting a Visit row takes no action on its
			// eRxOutbound rows.
			if(table.DataSet.Relations["Visit*eRxOutbound.VisitUid"] == null && table.DataSet.Tables.Contains("eRxOutbound"))
			{
				relation = table.DataSet.Relations.Add("Visit*eRxOutbound.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["eRxOutbound"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// FaxQueue, ImmunizationHistory and MedicationSIG likewise take no action when a Visit
			// row is updated or deleted.
			if(table.DataSet.Relations["Visit*FaxQueue.VisitUid"] == null && table.DataSet.Tables.Contains("FaxQueue"))
			{
				relation = table.DataSet.Relations.Add("Visit*FaxQueue.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["FaxQueue"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*ImmunizationHistory.VisitUid"] == null && table.DataSet.Tables.Contains("ImmunizationHistory"))
			{
				relation = table.DataSet.Relations.Add("Visit*ImmunizationHistory.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ImmunizationHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*MedicationSIG.VisitUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
			{
				relation = table.DataSet.Relations.Add("Visit*MedicationSIG.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["MedicationSIG"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Message and the message tables that follow link through VisitUid with None for both
			// rules, apart from MessageVisitBilling.
			if(table.DataSet.Relations["Visit*Message.VisitUid"] == null && table.DataSet.Tables.Contains("Message"))
			{
				relation = table.DataSet.Relations.Add("Visit*Message.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["Message"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*MessageAN.VisitUid"] == null && table.DataSet.Tables.Contains("MessageAN"))
			{
				relation = table.DataSet.Relations.Add("Visit*MessageAN.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["MessageAN"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*MessageAuthorization.VisitUid"] == null && table.DataSet.Tables.Contains("MessageAuthorization"))
			{
				relation = table.DataSet.Relations.Add("Visit*MessageAuthorization.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["MessageAuthorization"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*MessageERxRefillRequest.VisitUid"] == null && table.DataSet.Tables.Contains("MessageERxRefillRequest"))
			{
				relation = table.DataSet.Relations.Add("Visit*MessageERxRefillRequest.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["MessageERxRefillRequest"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*MessageInstantMessage.VisitUid"] == null && table.DataSet.Tables.Contains("MessageInstantMessage"))
			{
				relation = table.DataSet.Relations.Add("Visit*MessageInstantMessage.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["MessageInstantMessage"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*MessagePatientLabOrder.VisitUid"] == null && table.DataSet.Tables.Contains("MessagePatientLabOrder"))
			{
				relation = table.DataSet.Relations.Add("Visit*MessagePatientLabOrder.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["MessagePatientLabOrder"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*MessageRxRefill.VisitUid"] == null && table.DataSet.Tables.Contains("MessageRxRefill"))
			{
				relation = table.DataSet.Relations.Add("Visit*MessageRxRefill.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["MessageRxRefill"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Among the message child tables here, MessageVisitBilling is the only one whose rows
			// cascade when a Visit row is deleted.
			if(table.DataSet.Relations["Visit*MessageVisitBilling.VisitUid"] == null && table.DataSet.Tables.Contains("MessageVisitBilling"))
			{
				relation = table.DataSet.Relations.Add("Visit*MessageVisitBilling.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["MessageVisitBilling"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// ObservationOrder is the child of two relations, through ResultingVisitUid here and
			// VisitUid in the next block. Both test for the same table, so they are added
			// together, and the child column in the name keeps them distinct.
			if(table.DataSet.Relations["Visit*ObservationOrder.ResultingVisitUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
			{
				relation = table.DataSet.Relations.Add("Visit*ObservationOrder.ResultingVisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ObservationOrder"].Columns["ResultingVisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*ObservationOrder.VisitUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
			{
				relation = table.DataSet.Relations.Add("Visit*ObservationOrder.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ObservationOrder"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// ObservationValue cascades deletes, unlike the two ObservationOrder relations before
			// it, which use None.
			if(table.DataSet.Relations["Visit*ObservationValue.VisitUid"] == null && table.DataSet.Tables.Contains("ObservationValue"))
			{
				relation = table.DataSet.Relations.Add("Visit*ObservationValue.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ObservationValue"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// The child column is LoggedFromVisitUid, not VisitUid. Deletes cascade, so removing a
			// Visit row removes the PatientCareManagementLog rows that point to it in the DataSet.
			if(table.DataSet.Relations["Visit*PatientCareManagementLog.LoggedFromVisitUid"] == null && table.DataSet.Tables.Contains("PatientCareManagementLog"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientCareManagementLog.LoggedFromVisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientCareManagementLog"].Columns["LoggedFromVisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// With SetNull, deleting a Visit row sets PatientCP_CarePlan.VisitUid to DBNull
			// instead of deleting the row, so that child column has to accept null. The four
			// PatientCP history relations that follow use the same rule.
			if(table.DataSet.Relations["Visit*PatientCP_CarePlan.VisitUid"] == null && table.DataSet.Tables.Contains("PatientCP_CarePlan"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientCP_CarePlan.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientCP_CarePlan"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["Visit*PatientCP_GoalHistory.VisitUid"] == null && table.DataSet.Tables.Contains("PatientCP_GoalHistory"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientCP_GoalHistory.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientCP_GoalHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["Visit*PatientCP_GoalReviewHistory.VisitUid"] == null && table.DataSet.Tables.Contains("PatientCP_GoalReviewHistory"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientCP_GoalReviewHistory.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientCP_GoalReviewHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["Visit*PatientCP_HealthConcernHistory.VisitUid"] == null && table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientCP_HealthConcernHistory.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["Visit*PatientCP_InterventionHistory.VisitUid"] == null && table.DataSet.Tables.Contains("PatientCP_InterventionHistory"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientCP_InterventionHistory.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientCP_InterventionHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			// PatientFamilyHistory and PatientHistory use None for both rules, while the three
			// history relations after them use SetNull on delete.
			if(table.DataSet.Relations["Visit*PatientFamilyHistory.VisitUid"] == null && table.DataSet.Tables.Contains("PatientFamilyHistory"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientFamilyHistory.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientFamilyHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*PatientHistory.VisitUid"] == null && table.DataSet.Tables.Contains("PatientHistory"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientHistory.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*PatientMedicalDeviceHistory.VisitUid"] == null && table.DataSet.Tables.Contains("PatientMedicalDeviceHistory"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientMedicalDeviceHistory.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientMedicalDeviceHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["Visit*PatientProblemDiagnosisHistory.VisitUid"] == null && table.DataSet.Tables.Contains("PatientProblemDiagnosisHistory"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientProblemDiagnosisHistory.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["Visit*PatientProcedureHistory.VisitUid"] == null && table.DataSet.Tables.Contains("PatientProcedureHistory"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientProcedureHistory.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientProcedureHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			// PatientRecall is linked twice, through OriginVisitUid here and VisitUid in the next
			// block, both with None for both rules.
			if(table.DataSet.Relations["Visit*PatientRecall.OriginVisitUid"] == null && table.DataSet.Tables.Contains("PatientRecall"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientRecall.OriginVisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientRecall"].Columns["OriginVisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*PatientRecall.VisitUid"] == null && table.DataSet.Tables.Contains("PatientRecall"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientRecall.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientRecall"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*PatientReferral.VisitUid"] == null && table.DataSet.Tables.Contains("PatientReferral"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientReferral.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PatientReferral"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// PDMPResponse and PQRIHistory both link through VisitUid with None for both rules.
			if(table.DataSet.Relations["Visit*PDMPResponse.VisitUid"] == null && table.DataSet.Tables.Contains("PDMPResponse"))
			{
				relation = table.DataSet.Relations.Add("Visit*PDMPResponse.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PDMPResponse"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*PQRIHistory.VisitUid"] == null && table.DataSet.Tables.Contains("PQRIHistory"))
			{
				relation = table.DataSet.Relations.Add("Visit*PQRIHistory.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["PQRIHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// RecordDisclosureAudit and RelAttachmentGroup rows are kept when their Visit row is
			// deleted; their VisitUid is set to DBNull.
			if(table.DataSet.Relations["Visit*RecordDisclosureAudit.VisitUid"] == null && table.DataSet.Tables.Contains("RecordDisclosureAudit"))
			{
				relation = table.DataSet.Relations.Add("Visit*RecordDisclosureAudit.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["RecordDisclosureAudit"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if(table.DataSet.Relations["Visit*RelAttachmentGroup.VisitUid"] == null && table.DataSet.Tables.Contains("RelAttachmentGroup"))
			{
				relation = table.DataSet.Relations.Add("Visit*RelAttachmentGroup.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["RelAttachmentGroup"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			// RelPatientMedication links through EnteredFromVisitUid, with no action on update or
			// delete.
			if(table.DataSet.Relations["Visit*RelPatientMedication.EnteredFromVisitUid"] == null && table.DataSet.Tables.Contains("RelPatientMedication"))
			{
				relation = table.DataSet.Relations.Add("Visit*RelPatientMedication.EnteredFromVisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["RelPatientMedication"].Columns["EnteredFromVisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// RelScheduledEduForm cascades deletes, while RelVisitMedication after it uses None.
			// Both link through VisitUid.
			if(table.DataSet.Relations["Visit*RelScheduledEduForm.VisitUid"] == null && table.DataSet.Tables.Contains("RelScheduledEduForm"))
			{
				relation = table.DataSet.Relations.Add("Visit*RelScheduledEduForm.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["RelScheduledEduForm"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*RelVisitMedication.VisitUid"] == null && table.DataSet.Tables.Contains("RelVisitMedication"))
			{
				relation = table.DataSet.Relations.Add("Visit*RelVisitMedication.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["RelVisitMedication"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This is one of two relations whose UpdateRule is Cascade as well as its DeleteRule;
			// the other is VisitEduForm. A changed VisitUid in the DataSet is copied into
			// ScheduledPQRIUpdate.VisitUid, and a deleted Visit row takes its ScheduledPQRIUpdate
			// rows with it.
			if(table.DataSet.Relations["Visit*ScheduledPQRIUpdate.VisitUid"] == null && table.DataSet.Tables.Contains("ScheduledPQRIUpdate"))
			{
				relation = table.DataSet.Relations.Add("Visit*ScheduledPQRIUpdate.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ScheduledPQRIUpdate"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Superbill rows are kept when a Visit row is deleted, and under SetNull their
			// VisitUid becomes DBNull.
			if(table.DataSet.Relations["Visit*Superbill.VisitUid"] == null && table.DataSet.Tables.Contains("Superbill"))
			{
				relation = table.DataSet.Relations.Add("Visit*Superbill.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["Superbill"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			// From VisitAccess through VisitWatchItem, the tables whose names start with Visit
			// cascade deletes. The exceptions are VisitDiagnosis, which uses None, and
			// VisitEduForm, which also cascades updates.
			if(table.DataSet.Relations["Visit*VisitAccess.VisitUid"] == null && table.DataSet.Tables.Contains("VisitAccess"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitAccess.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitAccess"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitAssessmentForm.VisitUid"] == null && table.DataSet.Tables.Contains("VisitAssessmentForm"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitAssessmentForm.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitAssessmentForm"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitCC.VisitUid"] == null && table.DataSet.Tables.Contains("VisitCC"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitCC.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitCC"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitCheckListData.VisitUid"] == null && table.DataSet.Tables.Contains("VisitCheckListData"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitCheckListData.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitCheckListData"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitComment.VisitUid"] == null && table.DataSet.Tables.Contains("VisitComment"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitComment.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitComment"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitCommentExtension.VisitUid"] == null && table.DataSet.Tables.Contains("VisitCommentExtension"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitCommentExtension.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitCommentExtension"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitCompleteNote.VisitUid"] == null && table.DataSet.Tables.Contains("VisitCompleteNote"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitCompleteNote.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitCompleteNote"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitComplexity.VisitUid"] == null && table.DataSet.Tables.Contains("VisitComplexity"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitComplexity.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitComplexity"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitCoSign.VisitUid"] == null && table.DataSet.Tables.Contains("VisitCoSign"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitCoSign.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitCoSign"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitData.VisitUid"] == null && table.DataSet.Tables.Contains("VisitData"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitData.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitData"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Unlike its neighbours, VisitDiagnosis uses None for deletes, so its rows are not
			// removed with the Visit row. VisitPlanDiagnosis further down does cascade.
			if(table.DataSet.Relations["Visit*VisitDiagnosis.VisitUid"] == null && table.DataSet.Tables.Contains("VisitDiagnosis"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitDiagnosis.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitDiagnosis"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Both rules are Cascade here, as for ScheduledPQRIUpdate.
			if(table.DataSet.Relations["Visit*VisitEduForm.VisitUid"] == null && table.DataSet.Tables.Contains("VisitEduForm"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitEduForm.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitEduForm"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitGraphicNotes.VisitUid"] == null && table.DataSet.Tables.Contains("VisitGraphicNotes"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitGraphicNotes.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitGraphicNotes"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitHpi.VisitUid"] == null && table.DataSet.Tables.Contains("VisitHpi"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitHpi.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitHpi"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitOutsideProvider.VisitUid"] == null && table.DataSet.Tables.Contains("VisitOutsideProvider"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitOutsideProvider.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitOutsideProvider"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitPE.VisitUid"] == null && table.DataSet.Tables.Contains("VisitPE"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitPE.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitPE"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitPlan.VisitUid"] == null && table.DataSet.Tables.Contains("VisitPlan"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitPlan.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitPlan"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitPlanDiagnosis.VisitUid"] == null && table.DataSet.Tables.Contains("VisitPlanDiagnosis"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitPlanDiagnosis.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitPlanDiagnosis"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitProcedure.VisitUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitProcedure.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitProcedure"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitRos.VisitUid"] == null && table.DataSet.Tables.Contains("VisitRos"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitRos.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitRos"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitSmartChart.VisitUid"] == null && table.DataSet.Tables.Contains("VisitSmartChart"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitSmartChart.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitSmartChart"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitTranscription.VisitUid"] == null && table.DataSet.Tables.Contains("VisitTranscription"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitTranscription.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitTranscription"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitVoiceAttachment.VisitUid"] == null && table.DataSet.Tables.Contains("VisitVoiceAttachment"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitVoiceAttachment.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitVoiceAttachment"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Visit*VisitWatchItem.VisitUid"] == null && table.DataSet.Tables.Contains("VisitWatchItem"))
			{
				relation = table.DataSet.Relations.Add("Visit*VisitWatchItem.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["VisitWatchItem"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// The last four children are ViewResultTracking, ViewVisitProcedureDpn,
			// ViewCarePlanCCDA and ViewVisitFilter, each with None for both rules. Each is added
			// only when a table of that name is in the DataSet.
			if(table.DataSet.Relations["Visit*ViewResultTracking.VisitUid"] == null && table.DataSet.Tables.Contains("ViewResultTracking"))
			{
				relation = table.DataSet.Relations.Add("Visit*ViewResultTracking.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ViewResultTracking"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*ViewVisitProcedureDpn.VisitUid"] == null && table.DataSet.Tables.Contains("ViewVisitProcedureDpn"))
			{
				relation = table.DataSet.Relations.Add("Visit*ViewVisitProcedureDpn.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ViewVisitProcedureDpn"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if(table.DataSet.Relations["Visit*ViewCarePlanCCDA.VisitUid"] == null && table.DataSet.Tables.Contains("ViewCarePlanCCDA"))
			{
				relation = table.DataSet.Relations.Add("Visit*ViewCarePlanCCDA.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ViewCarePlanCCDA"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This is the last block. The method then returns with relations for whichever tables
			// were present, and nothing reports the ones that were skipped.
			if(table.DataSet.Relations["Visit*ViewVisitFilter.VisitUid"] == null && table.DataSet.Tables.Contains("ViewVisitFilter"))
			{
				relation = table.DataSet.Relations.Add("Visit*ViewVisitFilter.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ViewVisitFilter"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion
		#region IsRequired
		/// <summary>
		/// Returns true if the specified property is required by the database schema.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		public override bool IsRequired(string propName)
		{
			// Returns true for the fifteen names that WriteBasicSchema leaves without an
			// AllowDBNull assignment. For example, "PatientUid" returns true, while "AccountUid"
			// falls to the default and returns false.
			switch (propName)
			{
				case "VisitUid": return true;
				case "ClinicalNoteTypeUid": return true;
				case "PatientUid": return true;
				case "SuperbillRequired": return true;
				case "VisitDate": return true;
				case "IsCompleted": return true;
				case "ProviderUid": return true;
				case "FinancialCenterUid": return true;
				case "Emergency": return true;
				case "CosignStatusID": return true;
				case "ABN": return true;
				case "PatientDeclinedClinicalSummary": return true;
				case "LastModifiedDate": return true;
				case "IsEM": return true;
				case "HasPerformedProcedure": return true;
				// Any name not listed gets false, whether it is a nullable column such as
				// ReferringDate, a name that is not a column at all, or null.
				default: return false;
			}
		}
		#endregion
		#region HasColumn
		/// <summary>
		/// Returns true if the entity has the specified column.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// A linear scan over the 44 column names using ordinal, case-sensitive string
			// equality: "VisitUid" returns true and "visituid" returns false. A null argument
			// matches no entry and returns false, and relation names such as "Patient" are not
			// columns and also return false.
			foreach(string col in columns)
				if(col == propName) return true;
			return false;
		}
	
		#endregion
		#region IsHidden
		/// <summary>
		/// Returns true if the entity column's is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			// With no cases, every name, including unknown ones, is reported as not hidden.
			switch(propName)
			{
				default: return false;
			}
		}
		#endregion
		#region IsLargeProperty
		/// <summary>
		/// Returns true if the entity column is considered to represent a large property
		/// such as a large structure (xml/image) or a text blob.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			// With no cases, the answer is false for each name, which matches LargeProperties
			// being empty.
			switch (propName)
			{
				default: return false;
			}
		}
		#endregion
		
		#region GetPropertyMaxSize
		/// <summary>
		/// Gets the max size in characters for the schema property type.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>The maximum number of characters that can be stored in the specified property.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the two VARCHAR columns have a size: AuthorizationCode returns 30 and
			// HistorianRepName returns 40. Every other name returns -1, including VisitActionItem
			// and names that are not columns.
			switch (propName)
			{
				case "AuthorizationCode": return 30;
				case "HistorianRepName": return 40;
				default: return -1;
			}
		}
		#endregion
		#region GetPropertyScale
		/// <summary>
		/// Gets the scale for the schema property type if the type is numeric.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>The scale.</returns>
		public override int GetPropertyScale(string propName)
		{
			// No property has a scale. Every name returns -1, including CosignStatusID, the one
			// short column.
			switch (propName)
			{
				default: return -1;
			}
		}
		#endregion
		#region GetPropertyPrecision
		/// <summary>
		/// Gets the precision for the schema property type if the type is numeric.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>The precision.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			// CosignStatusID, a SMALLINT, returns 5, the number of decimal digits in 32767, the
			// largest SMALLINT value. All other names return -1.
			switch (propName)
			{
				case "CosignStatusID": return 5;
				default: return -1;
			}
		}
		#endregion
		#region GetPropertyDateTimeBehavior
		/// <summary>
		/// Returns the date time behavior for the schema property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>The date time behavior for the schema property.</returns>
		/// <remarks>Date time behaviors are only valid for DateTime properties and controls the default
		/// get and set behavior.</remarks>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// CompletedDate, DFTQueuedDateTime and LastModifiedDate, the three columns typed
			// DATETIME, return None. Every other name returns DateOnly, including VisitDate and
			// ReferringDate (DATE), DefaultStartTime and DefaultEndTime, and names whose property
			// is not a date at all.
			switch (propName)
			{
				case "CompletedDate": return DateTimeBehavior.None;
				case "DFTQueuedDateTime": return DateTimeBehavior.None;
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.DateOnly;
			}
		}
		#endregion
		
		#region GetPropertyTypeName
		/// <summary>
		/// Gets the schema database type for the property (e.g. NVARCHAR, VARCHAR, SMALLDATETIME, etc.).
		/// </summary>
		/// <param name="propName">The property name.</param>
		public override string GetPropertyTypeName(string propName)
		{
			// Maps each of the 44 columns to its database type name, in column order. Unlike
			// GetPropertyType, an unknown name is not passed to the base class: it throws an
			// ApplicationException whose message ends with the name, for example "Unable to find
			// property Foo". A null name also reaches the default and gives the message with
			// nothing appended.
			switch(propName)
			{
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "ClinicalNoteTypeUid": return "UNIQUEIDENTIFIER";
				case "AppointmentUid": return "UNIQUEIDENTIFIER";
				case "PatientCaseUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "AccountUid": return "UNIQUEIDENTIFIER";
				case "SuperbillRequired": return "BIT";
				case "VisitDate": return "DATE";
				case "IsCompleted": return "BIT";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "ProviderCareTypeUid": return "UNIQUEIDENTIFIER";
				case "RenderingProviderUid": return "UNIQUEIDENTIFIER";
				case "ProviderSignatureUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteTypeUid": return "UNIQUEIDENTIFIER";
				case "FinancialCenterUid": return "UNIQUEIDENTIFIER";
				case "SupervisingProviderUid": return "UNIQUEIDENTIFIER";
				case "Emergency": return "BIT";
				case "AuthorizationCode": return "VARCHAR";
				case "ReferredByProviderUid": return "UNIQUEIDENTIFIER";
				case "ReferringDate": return "DATE";
				case "PETemplateUid": return "UNIQUEIDENTIFIER";
				case "OriginalPETemplateUid": return "UNIQUEIDENTIFIER";
				case "CosignStatusID": return "SMALLINT";
				case "VoiceAttachmentUid": return "UNIQUEIDENTIFIER";
				case "CaseTypePhaseUid": return "UNIQUEIDENTIFIER";
				case "CompletedDate": return "DATETIME";
				case "ABN": return "BIT";
				case "VisitTypeUid": return "UNIQUEIDENTIFIER";
				// DefaultStartTime and DefaultEndTime report PRMDATETIMEUNCONVERTED rather than
				// DATE or DATETIME, and GetPropertyType pairs them with PrmDateTime.
				case "DefaultStartTime": return "PRMDATETIMEUNCONVERTED";
				case "DefaultEndTime": return "PRMDATETIMEUNCONVERTED";
				case "DFTQueuedDateTime": return "DATETIME";
				// ObservationTemplates is the only XML column, and GetXmlPropertyRootName accepts
				// only this name.
				case "ObservationTemplates": return "XML";
				case "HistorianUid": return "UNIQUEIDENTIFIER";
				case "PatientDeclinedClinicalSummary": return "BIT";
				case "HistorianRepName": return "VARCHAR";
				case "LastSavedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "SavedByBillingProvider": return "BIT";
				case "SavedByRenderingProvider": return "BIT";
				case "IsEM": return "BIT";
				case "HasPerformedProcedure": return "BIT";
				// VisitActionItem is TEXT, yet IsLargeProperty returns false for it and
				// GetPropertyMaxSize returns -1.
				case "VisitActionItem": return "TEXT";
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		#region GetPropertyType
		/// <summary>
		/// Gets the .NET native data type for the specified property.
		/// </summary>
		/// <example>For the UserAccount.EffectiveDate property, this function returns typeof(DateTime).</example>
		/// <param name="propName">Name of the property.</param>
		/// <returns>An instance of System.Type describing the type of the specified property.</returns>
		public override Type GetPropertyType(string propName)
		{
			// Returns the .NET type a Visit property exposes, which differs from the DataColumn
			// type for five columns. VisitDate and ReferringDate give NeoDate, DefaultStartTime
			// and DefaultEndTime give PrmDateTime, and ObservationTemplates gives UidList, while
			// WriteBasicSchema stores these as DateTime or string. The Guid, bool, short, string
			// and other DateTime columns match their DataColumn type.
			switch (propName)
			{
				case "VisitUid": return typeof(Guid);
				case "ClinicalNoteTypeUid": return typeof(Guid);
				case "AppointmentUid": return typeof(Guid);
				case "PatientCaseUid": return typeof(Guid);
				case "PatientUid": return typeof(Guid);
				case "AccountUid": return typeof(Guid);
				case "SuperbillRequired": return typeof(bool);
				case "VisitDate": return typeof(NeoDate);
				case "IsCompleted": return typeof(bool);
				case "ProviderUid": return typeof(Guid);
				case "ProviderCareTypeUid": return typeof(Guid);
				case "RenderingProviderUid": return typeof(Guid);
				case "ProviderSignatureUid": return typeof(Guid);
				case "ServiceSiteUid": return typeof(Guid);
				case "ServiceSiteTypeUid": return typeof(Guid);
				case "FinancialCenterUid": return typeof(Guid);
				case "SupervisingProviderUid": return typeof(Guid);
				case "Emergency": return typeof(bool);
				case "AuthorizationCode": return typeof(string);
				case "ReferredByProviderUid": return typeof(Guid);
				case "ReferringDate": return typeof(NeoDate);
				case "PETemplateUid": return typeof(Guid);
				case "OriginalPETemplateUid": return typeof(Guid);
				case "CosignStatusID": return typeof(short);
				case "VoiceAttachmentUid": return typeof(Guid);
				case "CaseTypePhaseUid": return typeof(Guid);
				case "CompletedDate": return typeof(DateTime);
				case "ABN": return typeof(bool);
				case "VisitTypeUid": return typeof(Guid);
				case "DefaultStartTime": return typeof(PrmDateTime);
				case "DefaultEndTime": return typeof(PrmDateTime);
				case "DFTQueuedDateTime": return typeof(DateTime);
				case "ObservationTemplates": return typeof(UidList);
				case "HistorianUid": return typeof(Guid);
				case "PatientDeclinedClinicalSummary": return typeof(bool);
				case "HistorianRepName": return typeof(string);
				case "LastSavedByUid": return typeof(Guid);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "SavedByBillingProvider": return typeof(bool);
				case "SavedByRenderingProvider": return typeof(bool);
				case "IsEM": return typeof(bool);
				case "HasPerformedProcedure": return typeof(bool);
				case "VisitActionItem": return typeof(string);
				// Unknown names go to base.GetPropertyType instead of throwing, so the base class
				// decides what a caller gets for names outside this list.
				default: return base.GetPropertyType(propName);
			}
		}
		#endregion
		#region GetPropertyRelationInfo
		/// <summary>
		/// Returns the relation info for the specified property. The property must be for a foreign key or the function will return null.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>An instance of <see cref="Neo.Core.Util.RelationInfo"/> describing the relationship named by the property.</returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Builds a new RelationInfo on each call for the 21 foreign-key columns of Visit. The
			// arguments are the same as that column's entry in GetRelationInfos: parent type,
			// typeof(Visit), parent key column, then Visit's column. For example, "ProviderUid"
			// gives Provider with PersonUid and ProviderUid.
			switch (propName)
			{
				case "AccountUid": return new RelationInfo(Factory,typeof(Account),typeof(Visit),"AccountUid","AccountUid");
				// AppointmentUid resolves to the Appointment relation. The ViewAppointment and
				// ViewAppointmentWithGroup relations on the same column are not returned here.
				case "AppointmentUid": return new RelationInfo(Factory,typeof(Appointment),typeof(Visit),"AppointmentUid","AppointmentUid");
				case "FinancialCenterUid": return new RelationInfo(Factory,typeof(FinancialCenter),typeof(Visit),"FinancialCenterUid","FinancialCenterUid");
				case "LastSavedByUid": return new RelationInfo(Factory,typeof(UserPRM),typeof(Visit),"PersonUid","LastSavedByUid");
				case "CaseTypePhaseUid": return new RelationInfo(Factory,typeof(ListCaseTypePhase),typeof(Visit),"CaseTypePhaseUid","CaseTypePhaseUid");
				case "ClinicalNoteTypeUid": return new RelationInfo(Factory,typeof(ListClinicalNoteType),typeof(Visit),"ClinicalNoteTypeUid","ClinicalNoteTypeUid");
				case "HistorianUid": return new RelationInfo(Factory,typeof(ListHistorian),typeof(Visit),"HistorianUid","HistorianUid");
				case "ProviderCareTypeUid": return new RelationInfo(Factory,typeof(ListProviderCareType),typeof(Visit),"ProviderCareTypeUid","ProviderCareTypeUid");
				case "VisitTypeUid": return new RelationInfo(Factory,typeof(ListVisitType),typeof(Visit),"VisitTypeUid","VisitTypeUid");
				case "OriginalPETemplateUid": return new RelationInfo(Factory,typeof(ListPETemplate),typeof(Visit),"PETemplateUid","OriginalPETemplateUid");
				// Patient, Provider and UserPRM are keyed by PersonUid, so for PatientUid,
				// ProviderUid, SupervisingProviderUid, ReferredByProviderUid, RenderingProviderUid
				// and LastSavedByUid the parent column differs from Visit's column.
				case "PatientUid": return new RelationInfo(Factory,typeof(Patient),typeof(Visit),"PersonUid","PatientUid");
				case "PatientCaseUid": return new RelationInfo(Factory,typeof(PatientCase),typeof(Visit),"PatientCaseUid","PatientCaseUid");
				case "PETemplateUid": return new RelationInfo(Factory,typeof(ListPETemplate),typeof(Visit),"PETemplateUid","PETemplateUid");
				case "ProviderUid": return new RelationInfo(Factory,typeof(Provider),typeof(Visit),"PersonUid","ProviderUid");
				case "SupervisingProviderUid": return new RelationInfo(Factory,typeof(Provider),typeof(Visit),"PersonUid","SupervisingProviderUid");
				case "ProviderSignatureUid": return new RelationInfo(Factory,typeof(ProviderSignature),typeof(Visit),"ProviderSignatureUid","ProviderSignatureUid");
				case "ReferredByProviderUid": return new RelationInfo(Factory,typeof(Provider),typeof(Visit),"PersonUid","ReferredByProviderUid");
				case "RenderingProviderUid": return new RelationInfo(Factory,typeof(Provider),typeof(Visit),"PersonUid","RenderingProviderUid");
				case "ServiceSiteUid": return new RelationInfo(Factory,typeof(ListServiceSite),typeof(Visit),"ServiceSiteUid","ServiceSiteUid");
				case "ServiceSiteTypeUid": return new RelationInfo(Factory,typeof(ListServiceSiteType),typeof(Visit),"ServiceSiteTypeUid","ServiceSiteTypeUid");
				case "VoiceAttachmentUid": return new RelationInfo(Factory,typeof(VoiceAttachment),typeof(Visit),"AttachmentUid","VoiceAttachmentUid");
				// Every other name returns null, including VisitUid, LastModifiedByUid (a Guid
				// column with no relation) and the names of relations in which Visit is the
				// parent.
				default: return null;
			}
		}
		#endregion
		#region GetXmlPropertyRootName
		/// <summary>
		/// Gets the root element element name for the xml property in the database.
		/// If the specified property is not an XML property, the function will throw an exception.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>If the specified property is an XML property, the function returns a string with the root element name for the XML data type.
		/// For example, UidList.ObjectUids would return the string "UidList", since the XML data looks like &lt;UidList&gt;&lt;ObjectUid&gt;3101F6C0-AAC7-11D2-AD5D-0090279253E4&lt;/ObjectUid&gt;&lt;/UidList&gt;.
		/// </returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Only ObservationTemplates has a root name, taken from UidListBase.RootName, so it
			// follows that class rather than a literal here. Any other name, even an existing
			// non-XML column, throws an ApplicationException with the name appended.
			switch (propName)
			{
				case "ObservationTemplates": return UidListBase.RootName;
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

	}
	#endregion
}
