/*
 * Describes to the Neo mapping layer how RelExternalMaterialSourceUserPRM rows are stored: table
 * name, column and attribute lists, SQL and CLR types per property, which columns are required,
 * and how dates are handled. The static arrays back the property getters, and HasColumn scans
 * Columns. GetRelationInfos and GetPropertyRelationInfo describe the two foreign keys.
 * WriteBasicSchema and WriteRelations build the matching DataTable columns and DataSet relations.
 * Each relation is added only when its parent table is already in the DataSet, so a later call
 * after the parents are loaded fills in any that were skipped.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelExternalMaterialSourceUserPRMMap : EntityMap
	{
		private static readonly string[] pkcolumns = new string[] {"RelExternalMaterialSourceUserPRMUid"};
		/// <summary>
		/// Columns and attributes hold the same six names in the same order, and HasColumn compares
		/// against this list. A name added here also needs a case in GetPropertyType,
		/// GetPropertyTypeName and WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] {"RelExternalMaterialSourceUserPRMUid", "ExternalMaterialSourceUid", "UserPRMUid", "AdditionalData", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"RelExternalMaterialSourceUserPRMUid", "ExternalMaterialSourceUid", "UserPRMUid", "AdditionalData", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// These are the same keys that GetRelationInfos registers.
		/// </summary>
		private static readonly string[] relations = new string[] {"ExternalMaterialSource", "UserPRM"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// ClassMaps hands out this null, matching the null ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<Object, System.Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list rather than null, so callers can enumerate the
		/// result directly.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<RelExternalMaterialSourceUserPRM> typedList = new EntityObjectList<RelExternalMaterialSourceUserPRM>();
			if (list != null) typedList.AddRange(list);
			return typedList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(RelExternalMaterialSourceUserPRM);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelExternalMaterialSourceUserPRM>);
			}
		}
		
		public override string TableName
		{
			get
			{
				return "RelExternalMaterialSourceUserPRM";
			}
		}

		public override String[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override String[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override String[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override String[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override String[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override System.Collections.Generic.IDictionary<Object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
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

		public override String[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns null for every name, consistent with the empty UniqueIndexes.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex) 
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(2);
			relations.Add("ExternalMaterialSource", new Neo.Core.Util.RelationInfo(Factory, typeof(ExternalMaterialSource), typeof(RelExternalMaterialSourceUserPRM), "ExternalMaterialSourceUid", "ExternalMaterialSourceUid"));
			// The parent side of this key is UserPRM.PersonUid, not a column named UserPRMUid, so
			// joins on the parent must use PersonUid.
			relations.Add("UserPRM", new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(RelExternalMaterialSourceUserPRM), "PersonUid", "UserPRMUid"));
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each new row's key is a newly generated Guid.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn column;
			// Assigning PrimaryKey at the end of this method also makes this column non-null and
			// unique in ADO.NET.
			column = table.Columns.Add("RelExternalMaterialSourceUserPRMUid", typeof(System.Guid));
			column.Unique = true;
					
			column = table.Columns.Add("ExternalMaterialSourceUid", typeof(System.Guid));
					
			column = table.Columns.Add("UserPRMUid", typeof(System.Guid));
					
			column = table.Columns.Add("AdditionalData", typeof(string));
			// AdditionalData and LastModifiedByUid are the optional columns, matching IsRequired
			// returning false for them.
			column.AllowDBNull = true;
					
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
					
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["RelExternalMaterialSourceUserPRMUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Both checks guard the Add. The name check avoids a duplicate-name ArgumentException
			// when schemas are written more than once. The table check skips the relation while
			// the parent table is absent, where Tables["ExternalMaterialSource"] would return
			// null.
			if (table.DataSet.Relations["ExternalMaterialSource*RelExternalMaterialSourceUserPRM.ExternalMaterialSourceUid"] == null && table.DataSet.Tables.Contains("ExternalMaterialSource")) 
			{
				relation = table.DataSet.Relations.Add("ExternalMaterialSource*RelExternalMaterialSourceUserPRM.ExternalMaterialSourceUid", table.DataSet.Tables["ExternalMaterialSource"].Columns["ExternalMaterialSourceUid"], table.DataSet.Tables["RelExternalMaterialSourceUserPRM"].Columns["ExternalMaterialSourceUid"]);
				// Key changes on the parent are not pushed down, while deleting a parent row
				// deletes its link rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["UserPRM*RelExternalMaterialSourceUserPRM.UserPRMUid"] == null && table.DataSet.Tables.Contains("UserPRM")) 
			{
				relation = table.DataSet.Relations.Add("UserPRM*RelExternalMaterialSourceUserPRM.UserPRMUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["RelExternalMaterialSourceUserPRM"].Columns["UserPRMUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		/// <summary>
		/// This is a linear, case-sensitive match over the six names: "UserPRMUid" returns true,
		/// while "userprmuid" and relation names such as "UserPRM" return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (String column in Columns) 
			{
    			if (column == propName)
    			{
   					return true;
   				}
			}
			return false;
		}

		/// <summary>
		/// Four of the six columns are required; unknown names fall through to false rather than
		/// throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelExternalMaterialSourceUserPRMUid":
					return true;
				case "ExternalMaterialSourceUid":
					return true;
				case "UserPRMUid":
					return true;
				case "LastModifiedDate":
					return true;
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
		/// Returns -1 for every property, including the TEXT column, as do the scale and precision
		/// methods below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}
		
		/// <summary>
		/// Only LastModifiedDate reports None; every other name, including non-date and unknown
		/// ones, falls through to Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.Utc;
		}
		
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// deferring to the base map.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelExternalMaterialSourceUserPRMUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalMaterialSourceUid":
					return "UNIQUEIDENTIFIER";
				case "UserPRMUid":
					return "UNIQUEIDENTIFIER";
				case "AdditionalData":
					return "TEXT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelExternalMaterialSourceUserPRMUid":
					return typeof(System.Guid);
				case "ExternalMaterialSourceUid":
					return typeof(System.Guid);
				case "UserPRMUid":
					return typeof(System.Guid);
				case "AdditionalData":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Builds a new RelationInfo per call with the same arguments as GetRelationInfos;
		/// properties that are not foreign keys, such as AdditionalData, get null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "ExternalMaterialSourceUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ExternalMaterialSource), typeof(RelExternalMaterialSourceUserPRM), "ExternalMaterialSourceUid", "ExternalMaterialSourceUid");
				case "UserPRMUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(RelExternalMaterialSourceUserPRM), "PersonUid", "UserPRMUid");
			}
			return null;
		}

		/// <summary>
		/// The switch has only a default branch, so every name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
