/*
 * Describes the MasterGrowthChart table to the entity framework. It gives the table name, key,
 * columns, unique index and, for each property, its SQL type, CLR type, size, precision and
 * whether it is required. All list metadata lives in static readonly arrays shared by every
 * instance. WriteBasicSchema builds a DataTable whose columns match those arrays. The lookup
 * methods switch on the property name. Unknown names get -1, null, false, a base-class fallback or
 * an exception, depending on the method. The table has no relations, no class maps and no custom
 * commands.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>This object represents the properties and methods of a MasterGrowthChart.</summary>
	[ExcludeFromCodeCoverage]
	public class MasterGrowthChartMap : EntityMap
	{
		/// <summary>
		/// Wraps the given objects in a typed EntityObjectList&lt;MasterGrowthChart&gt;. A null
		/// input yields an empty list rather than null, so callers can always enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<MasterGrowthChart> eol = new EntityObjectList<MasterGrowthChart>();
			if (list != null)
			{
				eol.AddRange(list);
			}
			return eol;
		}
		#region Class Properties

		public override System.Type ObjectType
		{
			get { return typeof(MasterGrowthChart); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<MasterGrowthChart>); }
		}

		public override string TableName
		{
			get { return "MasterGrowthChart"; }
		}

		/// <summary>
		/// The getter returns this same array instance on every call, so a caller that changed its
		/// elements would change it for every later caller.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "MasterGrowthChartUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Lists 23 column names: the key, DataType, Gender, Agemos, L, M, S, twelve percentile
		/// columns P2 to P98, and four bookkeeping columns. HasColumn searches this array, so a
		/// name missing here is treated as not being a column.
		/// </summary>
		private static readonly string[] columns = new string[] { "MasterGrowthChartUid",     "DataType",     "Gender",     "Agemos",     "L",     "M",     "S",     "P2",     "P3",     "P5",     "P10",     "P25",     "P50",     "P75",     "P85",     "P90",     "P95",     "P97",     "P98",     "Inactive",     "UserDefined",     "LastModifiedDate",     "LastModifiedByUid",     };
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Holds the same names in the same order as columns, so each property maps to the column
		/// of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[] { "MasterGrowthChartUid",     "DataType",     "Gender",     "Agemos",     "L",     "M",     "S",     "P2",     "P3",     "P5",     "P10",     "P25",     "P50",     "P75",     "P85",     "P90",     "P95",     "P97",     "P98",     "Inactive",     "UserDefined",     "LastModifiedDate",     "LastModifiedByUid",     };
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Empty, in line with the empty table from GetRelationInfos and the null from
		/// GetPropertyRelationInfo.
		/// </summary>
		private static readonly string[] relations = new string[] {    };
		public override string[] Relations		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes = new string[] { "IX_MasterGrowthChart" };
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Only IX_MasterGrowthChart is known, and it spans DataType, Gender and Agemos, so no two
		/// rows may share that triple. Any other index name, for example "PK", returns null, so
		/// callers must check the result before using it.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
				case "IX_MasterGrowthChart":
					return new string[] { "DataType", "Gender", "Agemos" };
			}
			return null;
		}

		private static readonly string[] largeProperties = new string[] {  };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// A single empty dictionary is shared by all instances through the static field.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Set to null together with ClassMapColumn, so no column selects a subclass and every row
		/// maps to MasterGrowthChart.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		public override IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}
		
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		#endregion

		protected  override IDictionary GetRelationInfos()
		{
			Hashtable ht = new Hashtable();
			return ht;
		}

		/// <summary>
		/// Each new entity gets its key from a fresh Guid instead of a database-generated value.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. The variable col is reused so
		/// the next line can adjust the column just added.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("MasterGrowthChartUid", typeof(System.Guid));
			// This is the only column marked Unique, which matches its role as the primary key set
			// at the end.
			col.Unique = true;
			col = table.Columns.Add("DataType", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Gender", typeof(System.Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add("Agemos", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("L", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("M", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("S", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P2", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P3", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P5", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P10", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P25", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P50", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P75", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P85", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P90", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P95", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P97", typeof(System.Double));
			col.AllowDBNull = true;
			col = table.Columns.Add("P98", typeof(System.Double));
			col.AllowDBNull = true;
			// Inactive, UserDefined and LastModifiedDate get no AllowDBNull line. Together with
			// the key, these are exactly the four columns IsRequired reports as required.
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			// Typed Int16 here and in GetPropertyType, although GetPropertyTypeName reports
			// TINYINT for it.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;

            // Looks the key column up by name, so it must be set after that column has been added
            // above.
            table.PrimaryKey = new DataColumn[] { table.Columns["MasterGrowthChartUid"] };
		}

		/// <summary>
		/// Does a linear, case-sensitive ordinal match against the columns array. For example,
		/// "Gender" returns true but "gender" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
			{
				if (column == propName)
					return true;
			}
			return false;
		}

		#region CheckColumns
		/// <summary>
		/// Exactly four properties are required. Every other name, including unknown ones, returns
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MasterGrowthChartUid":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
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
		/// Only DataType has a recorded size, 30 characters. Every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "DataType":
					return 30;
			}
			return -1;
		}

		/// <summary>
		/// No property has a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}
		
		/// <summary>
		/// Gender reports precision 5 and UserDefined reports 3. Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "Gender":
					return 5;
				case "UserDefined":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is marked UTC. Every other property returns DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}
		#endregion

		/// <summary>
		/// Returns the SQL type name for each of the 23 properties. Unlike GetPropertyType, an
		/// unknown name throws an ApplicationException whose message includes that name.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "MasterGrowthChartUid":
					return "UNIQUEIDENTIFIER";
				case "DataType":
					return "VARCHAR";
				case "Gender":
					return "SMALLINT";
				case "Agemos":
					return "FLOAT";
				case "L":
					return "FLOAT";
				case "M":
					return "FLOAT";
				case "S":
					return "FLOAT";
				case "P2":
					return "FLOAT";
				case "P3":
					return "FLOAT";
				case "P5":
					return "FLOAT";
				case "P10":
					return "FLOAT";
				case "P25":
					return "FLOAT";
				case "P50":
					return "FLOAT";
				case "P75":
					return "FLOAT";
				case "P85":
					return "FLOAT";
				case "P90":
					return "FLOAT";
				case "P95":
					return "FLOAT";
				case "P97":
					return "FLOAT";
				case "P98":
					return "FLOAT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unknown names are passed to the base class instead of throwing, unlike
		/// GetPropertyTypeName.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MasterGrowthChartUid":
					return typeof(System.Guid);
				case "DataType":
					return typeof(System.String);
				case "Gender":
					return typeof(System.Int16);
				case "Agemos":
					return typeof(System.Double);
				case "L":
					return typeof(System.Double);
				case "M":
					return typeof(System.Double);
				case "S":
					return typeof(System.Double);
				case "P2":
					return typeof(System.Double);
				case "P3":
					return typeof(System.Double);
				case "P5":
					return typeof(System.Double);
				case "P10":
					return typeof(System.Double);
				case "P25":
					return typeof(System.Double);
				case "P50":
					return typeof(System.Double);
				case "P75":
					return typeof(System.Double);
				case "P85":
					return typeof(System.Double);
				case "P90":
					return typeof(System.Double);
				case "P95":
					return typeof(System.Double);
				case "P97":
					return typeof(System.Double);
				case "P98":
					return typeof(System.Double);
				case "Inactive":
					return typeof(System.Boolean);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// With no relations defined, this returns null for every name.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			}
			return null;
		}

		/// <summary>
		/// Throws for every name, because no property here has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
