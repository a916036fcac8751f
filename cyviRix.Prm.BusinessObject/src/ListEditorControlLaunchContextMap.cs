/*
 * Describes the ListEditorControlLaunchContext table to the Neo framework: its name, twelve
 * columns, Guid primary key and one relation to ListFindControlBehavior. It also gives per-column
 * metadata such as SQL type, CLR type, required flag, maximum length and precision. Static arrays
 * hold the column, attribute and relation names and are returned directly, so callers must treat
 * them as read-only, because every instance shares them. WriteBasicSchema builds the DataTable
 * columns and key, and WriteRelations links the table to its parent when both are in the DataSet.
 * GetRelationInfos and GetPropertyRelationInfo describe the same FindControlBehaviorUid foreign
 * key to the object layer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary Description for ListEditorControlLaunchContextMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListEditorControlLaunchContextMap : EntityMap
	{
		/// <summary>
		/// A null input yields an empty typed list instead of null; otherwise the items are
		/// appended with AddRange.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListEditorControlLaunchContext> newlist = new EntityObjectList<ListEditorControlLaunchContext>();
			if(list != null)
			{
				newlist.AddRange(list);
			}
			return newlist;
		}
		public override System.Type ObjectType
		{
			get
			{
				return typeof(cyviRix.Prm.BusinessObject.ListEditorControlLaunchContext);
			}
		}
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListEditorControlLaunchContext>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ListEditorControlLaunchContext";
			}
		}



		/// <summary>
		/// The single key column, which must match the column marked unique and set as PrimaryKey
		/// in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"ListEditorControlLaunchContextUid"};

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		/// <summary>
		/// Same order as the columns created in WriteBasicSchema; HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"ListEditorControlLaunchContextUid", "Folder", "Name", "ListEditorControlId", "ListEditorItemImplemented", "NewImplemented", "ModifyImplemented", "DeleteImplemented", "FindControlBehaviorUid", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		/// <summary>
		/// Holds the same names in the same order as columns, so property names and column names
		/// coincide for this table.
		/// </summary>
		private static readonly string[] attributes = new string[] {"ListEditorControlLaunchContextUid", "Folder", "Name", "ListEditorControlId", "ListEditorItemImplemented", "NewImplemented", "ModifyImplemented", "DeleteImplemented", "FindControlBehaviorUid", "UserDefined", "LastModifiedDate", "LastModifiedByUid"};

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		private static readonly string[] relations = new string[] {"FindControlBehavior"};

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		
		/// <summary>
		/// No unique indexes besides the key, which fits GetUniqueIndexColumns returning null for
		/// any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};

		private static readonly string[] largeProperties  = new string[] {};

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		/// <summary>
		/// Shared by all instances and empty as created, so anything added here is seen by every
		/// map of this type.
		/// </summary>
		private static readonly StringDictionary extendedProperties  = new StringDictionary();
		/// <summary>
		/// No class mapping: both this and ClassMapColumn are null.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get { return false;}
		}

		public override bool IsUDFView
		{
			get { return false;}
		}

		public override bool CustomUpdateCommand
		{
			get { return false;}
		}

		public override bool CustomInsertCommand
		{
			get { return false;}
		}

		public override bool CustomDeleteCommand
		{
			get { return false;}
		}


		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}



		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}


		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary result = new System.Collections.Hashtable(1);
			// The key matches the name in relations; the parent type ListFindControlBehavior and
			// this child type are joined on FindControlBehaviorUid on both sides.
			result.Add("FindControlBehavior", new Neo.Core.Util.RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListFindControlBehavior), typeof(ListEditorControlLaunchContext), "FindControlBehaviorUid", "FindControlBehaviorUid"));
			return result;
		}

      /// <summary>
      /// returns a pk initializer that updates the pk before a row is added. override this function to return an initializer
      /// if you need this capability. The column that is initialized is whatever column represents the pk of the table you are
      /// initializing in the map.
      /// </summary>
      /// <returns></returns>
      public override IPkInitializer GetPkInitializer()
      {
         // A new initializer is returned on each call.
         return new NewGuidPkInitializer();
      }

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add("ListEditorControlLaunchContextUid", typeof(System.Guid));
			// Unique, together with the PrimaryKey set at the end, makes the DataTable reject
			// duplicate Guids with a ConstraintException.
			column.Unique = true;

			column = table.Columns.Add("Folder", typeof(System.String));
			
			column = table.Columns.Add("Name", typeof(System.String));
			
			column = table.Columns.Add("ListEditorControlId", typeof(System.String));
			// Only ListEditorControlId, FindControlBehaviorUid and LastModifiedByUid allow nulls,
			// the same three that IsRequired leaves out.
			column.AllowDBNull = true;
			column = table.Columns.Add("ListEditorItemImplemented", typeof(System.Boolean));
			
			column = table.Columns.Add("NewImplemented", typeof(System.Boolean));
			
			column = table.Columns.Add("ModifyImplemented", typeof(System.Boolean));
			
			column = table.Columns.Add("DeleteImplemented", typeof(System.Boolean));
			
			column = table.Columns.Add("FindControlBehaviorUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Held as Int16 in the table, while GetPropertyTypeName reports TINYINT and
			// GetPropertyPrecision gives 3.
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			table.PrimaryKey = new DataColumn[] {table.Columns["ListEditorControlLaunchContextUid"]};



		}

		protected override void WriteRelations(DataTable table)
		{
			// Adding only when the named relation is absent lets this run more than once without a
			// duplicate-name exception. The parent-table check skips the link when
			// ListFindControlBehavior is not in the DataSet.
			if(table.DataSet.Relations["ListFindControlBehavior*ListEditorControlLaunchContext.FindControlBehaviorUid"] == null && table.DataSet.Tables.Contains("ListFindControlBehavior"))
			{
				DataRelation relation = table.DataSet.Relations.Add("ListFindControlBehavior*ListEditorControlLaunchContext.FindControlBehaviorUid", 
					table.DataSet.Tables["ListFindControlBehavior"].Columns["FindControlBehaviorUid"], 
					table.DataSet.Tables["ListEditorControlLaunchContext"].Columns["FindControlBehaviorUid"]);
				// Rule.None keeps the DataSet from pushing parent key changes or deletes into
				// these child rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// String equality here is ordinal and case-sensitive: "Name" returns true, "name"
			// returns false.
			foreach(string column in columns)
			{
				if(column == propName)
					return true;
			}
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			// Unknown names fall through to false, as do the three nullable columns.
			switch(propName)
			{
				case "ListEditorControlLaunchContextUid":
					return true;
				case "Folder":
					return true;
				case "Name":
					return true;
				case "ListEditorItemImplemented":
					return true;
				case "NewImplemented":
					return true;
				case "ModifyImplemented":
					return true;
				case "DeleteImplemented":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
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
			// The three VARCHAR columns are limited to 50 characters; every other name, known or
			// not, gets -1.
			switch(propName)
			{
				case "Folder":
					return 50;
				case "Name":
					return 50;
				case "ListEditorControlId":
					return 50;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			
			// Only UserDefined, the TINYINT column, has a precision; all other names get -1.
			if (propName == "UserDefined")
			return 3;
			return -1;
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both paths return None, so LastModifiedDate behaves like any other name.
			if(propName == "LastModifiedDate")
				return Neo.Core.DateTimeBehavior.None;
			return Neo.Core.DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ListEditorControlLaunchContextUid":
					return "UNIQUEIDENTIFIER";
				case "Folder":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "ListEditorControlId":
					return "VARCHAR";
				case "ListEditorItemImplemented":
					return "BIT";
				case "NewImplemented":
					return "BIT";
				case "ModifyImplemented":
					return "BIT";
				case "DeleteImplemented":
					return "BIT";
				case "FindControlBehaviorUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					// Unlike GetPropertyType, an unknown name is an error here rather than being
					// passed to the base.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ListEditorControlLaunchContextUid":
					return typeof(System.Guid);
				case "Folder":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "ListEditorControlId":
					return typeof(System.String);
				case "ListEditorItemImplemented":
					return typeof(System.Boolean);
				case "NewImplemented":
					return typeof(System.Boolean);
				case "ModifyImplemented":
					return typeof(System.Boolean);
				case "DeleteImplemented":
					return typeof(System.Boolean);
				case "FindControlBehaviorUid":
					return typeof(System.Guid);
				case "UserDefined":
					return typeof(System.Int16);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					// Names not listed are handed to the base implementation.
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if(propName == "FindControlBehaviorUid")
				return new Neo.Core.Util.RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListFindControlBehavior), typeof(ListEditorControlLaunchContext), "FindControlBehaviorUid", "FindControlBehaviorUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Every call throws, whatever the name, so this map offers no XML root names.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
