namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	
	
	#region Factory Class

/// <summary>
/// Thin typed wrapper over ObjectFactoryTable for ClinicCenterSettings rows; each method forwards
/// to the base factory and casts the result to the typed list.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ClinicCenterSettingsFactory : ObjectFactoryTable<ClinicCenterSettings>{
	public ClinicCenterSettingsFactory(ObjectContext context) : base(context) {}

	/// <summary>
	/// Create a ClinicCenterSettings object with the specified primary key.
	/// </summary>
	public ClinicCenterSettings CreateObject(System.Guid pkvalue) {
		return base.CreateObject(pkvalue);
	}

	/// <summary>
	/// Loads the specified Clinic Center Settings from the database. The current object will be overwritten
	/// from database, discarding all unsaved changes. No exception is thrown if the
	/// object is deleted in the database.
	/// </summary>
	public ClinicCenterSettings ReplaceObject(System.Guid arg0) {
		// Reloads through the base ReloadObject, so any unsaved edits to the cached object for
		// this key are lost.
		return base.ReloadObject(arg0);
	}

	/// <summary>
	/// Find and load a Clinic Center Settings by its primary key.
	/// </summary>
	/// <returns>Returns null if record does not exist.</returns>
	public ClinicCenterSettings FindObject(System.Guid arg0) {
		return (ClinicCenterSettings)base.FindObject(arg0);
	}

	/// <summary>
	/// Return a list of Clinic Center Settings that match the qualifier.
	/// </summary>
	public Neo.Core.IEntityObjectList<ClinicCenterSettings> Find(Neo.Core.Qualifier q) {
		return base.Find(q);
	}

	public Neo.Core.IEntityObjectList<ClinicCenterSettings> Find(string qualifierFormat, params object[] parameters) {
		// The qualifier is parsed from the format string and parameters before the query runs, so
		// a malformed format fails here rather than at the database.
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}

	public Neo.Core.IEntityObjectList<ClinicCenterSettings> FetchEntityList(string sSPName, params object[] args) {
		return (Neo.Core.IEntityObjectList<ClinicCenterSettings>)base.FindStoredProcedure(sSPName, args);
	}

	public Neo.Core.IEntityObjectList<ClinicCenterSettings> FindAllObjects() {
		return (Neo.Core.IEntityObjectList<ClinicCenterSettings>)base.FindAllObjects();
	}

	public Neo.Core.IEntityObjectList<ClinicCenterSettings> ReplaceEntityList(string sSPName, params object[] args) {
		return (Neo.Core.IEntityObjectList<ClinicCenterSettings>)base.Context.ReplaceEntityList(sSPName, args);
	}

	/// <summary>
	/// The limit caps how many rows come back; the qualifier is built the same way as in Find.
	/// </summary>
	public Neo.Core.IEntityObjectList<ClinicCenterSettings> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
		Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
		return (Neo.Core.IEntityObjectList<ClinicCenterSettings>)base.FindWithLimit(limit, q);
	}
}
	#endregion Factory Class
