/*
 * Describes how rows of the ListMedicalDeviceStatus table map to objects, and wraps medication
 * action rows as typed objects with a relation view and a factory over them.
 * ListMedicalDeviceStatusMap gives fixed schema facts: column names, key, SQL and .NET types,
 * sizes, required flags and one relation to PatientMedicalDeviceHistory. ListMedicationActionBase
 * reads and writes one DataRow through typed properties. It fills defaults when the object is
 * newly created and takes the context's per-table lock around direct row access.
 * ListMedicationActionRelation and ListMedicationActionFactory pass their calls to their framework
 * bases and cast the results to typed ListMedicationAction lists.
 */
namespace cyviRix.Prm.BusinessObject {
	
	using System;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using System.Collections;
	using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The column, key and relation arrays are static and are returned as the same instance every
    /// time, so a caller that writes into a returned array changes it for every map of this table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListMedicalDeviceStatusMap : EntityMap {

		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		override public IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
			EntityObjectList<ListMedicalDeviceStatus> col = new EntityObjectList<ListMedicalDeviceStatus>();
			if(list != null)
				col.AddRange(list);
			return col;
		}

		 override public Type ObjectType {
			get {
				return typeof(ListMedicalDeviceStatus);
			}
		}

		override public Type ObjectTypeList {
			get {
				return typeof( EntityObjectList<ListMedicalDeviceStatus>);
			}
		}

		override public string TableName {
			get {
				return "ListMedicalDeviceStatus";
			}
		}

		/// <summary>
		/// The one key column here must agree with the PrimaryKey set in WriteBasicSchema and with
		/// the GUID keys produced by GetPkInitializer.
		/// </summary>
		static private readonly string[] pkcolumns = new string[]{ "MedicalDeviceStatusUid"};
		override public string[] PrimaryKeyColumns {
			get {
				return pkcolumns;
			}
		}

		/// <summary>
		/// The columns and attributes arrays hold the same eight names in the same order. To add a
		/// column, update both arrays, WriteBasicSchema, IsRequired, GetPropertyTypeName and
		/// GetPropertyType together, or lookups by name will disagree.
		/// </summary>
		static private readonly string[] columns = new string[]{"MedicalDeviceStatusUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		override public string[] Columns {
			get {
				return columns;
			}
		}

		static private readonly string[] attributes = new string[]{"MedicalDeviceStatusUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
		override public string[] Attributes {
			get {
				return attributes;
			}
		}

		/// <summary>
		/// This name must match the key added in GetRelationInfos.
		/// </summary>
		static private readonly string[] relations = new string[]{ "PatientMedicalDeviceHistoryMedicalDeviceStatus" };
		override public string[] Relations {
			get {
				return relations;
			}
		}

		static private readonly string[] uniqueindexes = new string[]{ };
		override public string[] UniqueIndexes
		{
			get 
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// With no unique indexes declared, any index name gives null here, not an empty array.
		/// </summary>
		override public string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		static private readonly string[] largeProperties = new string[]{};
		override public string[] LargeProperties {
			get {
				return largeProperties;
			}
		}

		/// <summary>
		/// Builds a new one-entry table on each call. It links
		/// ListMedicalDeviceStatus.MedicalDeviceStatusUid as parent to
		/// PatientMedicalDeviceHistory.MedicalDeviceStatusUid as child, with Rule.None for update
		/// and delete, so changing or removing a status does not cascade to history rows.
		/// </summary>
		override protected IDictionary GetRelationInfos() {
			IDictionary list = new System.Collections.Hashtable(1);
			list.Add("PatientMedicalDeviceHistoryMedicalDeviceStatus", new RelationInfo(base.Factory, typeof(ListMedicalDeviceStatus), typeof(PatientMedicalDeviceHistory), "MedicalDeviceStatusUid", "MedicalDeviceStatusUid", System.Data.Rule.None, System.Data.Rule.None));
			return list;
		}
		static private readonly StringDictionary extendedProperties = new StringDictionary();
		override public StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Both ClassMaps and ClassMapColumn report null for this table.
		/// </summary>
		static private readonly IDictionary<object, Type> classMaps = null;
		override public IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		override public bool IsView {
			get {
				return false;
			}
		}

		override public bool IsUDFView {
			get {
				return false;
			}
		}

		override public bool CustomUpdateCommand { get { return false; } }

		override public bool CustomInsertCommand { get { return false; } }

		override public bool CustomDeleteCommand { get { return false; } }

		override public string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// This is definitely not something you would want to change, but if you
		/// happen to be dealing with a third party database, this would help in 
		/// more easily using such databases without any changes. The name of this
		/// column, if provided, should follow c# naming convention so that code 
		/// can be created based on those names.
		/// </summary>
		override public string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// New keys are GUIDs, matching the Guid type of MedicalDeviceStatusUid.
		/// </summary>
		override public IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. Only ExternalID, Notes and
		/// LastModifiedByUid set AllowDBNull here. Which properties are required is reported
		/// separately by IsRequired, and setting PrimaryKey makes ADO.NET force the key column to
		/// be unique and non-null.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) { 
			DataColumn col; 
			col = table.Columns.Add("MedicalDeviceStatusUid", typeof(System.Guid));
			col.Unique = true;
			
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			
			col = table.Columns.Add("Name", typeof(System.String));
			
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			// The .NET type is Int16 even though GetPropertyTypeName reports TINYINT, so
			// GetPropertyType must keep returning Int16 to match this column.
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new DataColumn[]{ table.Columns["MedicalDeviceStatusUid"]};
		}

		protected override void WriteRelations(System.Data.DataTable table) { 
			// Adds the relation only once and only when the child table is already in the DataSet,
			// so the relation appears on the first call made after both tables are loaded.
			// Relations.Add also creates a foreign key constraint, whose rules are then set to
			// Rule.None so DataSet edits do not cascade.
			if (table.DataSet.Relations["ListMedicalDeviceStatus*PatientMedicalDeviceHistory.MedicalDeviceStatusUid"] == null && table.DataSet.Tables.Contains("PatientMedicalDeviceHistory"))
			{
				System.Data.DataRelation rel = table.DataSet.Relations.Add("ListMedicalDeviceStatus*PatientMedicalDeviceHistory.MedicalDeviceStatusUid", table.DataSet.Tables["ListMedicalDeviceStatus"].Columns["MedicalDeviceStatusUid"], table.DataSet.Tables["PatientMedicalDeviceHistory"].Columns["MedicalDeviceStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive search: "Name" returns true, while "name" returns false.
		/// </summary>
		override public bool HasColumn(string propName) {
			foreach (string colName in columns)
				if (colName == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The required properties are the key, Inactive, Name, LastModifiedDate and UserDefined.
		/// The three columns that WriteBasicSchema marks nullable are not on the list.
		/// </summary>
		override public bool IsRequired(string propName) {
			switch (propName) {
				case "MedicalDeviceStatusUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}

		override public bool IsHidden(string propName) {
			return false;
		}
		
		override public bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// Only ExternalID (25) and Name (50) report a size, and every other name gives -1.
		/// </summary>
		override public int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalID": return 25;
				case "Name": return 50;
				default: return -1;
			}
		}

		override public int GetPropertyScale(string propName) {
			return -1;
		}

		/// <summary>
		/// Only UserDefined reports a precision (3). All other names, known or not, give -1.
		/// </summary>
		override public int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "UserDefined": return 3;
				default: return -1;
			}
		}
		
		/// <summary>
		/// Both branches return DateTimeBehavior.None, so every name gets the same result.
		/// </summary>
		override public DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType passes unknown
		/// names to the base class.
		/// </summary>
		override public string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "MedicalDeviceStatusUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		override public Type GetPropertyType (string propName) {
			switch (propName) {
				case "MedicalDeviceStatusUid": return typeof(System.Guid);
				case "ExternalID": return typeof(System.String);
				case "Inactive": return typeof(System.Boolean);
				case "Name": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "UserDefined": return typeof(System.Int16);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns null for every name, including the relation name.
		/// </summary>
		override public RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				default: return null;
			}
		}

		/// <summary>
		/// Throws for every name, known columns included.
		/// </summary>
		override public string GetXmlPropertyRootName(string propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}



	}

	/// <summary>
	/// Typed row wrapper. Each property goes through GetRowValue or SetRowValue with the column
	/// name, and direct Row access is wrapped in the context's read or write lock keyed by the
	/// table name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMedicationActionBase: EntityObject<ListMedicationAction> {

		/// <summary>
		/// For a newly created object, fills empty columns under the write lock with a new GUID
		/// key, Inactive false, DisplayOrder 0, UserDefined 1 and the current UTC time. Columns
		/// that already hold a value are left alone. The Description relation is registered for
		/// every instance, whether created or loaded.
		/// </summary>
		public  ListMedicationActionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if (IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					()=>{
							
					if (Row["MedicationActionUid"] == DBNull.Value) {
						Row["MedicationActionUid"] = System.Guid.NewGuid();
					}
					if (Row["Inactive"] == DBNull.Value) {
						Row["Inactive"] = false;
					}
					if (Row["DisplayOrder"] == DBNull.Value) {
						Row["DisplayOrder"] = 0;
					}
					if (Row["UserDefined"] == DBNull.Value) {
						Row["UserDefined"] = 1;
					}
					if (Row["LastModifiedDate"] == DBNull.Value) {
						// Stored as UTC, matching the conversion done in the LastModifiedDate
						// setter.
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}

			AddRelation("Description",EntityMap.GetRelationInfo("Description"));
		}




		public virtual System.Guid MedicationActionUid {
			get {
				return GetRowValue<System.Guid>("MedicationActionUid",false);
			}
			set {
				SetRowValue<System.Guid>("MedicationActionUid", value,true);
			}
		}

		public virtual System.String ExternalID {
			get {
				return GetRowValue<System.String>("ExternalID",false);
			}
			set {
				SetRowValue<System.String>("ExternalID", value,false);
			}
		}

		public virtual System.Boolean Inactive {
			get {
				return GetRowValue<System.Boolean>("Inactive",true);
			}
			set {
				SetRowValue<System.Boolean>("Inactive", value,true);
			}
		}

		public virtual System.String Name {
			get {
				return GetRowValue<System.String>("Name",true);
			}
			set {
				SetRowValue<System.String>("Name", value,true);
			}
		}

		public virtual System.String Notes {
			get {
				return GetRowValue<System.String>("Notes",false);
			}
			set {
				SetRowValue<System.String>("Notes", value,false);
			}
		}

		public virtual System.Int32 DisplayOrder {
			get {
				return GetRowValue<System.Int32>("DisplayOrder",true);
			}
			set {
				SetRowValue<System.Int32>("DisplayOrder", value,true);
			}
		}

		public virtual System.String SnomedConceptID {
			get {
				return GetRowValue<System.String>("SnomedConceptID",false);
			}
			set {
				SetRowValue<System.String>("SnomedConceptID", value,false);
			}
		}

		public virtual System.Guid DescriptionUid {
			get {
				return GetRowValue<System.Guid>("DescriptionUid",false);
			}
			set {
				SetRowValue<System.Guid>("DescriptionUid", value,false);
			}
		}

		public virtual System.Int16 UserDefined {
			get {
				return GetRowValue<System.Int16>("UserDefined",true);
			}
			set {
				SetRowValue<System.Int16>("UserDefined", value,true);
			}
		}

		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value,false);
			}
		}

		/// <summary>
		/// DateTime.MinValue is returned unconverted; any other stored value is treated as UTC and
		/// shifted to local time, so storage stays in UTC.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				System.DateTime localTime = GetRowValue<System.DateTime>("LastModifiedDate",true);
 				return localTime == DateTime.MinValue ? localTime : localTime.ToLocalTime();
			}
			set {
				// Values other than MinValue are converted to UTC before storing, and a Local or
				// Unspecified value is taken as local time. For example, 10:00 local at UTC+2 is
				// stored as 08:00.
				System.DateTime universalTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
 				SetRowValue<System.DateTime>("LastModifiedDate", universalTime == DateTime.MinValue ? universalTime : universalTime.ToUniversalTime(),true);
			}
		}

		/// <summary>
		/// Reads DescriptionUid under the read lock, then resolves the MasterSnomedDescription
		/// through GetRelatedObject outside the lock. A DBNull key gives null.
		/// </summary>
		public virtual MasterSnomedDescription Description {
			get {
				var related = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
					Row["DescriptionUid"]
				);
				if (related!=DBNull.Value)
					return (MasterSnomedDescription) GetRelatedObject("MasterSnomedDescription", related);
				else
					return null;
			}
			set {
				SetRelatedObject( value, "DescriptionUid", "DescriptionUid");
			}
		}

		/// <summary>
		/// Uses the same DescriptionUid key as Description, but loads through the context with the
		/// Preferred and ForceReload rules, all inside the read lock.
		/// </summary>
		public virtual MasterSnomedDescription DescriptionPreferred {
			get {
				
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var related =  Row["DescriptionUid"];
					return related!=DBNull.Value ? Context.GetObjectFromTable<MasterSnomedDescription>(related, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload) : null;
				});
			}

			set {
				SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
			}
		}

		/// <summary>
		/// Checks the named column for DBNull under the read lock. Any name outside the eleven
		/// columns returns false instead of throwing.
		/// </summary>
		override public bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				propName == "MedicationActionUid" ? Row["MedicationActionUid"] == DBNull.Value : 
				propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value : 
				propName == "Inactive" ? Row["Inactive"] == DBNull.Value : 
				propName == "Name" ? Row["Name"] == DBNull.Value : 
				propName == "Notes" ? Row["Notes"] == DBNull.Value : 
				propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value : 
				propName == "SnomedConceptID" ? Row["SnomedConceptID"] == DBNull.Value : 
				propName == "DescriptionUid" ? Row["DescriptionUid"] == DBNull.Value : 
				propName == "UserDefined" ? Row["UserDefined"] == DBNull.Value : 
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value : 
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : 
				false
			);
		}

		/// <summary>
		/// Counts the object as complete when the key, Inactive, Name, DisplayOrder and UserDefined
		/// are all set. LastModifiedDate, which the constructor defaults, is not checked, and Row
		/// is read here without taking the lock.
		/// </summary>
		public override bool IsComplete {
			get {			
				return Row["MedicationActionUid"] != DBNull.Value && 
					Row["Inactive"] != DBNull.Value && 
					Row["Name"] != DBNull.Value && 
					Row["DisplayOrder"] != DBNull.Value && 
					Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// For nullable-checked columns a DBNull row value comes back as null, and value types are
		/// boxed. MedicationActionUid, DescriptionUid and LastModifiedByUid skip that check and
		/// return their typed getter's result. "Description" returns the related object, and
		/// unknown names go to the base class.
		/// </summary>
		override public object GetProperty(string propName) {
			switch (propName) {
				case "MedicationActionUid": return MedicationActionUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
				case "Name": return Row["Name"] == DBNull.Value ? null : Name;
				case "Notes": return Row["Notes"] == DBNull.Value ? null : Notes;
				case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value ? null : (object) DisplayOrder;
				case "SnomedConceptID": return Row["SnomedConceptID"] == DBNull.Value ? null : SnomedConceptID;
				case "DescriptionUid": return DescriptionUid;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
				case "Description": return Description;
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// For most properties a null value writes DBNull under the write lock. The three GUID
		/// properties instead turn null into Guid.Empty. Other values pass through
		/// Convert.ChangeType, so "7" for DisplayOrder becomes 7, while "abc" throws, and a GUID
		/// given as a string throws because string cannot convert to Guid that way.
		/// </summary>
		override public void SetProperty(string propName, object value) {
			switch (propName) {
				case "MedicationActionUid":
					MedicationActionUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value==null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=> Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive":
					if (value==null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=> Row["Inactive"] = DBNull.Value);
					else
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "Name":
					if (value==null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=> Row["Name"] = DBNull.Value);
					else
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				case "Notes":
					if (value==null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=> Row["Notes"] = DBNull.Value);
					else
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				case "DisplayOrder":
					if (value==null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=> Row["DisplayOrder"] = DBNull.Value);
					else
						DisplayOrder = (System.Int32) Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "SnomedConceptID":
					if (value==null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=> Row["SnomedConceptID"] = DBNull.Value);
					else
						SnomedConceptID = (System.String) Convert.ChangeType(value, typeof(System.String));
					break;
				case "DescriptionUid":
					DescriptionUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserDefined":
					if (value==null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=> Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// A non-null date goes through the property setter, so it is stored in UTC
					// like any other assignment.
					if (value==null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
							()=> Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				// Names not handled here, including "Description", are passed to the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
	
	}

	/// <summary>
	/// Typed views over a relation's ListMedicationAction members. Each list method builds a new
	/// list from the entity map factory and fills it from the relation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMedicationActionRelation: ObjectRelationBase<ListMedicationAction> {

		public ListMedicationActionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public ListMedicationActionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Returns a fresh read-only copy, so later changes to the relation are not reflected in
		/// it.
		/// </summary>
		public IEntityObjectList<ListMedicationAction> GetReadOnlyList() {
			IEntityObjectList<ListMedicationAction> col = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationAction>();
			CopyToListAndMakeReadOnly(col);
			return col;
		}

		public IEntityObjectList<ListMedicationAction> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListMedicationAction> col = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationAction>();
			CopyToListAndSort(col, propName, dir);
			return col;
		}

		/// <summary>
		/// Sorts by several properties in one direction.
		/// </summary>
		public IEntityObjectList<ListMedicationAction> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListMedicationAction> col = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationAction>();
			CopyToListAndSort(col, propertyNames, dir);
			return col;
		}

		public IEntityObjectList<ListMedicationAction> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ListMedicationAction> col = ObjectContext.EntityMapFactory.CreateEntityList<ListMedicationAction>();
			CopyToListAndSort(col, comparer);
			return col;
		}

		/// <summary>
		/// Hides the base Find with a typed version that casts the base result.
		/// </summary>
		public new IEntityObjectList<ListMedicationAction> Find (string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ListMedicationAction>) base.Find (qualifierFormat, parameters);
		}

	}

	/// <summary>
	/// Typed facade over ObjectFactoryTable. Each method forwards to the base class or the context
	/// and casts the result to ListMedicationAction or its typed list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListMedicationActionFactory: ObjectFactoryTable<ListMedicationAction> {

		public ListMedicationActionFactory(ObjectContext context) : base(context) { }

		public ListMedicationAction CreateObject(System.Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Reloads the object with the given key through ReloadObject rather than creating a new
		/// one.
		/// </summary>
		public ListMedicationAction ReplaceObject(System.Guid arg0) {
			return (ListMedicationAction) base.ReloadObject(arg0);
		}

		public ListMedicationAction FindObject(System.Guid arg0) {
			return (ListMedicationAction) base.FindObject(arg0);
		}

		public IEntityObjectList<ListMedicationAction> Find (Qualifier q) {
			return (IEntityObjectList<ListMedicationAction>) base.Find (q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same search as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListMedicationAction> Find (string qualifierFormat, params object[] parameters) {
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListMedicationAction>) base.Find (qualifier);
		}

		/// <summary>
		/// Runs the named stored procedure through the base factory. ReplaceEntityList below sends
		/// the same kind of call through the context instead.
		/// </summary>
		public IEntityObjectList<ListMedicationAction> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListMedicationAction>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListMedicationAction> FindAllObjects(){
			return (IEntityObjectList<ListMedicationAction>) base.FindAllObjects();
		}

		public IEntityObjectList<ListMedicationAction> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListMedicationAction>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same qualifier building as Find, with the result count capped by limit.
		/// </summary>
		public IEntityObjectList<ListMedicationAction> FindWithLimit (int limit, string qualifierFormat, params object[] parameters) {
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListMedicationAction>) base.FindWithLimit (limit, qualifier);
		}
	}
}
