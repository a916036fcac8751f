/*
 * Describes how ProviderDefaultServiceOrderMessages entities map to their table: the column list,
 * primary key, column types, requirement flags, and three foreign-key relations to ListUserGroup,
 * Provider and UserPRM. The overridden properties expose the static arrays. WriteBasicSchema
 * builds the in-memory DataTable, and WriteRelations links it to parent tables already in the same
 * DataSet. Relation data appears twice, by relation name in GetRelationInfos and by foreign-key
 * column in GetPropertyRelationInfo, so the two must stay in step with each other and with the
 * column names the entity class uses.
 */
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	/// <summary>
	/// This is a mapping class to the data store.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderDefaultServiceOrderMessagesMap : Neo.Framework.EntityMap {
	  	/// <summary>
	  	/// A null input yields an empty typed list rather than null; otherwise every item is
	  	/// appended in the order given.
	  	/// </summary>
	  	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			Neo.Framework.EntityObjectList<ProviderDefaultServiceOrderMessages> rtnList = new Neo.Framework.EntityObjectList<ProviderDefaultServiceOrderMessages>();
			if (list != null) {
				rtnList.AddRange(list);
			}
			return rtnList;
 		}
 		
		public override Type ObjectType { get {return typeof(ProviderDefaultServiceOrderMessages);} }
		public override Type ObjectTypeList { get {return typeof(Neo.Framework.EntityObjectList<ProviderDefaultServiceOrderMessages>);} }
		/// <summary>
		/// The entity class also passes this name to EntityObjectLock, and WriteRelations uses it
		/// to find this table in the DataSet.
		/// </summary>
		public override string TableName { get {return "ProviderDefaultServiceOrderMessages";} }
		public override string[] PrimaryKeyColumns { get {return pkcolumns;} }
		public override string[] Columns { get {return columns;} }
		public override string[] Attributes { get {return attributes;} }
		public override string[] Relations { get {return relations;} }
		public override string[] LargeProperties { get {return largeProperties;} }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps;} }
	
		public override bool IsView { get {return false;} }
		public override bool IsUDFView { get {return false;} }
		public override bool CustomUpdateCommand { get {return false;} }
		public override bool CustomInsertCommand { get {return false;} }
		public override bool CustomDeleteCommand { get {return false;} }
		public override string DatabaseSuffix { get {return "";} }
		public override string ClassMapColumn { get {return null;} }		
 
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {	return null; } // return value null means there is no unique index of that name
		public override StringDictionary ExtendedProperties { get {return extendedProperties;} }
		
		/// <summary>
		/// Each entry is keyed by the relation name used in the entity's AddRelation calls. The
		/// RelationInfo arguments give the related type, this type, the related table's key column
		/// and then this table's foreign-key column, for example Provider.PersonUid to ProviderUid.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary map = new Hashtable(3);
			map.Add("UserGroup",new RelationInfo(Factory, typeof(ListUserGroup), typeof(ProviderDefaultServiceOrderMessages), "UserGroupUid", "UserGroupUid"));
			map.Add("Provider",new RelationInfo(Factory, typeof(Provider), typeof(ProviderDefaultServiceOrderMessages), "PersonUid", "ProviderUid"));
			map.Add("User",new RelationInfo(Factory, typeof(UserPRM), typeof(ProviderDefaultServiceOrderMessages), "PersonUid", "UserUid"));
			return map;
		}
		
		/// <summary>
		/// Each call returns a new initializer that supplies Guid keys, matching the single Guid
		/// primary-key column.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() {
			return new Neo.Framework.NewGuidPkInitializer(); // GUID-ready;
		}
		
		private static readonly string[] pkcolumns = {"ProviderDefaultServiceOrderMessagesUid"};
		/// <summary>
		/// Columns and attributes list the same six names in the same order. HasColumn scans this
		/// array, so a name missing from it is reported as absent.
		/// </summary>
		private static readonly string[] columns = { "ProviderDefaultServiceOrderMessagesUid", "ProviderUid", "UserUid", "UserGroupUid", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = { "ProviderDefaultServiceOrderMessagesUid", "ProviderUid", "UserUid", "UserGroupUid", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] relations = { "UserGroup", "Provider", "User" };
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		private static readonly IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// Column types here must agree with GetPropertyType and with the typed getters in the
		/// entity, since the DataTable rejects values that cannot be converted to a column's
		/// declared type.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn col;
			// Create Columns
			col = table.Columns.Add("ProviderDefaultServiceOrderMessagesUid", typeof(System.Guid) );
			// Marks the key column unique; assigning it as the table's PrimaryKey below also makes
			// it non-nullable.
			col.Unique = true;
			col = table.Columns.Add("ProviderUid", typeof(System.Guid) );
			col = table.Columns.Add("UserUid", typeof(System.Guid) );
			// UserUid and UserGroupUid are explicitly nullable, matching IsRequired returning
			// false for both.
			col.AllowDBNull = true;
			col = table.Columns.Add("UserGroupUid", typeof(System.Guid) );
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime) );
			// The required check for LastModifiedDate and LastModifiedByUid lives in IsRequired,
			// not in the column schema.
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid) );
			
			// set primary key
			table.PrimaryKey = new DataColumn[] {table.Columns["ProviderDefaultServiceOrderMessagesUid"]};

			// CODEGEN BEGIN USER TableSchema method="AfterCreateColumns" class="ProviderDefaultServiceOrderMessagesMap" table="ProviderDefaultServiceOrderMessages"/
			// CODEGEN END USER
		}
		
		/// <summary>
		/// A relation is added only when its name is not already in the DataSet and its parent
		/// table is already present. A repeat call therefore adds nothing, and a parent table
		/// absent at call time is left unlinked in this pass. Names follow the Parent*Child.Column
		/// form, so the existence check and the add use the same key.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			// Create Relations (order dependent)
			DataRelation dataRelation;

			// CODEGEN BEGIN USER TableSchema method="BeforeCreateRelations" class="ProviderDefaultServiceOrderMessagesMap" table="ProviderDefaultServiceOrderMessages"/
			// CODEGEN END USER
			
			if (table.DataSet.Relations["ListUserGroup*ProviderDefaultServiceOrderMessages.UserGroupUid"]==null && table.DataSet.Tables.Contains("ListUserGroup")) {
				dataRelation = table.DataSet.Relations.Add("ListUserGroup*ProviderDefaultServiceOrderMessages.UserGroupUid",
					table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"],
					table.DataSet.Tables["ProviderDefaultServiceOrderMessages"].Columns["UserGroupUid"]);
				// Rule.None stops changes to, or deletes of, the parent key from propagating to
				// these rows. The foreign-key constraint created by Relations.Add still applies
				// while constraints are enforced.
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["Provider*ProviderDefaultServiceOrderMessages.ProviderUid"]==null && table.DataSet.Tables.Contains("Provider")) {
				// The parent column is Provider.PersonUid, not a ProviderUid column, matching the
				// RelationInfo for Provider.
				dataRelation = table.DataSet.Relations.Add("Provider*ProviderDefaultServiceOrderMessages.ProviderUid",
					table.DataSet.Tables["Provider"].Columns["PersonUid"],
					table.DataSet.Tables["ProviderDefaultServiceOrderMessages"].Columns["ProviderUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["UserPRM*ProviderDefaultServiceOrderMessages.UserUid"]==null && table.DataSet.Tables.Contains("UserPRM")) {
				// The parent table is looked up as UserPRM, the same type the User relation
				// resolves to.
				dataRelation = table.DataSet.Relations.Add("UserPRM*ProviderDefaultServiceOrderMessages.UserUid",
					table.DataSet.Tables["UserPRM"].Columns["PersonUid"],
					table.DataSet.Tables["ProviderDefaultServiceOrderMessages"].Columns["UserUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			// CODEGEN BEGIN USER TableSchema method="AfterCreateRelations" class="ProviderDefaultServiceOrderMessagesMap" table="ProviderDefaultServiceOrderMessages"/
			// CODEGEN END USER
		}
		
		/// <summary>
		/// The comparison is ordinal and case-sensitive, and relation names such as Provider are
		/// not columns, so they return false.
		/// </summary>
		public override bool HasColumn(string propName) {
			ICollection c = columns;
			foreach (string col in c)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Exactly these four columns are required; UserUid, UserGroupUid and any unknown name
		/// return false.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
			case "ProviderDefaultServiceOrderMessagesUid": return true;
			case "ProviderUid": return true;
			case "LastModifiedDate": return true;
			case "LastModifiedByUid": return true;
			}
			return false;
		}
		
		public override bool IsHidden(string propName) {
			return false;
		}
		
		public override bool IsLargeProperty(string propName) {
			return false;
		}
		
		/// <summary>
		/// Returns -1 for every name; scale and precision below do the same.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			return -1;
		}
		
		public override int GetPropertyScale(string propName) {
			return -1;
		}
		
		public override int GetPropertyPrecision(string propName) {
			return -1;
		}
		
		/// <summary>
		/// Only LastModifiedDate is marked Utc, matching the entity's conversion to UTC on write
		/// and to local time on read.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
			case "ProviderDefaultServiceOrderMessagesUid": return DateTimeBehavior.None;
			case "ProviderUid": return DateTimeBehavior.None;
			case "UserUid": return DateTimeBehavior.None;
			case "UserGroupUid": return DateTimeBehavior.None;
			case "LastModifiedDate": return DateTimeBehavior.Utc;
			case "LastModifiedByUid": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}
		
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
			case "ProviderDefaultServiceOrderMessagesUid": return "UNIQUEIDENTIFIER";
			case "ProviderUid": return "UNIQUEIDENTIFIER";
			case "UserUid": return "UNIQUEIDENTIFIER";
			case "UserGroupUid": return "UNIQUEIDENTIFIER";
			case "LastModifiedDate": return "DATETIME";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			}
			// Unlike GetPropertyType, an unknown name here throws instead of deferring to the base
			// class.
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		public override Type GetPropertyType(string propName) {
			switch(propName) {
			case "ProviderDefaultServiceOrderMessagesUid": return typeof(System.Guid);
			case "ProviderUid": return typeof(System.Guid);
			case "UserUid": return typeof(System.Guid);
			case "UserGroupUid": return typeof(System.Guid);
			case "LastModifiedDate": return typeof(System.DateTime);
			case "LastModifiedByUid": return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}
		
		/// <summary>
		/// Keyed by foreign-key column rather than relation name. Each call builds a new
		/// RelationInfo with the same arguments as GetRelationInfos, and any other name, including
		/// the primary key, returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
			case "UserGroupUid": return new RelationInfo(Factory, typeof(ListUserGroup), typeof(ProviderDefaultServiceOrderMessages), "UserGroupUid", "UserGroupUid");
			case "ProviderUid": return new RelationInfo(Factory, typeof(Provider), typeof(ProviderDefaultServiceOrderMessages), "PersonUid", "ProviderUid");
			case "UserUid": return new RelationInfo(Factory, typeof(UserPRM), typeof(ProviderDefaultServiceOrderMessages), "PersonUid", "UserUid");
			}
			return null;
		}
		
		public override string GetXmlPropertyRootName(string propName) {
			// Every call throws, whatever the name.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
#pragma warning restore 1591
