using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Auto-generated from table RelFindTableHideDiagnosis
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFindTableHideDiagnosisMap : EntityMap
	{
		/// <summary>
		/// Create a tyoed EntityObjectList for RelFindTableHideDiagnosis.
		/// </summary>
		/// <param name="list">List of items to be copied into new EntityObjectList. Can be null.</param>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// The list is always typed to RelFindTableHideDiagnosis, so callers get an empty typed
			// list rather than null when no items are passed.
			var newList = new EntityObjectList<RelFindTableHideDiagnosis>();
			// A null source is allowed and yields an empty list; items of another entity type are
			// not filtered here.
			if (list != null)
				newList.AddRange(list);
			return newList;
		}
		
		/// <summary>
		/// Type of RelFindTableHideDiagnosis entity type.
		/// </summary>
		public override Type ObjectType { get { return typeof(RelFindTableHideDiagnosis); } }
		
		/// <summary>
		/// Type of RelFindTableHideDiagnosis typed EntityObjectList.
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelFindTableHideDiagnosis>); } }
		
		/// <summary>
		/// Database table name.
		/// </summary>
		public override string TableName { get { return "RelFindTableHideDiagnosis"; } }
		
		/// <summary>
		/// Array of primary key column names.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		/// <summary>
		/// Array of column names.
		/// </summary>
		public override string[] Columns { get { return columns; } }
		
		/// <summary>
		/// Array of attribute definitions.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }
		
		/// <summary>
		/// Array of relationship names.
		/// </summary>
		public override string[] Relations { get { return relations; } }
		
		/// <summary>
		/// Array of large(blob) property names.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }
		
		/// <summary>
		/// Dictionary of class type maps.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		
		/// <summary>
		/// Indicates if maps to a database view.
		/// </summary>
		public override bool IsView { get { return false; } }
		
		/// <summary>
		/// Indicates if maps to a database view with user defined function.
		/// </summary>
		public override bool IsUDFView { get { return false; } }
		
		/// <summary>
		/// Indicates if has a custom UPDATE stored procedure.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		
		/// <summary>
		/// Indicates if has a custom INSERT stored procedure.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		
		/// <summary>
		/// Indicates if has a custom DELETE stored procedure.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }
		
		/// <summary>
		/// Returns the database suffix to use for column names.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }
		
		/// <summary>
		/// Returns the actual database column to persist class type for class hierarchies.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		
		/// <summary>
		/// Array of unique index names.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		/// <summary>
		/// Return array of column names for given index.
		/// </summary>
		/// <param name="uniqueIndex">Name of index.</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		
		/// <summary>
		/// Dictionary of extended properties.
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// DataSet Relation infos.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Keys here must match the names in the relations array below, since both describe the
			// same two links.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(2);
			relationInfos.Add("UserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(RelFindTableHideDiagnosis), "UserGroupUid", "UserGroupUid"));
			// The user link joins UserPRM.PersonUid to this table's UserUid, so the parent and
			// child column names differ.
			relationInfos.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(RelFindTableHideDiagnosis), "PersonUid", "UserUid"));
			return relationInfos;
		}

		/// <summary>
		/// Return a primary key initializer.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid as their primary key, so callers need not supply one.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Write DataSet DataTable schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("RelFindTableHideDiagnosisUid", typeof(Guid));
			// Marking the key column unique lets the DataTable reject a duplicate Uid before it
			// reaches the database.
			column.Unique = true;
			column = table.Columns.Add("UserUid", typeof(Guid));
			// UserUid and UserGroupUid both allow null, so a row can belong to a user, a group, or
			// neither; the schema does not force exactly one.
			column.AllowDBNull = true;
			column = table.Columns.Add("UserGroupUid", typeof(Guid));
			column.AllowDBNull = true;
			// Code09 keeps the default AllowDBNull, matching IsRequired, which lists it as
			// required.
			column = table.Columns.Add("Code09", typeof(String));
			column = table.Columns.Add("Code10", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("CodeDescription", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			// LastModifiedDate is left non-nullable here and is reported as required and stored as
			// UTC below.
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			
			// The primary key is set after all columns exist, because it refers to a column by
			// name.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelFindTableHideDiagnosisUid"] };
		}
		
		/// <summary>
		/// Write DataSet DataTable relations.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// The relation is added only once per DataSet and only when the parent table is
			// already loaded; otherwise the add would throw for a missing table or a duplicate
			// name.
			if (table.DataSet.Relations["ListUserGroup*RelFindTableHideDiagnosis.UserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
			{
				relation = table.DataSet.Relations.Add("ListUserGroup*RelFindTableHideDiagnosis.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["RelFindTableHideDiagnosis"].Columns["UserGroupUid"]);
				// Changing a parent key is not pushed to children, but deleting a parent group
				// removes its hide rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// Same guard as above, for the user link, which joins on PersonUid.
			if (table.DataSet.Relations["UserPRM*RelFindTableHideDiagnosis.UserUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelFindTableHideDiagnosis.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelFindTableHideDiagnosis"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a user in the DataSet also deletes that user's hide rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		
		#region EntityMap Property Implementations
		
		/// <summary>
		/// Determines if map has the given column.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override bool HasColumn(string propName)
		{
			// A linear scan over eight names; the comparison is case-sensitive, so "code09" is not
			// found.
			foreach (string column in columns)
				if (column == propName)
					return true;
			return false;
		}
		
		/// <summary>
		/// Determines if colum is required.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override bool IsRequired(string propName)
		{
			// Only the key, Code09 and LastModifiedDate are required; every other column may be
			// null.
			switch (propName)
			{
				case "RelFindTableHideDiagnosisUid":
					return true;
				case "Code09":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Determines if column is hidden.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Determines if column is a large property.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		
		/// <summary>
		/// Return maximum column size.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override int GetPropertyMaxSize(string propName)
		{
			// Sizes are in characters for the VARCHAR columns; -1 means no limit is declared,
			// which covers every Guid and date column.
			switch (propName)
			{
				case "Code09":
					return 15;
				case "Code10":
					return 15;
				case "CodeDescription":
					return 512;
			}
			return -1;
		}
		
		/// <summary>
		/// Return database scale size.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Return database precision size.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Return date/time behavior.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is converted to UTC; no other column holds a date.
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// Return type name.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelFindTableHideDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "UserUid":
					return "UNIQUEIDENTIFIER";
				case "UserGroupUid":
					return "UNIQUEIDENTIFIER";
				case "Code09":
					return "VARCHAR";
				case "Code10":
					return "VARCHAR";
				case "CodeDescription":
					return "VARCHAR";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			// An unknown name throws here, while GetPropertyType falls back to the base class
			// instead.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		/// <summary>
		/// Return type .NET type.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelFindTableHideDiagnosisUid":
					return typeof(Guid);
				case "UserUid":
					return typeof(Guid);
				case "UserGroupUid":
					return typeof(Guid);
				case "Code09":
					return typeof(string);
				case "Code10":
					return typeof(string);
				case "CodeDescription":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Return relationship info.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Must agree with GetRelationInfos; both pairs of key columns are repeated literally.
			if (propName == "UserGroupUid")
				return new RelationInfo(Factory, typeof(ListUserGroup), typeof(RelFindTableHideDiagnosis), "UserGroupUid", "UserGroupUid");
			if (propName == "UserUid")
				return new RelationInfo(Factory, typeof(UserPRM), typeof(RelFindTableHideDiagnosis), "PersonUid", "UserUid");
			return null;
		}
		
		/// <summary>
		/// Return XML root name for storing/restoring system data types.
		/// </summary>
		/// <param name="propName">Column name.</param>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No column is stored as XML, so every name throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		#endregion
		
		private static readonly string[] pkcolumns = new string[] { "RelFindTableHideDiagnosisUid" };
		/// <summary>
		/// Order here matches WriteBasicSchema; columns and attributes are the same list.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelFindTableHideDiagnosisUid", "UserUid", "UserGroupUid", "Code09", "Code10", "CodeDescription", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "RelFindTableHideDiagnosisUid", "UserUid", "UserGroupUid", "Code09", "Code10", "CodeDescription", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] { "UserGroup", "User" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[]  { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#region ClassMap Constants and Definitions
		
		/// <summary>
		/// Null means the table has no class hierarchy, in line with ClassMapColumn returning null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		#endregion
	}
}
