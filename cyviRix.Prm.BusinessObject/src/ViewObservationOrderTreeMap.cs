/*
 * Describes to the Neo mapping layer how ViewObservationOrderTree entities sit over a database
 * view: table name, column list, key column, per-column types, length limits and required flags.
 * The framework reads these overrides when it builds a DataTable through WriteBasicSchema, checks
 * or converts property values, and wraps rows into typed lists through CreateEntityList. All
 * lookup data lives in static readonly arrays shared by every instance. The columns array, each
 * switch statement and WriteBasicSchema must name the same nine columns, so adding a column means
 * editing each of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Per-column answers come from switches on the exact, case-sensitive property name. Names
	/// outside the nine columns get false, -1 or null from most members, while GetPropertyTypeName
	/// throws and GetPropertyType defers to the base map.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewObservationOrderTreeMap : EntityMap
	{
		/// <summary>
		/// Always returns a new typed list. A null input yields an empty list rather than null;
		/// otherwise the input's elements are added through AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var objList = new EntityObjectList<ViewObservationOrderTree>();
			if (list != null)
				objList.AddRange(list);
			return objList;
		}

		#region Abstract Implementation

		public override Type ObjectType
		{
			get { return typeof (ViewObservationOrderTree); }
		}


		public override Type ObjectTypeList
		{
			get { return typeof (EntityObjectList<ViewObservationOrderTree>); }
		}

		public override string TableName
		{
			get { return "ViewObservationOrderTree"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return true; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix
		{
			get { return string.Empty; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, which agrees with the empty uniqueindexes array.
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

		/// <summary>
		/// Returns a hashtable of RelationInfo
		/// </summary>
		/// <returns></returns>
		protected override IDictionary GetRelationInfos()
		{			
			// Builds a new empty Hashtable on each call. This matches the empty relations array
			// and the null result of GetPropertyRelationInfo, so no property of this view resolves
			// to a related entity.
			var relationInfos = new Hashtable(0);			
			return relationInfos;
		}

		#region Overrides

		/// <summary>
		/// Returns an IPkInitializer that should be used when inserting an object of this type.
		/// </summary>
		/// <returns>An IPkInitializer.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the basic schema
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Only ObservationOrderUid is marked Unique here. The PrimaryKey assignment at the end
			// also makes it non-nullable, since a DataTable sets AllowDBNull to false on key
			// columns.
			DataColumn column = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("Name", typeof(string));
			column.AllowDBNull = true;
			// The date columns are held in the DataTable as DateTime, whereas GetPropertyType
			// reports Neo.Core.NeoDate for the same names.
			column = table.Columns.Add("OrderDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExtractDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ReceiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("PerformDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ResultDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			// PatientUid gets no AllowDBNull assignment and is one of the two names IsRequired
			// reports as required.
			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("ObservationUid", typeof(System.Guid));
			column.AllowDBNull = true;

			// Primary Keys
			table.PrimaryKey = new DataColumn[] { table.Columns["ObservationOrderUid"] };
		}

		#endregion

		#region CodeGen

		/// <summary>
		/// These arrays are returned by reference from the properties above and are shared by every
		/// instance, so callers must not write into them.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ObservationOrderUid" };
		/// <summary>
		/// columns and attributes hold the same nine names in the same order. HasColumn scans only
		/// columns, so a new name must be added here to be recognized.
		/// </summary>
		private static readonly string[] columns = new string[] { "ObservationOrderUid", "Name", "OrderDate", "ExtractDate", "ReceiveDate", "PerformDate", "ResultDate", "PatientUid", "ObservationUid" };
		private static readonly string[] attributes = new string[] { "ObservationOrderUid", "Name", "OrderDate", "ExtractDate", "ReceiveDate", "PerformDate", "ResultDate", "PatientUid", "ObservationUid" };
		private static readonly string[] relations = new string[] {  };
		private static readonly string[] uniqueindexes = new String[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps = null;
		

		/// <summary>
		/// Linear scan that compares each name with string equality, which is case-sensitive. A
		/// null propName matches nothing and returns false instead of throwing.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ObservationOrderUid":
					return true;
				case "PatientUid":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Example: "Name" returns 100. "OrderDate" matches no case and falls through to -1, which
		/// means no limit.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Name":
					return 100;
			}
			return -1; // not constrained;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1; // not constrained
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1; // not constrained
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike the other lookups, an unknown name throws an ApplicationException whose message
		/// includes the name, rather than returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ObservationOrderUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "OrderDate":
					return "DATE";
				case "ExtractDate":
					return "DATE";
				case "ReceiveDate":
					return "DATE";
				case "PerformDate":
					return "DATE";
				case "ResultDate":
					return "DATE";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "ObservationUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Dates map to NeoDate here although WriteBasicSchema uses DateTime. Unknown names are
		/// passed to the base implementation instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ObservationOrderUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(System.String);
				case "OrderDate":
					return typeof(Neo.Core.NeoDate);
				case "ExtractDate":
					return typeof(Neo.Core.NeoDate);
				case "ReceiveDate":
					return typeof(Neo.Core.NeoDate);
				case "PerformDate":
					return typeof(Neo.Core.NeoDate);
				case "ResultDate":
					return typeof(Neo.Core.NeoDate);
				case "PatientUid":
					return typeof(System.Guid);
				case "ObservationUid":
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, including the nine mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion
	}
}
