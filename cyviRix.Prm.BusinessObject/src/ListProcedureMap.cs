/*
 * Supplies the Neo data layer with fixed metadata for the ListProcedure table: its columns, key,
 * SQL and CLR types, sizes, required flags and relations, plus the code that builds a matching
 * DataTable and the DataSet relations. WriteBasicSchema must have added the columns before
 * WriteRelations runs, because every relation looks up ListProcedure columns by name in the
 * DataSet. Most per-name lookups match the name in a case-sensitive string switch and return a
 * fixed answer, or a default for names they do not list. All arrays and the dictionary are static,
 * so every instance of the map shares them.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Collections.Specialized;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;


	/// <summary>
	/// Entity map for the ListProcedure table. It describes the columns, key, SQL and CLR types,
	/// sizes, required fields and relations that the Neo data layer uses to build DataTables and
	/// entity lists. The column set appears in several places: the arrays, WriteBasicSchema,
	/// IsRequired, GetPropertyMaxSize, GetPropertyPrecision, GetPropertyTypeName and
	/// GetPropertyType. These must all list the same names.
	/// </summary>
	[ ExcludeFromCodeCoverage() ]
	public class ListProcedureMap : EntityMap
	{
		/// <summary>
		/// ProcedureUid is the only key column. It must match the PrimaryKey set at the end of
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = { "ProcedureUid" };
		/// <summary>
		/// Column order here is the order WriteBasicSchema adds columns to the DataTable. HasColumn
		/// searches this array, so a column missing here is reported as absent even if other
		/// methods know it.
		/// </summary>
		private static readonly string[] columns = { "ProcedureUid", "ExternalID", "Inactive", "Code", "MasterProcedureUid", "ProcedureCodeTypeUid", "ProcedureServiceTypeUid", "ServiceSiteUid", "ProcedureGroupUid", "ShortDescription", "LongDescription", "Notes", "IsEM", "DefaultDontClaim", "EffectiveDate", "ExpirationDate", "Unit", "ProcedureModifier1Uid", "ProcedureModifier2Uid", "ProcedureModifier3Uid", "ProcedureModifier4Uid", "FDB_MEDID", "NDC", "NDCUnitMeasureUid", "GenerateObservationOrder", "RevenueCode", "Cost", "NDCQuantity", "UsePracticeTaxableOption", "TaxableOption", "SnomedConceptID", "LOINCUid", "DescriptionUid", "IncludeInPatientProcedure", "ShortDescriptionChangedFromMaster", "HistoryGroupUid", "SnomedConceptID2", "DescriptionUid2", "ImageResultsDirectlyAccessible", "PurchasedServiceCharge", "MedicalServicesProviderUid", "RequireDpn", "SortToBottom", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// This holds the same names in the same order as columns, because every mapped column is
		/// exposed as a property of the same name.
		/// </summary>
		private static readonly string[] attributes = { "ProcedureUid", "ExternalID", "Inactive", "Code", "MasterProcedureUid", "ProcedureCodeTypeUid", "ProcedureServiceTypeUid", "ServiceSiteUid", "ProcedureGroupUid", "ShortDescription", "LongDescription", "Notes", "IsEM", "DefaultDontClaim", "EffectiveDate", "ExpirationDate", "Unit", "ProcedureModifier1Uid", "ProcedureModifier2Uid", "ProcedureModifier3Uid", "ProcedureModifier4Uid", "FDB_MEDID", "NDC", "NDCUnitMeasureUid", "GenerateObservationOrder", "RevenueCode", "Cost", "NDCQuantity", "UsePracticeTaxableOption", "TaxableOption", "SnomedConceptID", "LOINCUid", "DescriptionUid", "IncludeInPatientProcedure", "ShortDescriptionChangedFromMaster", "HistoryGroupUid", "SnomedConceptID2", "DescriptionUid2", "ImageResultsDirectlyAccessible", "PurchasedServiceCharge", "MedicalServicesProviderUid", "RequireDpn", "SortToBottom", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Each name here must be a key in GetRelationInfos. The array has 68 entries: 14 lookups
		/// this table points to, followed by 54 tables that point back at ProcedureUid.
		/// </summary>
		private static readonly string[] relations = { "HistoryGroup", "LOINC", "NDCUnitMeasure", "ProcedureCodeType", "ProcedureGroup", "ProcedureModifier1", "ProcedureModifier2", "ProcedureModifier3", "ProcedureModifier4", "ProcedureServiceType", "ServiceSite", "Description", "Description2", "MedicalServicesProvider", "ChargeCaptureProcedureProcedure", "GarvivexListPayorPlanSetRangeToProcedure", "GarvivexRelApprovalSettingProcedure", "ClaimFormatValueProcedure", "CollectionStatusGlobalFeeDefaultProcedure", "CollectionStatusGlobalOverrideProcedure", "CppSOProcedure", "CppSPProcedure", "CustomizeLinkProcedure", "FeeScheduleFeeProcedure", "ListAppointmentTypeChargeCancelationProcedure", "ListEduFormProcedure", "ListMacroProcedureProcedure", "MedicationSIGProcedure", "PatientHistoryDetailProcedure", "PatientHMRuleDetailProcedure", "PatientProcedureHistoryProcedure", "PQRINumeratorProcedure", "ProcedureNotePageProcedure", "RelCaseAuthorizationCodeSetProcedureProcedure", "RelCaseAuthorizationProcRangeEndRangeProcedure", "RelCaseAuthorizationProcRangeStartRangeProcedure", "RelCCSymptomHpiProcedure", "RelChargeTicketSOProcedure", "RelChargeTicketSPProcedure", "RelDiagnosisProcedureProcedure", "RelEduFormProcedureProcedure", "RelFormLayoutProcedureProcedure", "RelHMRuleProcedureProcedure", "RelObservationProcedureProcedure", "RelPracticeProcedureForEligibilityCheckProcedure", "RelProcedureCaseAuthorizationCodeSetProcedure", "RelProcedureCategoryProcedure", "RelProcedureDpnProcedure", "RelProcedureHistoryTermProcedureProcedure", "RelProcedureLaboratoryOrderProcedure", "RelProcedureLinkProcedure", "RelProcedureLinkLinkProcedure", "RelProcedurePanelProcedureProcedure", "RelProcedureSetProcedureProcedure", "RelProcedureSetProcedureProcedureInSet", "RelProcedureTypeofVaccineProcedure", "RelReimbursementRuleProcedureProcedure", "RVUScheduleValueProcedure", "SuperbillProcedureProcedure", "SuperbillUBAPGProcedure", "SuperbillUBDRGProcedure", "SuperbillUBOtherProcedure1", "SuperbillUBOtherProcedure2", "SuperbillUBOtherProcedure3", "SuperbillUBOtherProcedure4", "VisitProcedureProcedure", "ViewVisitProcedureDpnProcedure", "ViewCarePlanCCDAProcedure" };
		/// <summary>
		/// This is empty, so no unique index is declared beyond the primary key, and
		/// GetUniqueIndexColumns has nothing to return.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		/// <summary>
		/// This is empty, matching IsLargeProperty, which answers false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Nothing in this class ever adds to this dictionary. ExtendedProperties returns this same
		/// static instance, so an entry a caller adds is seen through every ListProcedureMap in the
		/// process.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// This is null, together with a null ClassMapColumn, so no column selects a subclass and
		/// every row maps to ListProcedure.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		/// <summary>
		/// Wraps the given entities in a typed EntityObjectList&lt;ListProcedure&gt;. A null input
		/// yields an empty list instead of null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			// The list is created as EntityObjectList<ListProcedure>, the same type ObjectTypeList
			// reports, so callers get the concrete list type even though the signature only
			// promises IEntityObjectList.
			EntityObjectList<ListProcedure> l = new EntityObjectList<ListProcedure>();
			if ( list != null )
				l.AddRange( list );
			return l;
		}

		
		
		//
		// Type of the ListProcedure class
		//
		public override Type ObjectType { get { return typeof( ListProcedure ); } }
		
		//
		// Type of the corresponding entity object list class
		//
		public override Type ObjectTypeList { get { return typeof( EntityObjectList<ListProcedure> ); } }

		/// <summary>
		/// The literal "ListProcedure" is also written into every relation name and every
		/// Tables["ListProcedure"] lookup in WriteRelations. Renaming the table here alone would
		/// leave those lookups pointing at a table the DataSet does not hold.
		/// </summary>
		public override string TableName { get { return "ListProcedure"; } }
		
		/// <summary>
		/// Returns the shared static array itself, not a copy, so a caller that writes into it
		/// changes the key for every user of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		/// <summary>
		/// Like PrimaryKeyColumns, this hands out the shared array. HasColumn searches the same
		/// array, so the two always agree on which names exist.
		/// </summary>
		public override string[] Columns { get { return columns; } }
		
		public override string[] Attributes { get { return attributes; } }
		
		/// <summary>
		/// The 68 names returned here are the only keys present in the table that GetRelationInfos
		/// builds. A name outside this list has no RelationInfo.
		/// </summary>
		public override string[] Relations { get { return relations; } }
		
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Callers get null here, not an empty dictionary, so any code that reads ClassMaps has to
		/// test for null before using it.
		/// </summary>
		public override IDictionary<object,Type> ClassMaps { get { return classMaps; } }
		
		/// <summary>
		/// This maps a table, not a view, and the three Custom flags below are false, so inserts,
		/// updates and deletes use the data layer's generated commands.
		/// </summary>
		public override bool IsView { get { return false; } }
			
		public override bool IsUDFView { get { return false; } }
		
		public override bool CustomUpdateCommand { get { return false; } }
		
		public override bool CustomInsertCommand { get { return false; } }
		
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		
		public override string ClassMapColumn { get { return null; } }

	
		/// <summary>
		/// The array has length zero, so a loop over UniqueIndexes for this table runs no
		/// iterations.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		/// <summary>
		/// There are no unique indexes, so this returns null for every index name, including
		/// unknown ones.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			// The argument is never inspected. Because the result is null and not an empty array,
			// a caller that loops over it must test for null first.
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds the relation table behind Relations, and every name in the relations array must
		/// be a key here. Parent links use the five-argument RelationInfo with ListProcedure as the
		/// child type. Child links name ListProcedure as the parent and pass an update rule and a
		/// delete rule. These rules match the ones WriteRelations puts on the DataSet for the child
		/// links. Hashtable.Add throws on a duplicate key, so each relation name can appear only
		/// once.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 68 equals the 14 parent links plus the 54 child links added below,
			// the same count as the relations array.
			IDictionary relationInfos = new Hashtable( 68 );
			// Parent links pass the lookup type first and ListProcedure second, then the parent
			// key column and then the child column. Here both columns are named HistoryGroupUid.
			// These five-argument entries carry no update or delete rule, unlike the child links
			// further down.
			relationInfos.Add( "HistoryGroup", new RelationInfo( Factory, typeof( ListHistoryGroup ), typeof( ListProcedure ), "HistoryGroupUid", "HistoryGroupUid" ) );
			// LOINCUid is nullable in WriteBasicSchema, so this link is optional for a given
			// procedure row.
			relationInfos.Add( "LOINC", new RelationInfo( Factory, typeof( ListLOINC ), typeof( ListProcedure ), "LOINCUid", "LOINCUid" ) );
			// WriteRelations gives this same link a SetNull delete rule on the DataSet. The
			// five-argument form here takes no rule, so that behaviour exists only on the DataSet
			// relation.
			relationInfos.Add( "NDCUnitMeasure", new RelationInfo( Factory, typeof( ListNDCUnitMeasure ), typeof( ListProcedure ), "NDCUnitMeasureUid", "NDCUnitMeasureUid" ) );
			// The ProcedureCodeType, ProcedureGroup, ProcedureServiceType and ServiceSite links
			// all use one column name on both sides, as HistoryGroup does.
			relationInfos.Add( "ProcedureCodeType", new RelationInfo( Factory, typeof( ListProcedureCodeType ), typeof( ListProcedure ), "ProcedureCodeTypeUid", "ProcedureCodeTypeUid" ) );
			relationInfos.Add( "ProcedureGroup", new RelationInfo( Factory, typeof( ListProcedureGroup ), typeof( ListProcedure ), "ProcedureGroupUid", "ProcedureGroupUid" ) );
			// All four modifier slots point at the same ListProcedureModifier key. Only the
			// relation name and the child column tell them apart.
			relationInfos.Add( "ProcedureModifier1", new RelationInfo( Factory, typeof( ListProcedureModifier ), typeof( ListProcedure ), "ProcedureModifierUid", "ProcedureModifier1Uid" ) );
			// The name "ProcedureModifier2" must match both the relations array and the child
			// column ProcedureModifier2Uid. If the name and the column got out of step, the wrong
			// slot would be resolved.
			relationInfos.Add( "ProcedureModifier2", new RelationInfo( Factory, typeof( ListProcedureModifier ), typeof( ListProcedure ), "ProcedureModifierUid", "ProcedureModifier2Uid" ) );
			relationInfos.Add( "ProcedureModifier3", new RelationInfo( Factory, typeof( ListProcedureModifier ), typeof( ListProcedure ), "ProcedureModifierUid", "ProcedureModifier3Uid" ) );
			relationInfos.Add( "ProcedureModifier4", new RelationInfo( Factory, typeof( ListProcedureModifier ), typeof( ListProcedure ), "ProcedureModifierUid", "ProcedureModifier4Uid" ) );
			// ProcedureServiceTypeUid must hold a ListProcedureServiceType key, or be null, since
			// the column allows null.
			relationInfos.Add( "ProcedureServiceType", new RelationInfo( Factory, typeof( ListProcedureServiceType ), typeof( ListProcedure ), "ProcedureServiceTypeUid", "ProcedureServiceTypeUid" ) );
			relationInfos.Add( "ServiceSite", new RelationInfo( Factory, typeof( ListServiceSite ), typeof( ListProcedure ), "ServiceSiteUid", "ServiceSiteUid" ) );
			relationInfos.Add( "Description", new RelationInfo( Factory, typeof( MasterSnomedDescription ), typeof( ListProcedure ), "DescriptionUid", "DescriptionUid" ) );
			// Description and Description2 both resolve against
			// MasterSnomedDescription.DescriptionUid, through different child columns.
			relationInfos.Add( "Description2", new RelationInfo( Factory, typeof( MasterSnomedDescription ), typeof( ListProcedure ), "DescriptionUid", "DescriptionUid2" ) );
			// The parent key is CorporationUid on MedicalServicesProvider, so the column names on
			// the two sides differ.
			relationInfos.Add( "MedicalServicesProvider", new RelationInfo( Factory, typeof( MedicalServicesProvider ), typeof( ListProcedure ), "CorporationUid", "MedicalServicesProviderUid" ) );
			// Child links reverse the first two types: ListProcedure is the parent and
			// ChargeCaptureProcedure is the child, with ProcedureUid on both sides. With Rule.None
			// for both update and delete, a change to a procedure row is not carried to the child
			// rows.
			relationInfos.Add( "ChargeCaptureProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( ChargeCaptureProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// A child table can hold several procedure references. Each reference gets its own
			// relation, named after the child column, as with CollectionStatusGlobal,
			// RelCaseAuthorizationProcRange, RelProcedureLink, RelProcedureSetProcedure and
			// SuperbillUB.
			relationInfos.Add( "GarvivexListPayorPlanSetRangeToProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( GarvivexListPayorPlanSetRange ), "ProcedureUid", "ToProcedureUid", Rule.None, Rule.None ) );
			// GarvivexRelApprovalSetting uses ProcedureUid as its column, unlike
			// GarvivexListPayorPlanSetRange above, which uses ToProcedureUid.
			relationInfos.Add( "GarvivexRelApprovalSettingProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( GarvivexRelApprovalSetting ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "ClaimFormatValueProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( ClaimFormatValue ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "CollectionStatusGlobalFeeDefaultProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( CollectionStatusGlobal ), "ProcedureUid", "FeeDefaultProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "CollectionStatusGlobalOverrideProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( CollectionStatusGlobal ), "ProcedureUid", "OverrideProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "CppSOProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( CppSO ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "CppSPProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( CppSP ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "CustomizeLinkProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( CustomizeLink ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "FeeScheduleFeeProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( FeeScheduleFee ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// ListAppointmentType points at a procedure through ChargeCancelationProcedureUid, so
			// the parent key and the child column have different names here, and the relation name
			// carries the child column's prefix.
			relationInfos.Add( "ListAppointmentTypeChargeCancelationProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( ListAppointmentType ), "ProcedureUid", "ChargeCancelationProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "ListEduFormProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( ListEduForm ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// This is the only child link whose update and delete both cascade.
			relationInfos.Add( "ListMacroProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( ListMacroProcedure ), "ProcedureUid", "ProcedureUid", Rule.Cascade, Rule.Cascade ) );
			// MedicationSIG, PatientHistoryDetail and PatientHMRuleDetail use the plain
			// ProcedureUid column with no rule on either side.
			relationInfos.Add( "MedicationSIGProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( MedicationSIG ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "PatientHistoryDetailProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( PatientHistoryDetail ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "PatientHMRuleDetailProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( PatientHMRuleDetail ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// This is the only child link whose delete sets the reference to null.
			relationInfos.Add( "PatientProcedureHistoryProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( PatientProcedureHistory ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.SetNull ) );
			// The PQRINumerator and ProcedureNotePage links follow the same plain ProcedureUid
			// pattern with Rule.None twice.
			relationInfos.Add( "PQRINumeratorProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( PQRINumerator ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "ProcedureNotePageProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( ProcedureNotePage ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// This child table is RelCaseAuthorizationCodeSetProcedure.
			// RelProcedureCaseAuthorizationCodeSet, added further down, is a different type with
			// its own relation, even though the names look alike.
			relationInfos.Add( "RelCaseAuthorizationCodeSetProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelCaseAuthorizationCodeSetProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// End is added before Start, following the order of the relations array. The Hashtable
			// keeps no order of its own, so that order does not show in the result.
			relationInfos.Add( "RelCaseAuthorizationProcRangeEndRangeProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelCaseAuthorizationProcRange ), "ProcedureUid", "EndRangeProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelCaseAuthorizationProcRangeStartRangeProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelCaseAuthorizationProcRange ), "ProcedureUid", "StartRangeProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelCCSymptomHpiProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelCCSymptomHpi ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelChargeTicketSOProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelChargeTicketSO ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelChargeTicketSPProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelChargeTicketSP ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// RelDiagnosisProcedure keeps Rule.None on delete, unlike the cascading
			// RelEduFormProcedure entry that follows.
			relationInfos.Add( "RelDiagnosisProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelDiagnosisProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// Delete cascades and update does nothing. RelFormLayoutProcedure,
			// RelObservationProcedure, RelProcedureDpn and RelProcedurePanelProcedure follow the
			// same rule below.
			relationInfos.Add( "RelEduFormProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelEduFormProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.Cascade ) );
			relationInfos.Add( "RelFormLayoutProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelFormLayoutProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.Cascade ) );
			// RelHMRuleProcedure sits between cascading Rel entries but uses Rule.None for delete
			// as well as update. WriteRelations sets the same rules for it.
			relationInfos.Add( "RelHMRuleProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelHMRuleProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelObservationProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelObservationProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.Cascade ) );
			relationInfos.Add( "RelPracticeProcedureForEligibilityCheckProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelPracticeProcedureForEligibilityCheck ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// This is the RelProcedureCaseAuthorizationCodeSet type, which is distinct from
			// RelCaseAuthorizationCodeSetProcedure above. Both reference ProcedureUid and use
			// Rule.None.
			relationInfos.Add( "RelProcedureCaseAuthorizationCodeSetProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelProcedureCaseAuthorizationCodeSet ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelProcedureCategoryProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelProcedureCategory ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelProcedureDpnProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelProcedureDpn ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.Cascade ) );
			relationInfos.Add( "RelProcedureHistoryTermProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelProcedureHistoryTermProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelProcedureLaboratoryOrderProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelProcedureLaboratoryOrder ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// RelProcedureLink references procedures through two columns. This entry uses
			// ProcedureUid, and the next uses LinkProcedureUid, so one link row can be a child of
			// two different procedures.
			relationInfos.Add( "RelProcedureLinkProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelProcedureLink ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelProcedureLinkLinkProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelProcedureLink ), "ProcedureUid", "LinkProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelProcedurePanelProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelProcedurePanelProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.Cascade ) );
			// RelProcedureSetProcedure likewise has two procedure columns, ProcedureUid and
			// ProcedureInSetUid. The second relation name ends in "ProcedureInSet" and not
			// "ProcedureInSetUid".
			relationInfos.Add( "RelProcedureSetProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelProcedureSetProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelProcedureSetProcedureProcedureInSet", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelProcedureSetProcedure ), "ProcedureUid", "ProcedureInSetUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelProcedureTypeofVaccineProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelProcedureTypeofVaccine ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "RelReimbursementRuleProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RelReimbursementRuleProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// RVUScheduleValue and SuperbillProcedure reference ProcedureUid directly, with no
			// rule on either side.
			relationInfos.Add( "RVUScheduleValueProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( RVUScheduleValue ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "SuperbillProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( SuperbillProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// SuperbillUB references procedures through six columns: APG, DRG and OtherProcedure1
			// to 4. Each needs its own relation name.
			relationInfos.Add( "SuperbillUBAPGProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( SuperbillUB ), "ProcedureUid", "APGProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "SuperbillUBDRGProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( SuperbillUB ), "ProcedureUid", "DRGProcedureUid", Rule.None, Rule.None ) );
			// The OtherProcedure names drop the "Uid" suffix of their columns. For example,
			// "SuperbillUBOtherProcedure1" maps to the column OtherProcedure1Uid.
			relationInfos.Add( "SuperbillUBOtherProcedure1", new RelationInfo( Factory, typeof( ListProcedure ), typeof( SuperbillUB ), "ProcedureUid", "OtherProcedure1Uid", Rule.None, Rule.None ) );
			relationInfos.Add( "SuperbillUBOtherProcedure2", new RelationInfo( Factory, typeof( ListProcedure ), typeof( SuperbillUB ), "ProcedureUid", "OtherProcedure2Uid", Rule.None, Rule.None ) );
			relationInfos.Add( "SuperbillUBOtherProcedure3", new RelationInfo( Factory, typeof( ListProcedure ), typeof( SuperbillUB ), "ProcedureUid", "OtherProcedure3Uid", Rule.None, Rule.None ) );
			relationInfos.Add( "SuperbillUBOtherProcedure4", new RelationInfo( Factory, typeof( ListProcedure ), typeof( SuperbillUB ), "ProcedureUid", "OtherProcedure4Uid", Rule.None, Rule.None ) );
			// VisitProcedure uses ProcedureUid with Rule.None twice, so deleting a procedure that
			// visits still reference is refused while DataSet constraints are enforced.
			relationInfos.Add( "VisitProcedureProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( VisitProcedure ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// ViewVisitProcedureDpn and ViewCarePlanCCDA are mapped with the same child-link
			// pattern and rules as the tables above.
			relationInfos.Add( "ViewVisitProcedureDpnProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( ViewVisitProcedureDpn ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			relationInfos.Add( "ViewCarePlanCCDAProcedure", new RelationInfo( Factory, typeof( ListProcedure ), typeof( ViewCarePlanCCDA ), "ProcedureUid", "ProcedureUid", Rule.None, Rule.None ) );
			// The Hashtable holds 68 entries when every Add succeeds. A duplicated name would have
			// thrown ArgumentException before this return, so a partly filled table is never
			// returned.
			return relationInfos;
		}
		
		/// <summary>
		/// New rows get their key from NewGuidPkInitializer, which fits the Guid-typed
		/// ProcedureUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer is created on each call, and nothing is cached on the map.
			// Whatever it produces has to be a Guid, because ProcedureUid is typed Guid both in
			// the DataTable and in GetPropertyType.
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Adds one DataColumn per mapped column, in the order of the columns array.
		/// DataColumn.AllowDBNull already defaults to true, so the explicit settings change
		/// nothing. The other columns stay nullable in the DataTable too. Required fields are
		/// reported by IsRequired, not enforced by this schema. The only exception is the key,
		/// which PrimaryKey makes non-null.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			//
			// Create the columns
			//
			DataColumn column;
			// Every child column that points at this key must also be typed Guid, because
			// DataRelationCollection.Add rejects a relation whose parent and child columns have
			// different DataTypes.
			column = table.Columns.Add( "ProcedureUid", typeof( Guid ) );
			// PrimaryKey at the end of this method also makes the column unique and non-null.
			column.Unique = true;
			// DataColumn.MaxLength stays at its default of -1, so the DataTable accepts an
			// ExternalID longer than 25 characters. Only GetPropertyMaxSize reports that limit.
			column = table.Columns.Add( "ExternalID", typeof( string ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "Inactive", typeof( bool ) );
			// Code gets no MaxLength either. A 31-character code fits the DataTable but is over
			// GetPropertyMaxSize("Code"), which is 30, so any length check has to come from that
			// method.
			column = table.Columns.Add( "Code", typeof( string ) );
			// MasterProcedureUid appears in no relation in this map, so nothing here checks that
			// it names an existing procedure row.
			column = table.Columns.Add( "MasterProcedureUid", typeof( Guid ) );
			column.AllowDBNull = true;
			// This is one of the 14 foreign-key columns. WriteRelations links it to
			// ListProcedureCodeType.ProcedureCodeTypeUid only when that table is in the same
			// DataSet.
			column = table.Columns.Add( "ProcedureCodeTypeUid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ProcedureServiceTypeUid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ServiceSiteUid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ProcedureGroupUid", typeof( Guid ) );
			column.AllowDBNull = true;
			// ShortDescription, with a limit of 750, and LongDescription, with 4000, have the
			// largest VARCHAR limits, and IsRequired lists both. Neither limit is set on the
			// DataColumn.
			column = table.Columns.Add( "ShortDescription", typeof( string ) );
			column = table.Columns.Add( "LongDescription", typeof( string ) );
			// Notes is the one TEXT column. GetPropertyMaxSize returns -1 for it, and
			// IsLargeProperty returns false.
			column = table.Columns.Add( "Notes", typeof( string ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "IsEM", typeof( bool ) );
			column = table.Columns.Add( "DefaultDontClaim", typeof( bool ) );
			// The DataTable stores DateTime, while GetPropertyType exposes NeoDate and the SQL
			// type is DATE, for both this column and ExpirationDate.
			column = table.Columns.Add( "EffectiveDate", typeof( DateTime ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ExpirationDate", typeof( DateTime ) );
			column.AllowDBNull = true;
			// Unit and FDB_MEDID are nullable int columns. Their SQL type is INTEGER, so
			// GetPropertyPrecision returns 10 for both.
			column = table.Columns.Add( "Unit", typeof( int ) );
			column.AllowDBNull = true;
			// Each of the four modifier columns gets its own relation to
			// ListProcedureModifier.ProcedureModifierUid. Nothing in this schema stops two slots
			// from holding the same Guid.
			column = table.Columns.Add( "ProcedureModifier1Uid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ProcedureModifier2Uid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ProcedureModifier3Uid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ProcedureModifier4Uid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "FDB_MEDID", typeof( int ) );
			column.AllowDBNull = true;
			// NDC is limited to 50 characters in GetPropertyMaxSize, and the DataTable does not
			// enforce that limit.
			column = table.Columns.Add( "NDC", typeof( string ) );
			column.AllowDBNull = true;
			// This column has to stay nullable, because WriteRelations deletes its parent rows
			// with Rule.SetNull. On a column that disallows null, that delete would fail when it
			// wrote DBNull.
			column = table.Columns.Add( "NDCUnitMeasureUid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "GenerateObservationOrder", typeof( bool ) );
			// RevenueCode has a limit of 10, the smallest string limit in GetPropertyMaxSize.
			column = table.Columns.Add( "RevenueCode", typeof( string ) );
			column.AllowDBNull = true;
			// Money values are kept as decimal. GetPropertyPrecision gives 19 digits and no scale
			// for both Cost and PurchasedServiceCharge.
			column = table.Columns.Add( "Cost", typeof( decimal ) );
			column.AllowDBNull = true;
			// NDCQuantity is a VARCHAR(15) string, not a number, so callers have to parse it
			// before doing any arithmetic.
			column = table.Columns.Add( "NDCQuantity", typeof( string ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "UsePracticeTaxableOption", typeof( bool ) );
			// TaxableOption is a required short mapped to SMALLINT, which allows -32768 to 32767
			// and gives a precision of 5 digits.
			column = table.Columns.Add( "TaxableOption", typeof( short ) );
			// SnomedConceptID is a string of up to 50 characters and has no relation. The Snomed
			// relations go through DescriptionUid and DescriptionUid2.
			column = table.Columns.Add( "SnomedConceptID", typeof( string ) );
			column.AllowDBNull = true;
			// LOINCUid links to ListLOINC and is the only LOINC reference on the row.
			column = table.Columns.Add( "LOINCUid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "DescriptionUid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "IncludeInPatientProcedure", typeof( bool ) );
			column = table.Columns.Add( "ShortDescriptionChangedFromMaster", typeof( bool ) );
			// HistoryGroupUid is a nullable Guid linked to ListHistoryGroup, the first parent
			// relation WriteRelations adds.
			column = table.Columns.Add( "HistoryGroupUid", typeof( Guid ) );
			column.AllowDBNull = true;
			// SnomedConceptID2 and DescriptionUid2 form a second set beside SnomedConceptID and
			// DescriptionUid, with the same types and limits.
			column = table.Columns.Add( "SnomedConceptID2", typeof( string ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "DescriptionUid2", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "ImageResultsDirectlyAccessible", typeof( bool ) );
			// PurchasedServiceCharge uses the same mapping as Cost: decimal here, MONEY in SQL,
			// precision 19 and no scale.
			column = table.Columns.Add( "PurchasedServiceCharge", typeof( decimal ) );
			column.AllowDBNull = true;
			// This column must stay nullable for the SetNull delete rule that WriteRelations puts
			// on its MedicalServicesProvider relation.
			column = table.Columns.Add( "MedicalServicesProviderUid", typeof( Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "RequireDpn", typeof( bool ) );
			column = table.Columns.Add( "SortToBottom", typeof( bool ) );
			// The CLR type is short, but the SQL type is TINYINT with precision 3. Stored values
			// must therefore stay within 0 to 255 even though short allows more.
			column = table.Columns.Add( "UserDefined", typeof( short ) );
			// LastModifiedByUid is a nullable Guid with no relation in this map.
			column = table.Columns.Add( "LastModifiedByUid", typeof( Guid ) );
			column.AllowDBNull = true;
			// LastModifiedDate is required, and GetPropertyDateTimeBehavior marks it Now.
			column = table.Columns.Add( "LastModifiedDate", typeof( DateTime ) );
			// Setting PrimaryKey sets AllowDBNull to false and Unique to true on ProcedureUid in
			// ADO.NET.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "ProcedureUid" ] };
		}
		
		/// <summary>
		/// Adds the DataSet relations for every link in Relations, in two groups. First come the
		/// lookups this table points to, where ListProcedure is the child. Then come the tables
		/// that point back at ProcedureUid, where ListProcedure is the parent. Each relation is
		/// added only if no relation with that name exists yet and the other table is already in
		/// the DataSet. This lets the maps of both tables run in either order without a
		/// duplicate-name error from DataRelationCollection.Add. A table loaded later gets its
		/// relation when its own map writes relations. The method expects table to belong to a
		/// DataSet and to be named "ListProcedure", since the ListProcedure side is looked up by
		/// that name.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			//
			// Create the relations
			//
			DataRelation dataRelation;
			// Relation names follow "ParentTable*ChildTable.ChildColumn", so the same two tables
			// can have several relations that differ only by the child column. The Relations
			// string indexer returns null for an unknown name, which is the "not yet added" test.
			if ( table.DataSet.Relations[ "ListHistoryGroup*ListProcedure.HistoryGroupUid" ] == null && table.DataSet.Tables.Contains( "ListHistoryGroup" ) )
			{
				// In this Add overload the parent column comes first and the child column second.
				// Creating the foreign key also needs a unique constraint on
				// ListHistoryGroup.HistoryGroupUid, which ADO.NET adds if that column has none. If
				// constraints are enforced and existing procedure rows hold a HistoryGroupUid with
				// no parent row, Add throws.
				dataRelation = table.DataSet.Relations.Add( "ListHistoryGroup*ListProcedure.HistoryGroupUid", table.DataSet.Tables[ "ListHistoryGroup" ].Columns[ "HistoryGroupUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "HistoryGroupUid" ] );
				// Relations.Add creates a foreign key constraint by default, so ChildKeyConstraint
				// is not null here. With Rule.None and constraints enforced, deleting or re-keying
				// a parent row that child rows still reference fails instead of changing the
				// children.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Each block repeats the same three steps: test the relation name and the other table,
			// add the relation, then set its update and delete rules. Only names, columns and
			// rules change from block to block.
			if ( table.DataSet.Relations[ "ListLOINC*ListProcedure.LOINCUid" ] == null && table.DataSet.Tables.Contains( "ListLOINC" ) )
			{
				// The relation name here is "ListLOINC*ListProcedure.LOINCUid": parent table, then
				// child table, then child column.
				dataRelation = table.DataSet.Relations.Add( "ListLOINC*ListProcedure.LOINCUid", table.DataSet.Tables[ "ListLOINC" ].Columns[ "LOINCUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "LOINCUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Only this lookup and MedicalServicesProvider give a parent relation a delete rule
			// other than None.
			if ( table.DataSet.Relations[ "ListNDCUnitMeasure*ListProcedure.NDCUnitMeasureUid" ] == null && table.DataSet.Tables.Contains( "ListNDCUnitMeasure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListNDCUnitMeasure*ListProcedure.NDCUnitMeasureUid", table.DataSet.Tables[ "ListNDCUnitMeasure" ].Columns[ "NDCUnitMeasureUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "NDCUnitMeasureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Unlike the other lookups, deleting a ListNDCUnitMeasure row in the DataSet sets
				// NDCUnitMeasureUid to DBNull on its procedures instead of blocking. This works
				// because the column allows null.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if ( table.DataSet.Relations[ "ListProcedureCodeType*ListProcedure.ProcedureCodeTypeUid" ] == null && table.DataSet.Tables.Contains( "ListProcedureCodeType" ) )
			{
				// If the ListProcedureCodeType table lacks a ProcedureCodeTypeUid column, the
				// column indexer yields null and this Add fails.
				dataRelation = table.DataSet.Relations.Add( "ListProcedureCodeType*ListProcedure.ProcedureCodeTypeUid", table.DataSet.Tables[ "ListProcedureCodeType" ].Columns[ "ProcedureCodeTypeUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureCodeTypeUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedureGroup*ListProcedure.ProcedureGroupUid" ] == null && table.DataSet.Tables.Contains( "ListProcedureGroup" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedureGroup*ListProcedure.ProcedureGroupUid", table.DataSet.Tables[ "ListProcedureGroup" ].Columns[ "ProcedureGroupUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureGroupUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The four modifier blocks all test for ListProcedureModifier and share its
			// ProcedureModifierUid column. When that table is present, each block whose name is
			// not yet taken adds its own relation.
			if ( table.DataSet.Relations[ "ListProcedureModifier*ListProcedure.ProcedureModifier1Uid" ] == null && table.DataSet.Tables.Contains( "ListProcedureModifier" ) )
			{
				// The second and later foreign keys on ProcedureModifierUid reuse the unique
				// constraint that the first one put on that parent column, so no duplicate
				// constraint is created.
				dataRelation = table.DataSet.Relations.Add( "ListProcedureModifier*ListProcedure.ProcedureModifier1Uid", table.DataSet.Tables[ "ListProcedureModifier" ].Columns[ "ProcedureModifierUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureModifier1Uid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedureModifier*ListProcedure.ProcedureModifier2Uid" ] == null && table.DataSet.Tables.Contains( "ListProcedureModifier" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedureModifier*ListProcedure.ProcedureModifier2Uid", table.DataSet.Tables[ "ListProcedureModifier" ].Columns[ "ProcedureModifierUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureModifier2Uid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedureModifier*ListProcedure.ProcedureModifier3Uid" ] == null && table.DataSet.Tables.Contains( "ListProcedureModifier" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedureModifier*ListProcedure.ProcedureModifier3Uid", table.DataSet.Tables[ "ListProcedureModifier" ].Columns[ "ProcedureModifierUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureModifier3Uid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedureModifier*ListProcedure.ProcedureModifier4Uid" ] == null && table.DataSet.Tables.Contains( "ListProcedureModifier" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedureModifier*ListProcedure.ProcedureModifier4Uid", table.DataSet.Tables[ "ListProcedureModifier" ].Columns[ "ProcedureModifierUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureModifier4Uid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedureServiceType*ListProcedure.ProcedureServiceTypeUid" ] == null && table.DataSet.Tables.Contains( "ListProcedureServiceType" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedureServiceType*ListProcedure.ProcedureServiceTypeUid", table.DataSet.Tables[ "ListProcedureServiceType" ].Columns[ "ProcedureServiceTypeUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureServiceTypeUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListServiceSite*ListProcedure.ServiceSiteUid" ] == null && table.DataSet.Tables.Contains( "ListServiceSite" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListServiceSite*ListProcedure.ServiceSiteUid", table.DataSet.Tables[ "ListServiceSite" ].Columns[ "ServiceSiteUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "ServiceSiteUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The Description and Description2 blocks both need MasterSnomedDescription. Their
			// names differ only in the child column, "…DescriptionUid" against "…DescriptionUid2".
			if ( table.DataSet.Relations[ "MasterSnomedDescription*ListProcedure.DescriptionUid" ] == null && table.DataSet.Tables.Contains( "MasterSnomedDescription" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "MasterSnomedDescription*ListProcedure.DescriptionUid", table.DataSet.Tables[ "MasterSnomedDescription" ].Columns[ "DescriptionUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "DescriptionUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "MasterSnomedDescription*ListProcedure.DescriptionUid2" ] == null && table.DataSet.Tables.Contains( "MasterSnomedDescription" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "MasterSnomedDescription*ListProcedure.DescriptionUid2", table.DataSet.Tables[ "MasterSnomedDescription" ].Columns[ "DescriptionUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "DescriptionUid2" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "MedicalServicesProvider*ListProcedure.MedicalServicesProviderUid" ] == null && table.DataSet.Tables.Contains( "MedicalServicesProvider" ) )
			{
				// The parent column is looked up as "CorporationUid". It must exist on
				// MedicalServicesProvider and be typed Guid, or Add fails.
				dataRelation = table.DataSet.Relations.Add( "MedicalServicesProvider*ListProcedure.MedicalServicesProviderUid", table.DataSet.Tables[ "MedicalServicesProvider" ].Columns[ "CorporationUid" ], table.DataSet.Tables[ "ListProcedure" ].Columns[ "MedicalServicesProviderUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting the parent row sets MedicalServicesProviderUid to DBNull on the
				// procedures that use it. The parent key column is CorporationUid, not a column
				// with the child's name.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			// From here on, ListProcedure is the parent in every block and ProcedureUid is always
			// the parent column. Its primary key already supplies the unique constraint, so Add
			// does not need to create one.
			if ( table.DataSet.Relations[ "ListProcedure*ChargeCaptureProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "ChargeCaptureProcedure" ) )
			{
				// Only the child table is tested for. ListProcedure itself is looked up by name
				// and must be present, which holds when table is the ListProcedure table.
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*ChargeCaptureProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "ChargeCaptureProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The name ends with the child column, here
			// "ListProcedure*GarvivexListPayorPlanSetRange.ToProcedureUid", so relations to one
			// child table through different columns never collide.
			if ( table.DataSet.Relations[ "ListProcedure*GarvivexListPayorPlanSetRange.ToProcedureUid" ] == null && table.DataSet.Tables.Contains( "GarvivexListPayorPlanSetRange" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*GarvivexListPayorPlanSetRange.ToProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "GarvivexListPayorPlanSetRange" ].Columns[ "ToProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*GarvivexRelApprovalSetting.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "GarvivexRelApprovalSetting" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*GarvivexRelApprovalSetting.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "GarvivexRelApprovalSetting" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*ClaimFormatValue.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "ClaimFormatValue" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*ClaimFormatValue.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "ClaimFormatValue" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// CollectionStatusGlobal gets two relations, one for FeeDefaultProcedureUid and one
			// for OverrideProcedureUid. Both use Rule.None, so deleting a procedure referenced
			// through either column is refused while constraints are enforced.
			if ( table.DataSet.Relations[ "ListProcedure*CollectionStatusGlobal.FeeDefaultProcedureUid" ] == null && table.DataSet.Tables.Contains( "CollectionStatusGlobal" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*CollectionStatusGlobal.FeeDefaultProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "CollectionStatusGlobal" ].Columns[ "FeeDefaultProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*CollectionStatusGlobal.OverrideProcedureUid" ] == null && table.DataSet.Tables.Contains( "CollectionStatusGlobal" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*CollectionStatusGlobal.OverrideProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "CollectionStatusGlobal" ].Columns[ "OverrideProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*CppSO.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "CppSO" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*CppSO.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "CppSO" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*CppSP.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "CppSP" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*CppSP.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "CppSP" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*CustomizeLink.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "CustomizeLink" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*CustomizeLink.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "CustomizeLink" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*FeeScheduleFee.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "FeeScheduleFee" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*FeeScheduleFee.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "FeeScheduleFee" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// ListAppointmentType is a child here through ChargeCancelationProcedureUid, so that
			// column must be typed Guid in ListAppointmentType's own DataTable.
			if ( table.DataSet.Relations[ "ListProcedure*ListAppointmentType.ChargeCancelationProcedureUid" ] == null && table.DataSet.Tables.Contains( "ListAppointmentType" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*ListAppointmentType.ChargeCancelationProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "ListAppointmentType" ].Columns[ "ChargeCancelationProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*ListEduForm.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "ListEduForm" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*ListEduForm.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "ListEduForm" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*ListMacroProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "ListMacroProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*ListMacroProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "ListMacroProcedure" ].Columns[ "ProcedureUid" ] );
				// This is the only relation that cascades key updates as well as deletes. Deleting
				// a procedure removes its ListMacroProcedure rows in the DataSet, and changing its
				// ProcedureUid rewrites theirs.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// MedicationSIG, PatientHistoryDetail and PatientHMRuleDetail follow the plain
			// pattern: the ProcedureUid column with Rule.None on both sides.
			if ( table.DataSet.Relations[ "ListProcedure*MedicationSIG.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "MedicationSIG" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*MedicationSIG.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "MedicationSIG" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*PatientHistoryDetail.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "PatientHistoryDetail" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*PatientHistoryDetail.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "PatientHistoryDetail" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*PatientHMRuleDetail.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "PatientHMRuleDetail" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*PatientHMRuleDetail.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "PatientHMRuleDetail" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*PatientProcedureHistory.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "PatientProcedureHistory" ) )
			{
				// SetNull works only if PatientProcedureHistory.ProcedureUid allows DBNull in that
				// table's schema. Otherwise deleting the procedure throws when the child column is
				// cleared.
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*PatientProcedureHistory.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "PatientProcedureHistory" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a procedure keeps its PatientProcedureHistory rows and clears their
				// ProcedureUid to DBNull, so those rows survive without a procedure.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if ( table.DataSet.Relations[ "ListProcedure*PQRINumerator.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "PQRINumerator" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*PQRINumerator.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "PQRINumerator" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*ProcedureNotePage.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "ProcedureNotePage" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*ProcedureNotePage.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "ProcedureNotePage" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// This block and the RelProcedureCaseAuthorizationCodeSet block further down target
			// two different tables with look-alike names. Each has its own existence test.
			if ( table.DataSet.Relations[ "ListProcedure*RelCaseAuthorizationCodeSetProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelCaseAuthorizationCodeSetProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelCaseAuthorizationCodeSetProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelCaseAuthorizationCodeSetProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// End and Start are separate blocks with separate name tests, so one of the two
			// relations can already exist without the other. Each is added on its own.
			if ( table.DataSet.Relations[ "ListProcedure*RelCaseAuthorizationProcRange.EndRangeProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelCaseAuthorizationProcRange" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelCaseAuthorizationProcRange.EndRangeProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelCaseAuthorizationProcRange" ].Columns[ "EndRangeProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelCaseAuthorizationProcRange.StartRangeProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelCaseAuthorizationProcRange" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelCaseAuthorizationProcRange.StartRangeProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelCaseAuthorizationProcRange" ].Columns[ "StartRangeProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelCCSymptomHpi.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelCCSymptomHpi" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelCCSymptomHpi.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelCCSymptomHpi" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelChargeTicketSO.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelChargeTicketSO" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelChargeTicketSO.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelChargeTicketSO" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelChargeTicketSP.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelChargeTicketSP" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelChargeTicketSP.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelChargeTicketSP" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelDiagnosisProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelDiagnosisProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelDiagnosisProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelDiagnosisProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// A cascading delete here marks the matching RelEduFormProcedure rows as deleted in
			// the DataSet at the same moment the procedure row is deleted.
			if ( table.DataSet.Relations[ "ListProcedure*RelEduFormProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelEduFormProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelEduFormProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelEduFormProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a procedure deletes its RelEduFormProcedure rows in the DataSet. Key
				// updates are not propagated.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelFormLayoutProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelFormLayoutProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelFormLayoutProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelFormLayoutProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Delete cascades to RelFormLayoutProcedure rows. Updates do not.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// RelHMRuleProcedure keeps Rule.None for delete, so a procedure that it still
			// references cannot be deleted in the DataSet while constraints are enforced.
			if ( table.DataSet.Relations[ "ListProcedure*RelHMRuleProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelHMRuleProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelHMRuleProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelHMRuleProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelObservationProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelObservationProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelObservationProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelObservationProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Delete cascades to RelObservationProcedure rows. Updates do not.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelPracticeProcedureForEligibilityCheck.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelPracticeProcedureForEligibilityCheck" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelPracticeProcedureForEligibilityCheck.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelPracticeProcedureForEligibilityCheck" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelProcedureCaseAuthorizationCodeSet.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelProcedureCaseAuthorizationCodeSet" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelProcedureCaseAuthorizationCodeSet.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelProcedureCaseAuthorizationCodeSet" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelProcedureCategory.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelProcedureCategory" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelProcedureCategory.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelProcedureCategory" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// RelProcedureDpn uses the same cascading delete rule as RelEduFormProcedure. It
			// matches the Rule.Cascade delete given for it in GetRelationInfos.
			if ( table.DataSet.Relations[ "ListProcedure*RelProcedureDpn.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelProcedureDpn" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelProcedureDpn.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelProcedureDpn" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Delete cascades to RelProcedureDpn rows. Updates do not.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelProcedureHistoryTermProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelProcedureHistoryTermProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelProcedureHistoryTermProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelProcedureHistoryTermProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelProcedureLaboratoryOrder.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelProcedureLaboratoryOrder" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelProcedureLaboratoryOrder.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelProcedureLaboratoryOrder" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// RelProcedureLink gets two relations, one through ProcedureUid and one through
			// LinkProcedureUid. A link row can be a child of two different procedures at once, and
			// either of them blocks deletion.
			if ( table.DataSet.Relations[ "ListProcedure*RelProcedureLink.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelProcedureLink" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelProcedureLink.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelProcedureLink" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelProcedureLink.LinkProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelProcedureLink" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelProcedureLink.LinkProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelProcedureLink" ].Columns[ "LinkProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelProcedurePanelProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelProcedurePanelProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelProcedurePanelProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelProcedurePanelProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Delete cascades to RelProcedurePanelProcedure rows. Updates do not.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelProcedureSetProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelProcedureSetProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelProcedureSetProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelProcedureSetProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The name ends in ProcedureInSetUid, the child column, even though the matching key
			// in GetRelationInfos is "RelProcedureSetProcedureProcedureInSet".
			if ( table.DataSet.Relations[ "ListProcedure*RelProcedureSetProcedure.ProcedureInSetUid" ] == null && table.DataSet.Tables.Contains( "RelProcedureSetProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelProcedureSetProcedure.ProcedureInSetUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelProcedureSetProcedure" ].Columns[ "ProcedureInSetUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelProcedureTypeofVaccine.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelProcedureTypeofVaccine" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelProcedureTypeofVaccine.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelProcedureTypeofVaccine" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RelReimbursementRuleProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RelReimbursementRuleProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RelReimbursementRuleProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RelReimbursementRuleProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*RVUScheduleValue.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "RVUScheduleValue" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*RVUScheduleValue.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "RVUScheduleValue" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*SuperbillProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "SuperbillProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*SuperbillProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "SuperbillProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// All six SuperbillUB blocks test for the same table. When SuperbillUB is present,
			// every one of the six whose name is not yet taken is added in this call.
			if ( table.DataSet.Relations[ "ListProcedure*SuperbillUB.APGProcedureUid" ] == null && table.DataSet.Tables.Contains( "SuperbillUB" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*SuperbillUB.APGProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "SuperbillUB" ].Columns[ "APGProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*SuperbillUB.DRGProcedureUid" ] == null && table.DataSet.Tables.Contains( "SuperbillUB" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*SuperbillUB.DRGProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "SuperbillUB" ].Columns[ "DRGProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*SuperbillUB.OtherProcedure1Uid" ] == null && table.DataSet.Tables.Contains( "SuperbillUB" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*SuperbillUB.OtherProcedure1Uid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "SuperbillUB" ].Columns[ "OtherProcedure1Uid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*SuperbillUB.OtherProcedure2Uid" ] == null && table.DataSet.Tables.Contains( "SuperbillUB" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*SuperbillUB.OtherProcedure2Uid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "SuperbillUB" ].Columns[ "OtherProcedure2Uid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*SuperbillUB.OtherProcedure3Uid" ] == null && table.DataSet.Tables.Contains( "SuperbillUB" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*SuperbillUB.OtherProcedure3Uid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "SuperbillUB" ].Columns[ "OtherProcedure3Uid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*SuperbillUB.OtherProcedure4Uid" ] == null && table.DataSet.Tables.Contains( "SuperbillUB" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*SuperbillUB.OtherProcedure4Uid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "SuperbillUB" ].Columns[ "OtherProcedure4Uid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// VisitProcedure uses Rule.None for both rules, so changing or deleting a procedure
			// that visit rows reference is refused while constraints are enforced.
			if ( table.DataSet.Relations[ "ListProcedure*VisitProcedure.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "VisitProcedure" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*VisitProcedure.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "VisitProcedure" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations[ "ListProcedure*ViewVisitProcedureDpn.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "ViewVisitProcedureDpn" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*ViewVisitProcedureDpn.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "ViewVisitProcedureDpn" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// After this last block the method ends without reporting how many relations it added.
			// If the DataSet holds only ListProcedure, no relation is added at all.
			if ( table.DataSet.Relations[ "ListProcedure*ViewCarePlanCCDA.ProcedureUid" ] == null && table.DataSet.Tables.Contains( "ViewCarePlanCCDA" ) )
			{
				dataRelation = table.DataSet.Relations.Add( "ListProcedure*ViewCarePlanCCDA.ProcedureUid", table.DataSet.Tables[ "ListProcedure" ].Columns[ "ProcedureUid" ], table.DataSet.Tables[ "ViewCarePlanCCDA" ].Columns[ "ProcedureUid" ] );
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Uses an exact, case-sensitive linear search over the columns array. Null or any
		/// differently cased name returns false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			// The search runs over all 46 names in order and stops at the first exact match.
			// HasColumn("ProcedureUid") is true, and HasColumn("procedureuid") is false.
			foreach( string s in columns )
				if ( s == propName )
					return true;
			// Reached only when none of the 46 entries matched, which includes a null argument,
			// since no entry is null.
			return false;
		}
		
		/// <summary>
		/// The 17 names here are exactly the columns that WriteBasicSchema leaves without an
		/// explicit AllowDBNull setting. Keep the two lists in step when adding a non-nullable
		/// column. Any other name, including unknown ones, is reported as optional.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			// A C# string switch with a null argument matches no case, so null falls through to
			// the final false.
			switch( propName )
			{
				case "ProcedureUid":
					return true;
				case "Inactive":
					return true;
				case "Code":
					return true;
				case "ShortDescription":
					return true;
				case "LongDescription":
					return true;
				case "IsEM":
					return true;
				case "DefaultDontClaim":
					return true;
				case "GenerateObservationOrder":
					return true;
				case "UsePracticeTaxableOption":
					return true;
				case "TaxableOption":
					return true;
				case "IncludeInPatientProcedure":
					return true;
				case "ShortDescriptionChangedFromMaster":
					return true;
				case "ImageResultsDirectlyAccessible":
					return true;
				case "RequireDpn":
					return true;
				case "SortToBottom":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			}
			// Any name not in the 17 cases lands here, including names that differ only in letter
			// case, such as "code".
			return false;
		}
	
		/// <summary>
		/// No property is hidden. Every name, known or not, returns false.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			// The switch has no cases, so every argument, including null, falls through to false.
			switch( propName )
			{
			}
			return false;
		}
		
		/// <summary>
		/// No property is treated as large, which matches the empty largeProperties array. Notes is
		/// declared TEXT but is not listed here.
		/// </summary>
		public override bool IsLargeProperty( string propName )
		{
			// With no cases, Notes also returns false here even though GetPropertyTypeName reports
			// it as TEXT.
			switch( propName )
			{
			}
			return false;
		}
		
		/// <summary>
		/// Returns the declared character limit for VARCHAR columns, for example 30 for Code and
		/// 4000 for LongDescription. Returns -1 where no limit is recorded, which covers non-string
		/// columns, Notes (TEXT) and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
		// The nine cases cover exactly the VARCHAR columns in GetPropertyTypeName.
		// GetPropertyMaxSize("LongDescription") gives 4000, and GetPropertyMaxSize("Cost") falls
		// through to -1.
		switch( propName )
			{
				case "ExternalID": return 25;
				case "Code": return 30;
				case "ShortDescription": return 750;
				case "LongDescription": return 4000;
				case "NDC": return 50;
				case "RevenueCode": return 10;
				case "NDCQuantity": return 15;
				case "SnomedConceptID": return 50;
				case "SnomedConceptID2": return 50;
			}
			// -1 also covers names that differ only in case, because the switch is case-sensitive.
			return -1;
		}

		/// <summary>
		/// No column declares a scale, so this always returns -1. This includes the MONEY columns,
		/// which only carry a precision.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
		switch( propName )
			{
			}
			return -1;
		}

		/// <summary>
		/// Precision is the number of decimal digits of the SQL type. INTEGER holds up to
		/// 2147483647 (10 digits), SMALLINT up to 32767 (5 digits) and TINYINT up to 255 (3
		/// digits). MONEY is 19 digits. Strings, GUIDs, bits and dates return -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
		// UserDefined returns 3 because TINYINT stops at 255, even though its CLR type is short.
		// TaxableOption returns 5 because SMALLINT stops at 32767.
		switch( propName )
			{
				case "Unit": return 10;
				case "FDB_MEDID": return 10;
				case "Cost": return 19;
				case "TaxableOption": return 5;
				case "PurchasedServiceCharge": return 19;
				case "UserDefined": return 3;
			}
			// Guid, bool, string and date columns all fall through to -1 here, as do unknown
			// names.
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is marked to take the current time. All other properties, and
		/// unknown names, get DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch( propName )
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the SQL type name of each column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException here instead of falling back to the base class. A column added
		/// elsewhere but not here fails at the first lookup.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			// Every one of the 46 columns has a case here. For example, "Cost" gives "MONEY" and
			// "EffectiveDate" gives "DATE".
			switch( propName )
			{
				case "ProcedureUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Code": return "VARCHAR";
				case "MasterProcedureUid": return "UNIQUEIDENTIFIER";
				case "ProcedureCodeTypeUid": return "UNIQUEIDENTIFIER";
				case "ProcedureServiceTypeUid": return "UNIQUEIDENTIFIER";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "ProcedureGroupUid": return "UNIQUEIDENTIFIER";
				case "ShortDescription": return "VARCHAR";
				case "LongDescription": return "VARCHAR";
				case "Notes": return "TEXT";
				case "IsEM": return "BIT";
				case "DefaultDontClaim": return "BIT";
				case "EffectiveDate": return "DATE";
				case "ExpirationDate": return "DATE";
				case "Unit": return "INTEGER";
				case "ProcedureModifier1Uid": return "UNIQUEIDENTIFIER";
				case "ProcedureModifier2Uid": return "UNIQUEIDENTIFIER";
				case "ProcedureModifier3Uid": return "UNIQUEIDENTIFIER";
				case "ProcedureModifier4Uid": return "UNIQUEIDENTIFIER";
				case "FDB_MEDID": return "INTEGER";
				case "NDC": return "VARCHAR";
				case "NDCUnitMeasureUid": return "UNIQUEIDENTIFIER";
				case "GenerateObservationOrder": return "BIT";
				case "RevenueCode": return "VARCHAR";
				case "Cost": return "MONEY";
				case "NDCQuantity": return "VARCHAR";
				case "UsePracticeTaxableOption": return "BIT";
				case "TaxableOption": return "SMALLINT";
				case "SnomedConceptID": return "VARCHAR";
				case "LOINCUid": return "UNIQUEIDENTIFIER";
				case "DescriptionUid": return "UNIQUEIDENTIFIER";
				case "IncludeInPatientProcedure": return "BIT";
				case "ShortDescriptionChangedFromMaster": return "BIT";
				case "HistoryGroupUid": return "UNIQUEIDENTIFIER";
				case "SnomedConceptID2": return "VARCHAR";
				case "DescriptionUid2": return "UNIQUEIDENTIFIER";
				case "ImageResultsDirectlyAccessible": return "BIT";
				case "PurchasedServiceCharge": return "MONEY";
				case "MedicalServicesProviderUid": return "UNIQUEIDENTIFIER";
				case "RequireDpn": return "BIT";
				case "SortToBottom": return "BIT";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// A null name builds the message "Unable to find property " with nothing after it,
				// because concatenating null adds no text.
				default: throw new ApplicationException( "Unable to find property " + propName );
			}
		}

		/// <summary>
		/// EffectiveDate and ExpirationDate are exposed as NeoDate, though the DataTable holds
		/// DateTime. Names not listed are passed to the base class.
		/// </summary>
		public override Type GetPropertyType( string propName )
		{
			// The CLR types match the DataColumn types in WriteBasicSchema except for the two
			// NeoDate columns, so the DataTable and the property values differ only for those
			// dates.
			switch( propName )
			{
				case "ProcedureUid": return typeof( Guid );
				case "ExternalID": return typeof( string );
				case "Inactive": return typeof( bool );
				case "Code": return typeof( string );
				case "MasterProcedureUid": return typeof( Guid );
				case "ProcedureCodeTypeUid": return typeof( Guid );
				case "ProcedureServiceTypeUid": return typeof( Guid );
				case "ServiceSiteUid": return typeof( Guid );
				case "ProcedureGroupUid": return typeof( Guid );
				case "ShortDescription": return typeof( string );
				case "LongDescription": return typeof( string );
				case "Notes": return typeof( string );
				case "IsEM": return typeof( bool );
				case "DefaultDontClaim": return typeof( bool );
				// EffectiveDate and ExpirationDate are the only NeoDate properties.
				// LastModifiedDate stays DateTime.
				case "EffectiveDate": return typeof( NeoDate );
				case "ExpirationDate": return typeof( NeoDate );
				case "Unit": return typeof( int );
				case "ProcedureModifier1Uid": return typeof( Guid );
				case "ProcedureModifier2Uid": return typeof( Guid );
				case "ProcedureModifier3Uid": return typeof( Guid );
				case "ProcedureModifier4Uid": return typeof( Guid );
				case "FDB_MEDID": return typeof( int );
				case "NDC": return typeof( string );
				case "NDCUnitMeasureUid": return typeof( Guid );
				case "GenerateObservationOrder": return typeof( bool );
				case "RevenueCode": return typeof( string );
				case "Cost": return typeof( decimal );
				case "NDCQuantity": return typeof( string );
				case "UsePracticeTaxableOption": return typeof( bool );
				case "TaxableOption": return typeof( short );
				case "SnomedConceptID": return typeof( string );
				case "LOINCUid": return typeof( Guid );
				case "DescriptionUid": return typeof( Guid );
				case "IncludeInPatientProcedure": return typeof( bool );
				case "ShortDescriptionChangedFromMaster": return typeof( bool );
				case "HistoryGroupUid": return typeof( Guid );
				case "SnomedConceptID2": return typeof( string );
				case "DescriptionUid2": return typeof( Guid );
				case "ImageResultsDirectlyAccessible": return typeof( bool );
				case "PurchasedServiceCharge": return typeof( decimal );
				case "MedicalServicesProviderUid": return typeof( Guid );
				case "RequireDpn": return typeof( bool );
				case "SortToBottom": return typeof( bool );
				case "UserDefined": return typeof( short );
				case "LastModifiedByUid": return typeof( Guid );
				// LastModifiedDate is DateTime, matching its DATETIME SQL type and its DataColumn.
				case "LastModifiedDate": return typeof( DateTime );
			}
			// Only names that no case matched reach the base class, including null and names in a
			// different letter case.
			return base.GetPropertyType( propName );
		}

		/// <summary>
		/// Returns a new RelationInfo on each call, only for the 14 foreign-key columns. The
		/// arguments are identical to the matching parent entries in GetRelationInfos, so change
		/// both together. ProcedureUid, MasterProcedureUid, LastModifiedByUid and unknown names
		/// return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo( string propName )
		{
			// A new RelationInfo is built on every call, so two calls with the same name return
			// two separate objects.
			switch( propName )
			{
				// HistoryGroupUid, LOINCUid and the other same-named keys use the same column name
				// on both sides.
				case "HistoryGroupUid": return new RelationInfo( Factory, typeof( ListHistoryGroup ), typeof( ListProcedure ), "HistoryGroupUid", "HistoryGroupUid" );
				case "LOINCUid": return new RelationInfo( Factory, typeof( ListLOINC ), typeof( ListProcedure ), "LOINCUid", "LOINCUid" );
				case "NDCUnitMeasureUid": return new RelationInfo( Factory, typeof( ListNDCUnitMeasure ), typeof( ListProcedure ), "NDCUnitMeasureUid", "NDCUnitMeasureUid" );
				case "ProcedureCodeTypeUid": return new RelationInfo( Factory, typeof( ListProcedureCodeType ), typeof( ListProcedure ), "ProcedureCodeTypeUid", "ProcedureCodeTypeUid" );
				case "ProcedureGroupUid": return new RelationInfo( Factory, typeof( ListProcedureGroup ), typeof( ListProcedure ), "ProcedureGroupUid", "ProcedureGroupUid" );
				// All four modifier slots point at ListProcedureModifier.ProcedureModifierUid, and
				// only the child column differs between them.
				case "ProcedureModifier1Uid": return new RelationInfo( Factory, typeof( ListProcedureModifier ), typeof( ListProcedure ), "ProcedureModifierUid", "ProcedureModifier1Uid" );
				case "ProcedureModifier2Uid": return new RelationInfo( Factory, typeof( ListProcedureModifier ), typeof( ListProcedure ), "ProcedureModifierUid", "ProcedureModifier2Uid" );
				case "ProcedureModifier3Uid": return new RelationInfo( Factory, typeof( ListProcedureModifier ), typeof( ListProcedure ), "ProcedureModifierUid", "ProcedureModifier3Uid" );
				case "ProcedureModifier4Uid": return new RelationInfo( Factory, typeof( ListProcedureModifier ), typeof( ListProcedure ), "ProcedureModifierUid", "ProcedureModifier4Uid" );
				case "ProcedureServiceTypeUid": return new RelationInfo( Factory, typeof( ListProcedureServiceType ), typeof( ListProcedure ), "ProcedureServiceTypeUid", "ProcedureServiceTypeUid" );
				case "ServiceSiteUid": return new RelationInfo( Factory, typeof( ListServiceSite ), typeof( ListProcedure ), "ServiceSiteUid", "ServiceSiteUid" );
				case "DescriptionUid": return new RelationInfo( Factory, typeof( MasterSnomedDescription ), typeof( ListProcedure ), "DescriptionUid", "DescriptionUid" );
				// DescriptionUid2 resolves against the same parent column as DescriptionUid,
				// MasterSnomedDescription.DescriptionUid.
				case "DescriptionUid2": return new RelationInfo( Factory, typeof( MasterSnomedDescription ), typeof( ListProcedure ), "DescriptionUid", "DescriptionUid2" );
				// This is the only entry whose parent column name, CorporationUid, differs from
				// its child column name.
				case "MedicalServicesProviderUid": return new RelationInfo( Factory, typeof( MedicalServicesProvider ), typeof( ListProcedure ), "CorporationUid", "MedicalServicesProviderUid" );
			}
			// Any column not listed above ends here, including ProcedureUid, whose child links
			// appear only in GetRelationInfos.
			return null;
		}

		/// <summary>
		/// No property has an XML root name, so every call throws, whatever the name.
		/// </summary>
		public override String GetXmlPropertyRootName( String propName )
		{
			// A null name gives the message "Unable to find property " with no name after it,
			// because concatenating null adds no text.
			throw new ApplicationException( "Unable to find property " + propName );
		}
	}
}
