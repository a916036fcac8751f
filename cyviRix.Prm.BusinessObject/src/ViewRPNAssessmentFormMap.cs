/*
 * Describes the layout of the ViewRPNAssessmentForm view to the Neo mapping layer: its column and
 * attribute names, its key, the in-memory DataTable schema, and per-property lookups for required
 * flags, SQL type names, CLR types, lengths and date handling. Every lookup is a string switch on
 * the same names as the arrays, so renaming a column means changing both arrays and each switch.
 * Unknown names get a default (false, -1, None, null or base.GetPropertyType), except in
 * GetPropertyTypeName and GetXmlPropertyRootName, which throw. The arrays are static readonly and
 * returned as they are, so every map instance shares them.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
#pragma warning disable 0108
	/// <summary>
	/// Maps the read-only assessment form view, keyed by VisitAssessmentFormUid, with no relations
	/// or indexes.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewRPNAssessmentFormMap : EntityMap
	{
		/// <summary>
		/// Builds a new typed list and fills it from the given objects. A null input gives an empty
		/// list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewRPNAssessmentForm> rList = new EntityObjectList<ViewRPNAssessmentForm>();
			if (list != null) rList.AddRange(list);
			return rList;
		}

		public override Type ObjectType { get { return typeof(ViewRPNAssessmentForm); } }

		/// <summary>
		/// Names the same list type that CreateEntityList builds, so the two must change together.
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewRPNAssessmentForm>); } }

		public override string TableName { get { return "ViewRPNAssessmentForm"; } }

		/// <summary>
		/// The table is created with capacity 0 and left empty. This agrees with the empty
		/// relations array and with GetPropertyRelationInfo returning null for every name.
		/// </summary>
		protected override IDictionary GetRelationInfos() { 
			IDictionary rInfos = new Hashtable(0);
			return rInfos;
		}

		/// <summary>
		/// Key creation goes to NewGuidPkInitializer, which matches the Guid type of the single key
		/// column.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
 			return new NewGuidPkInitializer();
		}

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// The key column is also the first entry in columns and is marked unique in the schema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"VisitAssessmentFormUid"};
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Columns and attributes must match name for name; the switches below depend on the same
		/// spellings.
		/// </summary>
		private static readonly string[] columns = new string[] {"VisitAssessmentFormUid","PatientUid","VisitUid","VisitDate","VisitTypeUid","AssessmentFormName","BillingProviderUid","BillingProviderName","Status","RenderingProviderUid","RenderingProviderName","LastModifiedDate","FormattingTemplateUid"};
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// Holds the same thirteen names in the same order as columns, so the entries at a given
		/// index name one property.
		/// </summary>
		private static readonly string[] attributes = new string[] {"VisitAssessmentFormUid","PatientUid","VisitUid","VisitDate","VisitTypeUid","AssessmentFormName","BillingProviderUid","BillingProviderName","Status","RenderingProviderUid","RenderingProviderName","LastModifiedDate","FormattingTemplateUid"};
		public override string[] Relations { get { return relations; } }
		private static readonly string[] relations = new string[] {};
		public override string[] LargeProperties { get { return largeProperties; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for any index name rather than an empty array. This matches UniqueIndexes
		/// being empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Both this and ClassMapColumn are null, so no column value selects a different class for
		/// a row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Columns are added in the same order as the columns array. The primary key is assigned
		/// last, once VisitAssessmentFormUid exists and can be looked up by name.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column = null;
			column = table.Columns.Add("VisitAssessmentFormUid", typeof(Guid));
			// Columns without an AllowDBNull line keep the DataColumn default of allowing nulls;
			// only the key becomes non-null when set as PrimaryKey.
			column.Unique = true;
			column = table.Columns.Add("PatientUid", typeof(Guid));
			column = table.Columns.Add("VisitUid", typeof(Guid));
			column = table.Columns.Add("VisitDate", typeof(DateTime));
			column = table.Columns.Add("VisitTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AssessmentFormName", typeof(string));
			column = table.Columns.Add("BillingProviderUid", typeof(Guid));
			column = table.Columns.Add("BillingProviderName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Status", typeof(string));
			column = table.Columns.Add("RenderingProviderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("RenderingProviderName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("FormattingTemplateUid", typeof(Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{table.Columns["VisitAssessmentFormUid"]};
		}
		/// <summary>
		/// The match is ordinal and case-sensitive, taking at most thirteen comparisons. For
		/// example, "VisitUid" returns true but "visituid" returns false, and a null name returns
		/// false because no entry equals null.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string c in columns) {
				if (c == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Eight required columns; IsComplete on the entity checks all of them except
		/// LastModifiedDate.
		/// </summary>
		public override bool IsRequired(string propName) { 
			switch (propName) {
				case "VisitAssessmentFormUid": return true;
				case "PatientUid": return true;
				case "VisitUid": return true;
				case "VisitDate": return true;
				case "AssessmentFormName": return true;
				case "BillingProviderUid": return true;
				case "Status": return true;
				case "LastModifiedDate": return true;
				// The five optional names are VisitTypeUid, BillingProviderName,
				// RenderingProviderUid, RenderingProviderName and FormattingTemplateUid. They are
				// the same five columns that WriteBasicSchema marks with AllowDBNull = true, and
				// any unknown name also falls here.
				default: return false;
			}
		}
		/// <summary>
		/// This switch and the one in IsLargeProperty have only a default, so both return false for
		/// every name.
		/// </summary>
		public override bool IsHidden(string propName) { 
			switch (propName) {
				default: return false;
			}
		}
		public override bool IsLargeProperty(string propName) { 
			switch (propName) {
				default: return false;
			}
		}
		/// <summary>
		/// The view flag is set, and all three custom command flags are off.
		/// </summary>
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override int GetPropertyMaxSize(string propName) { 
			switch (propName) {
				// Sizes cap string lengths: form name 255, provider names 153, status 10; -1 means
				// no limit applies.
				case "AssessmentFormName": return 255;
				case "BillingProviderName": return 153;
				case "Status": return 10;
				case "RenderingProviderName": return 153;
				default: return -1;
			}
		}
		/// <summary>
		/// Scale and precision return -1 for every name. No column is decimal: each one is a Guid,
		/// a DateTime or a string.
		/// </summary>
		public override int GetPropertyScale(string propName) { 
			switch (propName) {
				default: return -1;
			}
		}
		public override int GetPropertyPrecision(string propName) { 
			switch (propName) {
				default: return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) { 
			switch (propName) {
				// Only LastModifiedDate is UTC, matching the ToLocalTime call in its entity
				// getter; VisitDate is a plain date with no conversion.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Together with GetPropertyMaxSize this gives the full column type. For example, Status is
		/// VARCHAR with a maximum size of 10, and AssessmentFormName is VARCHAR with 255.
		/// </summary>
		public override string GetPropertyTypeName(string propName) { 
			switch (propName) {
				case "VisitAssessmentFormUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				// VisitDate is a DATE column read as NeoDate, while the DataTable stores it as
				// DateTime.
				case "VisitDate": return "DATE";
				case "VisitTypeUid": return "UNIQUEIDENTIFIER";
				case "AssessmentFormName": return "VARCHAR";
				case "BillingProviderUid": return "UNIQUEIDENTIFIER";
				case "BillingProviderName": return "VARCHAR";
				case "Status": return "VARCHAR";
				case "RenderingProviderUid": return "UNIQUEIDENTIFIER";
				case "RenderingProviderName": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				case "FormattingTemplateUid": return "UNIQUEIDENTIFIER";
				// An unknown property name throws, unlike GetPropertyType, which defers to the
				// base class.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Guid columns that the schema lets be null, such as VisitTypeUid, RenderingProviderUid
		/// and FormattingTemplateUid, still report typeof(Guid) here. Nullability comes from
		/// WriteBasicSchema and IsRequired, not from this type.
		/// </summary>
		public override Type GetPropertyType(string propName) { 
			switch (propName) {
				case "VisitAssessmentFormUid": return typeof(Guid);
				case "PatientUid": return typeof(Guid);
				case "VisitUid": return typeof(Guid);
				case "VisitDate": return typeof(NeoDate);
				case "VisitTypeUid": return typeof(Guid);
				case "AssessmentFormName": return typeof(string);
				case "BillingProviderUid": return typeof(Guid);
				case "BillingProviderName": return typeof(string);
				case "Status": return typeof(string);
				case "RenderingProviderUid": return typeof(Guid);
				case "RenderingProviderName": return typeof(string);
				case "LastModifiedDate": return typeof(DateTime);
				case "FormattingTemplateUid": return typeof(Guid);
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Returns null for every name because the view has no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) { 
			switch (propName) {
				default: return null;
			}
		}
		/// <summary>
		/// No property has an XML root name, so any call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) { 
			switch (propName) {
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}
#pragma warning restore 0108

}
