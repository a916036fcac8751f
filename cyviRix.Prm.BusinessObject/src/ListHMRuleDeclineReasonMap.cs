/*
 * Describes the ListHMRuleDeclineReason table to the Neo mapping layer: its name, single Guid key,
 * eight columns, CLR and SQL types, sizes, nullability and date handling. The column arrays and
 * per-property switches use the same eight names, so a column added to the entity must be added to
 * each of them to be loaded, typed and saved consistently. No relations, unique indexes, large
 * properties or class maps are declared.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections.Specialized;
	using System.Collections;
	using System.Collections.Generic;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;

	/// <summary>
	/// A class that contain information and methods used by the Mapper class to load
	/// and save objects of type ListHMRuleDeclineReason
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHMRuleDeclineReasonMap : EntityMap
	{
		/// <summary>
		/// Wraps loaded objects in a typed list; a null input yields an empty list instead of
		/// failing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListHMRuleDeclineReason> typedList = new EntityObjectList<ListHMRuleDeclineReason>();
			if (list != null)
				((EntityObjectCollection<ListHMRuleDeclineReason>)typedList).AddRange(list);
			return typedList;
		}	

		// Object information
		public override Type ObjectType
		{ get { return typeof(ListHMRuleDeclineReason); } }

		public override Type ObjectTypeList
		{ get { return typeof(EntityObjectList<ListHMRuleDeclineReason>); } }

		// Database table information
		public override string TableName
		{ 
			get { return "ListHMRuleDeclineReason"; }
		}

		/// <summary>
		/// The one-column key matches the DataTable primary key set in WriteBasicSchema and is
		/// filled by the Guid initializer from GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"MHRuleDeclineReasonUid"
		};
		public override string[] PrimaryKeyColumns 
		{
			get { return pkcolumns; }
		}

		// Columns
		private static readonly string[] columns = new string[] {
			"MHRuleDeclineReasonUid",
			"ExternalID",
			"Name",
			"Notes",
			"Inactive",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};
		public override string[] Columns 
		{
			get { return columns; }
		}

		// Attributes
		private static readonly string[] attributes = new string[] {
			"MHRuleDeclineReasonUid",
			"ExternalID",
			"Name",
			"Notes",
			"Inactive",
			"LastModifiedByUid",
			"LastModifiedDate",
			"UserDefined"
		};
		/// <summary>
		/// Lists the same eight names in the same order as Columns, so property names and column
		/// names coincide for this table.
		/// </summary>
		public override string[] Attributes 
		{ 
			get { return attributes; } 
		}

		// Relations
		private static readonly string[] relations = new string[] {
		};
		public override string[] Relations 
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		private static readonly string[] uniqueindexes = new string[] {
		};
		public override string[] UniqueIndexes 
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		private static readonly string[] largeProperties = new string[]
		{
		};

		/// <summary>
		/// Returns an empty Hashtable because the entity has no relations; GetPropertyRelationInfo
		/// likewise returns null for every name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relInfo = new System.Collections.Hashtable(0);
			return relInfo;
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary(
		);

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		// Views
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

		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

	
		/// <summary>
		/// A new initializer is returned per call; the entity constructor also assigns a Guid key
		/// when the column is DBNull.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns not given AllowDBNull keep the DataColumn default of true, so the DataTable
		/// itself does not enforce IsRequired; only the key column becomes non-nullable, through
		/// Unique and PrimaryKey.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("MHRuleDeclineReasonUid", typeof(System.Guid));
			col.Unique = true;
			
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Name", typeof(System.String));
			
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			table.PrimaryKey = new DataColumn[] 
			{
				table.Columns["MHRuleDeclineReasonUid"]	
			};
		}

		/// <summary>
		/// Linear, case-sensitive scan of the eight column names; "Name" matches but "name" does
		/// not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string prop in Columns)
			{
				if (prop == propName)
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Five columns are required; ExternalID, Notes and LastModifiedByUid are the three
		/// nullable ones, matching the columns marked AllowDBNull in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "MHRuleDeclineReasonUid" : return true;
				case "Name" : return true;
				case "Inactive" : return true;
				case "LastModifiedDate" : return true;
				case "UserDefined" : return true;

			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Only the two VARCHAR columns have a size: ExternalID allows 25 characters and Name 255.
		/// Every other name, including the TEXT column Notes, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID" : return 25;
				case "Name" : return 255;

			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{

			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Precision 3 fits the TINYINT SQL type reported for this column, whose largest
				// value 255 has three digits, while the CLR type is Int16.
				case "UserDefined" : return 3;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Marks the column as UTC, matching the entity, which stores ToUniversalTime
				// values and converts to local time on read.
				case "LastModifiedDate" : return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MHRuleDeclineReasonUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Name" : return "VARCHAR";
				case "Notes" : return "TEXT";
				case "Inactive" : return "BIT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "UserDefined" : return "TINYINT";
			}
			// Unlike GetPropertyType, which defers to the base class, an unknown name here throws
			// ApplicationException.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MHRuleDeclineReasonUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(System.String);
				case "Name" : return typeof(System.String);
				case "Notes" : return typeof(System.String);
				case "Inactive" : return typeof(System.Boolean);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "UserDefined" : return typeof(System.Int16);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
			}
			// The switch has no cases, so every name reaches this throw.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
} // Mapper class

} // Namespace
