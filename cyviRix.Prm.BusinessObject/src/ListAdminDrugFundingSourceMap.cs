/*
 * Describes how the ListAdminDrugFundingSource entity maps onto its table: the column and key
 * lists, the DataTable schema, and per-column metadata such as required flags, sizes, precision,
 * database type names and CLR types. Every array is static and shared by all map instances. The
 * table has no relations, unique indexes, large properties or subclass maps, and each property
 * lookup is a switch on the column name.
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
	public class ListAdminDrugFundingSourceMap : EntityMap
	{
		/// <summary>
		/// The single key column; WriteBasicSchema also makes it the DataTable primary key, and
		/// GetPkInitializer returns a NewGuidPkInitializer for it.
		/// </summary>
		private static readonly string[] pkcolumns = {
						"AdminDrugFundingSourceUid"
					};

		private static readonly string[] columns = {
						"AdminDrugFundingSourceUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Inactive", 
						"Notes", "LastModifiedDate", "LastModifiedByUid"
					};
		private static readonly string[] attributes = { // must be in the same order as columns above
						"AdminDrugFundingSourceUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", "Inactive", 
						"Notes", "LastModifiedDate", "LastModifiedByUid"
					};
		/// <summary>
		/// Empty arrays, in line with GetRelationInfos, GetPropertyRelationInfo and
		/// GetUniqueIndexColumns returning nothing for this table.
		/// </summary>
		private static readonly string[] relations = {
					};
		private static readonly string[] uniqueindexes = {
					};
		private static readonly string[] largeProperties = {
					};
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Left null, matching the null ClassMapColumn, so ClassMaps returns null rather than an
		/// empty dictionary.
		/// </summary>
		private static readonly IDictionary<Object, System.Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list; otherwise every entry is added in its original
		/// order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListAdminDrugFundingSource> newlist = new EntityObjectList<ListAdminDrugFundingSource>();
			if (list != null)
				newlist.AddRange(list);
			return newlist;
		}
		public override System.Type ObjectType { get { return typeof(ListAdminDrugFundingSource); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListAdminDrugFundingSource>); } }
		public override string TableName { get { return "ListAdminDrugFundingSource"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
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

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory columns with CLR types that mirror GetPropertyType. ExternalID,
		/// Notes and LastModifiedByUid are set nullable, the same three columns IsRequired reports
		/// as optional. Assigning PrimaryKey at the end also makes the key column unique and
		/// non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("AdminDrugFundingSourceUid", typeof(Guid));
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
			table.PrimaryKey = new DataColumn[] { table.Columns["AdminDrugFundingSourceUid"]};
		}

		/// <summary>
		/// Linear, ordinal, case-sensitive match against columns, so "name" returns false while
		/// "Name" returns true.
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
		/// Six columns are required. When a row is created, the entity constructor fills every one
		/// of them except Name.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "AdminDrugFundingSourceUid": return true;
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
		/// Only the two VARCHAR columns carry a length, 25 and 255; every other name, known or not,
		/// gets -1.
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
		/// The precision is the digit count of each type's range: SMALLINT tops out at 32767 (five
		/// digits) and TINYINT at 255 (three digits). Other names get -1.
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
		/// Only LastModifiedDate returns None; every other name, including non-date and unknown
		/// ones, returns Utc.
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
		/// Unknown names throw ApplicationException here, whereas GetPropertyType hands them to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "AdminDrugFundingSourceUid": return "UNIQUEIDENTIFIER";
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

		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "AdminDrugFundingSourceUid": return typeof(Guid);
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
		/// No property has an XML root name, so every call throws ApplicationException naming the
		/// property.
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
