/*
 * Describes the ProviderDefaultConfidentialAccess table to the framework. It covers the table's
 * six columns with their database and CLR types, the Guid primary key, the required columns, and
 * three foreign-key relations to ListUserGroup, Provider and UserPRM. WriteBasicSchema and
 * WriteRelations shape the in-memory DataTable and the DataSet relations. GetRelationInfos and
 * GetPropertyRelationInfo give the same key pairs to the entity's relation properties. The static
 * arrays at the end back the column and relation lists and are shared by all instances.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

    [ExcludeFromCodeCoverage()]
	public class ProviderDefaultConfidentialAccessMap : EntityMap
	{
        /// <summary>
        /// A null input gives an empty typed list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ProviderDefaultConfidentialAccess> eos = new EntityObjectList<ProviderDefaultConfidentialAccess>();
            if (list != null)
                eos.AddRange(list);
            return eos;
        }

		public override Type ObjectType
		{ get { return typeof(ProviderDefaultConfidentialAccess); } }

		public override Type ObjectTypeList
		{ get { return typeof(EntityObjectList<ProviderDefaultConfidentialAccess>); } }

        public override string TableName
		{ get { return "ProviderDefaultConfidentialAccess"; } }

		public override string[] PrimaryKeyColumns
		{ get { return pkcolumns; } }

		public override string[] Columns
		{ get { return columns;} }

		public override string[] Attributes
		{ get { return attributes;} }

		public override string[] Relations
		{ get { return relations;} }

		public override string[] LargeProperties
		{ get { return largeProperties;} }

		public override IDictionary<object, Type> ClassMaps
        { get { return classMaps; } }
		
		public override bool IsView
		{ get { return false; } }

		public override bool IsUDFView
		{ get { return false; } }

		public override bool CustomUpdateCommand
		{ get { return false; } }

		public override bool CustomInsertCommand
		{ get { return false; } }

		public override bool CustomDeleteCommand
		{ get { return false; } }

		public override string DatabaseSuffix
		{ get { return ""; } }

		public override string ClassMapColumn
		{ get { return null; } }

		public override string[] UniqueIndexes
		{ get { return uniqueindexes; } }

		/// <summary>
		/// No unique indexes are declared, so every name returns null, and uniqueindexes is empty
		/// to match.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{ get { return extendedProperties; } }

        /// <summary>
        /// The keys are the relation names that the entity constructor registers. Each entry pairs
        /// the related type's key column with this table's foreign key, for example PersonUid on
        /// Provider with ProviderUid here.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {               
            IDictionary list = new Hashtable(3);
			list.Add("UserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(ProviderDefaultConfidentialAccess), "UserGroupUid", "UserGroupUid"));
			list.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(ProviderDefaultConfidentialAccess), "PersonUid", "ProviderUid"));
			list.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(ProviderDefaultConfidentialAccess), "PersonUid", "UserUid"));
            return list;
        }

		/// <summary>
		/// Each new key is a fresh Guid. The entity constructor also fills the key with
		/// Guid.NewGuid while it is still DBNull.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{ return new NewGuidPkInitializer(); }

		protected override void WriteBasicSchema(DataTable table)
		{
            DataColumn col;
			// The key column is marked unique and is set as the table's primary key at the end.
			// UserUid, UserGroupUid and LastModifiedByUid are marked as allowing DBNull.
			col = table.Columns.Add("ProviderDefaultConfidentialAccessUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col = table.Columns.Add("UserUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserGroupUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[1] { table.Columns["ProviderDefaultConfidentialAccessUid"] };
        }

		/// <summary>
		/// A relation is added only when it is not yet in the DataSet and its parent table is
		/// already present. Repeated calls therefore add nothing twice, and a missing parent table
		/// is skipped rather than failing.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
            DataRelation relation;
			if(table.DataSet.Relations["ListUserGroup*ProviderDefaultConfidentialAccess.UserGroupUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
			{
				relation = table.DataSet.Relations.Add("ListUserGroup*ProviderDefaultConfidentialAccess.UserGroupUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ProviderDefaultConfidentialAccess"].Columns["UserGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a user group row in the DataSet also deletes its child rows here, and
				// the Provider relation below does the same. Key changes on the parent are not
				// pushed to the children.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["Provider*ProviderDefaultConfidentialAccess.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*ProviderDefaultConfidentialAccess.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["ProviderDefaultConfidentialAccess"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if(table.DataSet.Relations["UserPRM*ProviderDefaultConfidentialAccess.UserUid"] == null && table.DataSet.Tables.Contains("UserPRM"))
			{
				relation = table.DataSet.Relations.Add("UserPRM*ProviderDefaultConfidentialAccess.UserUid", table.DataSet.Tables["UserPRM"].Columns["PersonUid"], table.DataSet.Tables["ProviderDefaultConfidentialAccess"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// For UserPRM, neither updates nor deletes act on child rows, unlike the other two
				// relations.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Exact, case-sensitive match against the six column names, so relation names such as
		/// Provider return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string cp in columns)
			{
				if(cp == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The entity constructor fills ProviderDefaultConfidentialAccessUid and LastModifiedDate
		/// for new rows, so the caller normally supplies only ProviderUid.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ProviderDefaultConfidentialAccessUid":
					return true;
				case "ProviderUid":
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
		/// Only LastModifiedDate is flagged UTC, which matches the entity storing it with
		/// ToUniversalTime and reading it with ToLocalTime.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType falls back to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ProviderDefaultConfidentialAccessUid":
					return @"UNIQUEIDENTIFIER";
				case "ProviderUid":
					return @"UNIQUEIDENTIFIER";
				case "UserUid":
					return @"UNIQUEIDENTIFIER";
				case "UserGroupUid":
					return @"UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return @"DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ProviderDefaultConfidentialAccessUid":
					return typeof(System.Guid);
				case "ProviderUid":
					return typeof(System.Guid);
				case "UserUid":
					return typeof(System.Guid);
				case "UserGroupUid":
					return typeof(System.Guid);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType (propName);
		}

		/// <summary>
		/// Keyed by foreign key column name rather than relation name. Each call builds a new
		/// RelationInfo with the same arguments as GetRelationInfos, and columns without a relation
		/// return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "UserGroupUid":
					return new RelationInfo(Factory, typeof(ListUserGroup), typeof(ProviderDefaultConfidentialAccess), "UserGroupUid", "UserGroupUid");
				case "ProviderUid":
					return new RelationInfo(Factory, typeof(Provider), typeof(ProviderDefaultConfidentialAccess), "PersonUid", "ProviderUid");
				case "UserUid":
					return new RelationInfo(Factory, typeof(UserPRM), typeof(ProviderDefaultConfidentialAccess), "PersonUid", "UserUid");
			}
			return null;
		}
		
		/// <summary>
		/// Every name throws, because no property of this table is given an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		static readonly string[] pkcolumns = new string[] {"ProviderDefaultConfidentialAccessUid"};
		static readonly string[] columns = new string[] {"ProviderDefaultConfidentialAccessUid", "ProviderUid", "UserUid", "UserGroupUid", "LastModifiedByUid", "LastModifiedDate"};
		static readonly string[] attributes = new string[] {"ProviderDefaultConfidentialAccessUid", "ProviderUid", "UserUid", "UserGroupUid", "LastModifiedByUid", "LastModifiedDate"};
		static readonly string[] relations = new string[] {"UserGroup", "Provider", "User"};
		static readonly string[] uniqueindexes = new string[] {};
		static readonly string[] largeProperties = new string[] {};
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, Type> classMaps = null;
	}
}
