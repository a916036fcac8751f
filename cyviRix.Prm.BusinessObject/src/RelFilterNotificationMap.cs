/*
 * Describes how RelFilterNotification entities map onto their database table for the Neo
 * persistence layer. It covers the table name, key, column and attribute lists, relation names,
 * and per-property metadata such as SQL type names, CLR types, required flags, precision and date
 * handling. WriteBasicSchema builds the in-memory DataTable's columns and primary key.
 * WriteRelations then links it to the ListUserGroup, ListFilter and UserPRM tables, but only when
 * those tables are in the same DataSet. Relation details for the three parents are built in two
 * places, keyed by relation name and by foreign-key property, using the same column pairs. The
 * static arrays are shared by every instance of the map.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
#endregion

namespace cyviRix.Prm.BusinessObject
{
    #region RelFilterNotification

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFilterNotificationMap : EntityMap
	{
		#region internal implementation
		/// <summary>
		/// PrimaryKeyColumns returns this array instance itself, not a copy, so callers must not
		/// modify it or every map instance sees the change.
		/// </summary>
		private static readonly String[] pkcolumns = new String[] {  "FilterNotificationUid" };
		/// <summary>
		/// Same seven names in the same order as attributes and as the columns added in
		/// WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly String[] columns = new String[] {  "FilterNotificationUid", "FilterUid", "UserUid", "UserGroupUid", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly String[] attributes = new String[] {  "FilterNotificationUid", "FilterUid", "UserUid", "UserGroupUid", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Relation names match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly String[] relations = new String[] { "UserGroup", "Filter", "User"  };
		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null whatever name it
		/// is given.
		/// </summary>
		private static readonly String[] uniqueindexes = new String[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		#endregion

		#region EntityMap Overrides

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list rather than null.
			EntityObjectList<RelFilterNotification> l = new EntityObjectList<RelFilterNotification>();
			if (list != null)
			{
				l.AddRange(list);
			}
			return l;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(RelFilterNotification);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelFilterNotification>);
			}
		}

		public override string TableName
		{
			get
			{
				return "RelFilterNotification";
			}
		}

		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		private static readonly string[] largeProperties = new string[] {  };
		public override string[] LargeProperties
		{
			get
			{
				return RelFilterNotificationMap.largeProperties;
			}
		}

		/// <summary>
		/// Stays null; ClassMapColumn also returns null, so this map defines no class-map column or
		/// class mappings.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return RelFilterNotificationMap.classMaps;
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

		public override String DatabaseSuffix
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

		/// <summary>
		/// Gets the dictionary containing all Extended properties
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return RelFilterNotificationMap.extendedProperties;
			}
		}

        protected override IDictionary GetRelationInfos()
        {
			// Capacity 3 fits the three relations. Each RelationInfo takes the parent type, the
			// child type, the parent key column and the child column.
			IDictionary ri = new System.Collections.Hashtable(3);
			ri.Add("UserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(RelFilterNotification), "UserGroupUid", "UserGroupUid"));
			ri.Add("Filter", new RelationInfo(Factory, typeof(ListFilter), typeof(RelFilterNotification), "FilterUid", "FilterUid"));
			// The columns differ here: UserPRM.PersonUid is joined to this table's UserUid.
			ri.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(RelFilterNotification), "PersonUid", "UserUid"));

			return ri;
		}

        #endregion

        #region IEntityMap Members

        public override IPkInitializer GetPkInitializer()
		{
            // Each call returns a new initializer instance.
            return new NewGuidPkInitializer();
		}

		#endregion

		#region Schema Definition

		/// <summary>
		/// Column types here must agree with GetPropertyType, which reports the same CLR type for
		/// each name.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			//Add pk columns
			column = table.Columns.Add("FilterNotificationUid", typeof(Guid));
			// The key column is made unique before it becomes the primary key.
			column.Unique = true;

			//add attribute columns
			column = table.Columns.Add("FilterUid", typeof(Guid));
			column = table.Columns.Add("UserUid", typeof(Guid));
			// UserUid, UserGroupUid and LastModifiedByUid are marked nullable, matching IsRequired
			// returning false for them.
			column.AllowDBNull = true;
			column = table.Columns.Add("UserGroupUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;

			//Add pk constraints
			//note: that uniqueconstraint on pk column is already only 
			// implicitly defined with the setting of the uniqueness above
			table.PrimaryKey = new DataColumn[] {
				table.Columns["FilterNotificationUid"], };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;
			// Skipped when a relation with this name already exists, because
			// DataRelationCollection.Add throws on a duplicate name. Also skipped when the parent
			// table is not loaded in the DataSet, so the table works on its own.
			if (table.DataSet.Relations["ListUserGroup*RelFilterNotification.UserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
			{
				dr = table.DataSet.Relations.Add(
					"ListUserGroup*RelFilterNotification.UserGroupUid",
					table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"],
					table.DataSet.Tables["RelFilterNotification"].Columns["UserGroupUid"]);
				// With Rule.None, changing or deleting a parent user group row does not alter the
				// child rows.
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListFilter*RelFilterNotification.FilterUid"] == null && table.DataSet.Tables.Contains("ListFilter"))
			{
				dr = table.DataSet.Relations.Add(
					"ListFilter*RelFilterNotification.FilterUid",
					table.DataSet.Tables["ListFilter"].Columns["FilterUid"],
					table.DataSet.Tables["RelFilterNotification"].Columns["FilterUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// This is the only cascading delete: removing a ListFilter row from the DataSet
				// also removes its notification rows.
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["UserPRM*RelFilterNotification.UserUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				// The parent column is PersonUid, not UserUid, matching the relation info for
				// User.
				dr = table.DataSet.Relations.Add(
					"UserPRM*RelFilterNotification.UserUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["RelFilterNotification"].Columns["UserUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		#endregion

		#region Property Definitions

		public override bool HasColumn(string propName)
		{
			// Uses a linear, case-sensitive match against the column list. Relation names such as
			// "User" return false.
			foreach (string columnName in Columns)
			{
				if (columnName == propName)
				{
					return true;
				}
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{

			switch (propName)
			{
			// Four properties are required; the three nullable Guid columns fall to the default
			// case and return false.
			case "FilterNotificationUid":
				return true;
			case "FilterUid":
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

			switch (propName)
			{
				// No property is hidden, whatever name is passed.
				default: 
				return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{

			switch (propName)
			{
				// No property is treated as large, consistent with the empty largeProperties
				// array.
				default: 
				return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{

			switch (propName)
			{
			default: 
				// -1 is returned for every name, so no property has a maximum size.
				return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{

			switch (propName)
			{
			default: 
				// -1 is returned for every name, so no property has a scale.
				return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{

			switch (propName)
			{
			// Only UserDefined reports a precision; every other name gets -1.
			case "UserDefined":
				return 3;
			default: 
				return -1;
			}
		}


		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
			case "LastModifiedDate":
				// LastModifiedDate is the only property marked with UTC behaviour.
				return DateTimeBehavior.Utc;
			default: 
				return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{

			switch (propName)
			{
			case "FilterNotificationUid":
				return "UNIQUEIDENTIFIER";
			case "FilterUid":
				return "UNIQUEIDENTIFIER";
			case "UserUid":
				return "UNIQUEIDENTIFIER";
			case "UserGroupUid":
				return "UNIQUEIDENTIFIER";
			case "UserDefined":
				return "TINYINT";
			case "LastModifiedDate":
				return "DATETIME";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			default:
				// An unknown name throws here, while GetPropertyType passes unknown names to the
				// base class.
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{

			switch (propName)
			{
			case "FilterNotificationUid":
				return typeof(Guid);
			case "FilterUid":
				return typeof(Guid);
			case "UserUid":
				return typeof(Guid);
			case "UserGroupUid":
				return typeof(Guid);
			case "UserDefined":
				return typeof(short);
			case "LastModifiedDate":
				return typeof(DateTime);
			case "LastModifiedByUid":
				return typeof(Guid);
			default:
				// Names not listed here, such as relation names, are resolved by EntityMap.
				return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Looks up by foreign-key property name, not relation name, and builds a new
			// RelationInfo on each call with the same arguments as GetRelationInfos. Any other
			// property returns null.
			if(propName == "UserGroupUid")
			{
				return new RelationInfo(Factory, typeof(ListUserGroup), typeof(RelFilterNotification), "UserGroupUid", "UserGroupUid");
			}
			if(propName == "FilterUid")
			{
				return new RelationInfo(Factory, typeof(ListFilter), typeof(RelFilterNotification), "FilterUid", "FilterUid");
			}
			if(propName == "UserUid")
			{
				return new RelationInfo(Factory, typeof(UserPRM), typeof(RelFilterNotification), "PersonUid", "UserUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, so no property has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion

	}
	#endregion

}
