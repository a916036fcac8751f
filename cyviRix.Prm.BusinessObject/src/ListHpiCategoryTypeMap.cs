/*
 * Describes the ListHpiCategoryType table to the Neo entity framework: its entity and list types,
 * its Guid key, its eight columns with SQL and CLR types, sizes and required flags, and its one
 * relation to ListHpiCategory. The static arrays are shared by every instance and handed out
 * directly by the properties. WriteBasicSchema builds the DataTable columns and key, and
 * WriteRelations links the table to ListHpiCategory once that table is in the same DataSet. The
 * per-property lookups match names exactly and case-sensitively against the names in the columns
 * array.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Associates the existing system attributes to an application-appropriate schema. 
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class ListHpiCategoryTypeMap : EntityMap
    {
        #region GetDefaultEntityCollection
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
			// A null input gives an empty typed list rather than null.
			EntityObjectList<ListHpiCategoryType> coll = new EntityObjectList<ListHpiCategoryType>();
			if (list != null)
				coll.AddRange(list);
			return coll;
        }
        #endregion
		#region Schema
		/// <summary>
		///     Type of the entity.
		/// </summary>
		public override Type ObjectType
		{
			get {return typeof(ListHpiCategoryType);}
		}

		/// <summary>
		///     List type of the entity.
		/// </summary>
		public override Type ObjectTypeList
		{
			get {return typeof(EntityObjectList<ListHpiCategoryType>);}
		}

		/// <summary>
		///     Name of the backend database table or view.
		/// </summary>
		public override string TableName
		{
			get {return "ListHpiCategoryType";}
		}

		/// <summary>
		/// The same single key name is used for the DataTable primary key in WriteBasicSchema and
		/// as both ends of the relation to ListHpiCategory.
		/// </summary>
		private static readonly string[]  pkcolumns = new string[] { "HpiCategoryTypeUid" }; 
		/// <summary>
		///     Name of the primary key columns. If more than one, the elements 
		/// will be in ordinal position. Otherwise, just a single element.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{ 
			get {return pkcolumns;}
		}
		
		/// <summary>
		/// Columns and attributes hold the same eight names in the same order. HasColumn searches
		/// this array, so a new column needs an entry here, in WriteBasicSchema and in each type
		/// switch below.
		/// </summary>
		private static readonly string[] columns = new string[] { "HpiCategoryTypeUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		/// <summary>
		///     Columns for this entity type.
		/// </summary>
		public override string[] Columns
		{
			get {return columns;}
		}				

		private static readonly string[] attributes = new string[] { "HpiCategoryTypeUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		/// <summary>
		///     Attributes for this entity type.
		/// </summary>
		public override string[] Attributes
		{
			get {return attributes;}
		}				

		/// <summary>
		/// This name is the key under which GetRelationInfos stores the relation.
		/// </summary>
		private static readonly string[] relations = new string[] { "ListHpiCategoryHpiCategoryType" };
		/// <summary>
		///     Relations for this entity type.
		/// </summary>
		public override string[] Relations
		{
			get {return relations;}
		}				

		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		/// <summary>
		/// Nothing is ever added to this dictionary, so ExtendedProperties is always empty.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 1 matches the single relation listed in relations.
			IDictionary coll = new Hashtable( 1 );		
			// Parent ListHpiCategoryType.HpiCategoryTypeUid to child
			// ListHpiCategory.HpiCategoryTypeUid, with Rule.None for both update and delete, as in
			// WriteRelations.
			coll.Add("ListHpiCategoryHpiCategoryType", new RelationInfo(Factory, typeof(ListHpiCategoryType), typeof(ListHpiCategory), "HpiCategoryTypeUid", "HpiCategoryTypeUid", System.Data.Rule.None, System.Data.Rule.None));

			return coll;
		}
		#endregion
		#region Column/Attribute Info
		public override string[] LargeProperties
		{
			get {return largeProperties;}
		}				

		/// <summary>
		/// Left null, as ClassMapColumn is.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get {return false;}
		}				

		public override bool IsUDFView
		{
			get {return false;}
		}				

		public override bool CustomUpdateCommand
		{
			get {return false;}
		}				

		public override bool CustomInsertCommand
		{
			get {return false;}
		}				

		public override bool CustomDeleteCommand
		{
			get {return false;}
		}				

		/// <summary>
		///		Return the naming list suffix for this entity, if any
		///		</summary>
		public override string DatabaseSuffix
		{
			get { return "";}
		}				

		/// <summary>
		///		Field that has a unique value for mapping to an app-defined class
		///		</summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any name, since the UniqueIndexes array is empty.
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion
		#region Schema Definition
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("HpiCategoryTypeUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			// A DataColumn allows DBNull by default, so columns left unset here, such as Inactive
			// and Name, accept nulls too; IsRequired reports which properties are required.
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// UserDefined is held as short while its SQL type is reported as TINYINT with
			// precision 3.
			col = table.Columns.Add("UserDefined", typeof(short));
			// In ADO.NET, setting PrimaryKey also makes this column non-null and unique.
			table.PrimaryKey = new System.Data.DataColumn[]{ table.Columns["HpiCategoryTypeUid"] }; 
		}
		protected override void WriteRelations(DataTable table)
		{
			// The relation name is checked first so the relation is added only once. If
			// ListHpiCategory is not yet in the DataSet, nothing is added. table.DataSet must not
			// be null.
			if (table.DataSet.Relations["ListHpiCategoryType*ListHpiCategory.HpiCategoryTypeUid"] == null
				&& table.DataSet.Tables.Contains("ListHpiCategory"))
			{
				DataRelation rel = table.DataSet.Relations.Add("ListHpiCategoryType*ListHpiCategory.HpiCategoryTypeUid", table.DataSet.Tables["ListHpiCategoryType"].Columns["HpiCategoryTypeUid"], table.DataSet.Tables["ListHpiCategory"].Columns["HpiCategoryTypeUid"]);
				// With Rule.None, deleting a parent row or changing its key leaves matching child
				// rows unchanged.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
		#endregion
		#region Column push/pull
		public override bool HasColumn(string propName)
		{
			// This is an exact, case-sensitive comparison, so "name" or a null argument returns
			// false.
			foreach (string c in columns)
				if (c == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// For example, "Name" returns true and "Notes" returns false; names that are not
			// columns also return false and do not throw.
			switch (propName)
			{ 
				case "HpiCategoryTypeUid":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "LastModifiedDate":
					return true;
				case "UserDefined":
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

		public override int GetPropertyMaxSize(string propName)
		{
			// ExternalID gives 25 and Name gives 100, both VARCHAR; every other name gives -1,
			// including the TEXT column Notes.
			switch (propName)
			{ 
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
			}
			return -1; 
		} 

		public override int GetPropertyScale(string propName)
		{ 
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// Only UserDefined reports a precision; every other name gives -1.
			if (propName == "UserDefined")
				return 3;
			return -1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{ 
			// Both branches return DateTimeBehavior.None, so every property gets the same value.
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.None;
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{ 
				case "HpiCategoryTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "UserDefined":
					return "TINYINT";
			}
			// An unknown name throws here, while GetPropertyType passes unknown names to the base
			// class.
			throw new ApplicationException("Unable to find property " + propName); 
		} 

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{ 
				case "HpiCategoryTypeUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "UserDefined":
					return typeof(short);
			}
			// Names not matched above are handled by the base EntityMap.
			return base.GetPropertyType(propName);
		} 

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{ 
			// Returns null for every property, including the key used by the relation.
			return null;
		} 

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including the eight known columns.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion
    }
}
