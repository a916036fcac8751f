/*
 * Supplies the table metadata for ListAdminDrugMfr: which columns exist and in what order, which
 * one is the key, how to build the DataTable schema, and per-column facts such as required flags,
 * lengths, precision, database type names and CLR types. The static arrays are shared by all
 * instances. The table declares no relations, unique indexes, large properties or subclass maps,
 * and each lookup switches on the column name.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListAdminDrugMfrMap : EntityMap
	{
		/// <summary>
		/// One key column, which WriteBasicSchema also makes the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = {
						"AdminDrugMfrUid"
					};

		private static readonly string[] columns = {
						"AdminDrugMfrUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Inactive", "Notes", 
						"LastModifiedDate", "LastModifiedByUid"
					};
		private static readonly string[] attributes = { // must be in the same order as columns above
						"AdminDrugMfrUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Inactive", "Notes", 
						"LastModifiedDate", "LastModifiedByUid"
					};
		/// <summary>
		/// Left empty, so GetRelationInfos returns an empty Hashtable, GetPropertyRelationInfo
		/// returns null and GetUniqueIndexColumns returns null for any index name.
		/// </summary>
		private static readonly string[] relations = {
					};
		private static readonly string[] uniqueindexes = {
					};
		private static readonly string[] largeProperties = {
					};
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// No subclass mapping: ClassMaps and ClassMapColumn are both null.
		/// </summary>
		private static readonly IDictionary<Object, System.Type> classMaps = null;

		/// <summary>
		/// Copies the given objects into a new typed list in their original order; a null argument
		/// gives an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListAdminDrugMfr> newlist = new EntityObjectList<ListAdminDrugMfr>();
			if (list != null)
				newlist.AddRange(list);
			return newlist;
		}
		public override System.Type ObjectType { get { return typeof(ListAdminDrugMfr); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListAdminDrugMfr>); } }
		public override string TableName { get { return "ListAdminDrugMfr"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Flags for a plain table: it is not a view, and inserts, updates and deletes use no
		/// custom command.
		/// </summary>
		public override bool IsView { get { return false; } } 
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			var relationInfos = new Hashtable(0);
			return relationInfos;
		}

		/// <summary>
		/// A new NewGuidPkInitializer is created on every call rather than shared.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types here must stay in step with GetPropertyType. The AllowDBNull settings cover
		/// the three columns IsRequired reports as optional, and setting PrimaryKey last also
		/// forces the key column to be unique and non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("AdminDrugMfrUid", typeof(Guid));
			column.Unique = true;

			column = table.Columns.Add("ExternalID", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(String));
			column = table.Columns.Add("DisplayOrder", typeof(Int16));
			column = table.Columns.Add("UserDefined", typeof(Int16));
			column = table.Columns.Add("Inactive", typeof(Boolean));
			column = table.Columns.Add("Notes", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			// primary key
			table.PrimaryKey = new DataColumn[] { table.Columns["AdminDrugMfrUid"]};
		}

		/// <summary>
		/// Scans columns with ordinal, case-sensitive equality, so only exact spellings match and a
		/// null name returns false.
		/// </summary>
		public override bool HasColumn(String propName)
		{
			foreach (string column in columns)
			{
				if (column == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Lists six required columns; when a row is created, the entity constructor defaults all
		/// of them except Name.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "AdminDrugMfrUid": return true;
				case "Name": return true;
				case "DisplayOrder": return true;
				case "UserDefined": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				default: return false; 
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// ExternalID is capped at 25 and Name at 255; -1 is returned for all other names.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID": return 25;
				case "Name": return 255;
				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Five and three are the digit counts of the SMALLINT and TINYINT maximums, 32767 and 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder": return 5;
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate alone gets None; any other name, whether or not it is a date column,
		/// gets Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return  DateTimeBehavior.Utc;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException instead of falling back to the base class as
		/// GetPropertyType does.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "AdminDrugMfrUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "DisplayOrder": return "SMALLINT";
				case "UserDefined": return "TINYINT";
				case "Inactive": return "BIT";
				case "Notes": return "TEXT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default: 
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Names not listed go to the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "AdminDrugMfrUid": return typeof(Guid);
				case "ExternalID": return typeof(String);
				case "Name": return typeof(String);
				case "DisplayOrder": return typeof(Int16);
				case "UserDefined": return typeof(Int16);
				case "Inactive": return typeof(Boolean);
				case "Notes": return typeof(String);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
				default: return base.GetPropertyType(propName); 
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default: return null;
			}
		}

		/// <summary>
		/// Every call throws ApplicationException; no column of this table has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
