namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Maps the routing entity to its table. Each row belongs to one audit event configuration and
	/// may point to a user and a user group.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AuditEventMessageRoutingGroupMap : EntityMap
	{
		
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) 
		{ 
			EntityObjectList<AuditEventMessageRoutingGroup> elist = new EntityObjectList<AuditEventMessageRoutingGroup>();
		
			if (list != null)
				elist.AddRange(list);
			return elist; 
		}

		/// <summary>
		/// Gets the C# type for the primary entity object
		/// </summary>
		/// <value>Returns the actual Type</value>
		public override Type ObjectType { 
			get { return typeof(AuditEventMessageRoutingGroup); }
		}

		/// <summary>
		/// Gets the C# type for the list type corresponding to the primary entity object
		/// </summary>
		/// <value>Returns the actual Type</value>
		public override Type ObjectTypeList { 
			get { return typeof(EntityObjectList<AuditEventMessageRoutingGroup>); }
		}

		/// <summary>
		/// Gets the Active Record table associated with the entity
		/// </summary>
		/// <value>The name of the table</value>
		public override string TableName { 
			get {
				return "AuditEventMessageRoutingGroup";
			}
		}

		/// <summary>
		/// The single Guid key is filled for new rows by NewGuidPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[1] { "AuditEventMessageRoutingGroupUid" };

		/// <summary>
		/// Gets or sets list of columns that make the primary key.
		/// </summary>
		/// <value>List of columns that make the primary key.</value>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// These names must match WriteBasicSchema and the switch methods below.
		/// </summary>
		private static readonly string[] columns = new string[]
			{ "AuditEventMessageRoutingGroupUid", "AuditEventConfigurationUid", "UserUid", "UserGroupUid", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		///  Gets list of all the columns corresponding to all properties exposed by the entity
		/// </summary>
		/// <value>A Member element contains the property name of object and </value>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// This holds the same names as columns. Keep both arrays in step.
		/// </summary>
		private static readonly string[] attributes = new string[]
			{ "AuditEventMessageRoutingGroupUid", "AuditEventConfigurationUid", "UserUid", "UserGroupUid", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Gets list of all attributes for the entity.
		/// </summary>
		/// <value>List of all the members of an Entity Object</value>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Each name must be a key in GetRelationInfos and a name passed to AddRelation in the
		/// entity constructor.
		/// </summary>
		private static readonly string[] relations = new string[]
			{ "AuditEventConfiguration", "UserGroup", "User" };
		/// <summary>
		/// Gets list of all relations for the primary object.
		/// </summary>
		/// <value>List of all the relations of an Entity Object</value>
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// Gets list of all the attribute names that contain large value.
		/// </summary>
		/// <value>List of all the column names that contain large value</value>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// This is static and shared across instances, and it is empty.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();


		/// <summary>
		/// Gets extended property values associated with this entity.
		/// </summary>
		/// <value>Extended property values associated with this entity</value>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Function to create an object relation info collection that defines all
		/// the relations between this entity and other entities in the system
		/// </summary>
		/// <returns>The relations of this entity to other entities</returns>
		protected override IDictionary GetRelationInfos() {
			IDictionary relInfos = new Hashtable(3);
			
			relInfos.Add("AuditEventConfiguration", new RelationInfo(Factory, typeof(ListAuditEventConfiguration), typeof(AuditEventMessageRoutingGroup), "AuditEventConfigurationUid", "AuditEventConfigurationUid"));
			relInfos.Add("UserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(AuditEventMessageRoutingGroup), "UserGroupUid", "UserGroupUid"));
			// The user link uses PersonUid on UserPRM as the parent key and UserUid here as the
			// child key.
			relInfos.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(AuditEventMessageRoutingGroup), "PersonUid", "UserUid"));
			
			return relInfos;
		}

		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// A new DataColumn already allows DBNull, and the primary key below makes the key column
		/// non-null and unique. The required rule for AuditEventConfigurationUid and
		/// LastModifiedDate comes from IsRequired, not from this schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
					DataColumn c = table.Columns.Add("AuditEventMessageRoutingGroupUid", typeof(Guid));
		c.Unique = true;
		c = table.Columns.Add("AuditEventConfigurationUid", typeof(Guid));
		c = table.Columns.Add("UserUid", typeof(Guid));
		c.AllowDBNull = true;
		c = table.Columns.Add("UserGroupUid", typeof(Guid));
		c.AllowDBNull = true;
		c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
		c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
		c.AllowDBNull = true;

		table.PrimaryKey = new DataColumn[] { table.Columns["AuditEventMessageRoutingGroupUid"] };

		}

		protected override void WriteRelations(DataTable table) {
			// Each relation is added once, by name, and only when its parent table is loaded in
			// the same DataSet. Adding a duplicate name would throw.
			if (table.DataSet.Relations["ListAuditEventConfiguration*AuditEventMessageRoutingGroup.AuditEventConfigurationUid"] == null && table.DataSet.Tables.Contains("AuditEventConfiguration")) {
				DataRelation relation = table.DataSet.Relations.Add("ListAuditEventConfiguration*AuditEventMessageRoutingGroup.AuditEventConfigurationUid", table.DataSet.Tables["AuditEventConfiguration"].Columns["AuditEventConfigurationUid"], table.DataSet.Tables["AuditEventMessageRoutingGroup"].Columns["AuditEventConfigurationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// With constraints enforced, deleting a configuration that still has routing rows
				// in the DataSet fails instead of clearing or removing them.
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListUserGroup*AuditEventMessageRoutingGroup.UserGroupUid"] == null && table.DataSet.Tables.Contains("UserGroup")) {
				DataRelation relation = table.DataSet.Relations.Add("ListUserGroup*AuditEventMessageRoutingGroup.UserGroupUid", table.DataSet.Tables["UserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["AuditEventMessageRoutingGroup"].Columns["UserGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a user group clears UserGroupUid on its routing rows and keeps the
				// rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			// The relation is named after UserPRM, but the parent table looked up is "User" with
			// its PersonUid column.
			if (table.DataSet.Relations["UserPRM*AuditEventMessageRoutingGroup.UserUid"] == null && table.DataSet.Tables.Contains("User")) {
				DataRelation relation = table.DataSet.Relations.Add("UserPRM*AuditEventMessageRoutingGroup.UserUid", table.DataSet.Tables["User"].Columns["PersonUid"], table.DataSet.Tables["AuditEventMessageRoutingGroup"].Columns["UserUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a user clears UserUid on its routing rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

		}

		/// <summary>
		/// This is a case-sensitive linear scan of the column names.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string c in columns) {
				if (c == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Only the key, the configuration and the date are required. UserUid, UserGroupUid and
		/// LastModifiedByUid may be null.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "AuditEventMessageRoutingGroupUid":
					return true;
				case "AuditEventConfigurationUid":
					return true;
				case "LastModifiedDate":
					return true;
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
		/// No column has a size limit, so every name yields -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			}

			return -1;
		}

		public override int GetPropertyScale(string propName) {
			return -1;
		}

		public override int GetPropertyPrecision(string propName) {
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			case "LastModifiedDate":
				return DateTimeBehavior.DateOnly;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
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
			// An unknown name throws here, while GetPropertyType defers to the base class.
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName) {
			switch (propName) {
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
		/// These must agree with the entries built in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			case "AuditEventConfigurationUid":
				return new RelationInfo(Factory, typeof(ListAuditEventConfiguration), typeof(AuditEventMessageRoutingGroup), "AuditEventConfigurationUid", "AuditEventConfigurationUid");
			case "UserGroupUid":
				return new RelationInfo(Factory, typeof(ListUserGroup), typeof(AuditEventMessageRoutingGroup), "UserGroupUid", "UserGroupUid");
			case "UserUid":
				return new RelationInfo(Factory, typeof(UserPRM), typeof(AuditEventMessageRoutingGroup), "PersonUid", "UserUid");
			}
			return null;
		}

		private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		/// <summary>
		/// No unique indexes are declared, so this always returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		public override string GetXmlPropertyRootName(string propName) {
			// No property has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#region Unused Map Information

		public override bool IsView {
			get { return false; }
		}

		public override bool IsUDFView {
			get { return false; }
		}

		public override bool CustomUpdateCommand {
			get { return false; }
		}

		public override bool CustomInsertCommand {
			get { return false; }
		}

		public override bool CustomDeleteCommand {
			get { return false; }
		}

		public override string DatabaseSuffix {
			get { return ""; }
		}

		public override string ClassMapColumn {
			get { return null; }
		}

		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}

		#endregion
	}
}
