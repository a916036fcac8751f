/*
 * Holds the table metadata that the framework reads for MessagmeltaLiaRoute entities: the six Guid
 * and DateTime column names, the single-column key, and the three lookups to ListMessageType,
 * ListUserGroup and UserPRM. WriteBasicSchema builds the DataTable columns and key, and
 * WriteRelations then links that table to whichever parent tables are already in the same DataSet.
 * The per-property switches answer the framework's type, requirement and size questions by column
 * name. GetRelationInfos is keyed by relation name and GetPropertyRelationInfo by foreign-key
 * column, so both must describe the same three links.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class MessagmeltaLiaRouteMap: EntityMap
	{
		/// <summary>
		/// The key is the single Guid column, matching the column that WriteBasicSchema sets as the
		/// DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"MessagmeltaLiaRouteUid"};
		/// <summary>
		/// Columns and attributes list the same six names in the same order, and HasColumn scans
		/// columns, so a new column has to be added to both arrays as well as to each per-property
		/// switch below.
		/// </summary>
		private static readonly string[] columns = new string[] {"MessagmeltaLiaRouteUid", "AssignToUserUid", "AssignToUserGroupUid", "MessageTypeUid", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"MessagmeltaLiaRouteUid", "AssignToUserUid", "AssignToUserGroupUid", "MessageTypeUid", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// These names are the keys that GetRelationInfos adds to its map.
		/// </summary>
		private static readonly string[] relations = new string[] {"MessageType", "AssignToUserGroup", "AssignToUser"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[]  {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null here, and ClassMapColumn also returns null, so this map names no column for
		/// choosing a subclass.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty list rather than null; otherwise every item is added
			// through the collection base type's AddRange.
			EntityObjectList<MessagmeltaLiaRoute> l = new EntityObjectList<MessagmeltaLiaRoute>();
			if ( list != null )
				((EntityObjectCollection<MessagmeltaLiaRoute>) l).AddRange( list );
			return l;
		}

		public override Type ObjectType { get { return typeof(MessagmeltaLiaRoute);} }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<MessagmeltaLiaRoute>);} }
		public override string TableName {get { return "MessagmeltaLiaRoute";}}
		public override string[] PrimaryKeyColumns { get { return pkcolumns;}}
		public override string[] Columns { get { return columns; }}
		public override string[] Attributes { get { return attributes; }}
		public override string[] Relations { get { return relations;}}
		public override string[] LargeProperties { get { return largeProperties;}}
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; }}
		public override bool IsView { get {return false;}}
		public override bool IsUDFView { get {return false;}}
		public override bool CustomUpdateCommand { get {return false;}}
		public override bool CustomInsertCommand { get {return false;}}
		public override bool CustomDeleteCommand { get {return false;}}
		public override string DatabaseSuffix { get{ return ""; } }
		public override string ClassMapColumn {	get { return null; }}

		public override string[] UniqueIndexes { get{ return uniqueindexes;}}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties {	get { return extendedProperties; }}
		/// <summary>
		/// Return a key value pair collection, where keys are property name, and values contain
		/// RelationInfo.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Each RelationInfo takes the factory, the parent type, this child type, the parent's
			// key column and then this table's foreign-key column. For example, AssignToUserGroup
			// joins ListUserGroup.UserGroupUid to AssignToUserGroupUid, the same pair used by
			// WriteRelations and GetPropertyRelationInfo.
			IDictionary map = new System.Collections.Hashtable(3);
			map.Add("MessageType", new RelationInfo( base.Factory, typeof(ListMessageType), typeof(MessagmeltaLiaRoute), "MessageTypeUid", "MessageTypeUid" ));
			map.Add("AssignToUserGroup", new RelationInfo( base.Factory, typeof(ListUserGroup), typeof(MessagmeltaLiaRoute), "UserGroupUid", "AssignToUserGroupUid" ));
			map.Add("AssignToUser", new RelationInfo( base.Factory, typeof(UserPRM), typeof(MessagmeltaLiaRoute), "PersonUid", "AssignToUserUid" ));
			return map;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// New keys are Guids, the same as the constructor's default for MessagmeltaLiaRouteUid.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Add a list of columns to the table
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			// The key column is made unique here, and assigning PrimaryKey at the end also makes
			// it non-nullable, so it has to be added before that assignment.
			DataColumn col = table.Columns.Add( "MessagmeltaLiaRouteUid", typeof( Guid ) );
			col.Unique = true;
			col = table.Columns.Add( "AssignToUserUid", typeof( Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "AssignToUserGroupUid", typeof( Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add( "MessageTypeUid", typeof( Guid ) );
			col = table.Columns.Add( "LastModifiedDate", typeof( DateTime ) );
			col= table.Columns.Add( "LastModifiedByUid", typeof( Guid ) );
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{table.Columns["MessagmeltaLiaRouteUid"]};
		}

		/// <summary>
		/// Add relations to a DataTable
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Each relation is added only when no relation of that name exists yet and the parent
			// table is already loaded, so calling this again after more tables are loaded adds the
			// missing links without adding a duplicate name, which DataRelationCollection.Add
			// would reject.
			if ( table.DataSet.Relations["ListMessageType*MessagmeltaLiaRoute.MessageTypeUid"] == null && 
					table.DataSet.Tables.Contains("ListMessageType"))
			{
				relation = table.DataSet.Relations.Add("ListMessageType*MessagmeltaLiaRoute.MessageTypeUid",
					table.DataSet.Tables["ListMessageType"].Columns["MessageTypeUid"],
					table.DataSet.Tables["MessagmeltaLiaRoute"].Columns["MessageTypeUid"]);
				// Rule.None means that changing or deleting a ListMessageType row does not cascade
				// to the route rows that point at it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations["ListUserGroup*MessagmeltaLiaRoute.AssignToUserGroupUid"] == null && 
					table.DataSet.Tables.Contains("ListUserGroup"))
			{
				relation = table.DataSet.Relations.Add("ListUserGroup*MessagmeltaLiaRoute.AssignToUserGroupUid",
					table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"],
					table.DataSet.Tables["MessagmeltaLiaRoute"].Columns["AssignToUserGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if ( table.DataSet.Relations["UserPRM*MessagmeltaLiaRoute.AssignToUserUid"] == null && 
					table.DataSet.Tables.Contains("UserPRM"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*MessagmeltaLiaRoute.AssignToUserUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["MessagmeltaLiaRoute"].Columns["AssignToUserUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// The match is exact and case-sensitive, so "messagetypeuid" is not found; relation names
		/// such as "MessageType" also return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach ( string colName in columns )
			{
				if ( colName == propName )
					return true;
			}
			return false;
		}

		/// <summary>
		/// For a newly created row, the entity's constructor fills MessagmeltaLiaRouteUid and
		/// LastModifiedDate when they are null, so of these three required names only
		/// MessageTypeUid has to come from the caller.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch( propName )
			{
				case "MessagmeltaLiaRouteUid":
					return true;
				case "MessageTypeUid":
					return true;
				case "LastModifiedDate":
					return true;

			}

			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch( propName )
			{
					default:
						return false;
				}
			}

		public override bool IsLargeProperty(string propName)
		{
			switch( propName )
			{
					default:
						return false;
				}
			}


		/// <summary>
		/// Every name, including unknown ones, returns -1, so no property here carries a size
		/// limit; scale and precision below follow the same pattern.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch ( propName )
			{
					case "MessagmeltaLiaRouteUid":
						return -1;
					case "AssignToUserUid":
						return -1;
					case "AssignToUserGroupUid":
						return -1;
					case "MessageTypeUid":
						return -1;
					case "LastModifiedDate":
						return -1;
					case "LastModifiedByUid":
						return -1;
					default:
						return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch ( propName )
			{
					case "MessagmeltaLiaRouteUid":
						return -1;
					case "AssignToUserUid":
						return -1;
					case "AssignToUserGroupUid":
						return -1;
					case "MessageTypeUid":
						return -1;
					case "LastModifiedDate":
						return -1;
					case "LastModifiedByUid":
						return -1;
					default:
						return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch ( propName )
			{
					case "MessagmeltaLiaRouteUid":
						return -1;
					case "AssignToUserUid":
						return -1;
					case "AssignToUserGroupUid":
						return -1;
					case "MessageTypeUid":
						return -1;
					case "LastModifiedDate":
						return -1;
					case "LastModifiedByUid":
						return -1;
					default:
						return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is stored as UTC, which matches the entity property that converts
		/// to UTC when set and back to local time when read, leaving DateTime.MinValue unchanged.
		/// Any other name, known or not, reports Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch ( propName )
			{
					case "LastModifiedDate":
						return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Unknown names throw here, while GetPropertyType hands unknown names to the base class
		/// instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch( propName )
			{
				case "MessagmeltaLiaRouteUid":
					return "UNIQUEIDENTIFIER";
				case "AssignToUserUid":
					return "UNIQUEIDENTIFIER";
				case "AssignToUserGroupUid":
					return "UNIQUEIDENTIFIER";
				case "MessageTypeUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch( propName )
			{
				case "MessagmeltaLiaRouteUid":
					return typeof(Guid);
				case "AssignToUserUid":
					return typeof(Guid);
				case "AssignToUserGroupUid":
					return typeof(Guid);
				case "MessageTypeUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType( propName );
			}
		}
		/// <summary>
		/// Looks up by foreign-key column name rather than by relation name and builds a new
		/// RelationInfo on every call; LastModifiedByUid and the other non-key columns return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if ( propName == "MessageTypeUid" )
				return new RelationInfo( base.Factory, typeof(ListMessageType), typeof(MessagmeltaLiaRoute), "MessageTypeUid", "MessageTypeUid" );
			if ( propName == "AssignToUserGroupUid" )
				return new RelationInfo( base.Factory, typeof(ListUserGroup), typeof(MessagmeltaLiaRoute), "UserGroupUid", "AssignToUserGroupUid" );
			if ( propName == "AssignToUserUid" )
				return new RelationInfo( base.Factory, typeof(UserPRM), typeof(MessagmeltaLiaRoute), "PersonUid", "AssignToUserUid" );
			return null;
		}

		/// <summary>
		/// Throws for every name, including the six mapped columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException( "Unable to find property " + propName );
		}
	}
}
