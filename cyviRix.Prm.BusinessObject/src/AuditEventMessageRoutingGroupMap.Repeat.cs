/*
 * Describes the AuditEventMessageRoutingGroup table to the entity-mapping base class: its name,
 * Guid key, six columns, per-property metadata and three foreign-key relations. The key is a
 * single Guid column that GetPkInitializer fills with new Guids. WriteBasicSchema builds the
 * DataTable's typed columns and primary key. WriteRelations then links that table to parent tables
 * already in the same DataSet. The relation details appear twice, in GetRelationInfos and in
 * GetPropertyRelationInfo, so a change to one must be made in the other.
 */
namespace cyviRix.Prm.BusinessObject 
{
	using System;
	using System.Xml.Serialization;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AuditEventMessageRoutingGroupMap : EntityMap 
	{
		/// <summary>
		/// Wraps the given entities in a typed list; a null input yields an empty list, never null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<AuditEventMessageRoutingGroup> result = new EntityObjectList<AuditEventMessageRoutingGroup>();
			if (list != null)
				result.AddRange(list);
			return result;
		}
		public override Type ObjectType
		{
			get { return typeof(AuditEventMessageRoutingGroup); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<AuditEventMessageRoutingGroup>); }
		}

		public override String TableName
		{
			get { return "AuditEventMessageRoutingGroup"; }
		}
		
		/// <summary>
		/// Single-column key; GetPkInitializer supplies a new Guid for it.
		/// </summary>
		private static readonly String[] pkcolumns = new String[]{"AuditEventMessageRoutingGroupUid"};
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Same names and order as the columns added in WriteBasicSchema; HasColumn searches this
		/// array.
		/// </summary>
		private static readonly String[] columns = new String[]{"AuditEventMessageRoutingGroupUid", "AuditEventConfigurationUid", "UserUid", "UserGroupUid", "LastModifiedDate", "LastModifiedByUid"};
		public override String[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Lists the same six names as the columns, so each property maps to the column of the same
		/// name.
		/// </summary>
		private static readonly String[] attributes = new String[]{"AuditEventMessageRoutingGroupUid", "AuditEventConfigurationUid", "UserUid", "UserGroupUid", "LastModifiedDate", "LastModifiedByUid"};
		public override String[] Attributes
		{
			get { return attributes; }
		}
		
		/// <summary>
		/// These names are the keys that GetRelationInfos adds.
		/// </summary>
		private static readonly String[] relations = new String[]{"AuditEventConfiguration", "UserGroup", "User"};
		public override String[] Relations
		{ 
			get { return relations; }
		}
		
		private static readonly String[] uniqueindexes = new String[]{};
		private static readonly String[] largeProperties = new String[]{};
		/// <summary>
		/// ClassMaps returns null rather than an empty dictionary, and ClassMapColumn is also null.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override Boolean IsView
		{
			get { return false; }
		}

		public override Boolean IsUDFView
		{
			get { return false; }
		}

		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}

		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}

		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override String ClassMapColumn
		{
			get { return null; }
		}

		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, matching the empty UniqueIndexes array.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}
		/// <summary>
		/// Static, so every instance of this map shares one dictionary and sees any entry added to
		/// it.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// The configuration and user-group relations join on columns with the same name on both
		/// sides. The User relation joins the parent UserPRM.PersonUid to this table's UserUid.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(3);
			relationInfos.Add("AuditEventConfiguration", new RelationInfo(Factory, typeof(ListAuditEventConfiguration), typeof(AuditEventMessageRoutingGroup), "AuditEventConfigurationUid", "AuditEventConfigurationUid"));
			relationInfos.Add("UserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(AuditEventMessageRoutingGroup), "UserGroupUid", "UserGroupUid"));
			relationInfos.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(AuditEventMessageRoutingGroup), "PersonUid", "UserUid"));
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types agree with GetPropertyType. UserUid and UserGroupUid explicitly allow
		/// DBNull, and they are the two columns IsRequired leaves optional.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;
			col = table.Columns.Add("AuditEventMessageRoutingGroupUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("AuditEventConfigurationUid", typeof(Guid));
			col = table.Columns.Add("UserUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserGroupUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			table.PrimaryKey = new System.Data.DataColumn[] {
				table.Columns["AuditEventMessageRoutingGroupUid"]
			};
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists and its parent table is
		/// already in the DataSet, so repeated calls add no duplicates and a missing parent is
		/// skipped. The child column is looked up by the table name
		/// "AuditEventMessageRoutingGroup", not through the table argument. Rule.None on update and
		/// delete means parent key changes and parent deletions are not carried to these rows.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation relation;
			if (table.DataSet.Relations["ListAuditEventConfiguration*AuditEventMessageRoutingGroup.AuditEventConfigurationUid"] == null && table.DataSet.Tables.Contains("ListAuditEventConfiguration"))
			{
				relation = table.DataSet.Relations.Add("ListAuditEventConfiguration*AuditEventMessageRoutingGroup.AuditEventConfigurationUid", table.DataSet.Tables["ListAuditEventConfiguration"].Columns["AuditEventConfigurationUid"], table.DataSet.Tables["AuditEventMessageRoutingGroup"].Columns["AuditEventConfigurationUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListUserGroup*AuditEventMessageRoutingGroup.UserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
			{
				relation = table.DataSet.Relations.Add("ListUserGroup*AuditEventMessageRoutingGroup.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["AuditEventMessageRoutingGroup"].Columns["UserGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["UserPRM*AuditEventMessageRoutingGroup.UserUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*AuditEventMessageRoutingGroup.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["AuditEventMessageRoutingGroup"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Exact, case-sensitive linear match against the six column names.
		/// </summary>
		public override Boolean HasColumn(String propName)
		{
			foreach (String propname in columns)
				if (propname == propName) return true;
			return false;
		}


		/// <summary>
		/// The key, the configuration link and both audit fields are required; the user and group
		/// links are optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "AuditEventMessageRoutingGroupUid": 
					return true;
				case "AuditEventConfigurationUid": 
					return true;
				case "LastModifiedDate": 
					return true;
				case "LastModifiedByUid": 
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Returns -1 for every name, known or not. The scale and precision lookups below do the
		/// same.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "AuditEventMessageRoutingGroupUid": 
					return -1;
				case "AuditEventConfigurationUid": 
					return -1;
				case "UserUid": 
					return -1;
				case "UserGroupUid": 
					return -1;
				case "LastModifiedDate": 
					return -1;
				case "LastModifiedByUid": 
					return -1;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "AuditEventMessageRoutingGroupUid": 
					return -1;
				case "AuditEventConfigurationUid": 
					return -1;
				case "UserUid": 
					return -1;
				case "UserGroupUid": 
					return -1;
				case "LastModifiedDate": 
					return -1;
				case "LastModifiedByUid": 
					return -1;
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "AuditEventMessageRoutingGroupUid": 
					return -1;
				case "AuditEventConfigurationUid": 
					return -1;
				case "UserUid": 
					return -1;
				case "UserGroupUid": 
					return -1;
				case "LastModifiedDate": 
					return -1;
				case "LastModifiedByUid": 
					return -1;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.None;
			else
				return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns database type names. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base class.
		/// </summary>
		public override String GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "AuditEventMessageRoutingGroupUid": 
					return "UNIQUEIDENTIFIER";
				case "AuditEventConfigurationUid": 
					return "UNIQUEIDENTIFIER";
				case "UserUid": 
					return "UNIQUEIDENTIFIER";
				case "UserGroupUid": 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": 
					return "DATETIME";
				case "LastModifiedByUid": 
					return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		
		/// <summary>
		/// Names not listed fall through to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "AuditEventMessageRoutingGroupUid": 
					return typeof(Guid);
				case "AuditEventConfigurationUid": 
					return typeof(Guid);
				case "UserUid": 
					return typeof(Guid);
				case "UserGroupUid": 
					return typeof(Guid);
				case "LastModifiedDate": 
					return typeof(DateTime);
				case "LastModifiedByUid": 
					return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Builds a new RelationInfo on each call for the three foreign-key properties and returns
		/// null for all others, the key included.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "AuditEventConfigurationUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListAuditEventConfiguration), typeof(AuditEventMessageRoutingGroup), "AuditEventConfigurationUid", "AuditEventConfigurationUid");
				case "UserGroupUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ListUserGroup), typeof(AuditEventMessageRoutingGroup), "UserGroupUid", "UserGroupUid");
				case "UserUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(UserPRM), typeof(AuditEventMessageRoutingGroup), "PersonUid", "UserUid");
			}
			return null;
		}
		/// <summary>
		/// Throws for every property name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