/// <summary>
/// Entity map for the ClinicCenterSettings table: column list, key, SQL types, precision and
/// nullability that the framework reads when it loads and saves rows.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ClinicCenterSettingsMap : Neo.Framework.EntityMap {
	public ClinicCenterSettingsMap() {
	}
	/// <summary>
	/// A null input yields an empty typed list, never null.
	/// </summary>
	public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list){
		Neo.Framework.EntityObjectList<ClinicCenterSettings> l = new Neo.Framework.EntityObjectList<ClinicCenterSettings>();
		if(list != null)
		{
			l.AddRange(list);
		}
		return l;
	}

	/// <summary>
	/// Implement the abstract property from DbMap
	/// </summary>
	public override Type ObjectType {
		get {
			return typeof(ClinicCenterSettings);
		}
	}

	public override Type ObjectTypeList{
		get{
			return typeof(Neo.Framework.EntityObjectList<ClinicCenterSettings>);
		}
	}

	/// <summary>
	/// Implement the abstract property from DbMap
	/// </summary>
	public override string TableName {
		get {
			return "ClinicCenterSettings";
		}
	}

	/// <summary>
	/// Columns that constitute the primary key. Implement the abstract property from DbMap
	/// </summary>
	private static readonly string[] pkcolumns = new string[]{"ClinicCenterSettingsUid"};
	/// <summary>
	/// The key is the single column ClinicCenterSettingsUid, filled by the NewGuidPkInitializer
	/// returned below.
	/// </summary>
	public override string[] PrimaryKeyColumns {
		get {
			return pkcolumns;
		}
	}

	/// <summary>
	/// Non-relational columns. Implement the abstract property from DbMap
	/// </summary>
	private static readonly string[] columns = new string[]{"ClinicCenterSettingsUid", "ReplicationAppointmentHours", "ReplicationRemovePatientHours", "ReplicationAttachmentSizeKB", "ScanAppointmentSeconds", "TriggerRemovePatientSeconds", "TriggerReplicationSeconds", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
	public override string[] Columns {
		get {
			return columns;
		}
	}

	/// <summary>
	/// Attribute names. Implement the abstract property from DbMap
	/// </summary>
	private static readonly string[] attributes = new string[]{"ClinicCenterSettingsUid", "ReplicationAppointmentHours", "ReplicationRemovePatientHours", "ReplicationAttachmentSizeKB", "ScanAppointmentSeconds", "TriggerRemovePatientSeconds", "TriggerReplicationSeconds", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
	public override string[] Attributes {
		get {
			return attributes;
		}
	}

	/// <summary>
	/// Non reference type relations. Each item must be a valid relation
	/// name defined in RelationInfos(). Implement the abstract property from DbMap
	/// </summary>
	private static readonly string[] relations = new string[0];
	public override string[] Relations {
		get {
			return relations;
		}
	}

	/// <summary>
	/// Large and expensive columns. Implement the abstract property from DbMap
	/// </summary>
	private static readonly string[] largeProperties = new string[0];
	public override string[] LargeProperties {
		get {
			return largeProperties;
		}
	}

	/// <summary>
	/// Null because the table has no class-map column, matching ClassMapColumn returning null.
	/// </summary>
	private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
	public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {
		get {
			return classMaps;
		}
	}

	/// <summary>
	/// Indicate whether this Database Object is not a table, but rather
	/// a view. Implement the abstract property from DbMap
	/// </summary>
	public override bool IsView {
		get {
			return false;
		}
	}

	/// <summary>
	/// Indicate whether this Database Object is not a table, but rather
	/// is a view for user defined fields. Implement the abstract property from DbMap
	/// </summary>
	public override bool IsUDFView {
		get {
			return false;
		}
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

	public override string DatabaseSuffix{
		get{return "";}
	}

	public override string ClassMapColumn {
		get {return null;}
	}

	/// <summary>
	/// Implement the abstract property from DbMap
	/// </summary>
	private static readonly string[] uniqueindexes = new string[0];
	public override string[] UniqueIndexes {
		get {
			return uniqueindexes;
		}
	}

	public override string[] GetUniqueIndexColumns(string uniqueIndex) {
		return null;
	}

	private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
	public override System.Collections.Specialized.StringDictionary ExtendedProperties {
		get { return extendedProperties; }
	}

	protected override System.Collections.IDictionary GetRelationInfos() {
		System.Collections.IDictionary infos = new System.Collections.Hashtable(0);
		return infos;
	}

	/// <summary>
	/// New rows get a freshly generated Guid as their key.
	/// </summary>
	public override IPkInitializer GetPkInitializer() {
		return new NewGuidPkInitializer();
	}

	protected override void WriteBasicSchema(DataTable table) {
		DataColumn col;
		
		col = table.Columns.Add("ClinicCenterSettingsUid", typeof(System.Guid));
		col.Unique = true;

		// The replication and timing settings are all nullable; only the key, LastModifiedDate and
		// UserDefined must be set, as IsRequired also states.
		col = table.Columns.Add("ReplicationAppointmentHours", typeof(short));
		col.AllowDBNull = true;

		col = table.Columns.Add("ReplicationRemovePatientHours", typeof(short));
		col.AllowDBNull = true;

		// Attachment size is held in kilobytes as a 32-bit int, unlike the other settings, which
		// are 16-bit.
		col = table.Columns.Add("ReplicationAttachmentSizeKB", typeof(int));
		col.AllowDBNull = true;

		col = table.Columns.Add("ScanAppointmentSeconds", typeof(short));
		col.AllowDBNull = true;

		col = table.Columns.Add("TriggerRemovePatientSeconds", typeof(short));
		col.AllowDBNull = true;

		col = table.Columns.Add("TriggerReplicationSeconds", typeof(short));
		col.AllowDBNull = true;

		col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		col.AllowDBNull = true;

		// LastModifiedDate and UserDefined leave AllowDBNull at its default; IsRequired is what
		// marks them as mandatory.
		col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

		// Mapped to SQL TINYINT with precision 3 but typed short here, so values must fit 0 to 255
		// for the database to accept them.
		col = table.Columns.Add("UserDefined", typeof(short));

		// The primary key is set after the columns exist, because it refers to the column object
		// by name.
		table.PrimaryKey = new DataColumn[]{table.Columns["ClinicCenterSettingsUid"]};
	}

	/// <summary>
	/// A linear scan over the ten mapped column names; the comparison is case-sensitive.
	/// </summary>
	public override bool HasColumn(string propName) {
		foreach (string col in columns)
		{
			if (col == propName) return true;
		}

		return false;
	}

	public override bool IsRequired(string propName) {
		switch (propName) {
			case "ClinicCenterSettingsUid": return true;
			case "LastModifiedDate": return true;
			case "UserDefined": return true;
		}
		return false;
	}

	public override bool IsHidden(string propName) {
		switch (propName) {
		}
		return false;
	}

	public override bool IsLargeProperty(string propName) {
		switch (propName) {
		}
		return false;
	}

	/// <summary>
	/// Returns the maximum size of the named property. -1 means it is not
	/// a string property nor any size restriction.
	/// </summary>
	public override int GetPropertyMaxSize(string propName) {
		switch (propName) {
		}

		return -1;
	}

	/// <summary>
	/// Implements abstract method
	/// </summary>
	public override int GetPropertyScale(string propName) {
		switch (propName) {
		}

		return -1;
	}

	/// <summary>
	/// Implements abstract method
	/// </summary>
	public override int GetPropertyPrecision(string propName) {
		// Precision counts decimal digits of the SQL type: SMALLINT 5, INTEGER 10, TINYINT 3.
		// Non-numeric columns return -1.
		switch (propName) {

			case "ReplicationAppointmentHours":
				return 5;

			case "ReplicationRemovePatientHours":
				return 5;

			case "ReplicationAttachmentSizeKB":
				return 10;

			case "ScanAppointmentSeconds":
				return 5;

			case "TriggerRemovePatientSeconds":
				return 5;

			case "TriggerReplicationSeconds":
				return 5;

			case "UserDefined":
				return 3;

		}
		return -1;
	}

	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
		// Marked ModifiedDate so the framework treats this column as the last-modified timestamp.
		if (propName == "LastModifiedDate") return DateTimeBehavior.None;
		return DateTimeBehavior.None;
	}

	/// <summary>
	/// Returns the column type name of the named property.
	/// </summary>
	public override string GetPropertyTypeName(string propName) {
		switch (propName) {

			case "ClinicCenterSettingsUid":
				return "UNIQUEIDENTIFIER";

			case "ReplicationAppointmentHours":
				return "SMALLINT";

			case "ReplicationRemovePatientHours":
				return "SMALLINT";

			case "ReplicationAttachmentSizeKB":
				return "INTEGER";

			case "ScanAppointmentSeconds":
				return "SMALLINT";

			case "TriggerRemovePatientSeconds":
				return "SMALLINT";

			case "TriggerReplicationSeconds":
				return "SMALLINT";

			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";

			case "LastModifiedDate":
				return "DATETIME";

			case "UserDefined":
				return "TINYINT";

		}

		// Unknown property names throw here, while GetPropertyType falls back to the base class.
		throw new System.ApplicationException("Unable to find property " + propName);
	}

	/// <summary>
	/// Returns the value type of the named property.
	/// </summary>
	public override Type GetPropertyType(string propName) {
		switch (propName) {

			case "ClinicCenterSettingsUid":
				return typeof(System.Guid);

			case "ReplicationAppointmentHours":
				return typeof(short);

			case "ReplicationRemovePatientHours":
				return typeof(short);

			case "ReplicationAttachmentSizeKB":
				return typeof(int);

			case "ScanAppointmentSeconds":
				return typeof(short);

			case "TriggerRemovePatientSeconds":
				return typeof(short);

			case "TriggerReplicationSeconds":
				return typeof(short);

			case "LastModifiedByUid":
				return typeof(System.Guid);

			case "LastModifiedDate":
				return typeof(System.DateTime);

			case "UserDefined":
				return typeof(short);
		}

		return base.GetPropertyType(propName);
	}

	/// <summary>
	/// Returns the relation info of the named property. Null if the property is not
	/// a foreign key column.
	/// </summary>
	public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
		switch (propName) {
		}

		return null;
	}

	/// <summary>
	/// No property has an XML root name, so every call throws.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName) {
		switch (propName) {
		}

		throw new System.ApplicationException("Unable to find property " + propName);
	}
}
}
