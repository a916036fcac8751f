/*
 * Supplies the EntityMap base with what it needs about the VisitProcedure table: column and
 * attribute names, the Guid primary key, 31 named relations and per-property metadata such as CLR
 * type, SQL type name, size, precision, required flag and date-time behaviour. Relations are
 * described twice and must stay in step. GetRelationInfos and GetPropertyRelationInfo give them as
 * RelationInfo objects. WriteRelations adds them as DataRelations to a DataSet once
 * WriteBasicSchema has built the columns and key. All lists are static and shared by every
 * instance, and each lookup matches the exact, case-sensitive property name.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Excluded from code coverage tools. The class declares no instance fields of its own, so
	/// every answer comes from the static arrays below, from switches on the property name or from
	/// the base class's Factory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitProcedureMap : EntityMap
	{
		#region constructor
		public VisitProcedureMap()
			: base()
		{
		}
		#endregion // constructor
		/// <summary>
		/// Single-column key. WriteBasicSchema sets the same column as the DataTable primary key,
		/// and GetPkInitializer supplies the generator for its value, so changing the key means
		/// changing all three places together.
		/// </summary>
		private static readonly string[] pkcolumns = {"VisitProcedureUid"};
		/// <summary>
		/// The 51 database column names, in the same order WriteBasicSchema adds them. HasColumn
		/// scans this array, so a name missing here reports false even when a switch further down
		/// handles it.
		/// </summary>
		private static readonly string[] columns = {"VisitProcedureUid", "VisitUid", "ProcedureCategoryUid", "ProcedureUid", "ProcedureModifier1Uid", "ProcedureModifier2Uid", "ProcedureModifier3Uid", "ProcedureModifier4Uid", "ProcedurePanelUid", "Code", "Name", "Notes", "AddendumNotes", "DisplayOrder", "Unit", "PatientImmunizationUid", "IsPerformed", "IsEM", "IsDelete", "IsAddendum", "ServiceSiteTypeUid", "UserDefinedTemplateUid", "AddToHistoryGroupUid", "UserDefinedProcedureNoteText", "UserDefinedProcedureNoteXml", "GlobalPeriodDays", "PQRIMeasureUid", "DpnGroupUid", "DpnXml", "DpnOrderActionSaveFlag", "DpnOrderActionCompleteFlag", "DpnOrderActionSendFlag", "DpnOrderActionCloseFlag", "ReimbursementRuleTriggerUid", "NegationReasonUid", "ReimbursementRuleDiagnosis", "ReimbursementRuleOverride", "BillStartTime", "BillEndTime", "BillTransportOdoStart", "BillTransportOdoEnd", "BillOdometerXml", "BillTimeXml", "ABNStatusUid", "ABNEstimatedFee", "OrderInfo", "OrderAQNData", "SortToBottom", "LastModifiedByUid", "LastModifiedDate", "HealthCareServiceLocationUid"};
		/// <summary>
		/// Holds the same names in the same order as columns, so every column is exposed as an
		/// attribute of the same name. A new column has to be added to both arrays, to
		/// WriteBasicSchema and to the type switches further down.
		/// </summary>
		private static readonly string[] attributes = {"VisitProcedureUid", "VisitUid", "ProcedureCategoryUid", "ProcedureUid", "ProcedureModifier1Uid", "ProcedureModifier2Uid", "ProcedureModifier3Uid", "ProcedureModifier4Uid", "ProcedurePanelUid", "Code", "Name", "Notes", "AddendumNotes", "DisplayOrder", "Unit", "PatientImmunizationUid", "IsPerformed", "IsEM", "IsDelete", "IsAddendum", "ServiceSiteTypeUid", "UserDefinedTemplateUid", "AddToHistoryGroupUid", "UserDefinedProcedureNoteText", "UserDefinedProcedureNoteXml", "GlobalPeriodDays", "PQRIMeasureUid", "DpnGroupUid", "DpnXml", "DpnOrderActionSaveFlag", "DpnOrderActionCompleteFlag", "DpnOrderActionSendFlag", "DpnOrderActionCloseFlag", "ReimbursementRuleTriggerUid", "NegationReasonUid", "ReimbursementRuleDiagnosis", "ReimbursementRuleOverride", "BillStartTime", "BillEndTime", "BillTransportOdoStart", "BillTransportOdoEnd", "BillOdometerXml", "BillTimeXml", "ABNStatusUid", "ABNEstimatedFee", "OrderInfo", "OrderAQNData", "SortToBottom", "LastModifiedByUid", "LastModifiedDate", "HealthCareServiceLocationUid"};
		/// <summary>
		/// Thirty-one relation names. The first 17 are parents that VisitProcedure refers to
		/// through its own Uid columns. The other 14 are tables that refer back to it through
		/// VisitProcedureUid. Each name here must also be a key in the dictionary GetRelationInfos
		/// builds, and the order is the same there.
		/// </summary>
		private static readonly string[] relations = {"DpnGroup", "HealthCareServiceLocation", "AddToHistoryGroup", "ABNStatus", "NegationReason", "PQRIMeasure", "Procedure", "ProcedureCategory", "ProcedureModifier1", "ProcedureModifier2", "ProcedureModifier3", "ProcedureModifier4", "ProcedurePanel", "ServiceSiteType", "UserDefinedTemplate", "ReimbursementRuleTrigger", "Visit", "ImmunizationHistoryVisitProcedure", "ObservationOrderVisitProcedure", "PatientHistoryVisitProcedure", "PatientReferralVisitProcedure", "PQRIHistoryVisitProcedure", "RelOrderedProcedurePatientProcedureHistoryVisitProcedure", "RelPerformProcedurePatientProcedureHistoryVisitProcedure", "RelReimbursementRuleEnforcedVisitProcedure", "RelVisitMedicationVisitProcedure", "VisitProcedureDiagnosisVisitProcedure", "VisitProcedureOrderActionVisitProcedure", "ViewObservationOrderVisitProcedure", "ViewVisitProcedureDpnVisitProcedure", "ViewResultTrackingVisitProcedure"};
		/// <summary>
		/// Empty, so the map declares no unique indexes; GetUniqueIndexColumns returns null for any
		/// index name to match.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { };
		/// <summary>
		/// Empty, which agrees with IsLargeProperty reporting false for every property.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Readonly fixes only the reference, not the contents: anything added to this dictionary
		/// through ExtendedProperties is seen by every instance of the map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null, together with ClassMapColumn returning null, so no column selects between
		/// subclasses; ClassMaps hands this null out as it is.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#region GetRelationInfos
		/// <summary>
		/// Builds a new dictionary on every call, keyed by each name in the relations array. In
		/// each entry the first type and first column name are the parent side and the second type
		/// and column the child side. WriteRelations uses the same pairing, for example
		/// ListHistoryGroup.HistoryGroupUid to VisitProcedure.AddToHistoryGroupUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			

			// The capacity of 31 matches the number of entries added below. Hashtable.Add throws
			// on a duplicate key, so each relation name may be added only once.
			IDictionary relationInfos = new Hashtable(31);
			// The parent-side entries pass no Rule arguments. Their update and delete behaviour in
			// a DataSet is set only in WriteRelations, where Visit cascades deletes and
			// HealthCareServiceLocation and ProcedurePanel set the referring column to null.
			relationInfos.Add("DpnGroup", new RelationInfo(this.Factory, typeof(ListDpnGroup), typeof(VisitProcedure), "DpnGroupUid", "DpnGroupUid"));
			relationInfos.Add("HealthCareServiceLocation", new RelationInfo(this.Factory, typeof(ListHealthCareServiceLocation), typeof(VisitProcedure), "HealthCareServiceLocationUid", "HealthCareServiceLocationUid"));
			// The child column name need not match the parent's: AddToHistoryGroupUid on
			// VisitProcedure pairs with HistoryGroupUid on ListHistoryGroup.
			relationInfos.Add("AddToHistoryGroup", new RelationInfo(this.Factory, typeof(ListHistoryGroup), typeof(VisitProcedure), "HistoryGroupUid", "AddToHistoryGroupUid"));
			// ABNStatusUid points into the shared ListMisc table by its MiscUid column rather than
			// into a table named after the status.
			relationInfos.Add("ABNStatus", new RelationInfo(this.Factory, typeof(ListMisc), typeof(VisitProcedure), "MiscUid", "ABNStatusUid"));
			relationInfos.Add("NegationReason", new RelationInfo(this.Factory, typeof(ListNegationReason), typeof(VisitProcedure), "NegationReasonUid", "NegationReasonUid"));
			relationInfos.Add("PQRIMeasure", new RelationInfo(this.Factory, typeof(ListPQRIMeasure), typeof(VisitProcedure), "PQRIMeasureUid", "PQRIMeasureUid"));
			relationInfos.Add("Procedure", new RelationInfo(this.Factory, typeof(ListProcedure), typeof(VisitProcedure), "ProcedureUid", "ProcedureUid"));
			relationInfos.Add("ProcedureCategory", new RelationInfo(this.Factory, typeof(ListProcedureCategory), typeof(VisitProcedure), "ProcedureCategoryUid", "ProcedureCategoryUid"));
			// All four modifier relations use the same parent type and column,
			// ListProcedureModifier.ProcedureModifierUid. Only the relation name and the child
			// column, ProcedureModifier1Uid to ProcedureModifier4Uid, tell them apart.
			relationInfos.Add("ProcedureModifier1", new RelationInfo(this.Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid", "ProcedureModifier1Uid"));
			relationInfos.Add("ProcedureModifier2", new RelationInfo(this.Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid", "ProcedureModifier2Uid"));
			relationInfos.Add("ProcedureModifier3", new RelationInfo(this.Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid", "ProcedureModifier3Uid"));
			relationInfos.Add("ProcedureModifier4", new RelationInfo(this.Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid", "ProcedureModifier4Uid"));
			relationInfos.Add("ProcedurePanel", new RelationInfo(this.Factory, typeof(ListProcedurePanel), typeof(VisitProcedure), "ProcedurePanelUid", "ProcedurePanelUid"));
			relationInfos.Add("ServiceSiteType", new RelationInfo(this.Factory, typeof(ListServiceSiteType), typeof(VisitProcedure), "ServiceSiteTypeUid", "ServiceSiteTypeUid"));
			relationInfos.Add("UserDefinedTemplate", new RelationInfo(this.Factory, typeof(ListUserDefinedTemplate), typeof(VisitProcedure), "UserDefinedTemplateUid", "UserDefinedTemplateUid"));
			// ReimbursementRuleTrigger and Visit are the only parent types here without the List
			// prefix. WriteRelations links them only when DataSet tables with those exact names
			// are present.
			relationInfos.Add("ReimbursementRuleTrigger", new RelationInfo(this.Factory, typeof(ReimbursementRuleTrigger), typeof(VisitProcedure), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid"));
			relationInfos.Add("Visit", new RelationInfo(this.Factory, typeof(Visit), typeof(VisitProcedure), "VisitUid", "VisitUid"));
			// From here on VisitProcedure is the parent and the child column is always
			// VisitProcedureUid. The two Rule arguments on each entry match, in order, the
			// UpdateRule and DeleteRule that WriteRelations sets on the same link. For example,
			// PatientHistory gets None then Cascade in both places, so a change must be made in
			// both.
			relationInfos.Add("ImmunizationHistoryVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(ImmunizationHistory), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.None));
			relationInfos.Add("ObservationOrderVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(ObservationOrder), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.SetNull));
			// Cascade as the second rule matches the DeleteRule in WriteRelations, so
			// PatientHistory rows are removed along with their VisitProcedure row in a DataSet.
			relationInfos.Add("PatientHistoryVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(PatientHistory), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.Cascade));
			relationInfos.Add("PatientReferralVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(PatientReferral), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.SetNull));
			// PQRIHistory is the only relation whose first rule is not None. Updates to
			// VisitProcedureUid cascade into it, while a delete sets its VisitProcedureUid to null
			// instead of removing the row.
			relationInfos.Add("PQRIHistoryVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(PQRIHistory), "VisitProcedureUid", "VisitProcedureUid", Rule.Cascade, Rule.SetNull));
			relationInfos.Add("RelOrderedProcedurePatientProcedureHistoryVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(RelOrderedProcedurePatientProcedureHistory), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.Cascade));
			relationInfos.Add("RelPerformProcedurePatientProcedureHistoryVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(RelPerformProcedurePatientProcedureHistory), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.Cascade));
			relationInfos.Add("RelReimbursementRuleEnforcedVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(RelReimbursementRuleEnforced), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.Cascade));
			// RelVisitMedication, like ImmunizationHistory above, carries None for both rules, so
			// no rule acts on its rows when a VisitProcedure row changes or goes away.
			relationInfos.Add("RelVisitMedicationVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(RelVisitMedication), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.None));
			relationInfos.Add("VisitProcedureDiagnosisVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(VisitProcedureDiagnosis), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.Cascade));
			relationInfos.Add("VisitProcedureOrderActionVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(VisitProcedureOrderAction), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.Cascade));
			// The last three children are view types. Their relations carry Rule.None for both
			// update and delete, the same as in WriteRelations.
			relationInfos.Add("ViewObservationOrderVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(ViewObservationOrder), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.None));
			relationInfos.Add("ViewVisitProcedureDpnVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(ViewVisitProcedureDpn), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.None));
			relationInfos.Add("ViewResultTrackingVisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure), typeof(ViewResultTracking), "VisitProcedureUid", "VisitProcedureUid", Rule.None, Rule.None));
			return relationInfos;
		}
		#endregion // GetRelationInfos 

		/// <summary>
		/// ObjectType and ObjectTypeList name the entity and its list type; CreateEntityList builds
		/// exactly this EntityObjectList&lt;VisitProcedure&gt; type.
		/// </summary>
		public override Type ObjectType { get { return typeof(VisitProcedure); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<VisitProcedure>); } }
		public override string TableName { get { return "VisitProcedure"; } }
		/// <summary>
		/// Attributes, Relations, PrimaryKeyColumns and Columns return the static arrays
		/// themselves. A caller that writes into a returned array therefore changes it for all
		/// instances and for HasColumn.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Marks the table as a plain table: not a view, not a UDF view, and with no custom update,
		/// insert or delete command, so each of those is left to the base handling.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false;} }
		public override bool CustomInsertCommand { get { return false;} }
		public override bool CustomDeleteCommand { get { return false;} }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Returns the null held in classMaps; callers must expect null here rather than an empty
		/// dictionary.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		#region EntityObjectCollection
		/// <summary>
		/// Wraps any sequence of entity objects in a new typed list. A null argument yields an
		/// empty list rather than null; otherwise the items are added in enumeration order through
		/// AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitProcedure> etList = new EntityObjectList<VisitProcedure>();
			if (list != null) 
			{
				etList.AddRange(list);
			}
			return etList;
		}

		#endregion
		/// <summary>
		/// Returns null for any index name, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {return null;}
		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call, in line with VisitProcedureUid being
		/// the only key column and typed as a Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#region DataTable Methods
		/// <summary>
		/// Adds the 51 columns to the given table with the same names and order as the columns
		/// array, then sets the primary key. WriteRelations and the other tables' relations find
		/// these columns by name, so a rename here must be repeated there and in the switches
		/// below.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dCol;
			// Unique is set explicitly here. Setting PrimaryKey at the end of this method also
			// makes the column unique and disallows null in it.
			dCol = table.Columns.Add("VisitProcedureUid", typeof(System.Guid));
			dCol.Unique = true;
			dCol = table.Columns.Add("VisitUid", typeof(System.Guid));
			// Every column that gets AllowDBNull = true is one that IsRequired reports as not
			// required. The 17 columns without the call are exactly the 17 names for which
			// IsRequired returns true.
			dCol = table.Columns.Add("ProcedureCategoryUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			dCol = table.Columns.Add("ProcedureModifier1Uid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("ProcedureModifier2Uid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("ProcedureModifier3Uid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("ProcedureModifier4Uid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("ProcedurePanelUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("Code", typeof(System.String)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("Name", typeof(System.String)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("Notes", typeof(System.String)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("AddendumNotes", typeof(System.String)); dCol.AllowDBNull = true;
			// DisplayOrder, Unit and GlobalPeriodDays are the Int32 columns that
			// GetPropertyPrecision gives a precision of 10.
			dCol = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			dCol = table.Columns.Add("Unit", typeof(System.Int32)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("PatientImmunizationUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("IsPerformed", typeof(System.Boolean));
			dCol = table.Columns.Add("IsEM", typeof(System.Boolean));
			dCol = table.Columns.Add("IsDelete", typeof(System.Boolean));
			dCol = table.Columns.Add("IsAddendum", typeof(System.Boolean));
			dCol = table.Columns.Add("ServiceSiteTypeUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("UserDefinedTemplateUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("AddToHistoryGroupUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("UserDefinedProcedureNoteText", typeof(System.String)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("UserDefinedProcedureNoteXml", typeof(System.String)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("GlobalPeriodDays", typeof(System.Int32)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("PQRIMeasureUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("DpnGroupUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("DpnXml", typeof(System.String)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("DpnOrderActionSaveFlag", typeof(System.Boolean));
			dCol = table.Columns.Add("DpnOrderActionCompleteFlag", typeof(System.Boolean));
			dCol = table.Columns.Add("DpnOrderActionSendFlag", typeof(System.Boolean));
			dCol = table.Columns.Add("DpnOrderActionCloseFlag", typeof(System.Boolean));
			dCol = table.Columns.Add("ReimbursementRuleTriggerUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("NegationReasonUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("ReimbursementRuleDiagnosis", typeof(System.Boolean));
			dCol = table.Columns.Add("ReimbursementRuleOverride", typeof(System.Boolean));
			// BillStartTime and BillEndTime are stored as System.DateTime in the table. For the
			// same properties, GetPropertyType reports PrmDateTime and GetPropertyTypeName reports
			// PRMDATETIMEUNCONVERTED.
			dCol = table.Columns.Add("BillStartTime", typeof(System.DateTime)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("BillEndTime", typeof(System.DateTime)); dCol.AllowDBNull = true;
			// Both odometer values are Double columns with the SQL type name FLOAT.
			dCol = table.Columns.Add("BillTransportOdoStart", typeof(System.Double)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("BillTransportOdoEnd", typeof(System.Double)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("BillOdometerXml", typeof(System.String)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("BillTimeXml", typeof(System.String)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("ABNStatusUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			// The Decimal column behind the MONEY type name. GetPropertyPrecision gives it 19 and
			// GetPropertyScale gives -1.
			dCol = table.Columns.Add("ABNEstimatedFee", typeof(System.Decimal));
			// A string column in the table, although GetPropertyType reports OrderInfoData for
			// this property and GetXmlPropertyRootName supplies an XML root name for it.
			dCol = table.Columns.Add("OrderInfo", typeof(System.String)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("OrderAQNData", typeof(System.String)); dCol.AllowDBNull = true;
			dCol = table.Columns.Add("SortToBottom", typeof(System.Boolean));
			dCol = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			// The only date column whose GetPropertyDateTimeBehavior is None rather than Utc.
			dCol = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dCol = table.Columns.Add("HealthCareServiceLocationUid", typeof(System.Guid)); dCol.AllowDBNull = true;
			// Set last, once every column exists. It holds the single column named in pkcolumns.
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitProcedureUid"] };
		}
		/// <summary>
		/// Adds this table's DataSet relations, one guarded block per relation. A block runs only
		/// if no relation of that name exists yet and the other table is already in the DataSet.
		/// Calling it before the other tables exist skips those links, and a later call adds them.
		/// The table must belong to a DataSet and be named VisitProcedure, because this side is
		/// fetched by that name rather than through the parameter.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Relation names follow Parent*Child.ChildColumn, which keeps the four modifier
			// relations below distinct even though they share a parent table and column.
			const string __DpnGroupForeignKey = "ListDpnGroup*VisitProcedure.DpnGroupUid";
			// The string indexer of DataRelationCollection returns null for an unknown name, so
			// this test is what stops the same relation being added twice.
			if (table.DataSet.Relations[__DpnGroupForeignKey] == null && table.DataSet.Tables.Contains("ListDpnGroup"))
			{ 
				// Relations.Add with a name, parent column and child column also creates a
				// ForeignKeyConstraint on the child column, which is why ChildKeyConstraint can be
				// set right after.
				DataRelation dataRelation= table.DataSet.Relations.Add(__DpnGroupForeignKey, 
					table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["DpnGroupUid"]);
				// Rule.None on both means that changing or deleting a ListDpnGroup row takes no
				// action on the VisitProcedure rows that refer to it.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __HealthCareServiceLocationForeignKey = "ListHealthCareServiceLocation*VisitProcedure.HealthCareServiceLocationUid";
			if (table.DataSet.Relations[__HealthCareServiceLocationForeignKey] == null && table.DataSet.Tables.Contains("ListHealthCareServiceLocation"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__HealthCareServiceLocationForeignKey, 
					table.DataSet.Tables["ListHealthCareServiceLocation"].Columns["HealthCareServiceLocationUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["HealthCareServiceLocationUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListHealthCareServiceLocation row sets HealthCareServiceLocationUid
				// to null in the referring VisitProcedure rows; the column allows null in
				// WriteBasicSchema, which SetNull depends on. ProcedurePanel below uses the same
				// rule.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			const string __AddToHistoryGroupForeignKey = "ListHistoryGroup*VisitProcedure.AddToHistoryGroupUid";
			if (table.DataSet.Relations[__AddToHistoryGroupForeignKey] == null && table.DataSet.Tables.Contains("ListHistoryGroup"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__AddToHistoryGroupForeignKey, 
					table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["AddToHistoryGroupUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The parent column is MiscUid on ListMisc, matching the ABNStatus entry in
			// GetRelationInfos.
			const string __ABNStatusForeignKey = "ListMisc*VisitProcedure.ABNStatusUid";
			if (table.DataSet.Relations[__ABNStatusForeignKey] == null && table.DataSet.Tables.Contains("ListMisc"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__ABNStatusForeignKey, 
					table.DataSet.Tables["ListMisc"].Columns["MiscUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["ABNStatusUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __NegationReasonForeignKey = "ListNegationReason*VisitProcedure.NegationReasonUid";
			if (table.DataSet.Relations[__NegationReasonForeignKey] == null && table.DataSet.Tables.Contains("ListNegationReason"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__NegationReasonForeignKey, 
					table.DataSet.Tables["ListNegationReason"].Columns["NegationReasonUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["NegationReasonUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __PQRIMeasureForeignKey = "ListPQRIMeasure*VisitProcedure.PQRIMeasureUid";
			if (table.DataSet.Relations[__PQRIMeasureForeignKey] == null && table.DataSet.Tables.Contains("ListPQRIMeasure"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__PQRIMeasureForeignKey, 
					table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["PQRIMeasureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __ProcedureForeignKey = "ListProcedure*VisitProcedure.ProcedureUid";
			if (table.DataSet.Relations[__ProcedureForeignKey] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__ProcedureForeignKey, 
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["ProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __ProcedureCategoryForeignKey = "ListProcedureCategory*VisitProcedure.ProcedureCategoryUid";
			if (table.DataSet.Relations[__ProcedureCategoryForeignKey] == null && table.DataSet.Tables.Contains("ListProcedureCategory"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__ProcedureCategoryForeignKey, 
					table.DataSet.Tables["ListProcedureCategory"].Columns["ProcedureCategoryUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["ProcedureCategoryUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The four modifier blocks test the same parent table but distinct relation names, so
			// all four are added in the same call once ListProcedureModifier is present.
			const string __ProcedureModifier1ForeignKey = "ListProcedureModifier*VisitProcedure.ProcedureModifier1Uid";
			if (table.DataSet.Relations[__ProcedureModifier1ForeignKey] == null && table.DataSet.Tables.Contains("ListProcedureModifier"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__ProcedureModifier1ForeignKey, 
					table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["ProcedureModifier1Uid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __ProcedureModifier2ForeignKey = "ListProcedureModifier*VisitProcedure.ProcedureModifier2Uid";
			if (table.DataSet.Relations[__ProcedureModifier2ForeignKey] == null && table.DataSet.Tables.Contains("ListProcedureModifier"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__ProcedureModifier2ForeignKey, 
					table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["ProcedureModifier2Uid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __ProcedureModifier3ForeignKey = "ListProcedureModifier*VisitProcedure.ProcedureModifier3Uid";
			if (table.DataSet.Relations[__ProcedureModifier3ForeignKey] == null && table.DataSet.Tables.Contains("ListProcedureModifier"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__ProcedureModifier3ForeignKey, 
					table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["ProcedureModifier3Uid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __ProcedureModifier4ForeignKey = "ListProcedureModifier*VisitProcedure.ProcedureModifier4Uid";
			if (table.DataSet.Relations[__ProcedureModifier4ForeignKey] == null && table.DataSet.Tables.Contains("ListProcedureModifier"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__ProcedureModifier4ForeignKey, 
					table.DataSet.Tables["ListProcedureModifier"].Columns["ProcedureModifierUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["ProcedureModifier4Uid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __ProcedurePanelForeignKey = "ListProcedurePanel*VisitProcedure.ProcedurePanelUid";
			if (table.DataSet.Relations[__ProcedurePanelForeignKey] == null && table.DataSet.Tables.Contains("ListProcedurePanel"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__ProcedurePanelForeignKey, 
					table.DataSet.Tables["ListProcedurePanel"].Columns["ProcedurePanelUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["ProcedurePanelUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			const string __ServiceSiteTypeForeignKey = "ListServiceSiteType*VisitProcedure.ServiceSiteTypeUid";
			if (table.DataSet.Relations[__ServiceSiteTypeForeignKey] == null && table.DataSet.Tables.Contains("ListServiceSiteType"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__ServiceSiteTypeForeignKey, 
					table.DataSet.Tables["ListServiceSiteType"].Columns["ServiceSiteTypeUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["ServiceSiteTypeUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __UserDefinedTemplateForeignKey = "ListUserDefinedTemplate*VisitProcedure.UserDefinedTemplateUid";
			if (table.DataSet.Relations[__UserDefinedTemplateForeignKey] == null && table.DataSet.Tables.Contains("ListUserDefinedTemplate"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__UserDefinedTemplateForeignKey, 
					table.DataSet.Tables["ListUserDefinedTemplate"].Columns["UserDefinedTemplateUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["UserDefinedTemplateUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// The key constant and table name here carry no List prefix, matching the
			// ReimbursementRuleTrigger type used in GetRelationInfos.
			const string __ReimbursementRuleTriggerForeignKey = "ReimbursementRuleTrigger*VisitProcedure.ReimbursementRuleTriggerUid";
			if (table.DataSet.Relations[__ReimbursementRuleTriggerForeignKey] == null && table.DataSet.Tables.Contains("ReimbursementRuleTrigger"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__ReimbursementRuleTriggerForeignKey, 
					table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleTriggerUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["ReimbursementRuleTriggerUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __VisitForeignKey = "Visit*VisitProcedure.VisitUid";
			if (table.DataSet.Relations[__VisitForeignKey] == null && table.DataSet.Tables.Contains("Visit"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitForeignKey, 
					table.DataSet.Tables["Visit"].Columns["VisitUid"],
					table.DataSet.Tables["VisitProcedure"].Columns["VisitUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a Visit row deletes its VisitProcedure rows. Each removed row then
				// applies the delete rules of the child relations below to its own children.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// From here VisitProcedure is the parent, keyed by VisitProcedureUid, and each
			// condition tests for the child table instead. The constant names are local to this
			// method; only the relation name string is stored in the DataSet.
			const string __VisitProcedureParentKey = "VisitProcedure*ImmunizationHistory.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureParentKey] == null && table.DataSet.Tables.Contains("ImmunizationHistory"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureParentKey, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["ImmunizationHistory"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __VisitProcedureUidRequiredParentKey = "VisitProcedure*ObservationOrder.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureUidRequiredParentKey] == null && table.DataSet.Tables.Contains("ObservationOrder"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureUidRequiredParentKey, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["ObservationOrder"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a VisitProcedure row sets VisitProcedureUid to null in its
				// ObservationOrder rows rather than deleting them; PatientReferral below does the
				// same.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			const string __VisitProcedureUidRequiredParentKey_0 = "VisitProcedure*PatientHistory.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureUidRequiredParentKey_0] == null && table.DataSet.Tables.Contains("PatientHistory"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureUidRequiredParentKey_0, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["PatientHistory"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Cascade removes PatientHistory rows together with their VisitProcedure row. The
				// same rule applies to both procedure history link tables,
				// RelReimbursementRuleEnforced, VisitProcedureDiagnosis and
				// VisitProcedureOrderAction.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			const string __VisitProcedureUidRequiredParentKey_1 = "VisitProcedure*PatientReferral.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureUidRequiredParentKey_1] == null && table.DataSet.Tables.Contains("PatientReferral"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureUidRequiredParentKey_1, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["PatientReferral"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			const string __VisitProcedureUidRequiredParentKey_2 = "VisitProcedure*PQRIHistory.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureUidRequiredParentKey_2] == null && table.DataSet.Tables.Contains("PQRIHistory"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureUidRequiredParentKey_2, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["PQRIHistory"].Columns["VisitProcedureUid"]);
				// The only UpdateRule in this method other than None: a changed VisitProcedureUid
				// is copied into the PQRIHistory rows, while a delete nulls their reference
				// instead.
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			const string __VisitProcedureUidRequiredParentKey_3 = "VisitProcedure*RelOrderedProcedurePatientProcedureHistory.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureUidRequiredParentKey_3] == null && table.DataSet.Tables.Contains("RelOrderedProcedurePatientProcedureHistory"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureUidRequiredParentKey_3, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["RelOrderedProcedurePatientProcedureHistory"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			const string __VisitProcedureUidRequiredParentKey_4 = "VisitProcedure*RelPerformProcedurePatientProcedureHistory.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureUidRequiredParentKey_4] == null && table.DataSet.Tables.Contains("RelPerformProcedurePatientProcedureHistory"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureUidRequiredParentKey_4, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["RelPerformProcedurePatientProcedureHistory"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			const string __VisitProcedureParentKey_0 = "VisitProcedure*RelReimbursementRuleEnforced.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureParentKey_0] == null && table.DataSet.Tables.Contains("RelReimbursementRuleEnforced"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureParentKey_0, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["RelReimbursementRuleEnforced"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			const string __VisitProcedureParentKey_1 = "VisitProcedure*RelVisitMedication.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureParentKey_1] == null && table.DataSet.Tables.Contains("RelVisitMedication"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureParentKey_1, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["RelVisitMedication"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// RelVisitMedication gets Rule.None on both, so its rows stay as they are when
				// their VisitProcedure row changes or is deleted.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __VisitProcedureUidRequiredParentKey_5 = "VisitProcedure*VisitProcedureDiagnosis.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureUidRequiredParentKey_5] == null && table.DataSet.Tables.Contains("VisitProcedureDiagnosis"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureUidRequiredParentKey_5, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["VisitProcedureDiagnosis"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			const string __VisitProcedureUidRequiredParentKey_6 = "VisitProcedure*VisitProcedureOrderAction.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureUidRequiredParentKey_6] == null && table.DataSet.Tables.Contains("VisitProcedureOrderAction"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureUidRequiredParentKey_6, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["VisitProcedureOrderAction"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			const string __VisitProcedureParentKey_2 = "VisitProcedure*ViewObservationOrder.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureParentKey_2] == null && table.DataSet.Tables.Contains("ViewObservationOrder"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureParentKey_2, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["ViewObservationOrder"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				// The three view tables get Rule.None on both rules, like ImmunizationHistory and
				// RelVisitMedication.
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __VisitProcedureParentKey_3 = "VisitProcedure*ViewVisitProcedureDpn.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureParentKey_3] == null && table.DataSet.Tables.Contains("ViewVisitProcedureDpn"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureParentKey_3, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["ViewVisitProcedureDpn"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			const string __VisitProcedureParentKey_4 = "VisitProcedure*ViewResultTracking.VisitProcedureUid";
			if (table.DataSet.Relations[__VisitProcedureParentKey_4] == null && table.DataSet.Tables.Contains("ViewResultTracking"))
			{ 
				DataRelation dataRelation= table.DataSet.Relations.Add(__VisitProcedureParentKey_4, 
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["ViewResultTracking"].Columns["VisitProcedureUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion // DataTable Methods
		#region Property Methods
		/// <summary>
		/// A linear scan of the columns array using ordinal, case-sensitive comparison: "Code"
		/// returns true and "code" returns false. It does not consult the switches below, so those
		/// and the array must be kept in step by hand.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string columnName in columns)
			{
				if (columnName == propName)
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Returns true for the 17 properties whose columns get no AllowDBNull call in
		/// WriteBasicSchema. Any other name, including one that is not a property at all, returns
		/// false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "VisitProcedureUid": return true;
				case "VisitUid": return true;
				case "ProcedureUid": return true;
				case "DisplayOrder": return true;
				case "IsPerformed": return true;
				case "IsEM": return true;
				case "IsDelete": return true;
				case "IsAddendum": return true;
				case "DpnOrderActionSaveFlag": return true;
				case "DpnOrderActionCompleteFlag": return true;
				case "DpnOrderActionSendFlag": return true;
				case "DpnOrderActionCloseFlag": return true;
				case "ReimbursementRuleDiagnosis": return true;
				case "ReimbursementRuleOverride": return true;
				case "ABNEstimatedFee": return true;
				case "SortToBottom": return true;
				case "LastModifiedDate": return true;
				default: return false;
				}
		}

		/// <summary>
		/// No property is hidden; the switch has only a default branch.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default: return false;
				}
		}

		/// <summary>
		/// Always false, consistent with the empty largeProperties array; the TEXT and XML
		/// properties are not reported as large here.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
				switch(propName)
				{
					default: return false;
					}
		}
	
		/// <summary>
		/// Only the two VARCHAR properties have a size: Code up to 30 and Name up to 800. Every
		/// other name gets -1, including the TEXT and XML properties and unknown names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Code":
					return 30;
				case "Name":
					return 800;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, including the MONEY property ABNEstimatedFee.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// The three INTEGER properties get 10, the digit count of Int32.MaxValue (2147483647).
		/// ABNEstimatedFee gets 19, the precision of the SQL Server money type. Every other name,
		/// unknown ones included, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return 10;
				case "Unit":
					return 10;
				case "GlobalPeriodDays":
					return 10;
				case "ABNEstimatedFee":
					return 19;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate returns None. Every other name returns Utc, including
		/// BillStartTime, BillEndTime, properties that hold no date and unknown names, so a new
		/// date property that must not be Utc needs its own case.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.Utc;
			}
		}
		/// <summary>
		/// Maps each of the 51 columns to a SQL type name. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException here instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "VisitProcedureUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "ProcedureCategoryUid": return "UNIQUEIDENTIFIER";
				case "ProcedureUid": return "UNIQUEIDENTIFIER";
				case "ProcedureModifier1Uid": return "UNIQUEIDENTIFIER";
				case "ProcedureModifier2Uid": return "UNIQUEIDENTIFIER";
				case "ProcedureModifier3Uid": return "UNIQUEIDENTIFIER";
				case "ProcedureModifier4Uid": return "UNIQUEIDENTIFIER";
				case "ProcedurePanelUid": return "UNIQUEIDENTIFIER";
				case "Code": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "AddendumNotes": return "TEXT";
				case "DisplayOrder": return "INTEGER";
				case "Unit": return "INTEGER";
				case "PatientImmunizationUid": return "UNIQUEIDENTIFIER";
				case "IsPerformed": return "BIT";
				case "IsEM": return "BIT";
				case "IsDelete": return "BIT";
				case "IsAddendum": return "BIT";
				case "ServiceSiteTypeUid": return "UNIQUEIDENTIFIER";
				case "UserDefinedTemplateUid": return "UNIQUEIDENTIFIER";
				case "AddToHistoryGroupUid": return "UNIQUEIDENTIFIER";
				case "UserDefinedProcedureNoteText": return "TEXT";
				case "UserDefinedProcedureNoteXml": return "TEXT";
				case "GlobalPeriodDays": return "INTEGER";
				case "PQRIMeasureUid": return "UNIQUEIDENTIFIER";
				case "DpnGroupUid": return "UNIQUEIDENTIFIER";
				// XML is also reported for BillOdometerXml, BillTimeXml, OrderInfo and
				// OrderAQNData. Of these, only OrderInfo has a non-string property type and an XML
				// root name.
				case "DpnXml": return "XML";
				case "DpnOrderActionSaveFlag": return "BIT";
				case "DpnOrderActionCompleteFlag": return "BIT";
				case "DpnOrderActionSendFlag": return "BIT";
				case "DpnOrderActionCloseFlag": return "BIT";
				case "ReimbursementRuleTriggerUid": return "UNIQUEIDENTIFIER";
				case "NegationReasonUid": return "UNIQUEIDENTIFIER";
				case "ReimbursementRuleDiagnosis": return "BIT";
				case "ReimbursementRuleOverride": return "BIT";
				// The bill times have their own type name, which matches the PrmDateTime property
				// type that GetPropertyType reports for them.
				case "BillStartTime": return "PRMDATETIMEUNCONVERTED";
				case "BillEndTime": return "PRMDATETIMEUNCONVERTED";
				case "BillTransportOdoStart": return "FLOAT";
				case "BillTransportOdoEnd": return "FLOAT";
				case "BillOdometerXml": return "XML";
				case "BillTimeXml": return "XML";
				case "ABNStatusUid": return "UNIQUEIDENTIFIER";
				case "ABNEstimatedFee": return "MONEY";
				case "OrderInfo": return "XML";
				case "OrderAQNData": return "XML";
				case "SortToBottom": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "HealthCareServiceLocationUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the CLR type of each property as the entity exposes it. Three differ from the
		/// DataTable column types in WriteBasicSchema: BillStartTime and BillEndTime are
		/// PrmDateTime, and OrderInfo is OrderInfoData. Names not listed go to the base
		/// implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "VisitProcedureUid": return typeof(System.Guid);
				case "VisitUid": return typeof(System.Guid);
				case "ProcedureCategoryUid": return typeof(System.Guid);
				case "ProcedureUid": return typeof(System.Guid);
				case "ProcedureModifier1Uid": return typeof(System.Guid);
				case "ProcedureModifier2Uid": return typeof(System.Guid);
				case "ProcedureModifier3Uid": return typeof(System.Guid);
				case "ProcedureModifier4Uid": return typeof(System.Guid);
				case "ProcedurePanelUid": return typeof(System.Guid);
				case "Code": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "AddendumNotes": return typeof(System.String);
				case "DisplayOrder": return typeof(System.Int32);
				case "Unit": return typeof(System.Int32);
				case "PatientImmunizationUid": return typeof(System.Guid);
				case "IsPerformed": return typeof(System.Boolean);
				case "IsEM": return typeof(System.Boolean);
				case "IsDelete": return typeof(System.Boolean);
				case "IsAddendum": return typeof(System.Boolean);
				case "ServiceSiteTypeUid": return typeof(System.Guid);
				case "UserDefinedTemplateUid": return typeof(System.Guid);
				case "AddToHistoryGroupUid": return typeof(System.Guid);
				case "UserDefinedProcedureNoteText": return typeof(System.String);
				case "UserDefinedProcedureNoteXml": return typeof(System.String);
				case "GlobalPeriodDays": return typeof(System.Int32);
				case "PQRIMeasureUid": return typeof(System.Guid);
				case "DpnGroupUid": return typeof(System.Guid);
				case "DpnXml": return typeof(System.String);
				case "DpnOrderActionSaveFlag": return typeof(System.Boolean);
				case "DpnOrderActionCompleteFlag": return typeof(System.Boolean);
				case "DpnOrderActionSendFlag": return typeof(System.Boolean);
				case "DpnOrderActionCloseFlag": return typeof(System.Boolean);
				case "ReimbursementRuleTriggerUid": return typeof(System.Guid);
				case "NegationReasonUid": return typeof(System.Guid);
				case "ReimbursementRuleDiagnosis": return typeof(System.Boolean);
				case "ReimbursementRuleOverride": return typeof(System.Boolean);
				case "BillStartTime": return typeof(PrmDateTime);
				case "BillEndTime": return typeof(PrmDateTime);
				case "BillTransportOdoStart": return typeof(System.Double);
				case "BillTransportOdoEnd": return typeof(System.Double);
				case "BillOdometerXml": return typeof(System.String);
				case "BillTimeXml": return typeof(System.String);
				case "ABNStatusUid": return typeof(System.Guid);
				case "ABNEstimatedFee": return typeof(System.Decimal);
				// The only property whose type is a class rather than a primitive, Guid, DateTime
				// or string; GetXmlPropertyRootName supplies its XML root element name.
				case "OrderInfo": return typeof(OrderInfoData);
				case "OrderAQNData": return typeof(System.String);
				case "SortToBottom": return typeof(System.Boolean);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "HealthCareServiceLocationUid": return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}
		#endregion // Property Methods
		#region RelationInfo Methods
		/// <summary>
		/// Returns a new RelationInfo on each call for the 17 columns that refer to a parent. Each
		/// is built with the same arguments as its entry in GetRelationInfos, but is looked up by
		/// the child column name rather than the relation name, for example AddToHistoryGroupUid
		/// instead of AddToHistoryGroup.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "DpnGroupUid": return new RelationInfo(this.Factory, typeof(ListDpnGroup), typeof(VisitProcedure), "DpnGroupUid", "DpnGroupUid");
				case "HealthCareServiceLocationUid": return new RelationInfo(this.Factory, typeof(ListHealthCareServiceLocation), typeof(VisitProcedure), "HealthCareServiceLocationUid", "HealthCareServiceLocationUid");
				case "AddToHistoryGroupUid": return new RelationInfo(this.Factory, typeof(ListHistoryGroup), typeof(VisitProcedure), "HistoryGroupUid", "AddToHistoryGroupUid");
				case "ABNStatusUid": return new RelationInfo(this.Factory, typeof(ListMisc), typeof(VisitProcedure), "MiscUid", "ABNStatusUid");
				case "NegationReasonUid": return new RelationInfo(this.Factory, typeof(ListNegationReason), typeof(VisitProcedure), "NegationReasonUid", "NegationReasonUid");
				case "PQRIMeasureUid": return new RelationInfo(this.Factory, typeof(ListPQRIMeasure), typeof(VisitProcedure), "PQRIMeasureUid", "PQRIMeasureUid");
				case "ProcedureUid": return new RelationInfo(this.Factory, typeof(ListProcedure), typeof(VisitProcedure), "ProcedureUid", "ProcedureUid");
				case "ProcedureCategoryUid": return new RelationInfo(this.Factory, typeof(ListProcedureCategory), typeof(VisitProcedure), "ProcedureCategoryUid", "ProcedureCategoryUid");
				case "ProcedureModifier1Uid": return new RelationInfo(this.Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid", "ProcedureModifier1Uid");
				case "ProcedureModifier2Uid": return new RelationInfo(this.Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid", "ProcedureModifier2Uid");
				case "ProcedureModifier3Uid": return new RelationInfo(this.Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid", "ProcedureModifier3Uid");
				case "ProcedureModifier4Uid": return new RelationInfo(this.Factory, typeof(ListProcedureModifier), typeof(VisitProcedure), "ProcedureModifierUid", "ProcedureModifier4Uid");
				case "ProcedurePanelUid": return new RelationInfo(this.Factory, typeof(ListProcedurePanel), typeof(VisitProcedure), "ProcedurePanelUid", "ProcedurePanelUid");
				case "ServiceSiteTypeUid": return new RelationInfo(this.Factory, typeof(ListServiceSiteType), typeof(VisitProcedure), "ServiceSiteTypeUid", "ServiceSiteTypeUid");
				case "UserDefinedTemplateUid": return new RelationInfo(this.Factory, typeof(ListUserDefinedTemplate), typeof(VisitProcedure), "UserDefinedTemplateUid", "UserDefinedTemplateUid");
				case "ReimbursementRuleTriggerUid": return new RelationInfo(this.Factory, typeof(ReimbursementRuleTrigger), typeof(VisitProcedure), "ReimbursementRuleTriggerUid", "ReimbursementRuleTriggerUid");
				case "VisitUid": return new RelationInfo(this.Factory, typeof(Visit), typeof(VisitProcedure), "VisitUid", "VisitUid");
				// Null for every other name. That includes VisitProcedureUid, the child relations,
				// and PatientImmunizationUid and LastModifiedByUid, which hold Guids but have no
				// relation.
				default: return null;
			}
		}
		#endregion // RelationInfo Methods
		#region Xml Methods
		/// <summary>
		/// Returns the element root name for an xml serialized property
		/// </summary>
		/// <param name="propName">Name of a property that uses xml serialization.</param>
		/// <returns>The property root element name</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// OrderInfo is the only case. DpnXml, BillOdometerXml, BillTimeXml, OrderAQNData and
			// unknown names all reach the default branch and throw ApplicationException.
			switch(propName)
			{
				case "OrderInfo": return OrderInfoDataBase.RootName;
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion // Xml methods

	}
}
