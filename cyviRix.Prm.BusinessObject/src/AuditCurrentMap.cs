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
	/// Maps the AuditCurrent entity to its table. Each audit row may be tied to a Person through
	/// PatientUid, and that link is optional.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AuditCurrentMap : EntityMap
	{
		
		/// <summary>
		/// Wraps the given entities in a typed list. A null argument yields an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list ) 
		{ 
			EntityObjectList<AuditCurrent> elist = new EntityObjectList<AuditCurrent>();
		
			if (list != null)
				elist.AddRange(list);
			return elist; 
		}

		/// <summary>
		/// Gets the C# type for the primary entity object
		/// </summary>
		/// <value>Returns the actual Type</value>
		public override Type ObjectType { 
			get { return typeof(AuditCurrent); }
		}

		/// <summary>
		/// Gets the C# type for the list type corresponding to the primary entity object
		/// </summary>
		/// <value>Returns the actual Type</value>
		public override Type ObjectTypeList { 
			get { return typeof(EntityObjectList<AuditCurrent>); }
		}

		/// <summary>
		/// Gets the Active Record table associated with the entity
		/// </summary>
		/// <value>The name of the table</value>
		public override string TableName { 
			get {
				return "AuditCurrent";
			}
		}

		/// <summary>
		/// The single-column Guid key is filled for new rows by the initializer returned from
		/// GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[1] { "AuditUid" };

		/// <summary>
		/// Gets or sets list of columns that make the primary key.
		/// </summary>
		/// <value>List of columns that make the primary key.</value>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// These names must match the columns added in WriteBasicSchema and the cases in the switch
		/// methods below, or lookups by name will miss them.
		/// </summary>
		private static readonly string[] columns = new string[]
			{ "AuditUid", "Type", "TableName", "RowPrimaryUid", "Changes", "Workstation", "UserUid", "ChangeDate", "PatientUid", "Description", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		///  Gets list of all the columns corresponding to all properties exposed by the entity
		/// </summary>
		/// <value>A Member element contains the property name of object and </value>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// This holds the same names as columns. Keep both arrays in step when adding or removing a
		/// property.
		/// </summary>
		private static readonly string[] attributes = new string[]
			{ "AuditUid", "Type", "TableName", "RowPrimaryUid", "Changes", "Workstation", "UserUid", "ChangeDate", "PatientUid", "Description", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Gets list of all attributes for the entity.
		/// </summary>
		/// <value>List of all the members of an Entity Object</value>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The "Patient" name must equal the key used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]
			{ "Patient" };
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
		/// This is static, so every instance of this map shares one empty dictionary.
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
			IDictionary relInfos = new Hashtable(1);
			
			// Person.PersonUid is the parent key and AuditCurrent.PatientUid the child key.
			// GetPropertyRelationInfo repeats the same pairing for PatientUid.
			relInfos.Add("Patient", new RelationInfo(Factory, typeof(Person), typeof(AuditCurrent), "PersonUid", "PatientUid"));
			
			return relInfos;
		}

		public override IPkInitializer GetPkInitializer() {
			// Each new audit row gets a freshly generated Guid key.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// A new DataColumn already allows DBNull, so the AllowDBNull lines below add nothing.
		/// Setting PrimaryKey at the end makes AuditUid non-null and unique. The required rule for
		/// the other columns lives in IsRequired, not in this schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
					DataColumn c = table.Columns.Add("AuditUid", typeof(Guid));
		c.Unique = true;
		c = table.Columns.Add("Type", typeof(string));
		c = table.Columns.Add("TableName", typeof(string));
		c.AllowDBNull = true;
		c = table.Columns.Add("RowPrimaryUid", typeof(Guid));
		c.AllowDBNull = true;
		c = table.Columns.Add("Changes", typeof(string));
		c.AllowDBNull = true;
		c = table.Columns.Add("Workstation", typeof(string));
		c = table.Columns.Add("UserUid", typeof(Guid));
		c.AllowDBNull = true;
		c = table.Columns.Add("ChangeDate", typeof(DateTime));
		c = table.Columns.Add("PatientUid", typeof(Guid));
		c.AllowDBNull = true;
		c = table.Columns.Add("Description", typeof(string));
		c.AllowDBNull = true;
		c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
		c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
		c.AllowDBNull = true;

		table.PrimaryKey = new DataColumn[] { table.Columns["AuditUid"] };

		}

		protected override void WriteRelations(DataTable table) {
			// The name check keeps repeated calls from adding the relation twice, since adding a
			// duplicate name to the DataSet would throw. The relation is skipped when no Person
			// table is loaded in the same DataSet.
			if (table.DataSet.Relations["Person*AuditCurrent.PatientUid"] == null && table.DataSet.Tables.Contains("Person")) {
				DataRelation relation = table.DataSet.Relations.Add("Person*AuditCurrent.PatientUid", table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["AuditCurrent"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a Person row in the DataSet clears PatientUid on its audit rows instead
				// of removing them. UpdateRule None means a changed PersonUid is not pushed down
				// to the children.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}

		}

		/// <summary>
		/// This is a case-sensitive linear scan, so "audituid" is not found.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach (string c in columns) {
				if (c == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// Only these five properties must be set. TableName, Changes, UserUid, PatientUid and the
		/// other columns may stay null.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "AuditUid":
					return true;
				case "Type":
					return true;
				case "Workstation":
					return true;
				case "ChangeDate":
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
		/// -1 means no size limit is reported, for example for the TEXT column Changes and for the
		/// Guid and date columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			case "Type":
				return 25;
			case "TableName":
				return 50;
			case "Workstation":
				return 50;
			case "Description":
				return 2000;
			}

			return -1;
		}

		public override int GetPropertyScale(string propName) {
			return -1;
		}

		public override int GetPropertyPrecision(string propName) {
			return -1;
		}

		/// <summary>
		/// Both date columns are marked as Date behaviour, and everything else as None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			case "ChangeDate":
				return DateTimeBehavior.DateOnly;
			case "LastModifiedDate":
				return DateTimeBehavior.DateOnly;
			}
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "AuditUid":
					return "UNIQUEIDENTIFIER";
				case "Type":
					return "VARCHAR";
				case "TableName":
					return "VARCHAR";
				case "RowPrimaryUid":
					return "UNIQUEIDENTIFIER";
				case "Changes":
					return "TEXT";
				case "Workstation":
					return "VARCHAR";
				case "UserUid":
					return "UNIQUEIDENTIFIER";
				case "ChangeDate":
					return "DATETIME";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "Description":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			// An unknown name throws here, whereas GetPropertyType falls back to the base class.
			throw new ApplicationException("Unable to find property " + propName);
		}
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "AuditUid":
					return typeof(Guid);
				case "Type":
					return typeof(string);
				case "TableName":
					return typeof(string);
				case "RowPrimaryUid":
					return typeof(Guid);
				case "Changes":
					return typeof(string);
				case "Workstation":
					return typeof(string);
				case "UserUid":
					return typeof(Guid);
				case "ChangeDate":
					return typeof(DateTime);
				case "PatientUid":
					return typeof(Guid);
				case "Description":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			case "PatientUid":
				// This must agree with the "Patient" entry built in GetRelationInfos.
				return new RelationInfo(Factory, typeof(Person), typeof(AuditCurrent), "PersonUid", "PatientUid");
			}
			return null;
		}

		private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// No unique indexes are declared, so there are never columns to report.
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
