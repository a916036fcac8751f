/*
 * Describes how VieweRxWSPARDetail objects map to the VieweRxWSPARDetail view, as fixed data the
 * framework asks for by property name. The same 60 names appear in several places: the static
 * columns and attributes arrays, the DataTable built by WriteBasicSchema, and the switch tables in
 * GetPropertyTypeName and GetPropertyType. Adding or renaming a field therefore means editing all
 * of them together. The single relation to VieweRxWSPARDetailAggregate appears in relations,
 * GetRelationInfos, WriteRelations and GetPropertyRelationInfo, and each joins on
 * VieweRxWSPARDetailAggregateUid. Lookups handle unknown names differently: some return false,
 * null or -1, and others throw.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Holds no instance state of its own. Every member reads a static readonly field, returns a
	/// literal or builds a new object, so any instance answers the same way.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VieweRxWSPARDetailMap : EntityMap
	{
		#region EntityMap Implementation

		/// <summary>
		/// Single-column key. WriteBasicSchema marks the same column unique and makes it the
		/// DataTable primary key, and IsRequired reports it as required.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "VieweRxWSPARDetailUid" };

		/// <summary>
		/// A null input yields an empty typed list rather than null. Otherwise the given items are
		/// added to a new EntityObjectList&lt;VieweRxWSPARDetail&gt;.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VieweRxWSPARDetail> objList = new EntityObjectList<VieweRxWSPARDetail>();
		
			if ( list != null )
				objList.AddRange(list);

			return objList;
		}

		/// <summary>
		/// The entity type for each row. ObjectTypeList and CreateEntityList are built on this same
		/// type.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(VieweRxWSPARDetail); }
		}
		
		/// <summary>
		/// Must stay the concrete list type that CreateEntityList builds.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<VieweRxWSPARDetail>); }
		}
		
		/// <summary>
		/// WriteRelations looks up the child table by this same literal name instead of asking this
		/// property.
		/// </summary>
		public override string TableName
		{
			get { return "VieweRxWSPARDetail"; }
		}
		
		/// <summary>
		/// Returns the shared static array itself, not a copy. A caller that writes into it changes
		/// the key for every instance of this map, and the same holds for Columns, Attributes,
		/// Relations and the other array properties.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
			

		/// <summary>
		/// Database column names, 60 in all, in the same order as attributes. Every column name
		/// here equals its property name, which is why HasColumn can search this array with a
		/// property name.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"VieweRxWSPARDetailUid",
			"VieweRxWSPARDetailAggregateUid",
			"DestinationParticipantID",
			"PrescriberDEA",
			"PrescriberNPI",
			"PrescriberStateLicenseNumber",
			"PrescriberState",
			"PrescriberZipCode",
			"PrescriberConfidentialID",
			"PrescriptionDate",
			"PrescriberFirstName",
			"PrescriberLastName",
			"HealthPlanID",
			"HealthPlanGroupID",
			"PrescriptionID",
			"FormularyID",
			"AlternativesID",
			"CoverageID",
			"CopayID",
			"FormularyStatus",
			"FlatCopayAmount",
			"PercentCopayRate",
			"FirstCopayTerm",
			"CopayTier",
			"PrescribedAgeLimitCoverageStatus",
			"PrescribedDrugExclusionCoverageStatus",
			"PrescribedGenderLimitCoverageStatus",
			"PrescribedMedicalNecessityCoverageStatus",
			"PrescribedPriorAuthorizationCoverageStatus",
			"PrescribedQuantityLimitCoverageStatus",
			"PrescribedDrugSpecificResourceLinkCoverageStatus",
			"PrescribedSummaryLevelResourceLinkCoverageStatus",
			"PrescribedStepMedicationCoverageStatus",
			"PrescribedStepTherapyCoverageStatus",
			"PrescribedTextMessageCoverageStatus",
			"PrescribedNDCCode",
			"PrescribedRXNORMCode",
			"PrescribedDrugName",
			"PrescribedDrugStrength",
			"PrescribedDosageForm",
			"PrescribedQuantity",
			"PrescribedDrugType",
			"PrescribedRefills",
			"DispenseAsWritten",
			"MailOrderBenefitUtilized",
			"Initiative",
			"Platform",
			"PrescriptionDeliveryMethod",
			"DURIndicator",
			"OriginalScriptInitialFormularyStatus",
			"OriginalScriptFlatCopayAmount",
			"OriginalScriptCopayRate",
			"OriginalScriptFirstCopayTerm",
			"OriginalScriptCopayTier",
			"OriginalScriptNDC",
			"OriginalScriptRxNorm",
			"OriginalScriptDrugName",
			"OriginalScriptCoverageIndicator",
			"OriginalScriptTextMessageDisplayed",
			"OriginalScriptResourceLinkDisplayed" 
		};

		/// <summary>
		/// Property names that pair with columns by position. The first two are Guid keys,
		/// PrescriptionDate is a date, and the other 57 are strings, as GetPropertyType reports.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"VieweRxWSPARDetailUid",
			"VieweRxWSPARDetailAggregateUid",
			"DestinationParticipantID",
			"PrescriberDEA",
			"PrescriberNPI",
			"PrescriberStateLicenseNumber",
			"PrescriberState",
			"PrescriberZipCode",
			"PrescriberConfidentialID",
			"PrescriptionDate",
			"PrescriberFirstName",
			"PrescriberLastName",
			"HealthPlanID",
			"HealthPlanGroupID",
			"PrescriptionID",
			"FormularyID",
			"AlternativesID",
			"CoverageID",
			"CopayID",
			"FormularyStatus",
			"FlatCopayAmount",
			"PercentCopayRate",
			"FirstCopayTerm",
			"CopayTier",
			"PrescribedAgeLimitCoverageStatus",
			"PrescribedDrugExclusionCoverageStatus",
			"PrescribedGenderLimitCoverageStatus",
			"PrescribedMedicalNecessityCoverageStatus",
			"PrescribedPriorAuthorizationCoverageStatus",
			"PrescribedQuantityLimitCoverageStatus",
			"PrescribedDrugSpecificResourceLinkCoverageStatus",
			"PrescribedSummaryLevelResourceLinkCoverageStatus",
			"PrescribedStepMedicationCoverageStatus",
			"PrescribedStepTherapyCoverageStatus",
			"PrescribedTextMessageCoverageStatus",
			"PrescribedNDCCode",
			"PrescribedRXNORMCode",
			"PrescribedDrugName",
			"PrescribedDrugStrength",
			"PrescribedDosageForm",
			"PrescribedQuantity",
			"PrescribedDrugType",
			"PrescribedRefills",
			"DispenseAsWritten",
			"MailOrderBenefitUtilized",
			"Initiative",
			"Platform",
			"PrescriptionDeliveryMethod",
			"DURIndicator",
			"OriginalScriptInitialFormularyStatus",
			"OriginalScriptFlatCopayAmount",
			"OriginalScriptCopayRate",
			"OriginalScriptFirstCopayTerm",
			"OriginalScriptCopayTier",
			"OriginalScriptNDC",
			"OriginalScriptRxNorm",
			"OriginalScriptDrugName",
			"OriginalScriptCoverageIndicator",
			"OriginalScriptTextMessageDisplayed",
			"OriginalScriptResourceLinkDisplayed"
		};


		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The single entry is the key under which GetRelationInfos stores its RelationInfo. It is
		/// also the parent table name that WriteRelations checks for in the DataSet.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"VieweRxWSPARDetailAggregate"
		};
		
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// No unique index and no large property is declared. IsLargeProperty agrees by returning
		/// false for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		/// <summary>
		/// Shared, mutable dictionary returned by ExtendedProperties. Its IsUDFView entry is text
		/// and is not read by the IsUDFView property, which returns its own literal false, so the
		/// two must be changed together. The javaName entry holds the same name as the class.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary() {
			{ "IsUDFView", "false" },
			{ "javaName", "VieweRxWSPARDetail" }
		};
			
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// No class map is provided: ClassMaps returns null and ClassMapColumn also returns null.
		/// Anything reading ClassMaps must handle null, not an empty dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Marks this mapping as a view. The three Custom*Command flags below are all false, so
		/// this map declares no custom insert, update or delete command.
		/// </summary>
		public override bool IsView
		{
			get	{ return true; }
		}

		public override bool IsUDFView
		{
			get	{ return false; }
		}

		public override bool CustomUpdateCommand
		{
			get	{ return false; }
		}

		public override bool CustomInsertCommand
		{
			get	{ return false; }
		}

		public override bool CustomDeleteCommand
		{
			get	{ return false; }
		}

		public override string DatabaseSuffix
		{
			get	{ return ""; }
		}
		
		public override string ClassMapColumn
		{
			get	{ return null; }
		}
		
		public override string[] UniqueIndexes
		{
			get	{ return uniqueindexes; }
		}

		/// <summary>
		/// UniqueIndexes is empty, and this method returns null for any index name it is given,
		/// known or not.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		#endregion

		#region IMap Implementation

		/// <summary>
		/// Builds a new table on every call. The key matches the name in the relations array. The
		/// RelationInfo receives the aggregate type, then this type, then
		/// VieweRxWSPARDetailAggregateUid for both column arguments.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 1 matches the single relation added below.
			Hashtable htTemp = new Hashtable(1);

            htTemp.Add("VieweRxWSPARDetailAggregate", new RelationInfo(Factory, typeof(VieweRxWSPARDetailAggregate), typeof(VieweRxWSPARDetail), "VieweRxWSPARDetailAggregateUid", "VieweRxWSPARDetailAggregateUid"));

			return htTemp;
		}
		#endregion
		
		#region IObjectFactoryMap
		
		/// <summary>
		/// A new NewGuidPkInitializer is created on each call; no instance is cached.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion
		
		#region WriteBasicSchema Implementation
		
		/// <summary>
		/// Adds the 60 columns in the same order as the columns array and then sets the primary
		/// key. Every string column and PrescriptionDate is flagged AllowDBNull. The two Guid
		/// columns are not flagged, but DataColumn allows nulls by default, so the key column only
		/// becomes non-nullable when it is made the primary key at the end.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dc;
		
			// VieweRxWSPARDetailUid
			dc = table.Columns.Add("VieweRxWSPARDetailUid", typeof(Guid));
			// The primary key assignment at the end of the method also implies uniqueness for this
			// column.
			dc.Unique = true;

			// VieweRxWSPARDetailAggregateUid
			dc = table.Columns.Add("VieweRxWSPARDetailAggregateUid", typeof(Guid));

			// DestinationParticipantID
			dc = table.Columns.Add("DestinationParticipantID", typeof(string));
			dc.AllowDBNull = true;

			// PrescriberDEA
			dc = table.Columns.Add("PrescriberDEA", typeof(string));
			dc.AllowDBNull = true;

			// PrescriberNPI
			dc = table.Columns.Add("PrescriberNPI", typeof(string));
			dc.AllowDBNull = true;

			// PrescriberStateLicenseNumber
			dc = table.Columns.Add("PrescriberStateLicenseNumber", typeof(string));
			dc.AllowDBNull = true;

			// PrescriberState
			dc = table.Columns.Add("PrescriberState", typeof(string));
			dc.AllowDBNull = true;

			// PrescriberZipCode
			dc = table.Columns.Add("PrescriberZipCode", typeof(string));
			dc.AllowDBNull = true;

			// PrescriberConfidentialID
			dc = table.Columns.Add("PrescriberConfidentialID", typeof(string));
			dc.AllowDBNull = true;

			// PrescriptionDate
			dc = table.Columns.Add("PrescriptionDate", typeof(DateTime));
			// The DataTable stores PrescriptionDate as DateTime. For the same property,
			// GetPropertyType reports NeoDate and GetPropertyTypeName reports DATE.
			dc.AllowDBNull = true;

			// PrescriberFirstName
			dc = table.Columns.Add("PrescriberFirstName", typeof(string));
			dc.AllowDBNull = true;

			// PrescriberLastName
			dc = table.Columns.Add("PrescriberLastName", typeof(string));
			dc.AllowDBNull = true;

			// HealthPlanID
			dc = table.Columns.Add("HealthPlanID", typeof(string));
			dc.AllowDBNull = true;

			// HealthPlanGroupID
			dc = table.Columns.Add("HealthPlanGroupID", typeof(string));
			dc.AllowDBNull = true;

			// PrescriptionID
			dc = table.Columns.Add("PrescriptionID", typeof(string));
			dc.AllowDBNull = true;

			// FormularyID
			dc = table.Columns.Add("FormularyID", typeof(string));
			dc.AllowDBNull = true;

			// AlternativesID
			dc = table.Columns.Add("AlternativesID", typeof(string));
			dc.AllowDBNull = true;

			// CoverageID
			dc = table.Columns.Add("CoverageID", typeof(string));
			dc.AllowDBNull = true;

			// CopayID
			dc = table.Columns.Add("CopayID", typeof(string));
			dc.AllowDBNull = true;

			// FormularyStatus
			dc = table.Columns.Add("FormularyStatus", typeof(string));
			dc.AllowDBNull = true;

			// FlatCopayAmount
			dc = table.Columns.Add("FlatCopayAmount", typeof(string));
			// Copay amounts and rates are strings here and in GetPropertyType, not numeric
			// columns. GetPropertyMaxSize caps each at 10 characters, and scale and precision are
			// -1 for them.
			dc.AllowDBNull = true;

			// PercentCopayRate
			dc = table.Columns.Add("PercentCopayRate", typeof(string));
			dc.AllowDBNull = true;

			// FirstCopayTerm
			dc = table.Columns.Add("FirstCopayTerm", typeof(string));
			dc.AllowDBNull = true;

			// CopayTier
			dc = table.Columns.Add("CopayTier", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedAgeLimitCoverageStatus
			dc = table.Columns.Add("PrescribedAgeLimitCoverageStatus", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedDrugExclusionCoverageStatus
			dc = table.Columns.Add("PrescribedDrugExclusionCoverageStatus", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedGenderLimitCoverageStatus
			dc = table.Columns.Add("PrescribedGenderLimitCoverageStatus", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedMedicalNecessityCoverageStatus
			dc = table.Columns.Add("PrescribedMedicalNecessityCoverageStatus", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedPriorAuthorizationCoverageStatus
			dc = table.Columns.Add("PrescribedPriorAuthorizationCoverageStatus", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedQuantityLimitCoverageStatus
			dc = table.Columns.Add("PrescribedQuantityLimitCoverageStatus", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedDrugSpecificResourceLinkCoverageStatus
			dc = table.Columns.Add("PrescribedDrugSpecificResourceLinkCoverageStatus", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedSummaryLevelResourceLinkCoverageStatus
			dc = table.Columns.Add("PrescribedSummaryLevelResourceLinkCoverageStatus", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedStepMedicationCoverageStatus
			dc = table.Columns.Add("PrescribedStepMedicationCoverageStatus", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedStepTherapyCoverageStatus
			dc = table.Columns.Add("PrescribedStepTherapyCoverageStatus", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedTextMessageCoverageStatus
			dc = table.Columns.Add("PrescribedTextMessageCoverageStatus", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedNDCCode
			dc = table.Columns.Add("PrescribedNDCCode", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedRXNORMCode
			dc = table.Columns.Add("PrescribedRXNORMCode", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedDrugName
			dc = table.Columns.Add("PrescribedDrugName", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedDrugStrength
			dc = table.Columns.Add("PrescribedDrugStrength", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedDosageForm
			dc = table.Columns.Add("PrescribedDosageForm", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedQuantity
			dc = table.Columns.Add("PrescribedQuantity", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedDrugType
			dc = table.Columns.Add("PrescribedDrugType", typeof(string));
			dc.AllowDBNull = true;

			// PrescribedRefills
			dc = table.Columns.Add("PrescribedRefills", typeof(string));
			dc.AllowDBNull = true;

			// DispenseAsWritten
			dc = table.Columns.Add("DispenseAsWritten", typeof(string));
			dc.AllowDBNull = true;

			// MailOrderBenefitUtilized
			dc = table.Columns.Add("MailOrderBenefitUtilized", typeof(string));
			dc.AllowDBNull = true;

			// Initiative
			dc = table.Columns.Add("Initiative", typeof(string));
			dc.AllowDBNull = true;

			// Platform
			dc = table.Columns.Add("Platform", typeof(string));
			dc.AllowDBNull = true;

			// PrescriptionDeliveryMethod
			dc = table.Columns.Add("PrescriptionDeliveryMethod", typeof(string));
			dc.AllowDBNull = true;

			// DURIndicator
			dc = table.Columns.Add("DURIndicator", typeof(string));
			dc.AllowDBNull = true;

			// OriginalScriptInitialFormularyStatus
			dc = table.Columns.Add("OriginalScriptInitialFormularyStatus", typeof(string));
			dc.AllowDBNull = true;

			// OriginalScriptFlatCopayAmount
			dc = table.Columns.Add("OriginalScriptFlatCopayAmount", typeof(string));
			dc.AllowDBNull = true;

			// OriginalScriptCopayRate
			dc = table.Columns.Add("OriginalScriptCopayRate", typeof(string));
			dc.AllowDBNull = true;

			// OriginalScriptFirstCopayTerm
			dc = table.Columns.Add("OriginalScriptFirstCopayTerm", typeof(string));
			dc.AllowDBNull = true;

			// OriginalScriptCopayTier
			dc = table.Columns.Add("OriginalScriptCopayTier", typeof(string));
			dc.AllowDBNull = true;

			// OriginalScriptNDC
			dc = table.Columns.Add("OriginalScriptNDC", typeof(string));
			dc.AllowDBNull = true;

			// OriginalScriptRxNorm
			dc = table.Columns.Add("OriginalScriptRxNorm", typeof(string));
			dc.AllowDBNull = true;

			// OriginalScriptDrugName
			dc = table.Columns.Add("OriginalScriptDrugName", typeof(string));
			dc.AllowDBNull = true;

			// OriginalScriptCoverageIndicator
			dc = table.Columns.Add("OriginalScriptCoverageIndicator", typeof(string));
			dc.AllowDBNull = true;

			// OriginalScriptTextMessageDisplayed
			dc = table.Columns.Add("OriginalScriptTextMessageDisplayed", typeof(string));
			dc.AllowDBNull = true;

			// OriginalScriptResourceLinkDisplayed
			dc = table.Columns.Add("OriginalScriptResourceLinkDisplayed", typeof(string));
			dc.AllowDBNull = true;


			// Must follow the Add calls above, because Columns[...] finds the column by name.
			// Setting PrimaryKey makes the column unique and non-nullable in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["VieweRxWSPARDetailUid"] };
		}
		#endregion
		
		#region WriteRelations Implementation
		
		/// <summary>
		/// Requires the table to belong to a DataSet, since table.DataSet is dereferenced without a
		/// check. The relation is added only when none of that name exists yet and the aggregate
		/// table is present. Calling this again, or building a DataSet without the aggregate table,
		/// therefore adds nothing. The relation name follows the pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
		
			if (table.DataSet.Relations["VieweRxWSPARDetailAggregate*VieweRxWSPARDetail.VieweRxWSPARDetailAggregateUid"] == null && table.DataSet.Tables.Contains("VieweRxWSPARDetailAggregate"))
			{
				// Parent column comes from the VieweRxWSPARDetailAggregate table. The child column
				// is taken from the DataSet table named VieweRxWSPARDetail, which matches
				// TableName, rather than from the table parameter.
				DataRelation relation = table.DataSet.Relations.Add("VieweRxWSPARDetailAggregate*VieweRxWSPARDetail.VieweRxWSPARDetailAggregateUid", table.DataSet.Tables["VieweRxWSPARDetailAggregate"].Columns["VieweRxWSPARDetailAggregateUid"], table.DataSet.Tables["VieweRxWSPARDetail"].Columns["VieweRxWSPARDetailAggregateUid"]);
				// With Rule.None for both update and delete, changing or deleting a parent key in
				// the DataSet neither cascades to the child rows nor sets their
				// VieweRxWSPARDetailAggregateUid to null.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#endregion
		
		#region Neo Additions
		
		/// <summary>
		/// Linear, case-sensitive ordinal search of the columns array. For example, PrescriberNPI
		/// gives true, while prescriberNPI or null gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			
			foreach (string s in columns)
			{
				if (s == propName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Only the two Guid keys are required. Every other name gives false, including unknown
		/// names and null, because a null string falls to the default branch.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			
			switch (propName)
			{
				case "VieweRxWSPARDetailUid":
					return true;
				case "VieweRxWSPARDetailAggregateUid":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so every name, known or not, is reported as not
		/// hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{

			switch (propName)
			{
				default:
					return false;
			}
		}
		
		public override bool IsLargeProperty(string propName)
		{
			
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Maximum character lengths of the string properties. For example, PrescriberState gives
		/// 2, PrescriberZipCode gives 5 and PrescribedNDCCode gives 11. The Guid keys,
		/// PrescriptionDate and any unknown name fall through to -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "DestinationParticipantID":
					return 30;
				case "PrescriberDEA":
					return 35;
				case "PrescriberNPI":
					return 35;
				case "PrescriberStateLicenseNumber":
					return 35;
				case "PrescriberState":
					return 2;
				case "PrescriberZipCode":
					return 5;
				case "PrescriberConfidentialID":
					return 35;
				case "PrescriberFirstName":
					return 35;
				case "PrescriberLastName":
					return 35;
				case "HealthPlanID":
					return 35;
				case "HealthPlanGroupID":
					return 35;
				case "PrescriptionID":
					return 50;
				case "FormularyID":
					return 10;
				case "AlternativesID":
					return 10;
				case "CoverageID":
					return 10;
				case "CopayID":
					return 10;
				case "FormularyStatus":
					return 2;
				case "FlatCopayAmount":
					return 10;
				case "PercentCopayRate":
					return 10;
				case "FirstCopayTerm":
					return 1;
				case "CopayTier":
					return 2;
				case "PrescribedAgeLimitCoverageStatus":
					return 1;
				case "PrescribedDrugExclusionCoverageStatus":
					return 1;
				case "PrescribedGenderLimitCoverageStatus":
					return 1;
				case "PrescribedMedicalNecessityCoverageStatus":
					return 1;
				case "PrescribedPriorAuthorizationCoverageStatus":
					return 1;
				case "PrescribedQuantityLimitCoverageStatus":
					return 1;
				case "PrescribedDrugSpecificResourceLinkCoverageStatus":
					return 1;
				case "PrescribedSummaryLevelResourceLinkCoverageStatus":
					return 1;
				case "PrescribedStepMedicationCoverageStatus":
					return 1;
				case "PrescribedStepTherapyCoverageStatus":
					return 1;
				case "PrescribedTextMessageCoverageStatus":
					return 1;
				case "PrescribedNDCCode":
					return 11;
				case "PrescribedRXNORMCode":
					return 15;
				case "PrescribedDrugName":
					return 35;
				case "PrescribedDrugStrength":
					return 35;
				case "PrescribedDosageForm":
					return 35;
				case "PrescribedQuantity":
					return 35;
				case "PrescribedDrugType":
					return 1;
				case "PrescribedRefills":
					return 3;
				case "DispenseAsWritten":
					return 1;
				case "MailOrderBenefitUtilized":
					return 1;
				case "Initiative":
					return 35;
				case "Platform":
					return 5;
				case "PrescriptionDeliveryMethod":
					return 1;
				case "DURIndicator":
					return 1;
				case "OriginalScriptInitialFormularyStatus":
					return 2;
				case "OriginalScriptFlatCopayAmount":
					return 10;
				case "OriginalScriptCopayRate":
					return 10;
				case "OriginalScriptFirstCopayTerm":
					return 1;
				case "OriginalScriptCopayTier":
					return 2;
				case "OriginalScriptNDC":
					return 11;
				case "OriginalScriptRxNorm":
					return 15;
				case "OriginalScriptDrugName":
					return 35;
				case "OriginalScriptCoverageIndicator":
					return 1;
				case "OriginalScriptTextMessageDisplayed":
					return 1;
				case "OriginalScriptResourceLinkDisplayed":
					return 1;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// No property has a scale, precision or date-time setting of its own. This method and the
		/// two after it return -1, -1 and DateTimeBehavior.None for every name.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			
			switch (propName)
			{
				default:
					return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			
			switch (propName)
			{
				default:
					return -1;
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Database type names per property: UNIQUEIDENTIFIER for the two keys, DATE for
		/// PrescriptionDate and VARCHAR for the other 57. Unlike GetPropertyType, an unknown name
		/// here throws ApplicationException with the name in the message instead of being passed to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			
			switch (propName)
			{
				case "VieweRxWSPARDetailUid":
					return "UNIQUEIDENTIFIER";
				case "VieweRxWSPARDetailAggregateUid":
					return "UNIQUEIDENTIFIER";
				case "DestinationParticipantID":
					return "VARCHAR";
				case "PrescriberDEA":
					return "VARCHAR";
				case "PrescriberNPI":
					return "VARCHAR";
				case "PrescriberStateLicenseNumber":
					return "VARCHAR";
				case "PrescriberState":
					return "VARCHAR";
				case "PrescriberZipCode":
					return "VARCHAR";
				case "PrescriberConfidentialID":
					return "VARCHAR";
				case "PrescriptionDate":
					return "DATE";
				case "PrescriberFirstName":
					return "VARCHAR";
				case "PrescriberLastName":
					return "VARCHAR";
				case "HealthPlanID":
					return "VARCHAR";
				case "HealthPlanGroupID":
					return "VARCHAR";
				case "PrescriptionID":
					return "VARCHAR";
				case "FormularyID":
					return "VARCHAR";
				case "AlternativesID":
					return "VARCHAR";
				case "CoverageID":
					return "VARCHAR";
				case "CopayID":
					return "VARCHAR";
				case "FormularyStatus":
					return "VARCHAR";
				case "FlatCopayAmount":
					return "VARCHAR";
				case "PercentCopayRate":
					return "VARCHAR";
				case "FirstCopayTerm":
					return "VARCHAR";
				case "CopayTier":
					return "VARCHAR";
				case "PrescribedAgeLimitCoverageStatus":
					return "VARCHAR";
				case "PrescribedDrugExclusionCoverageStatus":
					return "VARCHAR";
				case "PrescribedGenderLimitCoverageStatus":
					return "VARCHAR";
				case "PrescribedMedicalNecessityCoverageStatus":
					return "VARCHAR";
				case "PrescribedPriorAuthorizationCoverageStatus":
					return "VARCHAR";
				case "PrescribedQuantityLimitCoverageStatus":
					return "VARCHAR";
				case "PrescribedDrugSpecificResourceLinkCoverageStatus":
					return "VARCHAR";
				case "PrescribedSummaryLevelResourceLinkCoverageStatus":
					return "VARCHAR";
				case "PrescribedStepMedicationCoverageStatus":
					return "VARCHAR";
				case "PrescribedStepTherapyCoverageStatus":
					return "VARCHAR";
				case "PrescribedTextMessageCoverageStatus":
					return "VARCHAR";
				case "PrescribedNDCCode":
					return "VARCHAR";
				case "PrescribedRXNORMCode":
					return "VARCHAR";
				case "PrescribedDrugName":
					return "VARCHAR";
				case "PrescribedDrugStrength":
					return "VARCHAR";
				case "PrescribedDosageForm":
					return "VARCHAR";
				case "PrescribedQuantity":
					return "VARCHAR";
				case "PrescribedDrugType":
					return "VARCHAR";
				case "PrescribedRefills":
					return "VARCHAR";
				case "DispenseAsWritten":
					return "VARCHAR";
				case "MailOrderBenefitUtilized":
					return "VARCHAR";
				case "Initiative":
					return "VARCHAR";
				case "Platform":
					return "VARCHAR";
				case "PrescriptionDeliveryMethod":
					return "VARCHAR";
				case "DURIndicator":
					return "VARCHAR";
				case "OriginalScriptInitialFormularyStatus":
					return "VARCHAR";
				case "OriginalScriptFlatCopayAmount":
					return "VARCHAR";
				case "OriginalScriptCopayRate":
					return "VARCHAR";
				case "OriginalScriptFirstCopayTerm":
					return "VARCHAR";
				case "OriginalScriptCopayTier":
					return "VARCHAR";
				case "OriginalScriptNDC":
					return "VARCHAR";
				case "OriginalScriptRxNorm":
					return "VARCHAR";
				case "OriginalScriptDrugName":
					return "VARCHAR";
				case "OriginalScriptCoverageIndicator":
					return "VARCHAR";
				case "OriginalScriptTextMessageDisplayed":
					return "VARCHAR";
				case "OriginalScriptResourceLinkDisplayed":
					return "VARCHAR";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// CLR type per property. PrescriptionDate is NeoDate here, although WriteBasicSchema types
		/// its DataTable column as DateTime.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			
			switch (propName)
			{
				case "VieweRxWSPARDetailUid":
					return typeof(Guid);
				case "VieweRxWSPARDetailAggregateUid":
					return typeof(Guid);
				case "DestinationParticipantID":
					return typeof(string);
				case "PrescriberDEA":
					return typeof(string);
				case "PrescriberNPI":
					return typeof(string);
				case "PrescriberStateLicenseNumber":
					return typeof(string);
				case "PrescriberState":
					return typeof(string);
				case "PrescriberZipCode":
					return typeof(string);
				case "PrescriberConfidentialID":
					return typeof(string);
				case "PrescriptionDate":
					return typeof(NeoDate);
				case "PrescriberFirstName":
					return typeof(string);
				case "PrescriberLastName":
					return typeof(string);
				case "HealthPlanID":
					return typeof(string);
				case "HealthPlanGroupID":
					return typeof(string);
				case "PrescriptionID":
					return typeof(string);
				case "FormularyID":
					return typeof(string);
				case "AlternativesID":
					return typeof(string);
				case "CoverageID":
					return typeof(string);
				case "CopayID":
					return typeof(string);
				case "FormularyStatus":
					return typeof(string);
				case "FlatCopayAmount":
					return typeof(string);
				case "PercentCopayRate":
					return typeof(string);
				case "FirstCopayTerm":
					return typeof(string);
				case "CopayTier":
					return typeof(string);
				case "PrescribedAgeLimitCoverageStatus":
					return typeof(string);
				case "PrescribedDrugExclusionCoverageStatus":
					return typeof(string);
				case "PrescribedGenderLimitCoverageStatus":
					return typeof(string);
				case "PrescribedMedicalNecessityCoverageStatus":
					return typeof(string);
				case "PrescribedPriorAuthorizationCoverageStatus":
					return typeof(string);
				case "PrescribedQuantityLimitCoverageStatus":
					return typeof(string);
				case "PrescribedDrugSpecificResourceLinkCoverageStatus":
					return typeof(string);
				case "PrescribedSummaryLevelResourceLinkCoverageStatus":
					return typeof(string);
				case "PrescribedStepMedicationCoverageStatus":
					return typeof(string);
				case "PrescribedStepTherapyCoverageStatus":
					return typeof(string);
				case "PrescribedTextMessageCoverageStatus":
					return typeof(string);
				case "PrescribedNDCCode":
					return typeof(string);
				case "PrescribedRXNORMCode":
					return typeof(string);
				case "PrescribedDrugName":
					return typeof(string);
				case "PrescribedDrugStrength":
					return typeof(string);
				case "PrescribedDosageForm":
					return typeof(string);
				case "PrescribedQuantity":
					return typeof(string);
				case "PrescribedDrugType":
					return typeof(string);
				case "PrescribedRefills":
					return typeof(string);
				case "DispenseAsWritten":
					return typeof(string);
				case "MailOrderBenefitUtilized":
					return typeof(string);
				case "Initiative":
					return typeof(string);
				case "Platform":
					return typeof(string);
				case "PrescriptionDeliveryMethod":
					return typeof(string);
				case "DURIndicator":
					return typeof(string);
				case "OriginalScriptInitialFormularyStatus":
					return typeof(string);
				case "OriginalScriptFlatCopayAmount":
					return typeof(string);
				case "OriginalScriptCopayRate":
					return typeof(string);
				case "OriginalScriptFirstCopayTerm":
					return typeof(string);
				case "OriginalScriptCopayTier":
					return typeof(string);
				case "OriginalScriptNDC":
					return typeof(string);
				case "OriginalScriptRxNorm":
					return typeof(string);
				case "OriginalScriptDrugName":
					return typeof(string);
				case "OriginalScriptCoverageIndicator":
					return typeof(string);
				case "OriginalScriptTextMessageDisplayed":
					return typeof(string);
				case "OriginalScriptResourceLinkDisplayed":
					return typeof(string);
				default:
					// Any name not listed above is left to the base class to resolve or reject, so
					// this method does not throw for it by itself.
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Only VieweRxWSPARDetailAggregateUid has relation info; any other name, including null,
		/// gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			
			switch (propName)
			{
				case "VieweRxWSPARDetailAggregateUid":
					// A new RelationInfo is built on each call from exactly the arguments
					// GetRelationInfos uses, so the two are separate objects.
					return new RelationInfo(Factory, typeof(VieweRxWSPARDetailAggregate), typeof(VieweRxWSPARDetail), "VieweRxWSPARDetailAggregateUid", "VieweRxWSPARDetailAggregateUid");
				default:
					return null;
			}
		}
		
		/// <summary>
		/// The switch has no case, so this throws ApplicationException for every name, including
		/// the mapped properties.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
	}
}
