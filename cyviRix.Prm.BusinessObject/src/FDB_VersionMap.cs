/*
 * Describes the FDB_Version table to the framework: table and column names, primary key, unique
 * index, SQL type names, sizes, precision, required flags and date handling. FDB_VersionBase uses
 * TableName as its lock key. WriteBasicSchema builds the in-memory DataTable that entity rows live
 * in. The entity has no relations, so all the relation members return empty results, null or
 * throw.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class FDB_VersionMap : EntityMap 
	{
		/// <summary>
		/// The primary key is the single PK column, which is the one-key shape the factory's Guid
		/// overloads build.
		/// </summary>
		private static readonly string[] pkcolumns = { "PK"};
	
		/// <summary>
		/// columns and attributes list the same ten names in the same order.
		/// </summary>
		private static readonly string[] columns = { "PK", "versionkey", "dbversion", "buildversion", "frequency", "issuedate", "versioncomment", "dbtype", "LastModifiedByUid", "LastModifiedDate"};
		
		private static readonly string[] attributes = { "PK", "versionkey", "dbversion", "buildversion", "frequency", "issuedate", "versioncomment", "dbtype", "LastModifiedByUid", "LastModifiedDate"};

		private static readonly string[] relations = {};
		/// <summary>
		/// There is one unique index, which GetUniqueIndexColumns resolves to its column.
		/// </summary>
		private static readonly string[] uniqueindexes = {"IX_FDB_Version"};
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			IEntityObjectList<FDB_Version> newlist = new EntityObjectList<FDB_Version>();
			if (list != null) newlist.AddRange(list);
			return newlist;
		}

		public override Type ObjectType { get { return typeof (FDB_Version); } }
		public override Type ObjectTypeList { get { return typeof (EntityObjectList<FDB_Version>); } }
		public override string TableName { get { return "FDB_Version"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		
		public override bool IsView { get { return false; } }
		
		public override bool IsUDFView { get { return false; } }
		
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		
		public override string DatabaseSuffix { get { return ""; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Only IX_FDB_Version is known, and it covers versionkey alone, so versionkey values
			// must be unique across rows; any other index name gives null.
			if (uniqueIndex == "IX_FDB_Version") return new string[] {"versionkey"};
			return null;
		}
		
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// Returns an empty table, matching the empty relations array.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(0);
			return infos;
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		
		
		public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
		{
			// When a different concrete type is registered for this map, the base builds it;
			// otherwise FDB_Version is constructed directly.
			if (ConcreteObjectType != ObjectType) return base.CreateInstance(row, context);
			return new FDB_Version(row, context);
		}
		
		/// <summary>
		/// Creates the DataTable columns with the same types that GetPropertyType reports. Making
		/// PK the PrimaryKey makes it unique and non-nullable in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("PK", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("versionkey", typeof(short));
			column = table.Columns.Add("dbversion", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("buildversion", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("frequency", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("issuedate", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("versioncomment", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("dbtype", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["PK"] };
		}
		
		/// <summary>
		/// A linear, case-sensitive search, so "pk" is not found.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in columns)
				if (column == propName) return true;
			return false;
		}
		
		/// <summary>
		/// PK, versionkey and LastModifiedDate are required. The FDB_VersionBase constructor fills
		/// PK and LastModifiedDate for created objects, which leaves versionkey to the caller.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "PK": return true;
				case "versionkey": return true;
				case "LastModifiedDate": return true;
				default : return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}
		
		/// <summary>
		/// Gives the maximum lengths of the VARCHAR columns: frequency holds one character and
		/// versioncomment 80. -1 means no size is declared.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "dbversion": return 5;
				case "buildversion": return 5;
				case "frequency": return 1;
				case "issuedate": return 8;
				case "versioncomment": return 80;
				case "dbtype": return 10;
				default : return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default : return -1;
			}
		}
		
		/// <summary>
		/// Precision 5 applies to the SMALLINT versionkey; every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "versionkey": return 5;
				default : return -1;
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate is Utc, which matches the UTC storage in FDB_VersionBase.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Returns the SQL type name for each column. Unknown names throw ApplicationException,
		/// whereas GetPropertyType hands them to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PK": return "UNIQUEIDENTIFIER";
				case "versionkey": return "SMALLINT";
				case "dbversion": return "VARCHAR";
				case "buildversion": return "VARCHAR";
				case "frequency": return "VARCHAR";
				case "issuedate": return "VARCHAR";
				case "versioncomment": return "VARCHAR";
				case "dbtype": return "VARCHAR";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PK": return typeof(Guid);
				case "versionkey": return typeof(short);
				case "dbversion": return typeof(string);
				case "buildversion": return typeof(string);
				case "frequency": return typeof(string);
				case "issuedate": return typeof(string);
				case "versioncomment": return typeof(string);
				case "dbtype": return typeof(string);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				default : return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default : return null;
			}
		}
		
		/// <summary>
		/// With no relations, every name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}

}
