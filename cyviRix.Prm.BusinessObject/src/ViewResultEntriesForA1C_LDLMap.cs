/*
 * Describes the view ViewResultEntriesForA1C_LDL to the mapping framework: its table name, its
 * seven columns and their CLR and SQL types, size limits, date handling and DataTable schema. The
 * view has no relations, unique indexes, large properties or class maps. All metadata arrays are
 * static and shared by every instance. Lookup methods switch on the property name, and unknown
 * names get -1, false, null, a base fallback or an ApplicationException depending on the method.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using XDiff;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
#pragma warning disable 0108
	[ExcludeFromCodeCoverage]
	public class ViewResultEntriesForA1C_LDLMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewResultEntriesForA1C_LDL> rList = new EntityObjectList<ViewResultEntriesForA1C_LDL>();
			// A null input yields an empty typed list instead of an exception.
			if (list != null) rList.AddRange(list);
			return rList;
		}

		public override Type ObjectType { get { return typeof(ViewResultEntriesForA1C_LDL); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewResultEntriesForA1C_LDL>); } }

		public override string TableName { get { return "ViewResultEntriesForA1C_LDL"; } }

		protected override IDictionary GetRelationInfos() { 
			// Capacity 0 because the view declares no relations.
			IDictionary rInfos = new Hashtable(0);
			return rInfos;
		}

		public override IPkInitializer GetPkInitializer() {
 			// New keys are produced by NewGuidPkInitializer.
 			return new NewGuidPkInitializer();
		}

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		private static readonly string[] pkcolumns = new string[] {"Pk"};
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Columns and attributes list the same seven names in the same order. Changing one without
		/// the other would let HasColumn and the attribute list disagree.
		/// </summary>
		private static readonly string[] columns = new string[] {"Pk","ObservationItemUid","PerformDate","ResultDate","ObservationValue","StringValue","LoincCode"};
		public override string[] Attributes { get { return attributes; } }
		private static readonly string[] attributes = new string[] {"Pk","ObservationItemUid","PerformDate","ResultDate","ObservationValue","StringValue","LoincCode"};
		public override string[] Relations { get { return relations; } }
		private static readonly string[] relations = new string[] {};
		public override string[] LargeProperties { get { return largeProperties; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// Returns null for every name, since uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column = null;
			column = table.Columns.Add("Pk", typeof(Guid));
			// Pk is unique but allows null at this point.
			column.Unique = true; column.AllowDBNull = true;
			column = table.Columns.Add("ObservationItemUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PerformDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ResultDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ObservationValue", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("StringValue", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LoincCode", typeof(string));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{table.Columns["Pk"]};
			// Assigning DataTable.PrimaryKey sets AllowDBNull to false on the key column, so it is
			// set back to true afterwards.
			table.Columns["Pk"].AllowDBNull = true;
		}
		public override bool HasColumn(string propName) {
			// Linear, case-sensitive scan: "pk" is not found while "Pk" is.
			foreach (string c in columns) {
				if (c == propName) return true;
			}
			return false;
		}
		public override bool IsRequired(string propName) { 
			switch (propName) {
				default: return false;
			}
		}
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
		public override bool IsView { get { return true; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override int GetPropertyMaxSize(string propName) { 
			switch (propName) {
				// The two LONGVARCHAR columns report Int32.MaxValue, LoincCode reports 1024, and
				// every other name reports -1.
				case "ObservationValue": return Int32.MaxValue;
				case "StringValue": return Int32.MaxValue;
				case "LoincCode": return 1024;
				default: return -1;
			}
		}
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
				// Both date columns are marked UTC. Other names, including non-date ones, get
				// None.
				case "PerformDate": return DateTimeBehavior.Utc;
				case "ResultDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}
		public override string GetPropertyTypeName(string propName) { 
			switch (propName) {
				case "Pk": return "UNIQUEIDENTIFIER";
				case "ObservationItemUid": return "UNIQUEIDENTIFIER";
				case "PerformDate": return "DATETIME";
				case "ResultDate": return "DATETIME";
				case "ObservationValue": return "LONGVARCHAR";
				case "StringValue": return "LONGVARCHAR";
				case "LoincCode": return "VARCHAR";
				// Throws for an unknown name, whereas GetPropertyType defers unknown names to the
				// base.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName) { 
			switch (propName) {
				case "Pk": return typeof(Guid);
				case "ObservationItemUid": return typeof(Guid);
				case "PerformDate": return typeof(DateTime);
				case "ResultDate": return typeof(DateTime);
				case "ObservationValue": return typeof(string);
				case "StringValue": return typeof(string);
				case "LoincCode": return typeof(string);
				default: return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) { 
			switch (propName) {
				default: return null;
			}
		}
		public override string GetXmlPropertyRootName(string propName) { 
			switch (propName) {
				// No property has an XML root name, so this throws for every name.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

	}
#pragma warning restore 0108

}
