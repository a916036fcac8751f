/*
 * Describes the ERAServiceAmountError table to the EntityMap base class: its column names and
 * types, its Guid primary key, which properties are required, and its single foreign key to
 * ERAServiceAmount. WriteBasicSchema builds the columns in a DataTable. WriteRelations then links
 * that table to ERAServiceAmount when both are in the same DataSet. The static arrays at the end
 * back the Columns, Attributes and Relations properties and the HasColumn search. The per-property
 * switch methods answer metadata queries by exact column name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Maps the ERAServiceAmountError table; each row belongs to exactly one ERAServiceAmount.
/// </summary>
[ExcludeFromCodeCoverage]
	public class ERAServiceAmountErrorMap : EntityMap
	{
		/// <summary>
		/// Returns a typed list, and an empty one when the input is null, so callers get a list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var lst = new EntityObjectList<ERAServiceAmountError>();
			if(list != null) lst.AddRange(list);
			return lst;
		}
		public override Type ObjectType { get { return typeof(ERAServiceAmountError); }}
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ERAServiceAmountError>); }}
		public override string TableName { get { return "ERAServiceAmountError";}}
		public override string[] PrimaryKeyColumns { get { return pkcolumns;}}
		public override string[] Columns { get { return columns;}}
		public override string[] Attributes { get { return attributes;}}
		public override string[] Relations { get { return relations;}}
		public override string[] LargeProperties { get { return largeProperties;}}
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false;}}
		public override bool IsUDFView { get { return false;}}
		public override bool CustomUpdateCommand { get { return false;}}
		public override bool CustomInsertCommand { get { return false;}}
		public override bool CustomDeleteCommand { get { return false;}}
		public override string DatabaseSuffix { get { return "";}}
		public override string ClassMapColumn { get { return null; }}
		public override string[] UniqueIndexes { get { return uniqueindexes; }}
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null;}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Holds one entry, keyed "ERAServiceAmount". That key matches the only name in the
			// relations array, so lookups by relation name find it.
			System.Collections.IDictionary info = new System.Collections.Hashtable(1);
			// Parent type ERAServiceAmount, child type ERAServiceAmountError, and
			// ERAServiceAmountUid as both the parent and the child column. Unlike the entry in
			// ERAServiceAmountMap, no update or delete rules are passed.
			info.Add("ERAServiceAmount", new RelationInfo(Factory, typeof(ERAServiceAmount), typeof(ERAServiceAmountError), "ERAServiceAmountUid", "ERAServiceAmountUid"));
			return info;
		}
		public override IPkInitializer GetPkInitializer() {
			// New rows get a freshly generated Guid as their key, matching the Guid type of
			// ERAServiceAmountErrorUid.
			return new NewGuidPkInitializer();
			}
		/// <summary>
		/// Only Sequence allows DBNull; ErrorText is mapped as a TEXT column with no size limit
		/// recorded.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("ERAServiceAmountErrorUid", typeof(System.Guid));
			// Marking the column unique adds a unique constraint in the DataTable, in addition to
			// its role as primary key below.
			col.Unique = true;
			col = table.Columns.Add("ERAServiceAmountUid", typeof(System.Guid));
			col = table.Columns.Add("ErrorText", typeof(System.String));
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("Sequence", typeof(System.Int64));
			col.AllowDBNull = true;
			// Set after all columns are added, because the key column must already exist in
			// table.Columns.
			table.PrimaryKey = new DataColumn[] { table.Columns["ERAServiceAmountErrorUid"]};
		}
		/// <summary>
		/// Builds the same relation as ERAServiceAmountMap, under the same name, so it is created
		/// once whichever table is set up last.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Both checks are needed. Adding a relation whose name already exists throws
			// DuplicateNameException, and without the Contains check, Tables["ERAServiceAmount"]
			// would be null and the Columns access would throw.
			if(table.DataSet.Relations["ERAServiceAmount*ERAServiceAmountError.ERAServiceAmountUid"] == null && table.DataSet.Tables.Contains("ERAServiceAmount"))
			{
			DataRelation rel;
			rel = table.DataSet.Relations.Add("ERAServiceAmount*ERAServiceAmountError.ERAServiceAmountUid", table.DataSet.Tables["ERAServiceAmount"].Columns["ERAServiceAmountUid"], table.DataSet.Tables["ERAServiceAmountError"].Columns["ERAServiceAmountUid"]);
				// Changing a parent key does not rewrite the child rows. Deleting an
				// ERAServiceAmount row deletes its error rows in the DataSet.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}
		public override bool HasColumn (string propName) 
		{
			// Linear search with ordinal, case-sensitive string equality, so "errortext" returns
			// false while "ErrorText" returns true.
			foreach (string c in columns)
			{
				if(c == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Sequence is optional; ErrorText is required even though GetProperty can return null for
		/// it.
		/// </summary>
		public override bool IsRequired (string propName) 
		{
			// Sequence is not listed, so it falls to default and returns false, as does any
			// unknown name.
			switch(propName)
			{
				case "ERAServiceAmountErrorUid":
				return true;
				case "ERAServiceAmountUid":
				return true;
				case "ErrorText":
				return true;
				case "LastModifiedDate":
				return true;
				default:
				return false;
			}
		}
		public override bool IsHidden (string propName) 
		{
			switch(propName)
			{
				default:
				return false;
			}
		}
		public override bool IsLargeProperty (string propName) 
		{
			switch(propName)
			{
				default:
				return false;
			}
		}
		/// <summary>
		/// Every property returns -1, so ErrorText also has no recorded size limit.
		/// </summary>
		public override int GetPropertyMaxSize (string propName) 
		{
			switch(propName)
			{
				default:
				return -1;
			}
		}
		public override int GetPropertyScale (string propName)
		{
			switch(propName)
			{
				default:
				return -1;
			}
		}
		public override int GetPropertyPrecision (string propName) 
		{
			switch(propName)
			{
				default:
				return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName) 
		{
			switch(propName)
			{
				// Both branches return None, so every property, known or not, gets the same
				// behavior.
				case "LastModifiedDate":
				return DateTimeBehavior.None;
				default:
				return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unknown names throw here, while GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName (string propName) 
		{
			switch(propName)
			{
				case "ERAServiceAmountErrorUid":
					return "UNIQUEIDENTIFIER";
				case "ERAServiceAmountUid":
					return "UNIQUEIDENTIFIER";
				case "ErrorText":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "Sequence":
					return "BIGINT";
				default:
					// The message carries the name, so "Foo" gives "Unable to find property Foo".
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ERAServiceAmountErrorUid":
				return typeof(System.Guid);
				case "ERAServiceAmountUid":
				return typeof(System.Guid);
				case "ErrorText":
				return typeof(System.String);
				case "LastModifiedDate":
				return typeof(System.DateTime);
				case "Sequence":
				return typeof(System.Int64);
				default:
				// Names not listed here are passed to the base class rather than rejected.
				return base.GetPropertyType(propName);
			}
		}
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// Only the foreign-key column has relation info. A new RelationInfo is built on
				// each call, with the same arguments as in GetRelationInfos.
				case "ERAServiceAmountUid":
				return new RelationInfo(Factory, typeof(ERAServiceAmount), typeof(ERAServiceAmountError), "ERAServiceAmountUid", "ERAServiceAmountUid");
				default:
				return null;
			}
		}
		public override string GetXmlPropertyRootName (string propName)
		{
			// Throws for every name, since no property of this entity has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		private static readonly string[] pkcolumns = new string[]{
			"ERAServiceAmountErrorUid" };
		private static readonly string[] columns = new string[]{
			"ERAServiceAmountErrorUid",
			"ERAServiceAmountUid",
			"ErrorText",
			"LastModifiedDate",
			"Sequence" };
		/// <summary>
		/// Lists the same five names in the same order as columns.
		/// </summary>
		private static readonly string[] attributes = new string[]{
			"ERAServiceAmountErrorUid",
			"ERAServiceAmountUid",
			"ErrorText",
			"LastModifiedDate",
			"Sequence" };
		private static readonly string[] relations = new string[]{
			"ERAServiceAmount" };
		/// <summary>
		/// UniqueIndexes returns this empty array, while GetUniqueIndexColumns returns null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{
			};
		private static readonly string[] largeProperties = new string[]{
			};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// ClassMaps returns null here, matching ClassMapColumn, which also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	}
}
