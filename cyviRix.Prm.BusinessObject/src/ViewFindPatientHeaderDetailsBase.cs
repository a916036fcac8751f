/*
 * Exposes one read-only row of the ViewFindPatientHeaderDetails view as an entity, together with a
 * relation wrapper, a factory and the map that describes the view to the Neo framework. The entity
 * reads each column from its DataRow through GetRowValue. Its null checks and its GetProperty
 * lookup use the same column names that the map lists. The factory and relation return typed lists
 * by delegating to their generic bases, and the relation builds its result lists through the
 * context's EntityMapFactory. The map supplies schema, key, size and type metadata, marks the
 * source as a view, and keys rows by PersonUid alone.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

	/// <summary>
	/// Every property here is a getter over the row, so values come from the row the framework
	/// loaded and cannot be set through this class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindPatientHeaderDetailsBase : EntityObject<ViewFindPatientHeaderDetails> {

		public virtual System.Guid PersonUid {
			get {
				return GetRowValue<System.Guid>("PersonUid", false);
			} 
		}

		public virtual String FirstName {
			get {
				return GetRowValue<String>("FirstName", false);
			} 
		}

		public virtual String LastName {
			get {
				return GetRowValue<String>("LastName", true);
			} 
		}

		/// <summary>
		/// Read as NeoDate, matching GetPropertyType in the map, although WriteBasicSchema declares
		/// the DataTable column as System.DateTime.
		/// </summary>
		public virtual NeoDate Birthdate {
			get {
				return GetRowValue<NeoDate>("Birthdate", false);
			} 
		}

		public virtual String SocialSecurityNumber {
			get {
				return GetRowValue<String>("SocialSecurityNumber", false);
			} 
		}

		public virtual String ExternalID {
			get {
				return GetRowValue<String>("ExternalID", false);
			} 
		}

		public virtual String MedicalRecordNumber {
			get {
				return GetRowValue<String>("MedicalRecordNumber", false);
			} 
		}

		public virtual System.Guid AccountUid {
			get {
				return GetRowValue<System.Guid>("AccountUid", false);
			} 
		}

		public virtual Boolean IsMain {
			get {
				return GetRowValue<Boolean>("IsMain", true);
			} 
		}

		public virtual String InsurancePlan {
			get {
				return GetRowValue<String>("InsurancePlan", false);
			} 
		}

		public virtual String InsuranceCarrier {
			get {
				return GetRowValue<String>("InsuranceCarrier", false);
			} 
		}

		public virtual String GenderName {
			get {
				return GetRowValue<String>("GenderName", false);
			} 
		}

		public virtual String GenderAnsi {
			get {
				return GetRowValue<String>("GenderAnsi", false);
			} 
		}

		public virtual String BirthGenderName {
			get {
				return GetRowValue<String>("BirthGenderName", false);
			} 
		}

		public virtual String BirthGenderAnsi {
			get {
				return GetRowValue<String>("BirthGenderAnsi", false);
			} 
		}
		
		public ViewFindPatientHeaderDetailsBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
			if (!IsCreated) {
			;
			}
		}
		
		/// <summary>
		/// Checks the named column for DBNull inside the context's read lock for this view's table,
		/// so the row is read while the lock is held. Any name not listed, including a misspelt
		/// one, returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch(propName) {
				case "PersonUid": {
					return (Row["PersonUid"] == DBNull.Value);
				}
				case "FirstName": {
					return (Row["FirstName"] == DBNull.Value);
				}
				case "LastName": {
					return (Row["LastName"] == DBNull.Value);
				}
				case "Birthdate": {
					return (Row["Birthdate"] == DBNull.Value);
				}
				case "SocialSecurityNumber": {
					return (Row["SocialSecurityNumber"] == DBNull.Value);
				}
				case "ExternalID": {
					return (Row["ExternalID"] == DBNull.Value);
				}
				case "MedicalRecordNumber": {
					return (Row["MedicalRecordNumber"] == DBNull.Value);
				}
				case "AccountUid": {
					return (Row["AccountUid"] == DBNull.Value);
				}
				case "IsMain": {
					return (Row["IsMain"] == DBNull.Value);
				}
				case "InsurancePlan": {
					return (Row["InsurancePlan"] == DBNull.Value);
				}
				case "InsuranceCarrier": {
					return (Row["InsuranceCarrier"] == DBNull.Value);
				}
				case "GenderName": {
					return (Row["GenderName"] == DBNull.Value);
				}
				case "GenderAnsi": {
					return (Row["GenderAnsi"] == DBNull.Value);
				}
				case "BirthGenderName": {
					return (Row["BirthGenderName"] == DBNull.Value);
				}
				case "BirthGenderAnsi": {
					return (Row["BirthGenderAnsi"] == DBNull.Value);
				}
				default:
					return false;
				}
			});
		}

		/// <summary>
		/// True only when all four columns PersonUid, LastName, AccountUid and IsMain hold a value;
		/// these are the same four that the map's IsRequired reports as true. For example, a row
		/// with a null FirstName but all four set is still complete.
		/// </summary>
		public override bool IsComplete {
			get {
				return ((Row["PersonUid"] != DBNull.Value) && 
				(Row["LastName"] != DBNull.Value) && 
				(Row["AccountUid"] != DBNull.Value) && 
				(Row["IsMain"] != DBNull.Value));
			}
		}

		/// <summary>
		/// Returns null for a DBNull column instead of the typed value, so callers can tell an
		/// empty column apart from a default value. PersonUid and AccountUid are returned straight
		/// from their getters without that check. Names outside this list go to the base
		/// implementation.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
			case "PersonUid": {
				return (PersonUid);
			}
			case "FirstName": {
				return (Row["FirstName"] == DBNull.Value ? null : (object)FirstName);
			}
			case "LastName": {
				return (Row["LastName"] == DBNull.Value ? null : (object)LastName);
			}
			case "Birthdate": {
				return (Row["Birthdate"] == DBNull.Value ? null : (object)Birthdate);
			}
			case "SocialSecurityNumber": {
				return (Row["SocialSecurityNumber"] == DBNull.Value ? null : (object)SocialSecurityNumber);
			}
			case "ExternalID": {
				return (Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID);
			}
			case "MedicalRecordNumber": {
				return (Row["MedicalRecordNumber"] == DBNull.Value ? null : (object)MedicalRecordNumber);
			}
			case "AccountUid": {
				return (AccountUid);
			}
			case "IsMain": {
				return (Row["IsMain"] == DBNull.Value ? null : (object)IsMain);
			}
			case "InsurancePlan": {
				return (Row["InsurancePlan"] == DBNull.Value ? null : (object)InsurancePlan);
			}
			case "InsuranceCarrier": {
				return (Row["InsuranceCarrier"] == DBNull.Value ? null : (object)InsuranceCarrier);
			}
			case "GenderName": {
				return (Row["GenderName"] == DBNull.Value ? null : (object)GenderName);
			}
			case "GenderAnsi": {
				return (Row["GenderAnsi"] == DBNull.Value ? null : (object)GenderAnsi);
			}
			case "BirthGenderName": {
				return (Row["BirthGenderName"] == DBNull.Value ? null : (object)BirthGenderName);
			}
			case "BirthGenderAnsi": {
				return (Row["BirthGenderAnsi"] == DBNull.Value ? null : (object)BirthGenderAnsi);
			}
			default:
				return base.GetProperty(propName);
			}
		}

	}

    /// <summary>
    /// Turns a relation of an owning entity into typed lists. Each helper asks the context's
    /// EntityMapFactory for an empty ViewFindPatientHeaderDetails list and lets the base copy the
    /// related objects into it, so every call returns a new list.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindPatientHeaderDetailsRelation : ObjectRelationBase<ViewFindPatientHeaderDetails> {
		

		public ViewFindPatientHeaderDetailsRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo,aRelation) {}
		
		public ViewFindPatientHeaderDetailsRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<ViewFindPatientHeaderDetails> GetReadOnlyList() {
			IEntityObjectList<ViewFindPatientHeaderDetails> results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientHeaderDetails>();
			CopyToListAndMakeReadOnly(results);
			return results;
		}

		public IEntityObjectList<ViewFindPatientHeaderDetails> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewFindPatientHeaderDetails> results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientHeaderDetails>();
			CopyToListAndSort(results, propName, dir);
			return results;
		}

		public IEntityObjectList<ViewFindPatientHeaderDetails> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewFindPatientHeaderDetails> results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientHeaderDetails>();
			CopyToListAndSort(results, propertyNames, dir);
			return results;
		}

		public IEntityObjectList<ViewFindPatientHeaderDetails> GetSortedList(IComparer comparer) {
			IEntityObjectList<ViewFindPatientHeaderDetails> results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientHeaderDetails>();
			CopyToListAndSort(results, comparer);
			return results;
		}

		/// <summary>
		/// Casts the base result to the typed list interface; the cast throws InvalidCastException
		/// if the base returns a list of another type.
		/// </summary>
		public IEntityObjectList<ViewFindPatientHeaderDetails> Find(string qualifierFormat, params object[] parameters) { 
		return (IEntityObjectList<ViewFindPatientHeaderDetails>)(base.Find(qualifierFormat,parameters));
		}

    }


    /// <summary>
    /// Loads view rows for one ObjectContext. Its typed methods delegate to ObjectFactoryView and
    /// cast the results to the typed list interface.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindPatientHeaderDetailsFactory : ObjectFactoryView<ViewFindPatientHeaderDetails> {
		
		public ViewFindPatientHeaderDetailsFactory(ObjectContext context) : base(context) {}
		
		/// <summary>
		/// Calls ReloadObject with the key value, which is the single PersonUid column listed in
		/// the map's PrimaryKeyColumns.
		/// </summary>
		public ViewFindPatientHeaderDetails ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(arg0 );
		}

		public ViewFindPatientHeaderDetails FindObject(System.Guid arg0) {
		    return (base.FindObject(arg0 ));
		}

		public IEntityObjectList<ViewFindPatientHeaderDetails> Find(Qualifier q) {
			return base.Find(q);
		}

		public IEntityObjectList<ViewFindPatientHeaderDetails> Find(string qualifierFormat, params object[] parameters) {
			// Builds a Qualifier from the format string and its arguments first, then runs the
			// same search as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ViewFindPatientHeaderDetails> FetchEntityList(string sSPName, params object[] args) { 
			return (IEntityObjectList<ViewFindPatientHeaderDetails>)(base.FindStoredProcedure(sSPName,args));
		}

		public IEntityObjectList<ViewFindPatientHeaderDetails> FindAllObjects() {
			return (IEntityObjectList<ViewFindPatientHeaderDetails>)(base.FindAllObjects());
		}

        /// <summary>
        /// Goes through the context rather than through the factory base, unlike the other finders
        /// in this class.
        /// </summary>
        public IEntityObjectList<ViewFindPatientHeaderDetails> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewFindPatientHeaderDetails>)(base.Context.ReplaceEntityList(sSPName, args));
		}

	}

	/// <summary>
	/// Describes the view to the framework: its column names, types, sizes and key, and the
	/// DataTable schema that holds its rows. Its arrays and dictionary are static, so every map
	/// instance returns the same objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindPatientHeaderDetailsMap : EntityMap {

		/// <summary>
		/// A null input yields an empty list; otherwise all of the given objects are added in their
		/// original order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ViewFindPatientHeaderDetails> l = new EntityObjectList<ViewFindPatientHeaderDetails>();
			if (list != null) l.AddRange(list);
			return l;
		}

		public override Type ObjectType { 
			get { return typeof(ViewFindPatientHeaderDetails); }
		}

		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<ViewFindPatientHeaderDetails>); }
		}
	
		public override string TableName { 
			get { return "ViewFindPatientHeaderDetails"; }
		}

		/// <summary>
		/// PersonUid alone is the key. This matches the primary key set in WriteBasicSchema and the
		/// single Guid that the factory's FindObject takes.
		/// </summary>
		private static readonly string[] pkcolumns = {"PersonUid"};

		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Holds the same fifteen names, in the same order, as attributes below; HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = { "PersonUid","FirstName","LastName","Birthdate","SocialSecurityNumber","ExternalID","MedicalRecordNumber","AccountUid","IsMain","InsurancePlan","InsuranceCarrier","GenderName","GenderAnsi","BirthGenderName","BirthGenderAnsi" };

		public override string[] Columns {
			get { return columns; }
		}

 		private static readonly string[] attributes = { "PersonUid","FirstName","LastName","Birthdate","SocialSecurityNumber","ExternalID","MedicalRecordNumber","AccountUid","IsMain","InsurancePlan","InsuranceCarrier","GenderName","GenderAnsi","BirthGenderName","BirthGenderAnsi" };

		public override string[] Attributes {
			get { return attributes; }
		}

		/// <summary>
		/// No relations, unique indexes or large properties are defined. This matches
		/// GetRelationInfos, GetUniqueIndexColumns and IsLargeProperty, which return empty, null
		/// and false.
		/// </summary>
		private static readonly string[] relations = {  };

		public override string[] Relations {
			get { return relations; }
		}

		private static readonly string[] uniqueindexes = { };
	
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every index name, since UniqueIndexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			switch(uniqueIndex) {
			default:
				return null;
			}
		}

		private static readonly string[] largeProperties = {  };

		public override string[] LargeProperties {
			get { return largeProperties; }
		}

		/// <summary>
		/// A single dictionary shared by all map instances, so an entry added through
		/// ExtendedProperties is seen by every caller.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		private static readonly IDictionary<object,Type> classMaps = null;
		
		public override IDictionary<object,Type> ClassMaps {
			get { return classMaps; }
		}
		
		/// <summary>
		/// Returns a new empty Hashtable on each call, so a caller may change it without affecting
		/// later calls.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable(0);			
			return relationInfos;
		}

		public override bool IsView {
			get { return true; }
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

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn {
			get {
				return null;
			}
		}
		
		/// <summary>
		/// Creates a new NewGuidPkInitializer on every call rather than sharing one instance.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Builds the in-memory column layout. The nullable columns set AllowDBNull explicitly, and
		/// assigning PrimaryKey at the end makes PersonUid both unique and non-null in the
		/// DataTable. Birthdate is stored as System.DateTime here, even though the entity exposes
		/// it as NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
	 		DataColumn c; 
									
 			c = table.Columns.Add("PersonUid",typeof(System.Guid));
			c.Unique = true;

 			c = table.Columns.Add("FirstName",typeof(String));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("LastName",typeof(String));			

 			c = table.Columns.Add("Birthdate",typeof(System.DateTime));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("SocialSecurityNumber",typeof(String));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("ExternalID",typeof(String));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("MedicalRecordNumber",typeof(String));
			c.AllowDBNull = true;
			
 			c = table.Columns.Add("AccountUid",typeof(System.Guid));			

 			c = table.Columns.Add("IsMain",typeof(Boolean));			

			c = table.Columns.Add("InsurancePlan",typeof(String));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("InsuranceCarrier",typeof(String));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("GenderName",typeof(String));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("GenderAnsi",typeof(String));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("BirthGenderName",typeof(String));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("BirthGenderAnsi",typeof(String));
			c.AllowDBNull = true;
			
			// Must come after the column adds, because it looks up PersonUid by name in
			// table.Columns.
			table.PrimaryKey = new DataColumn[] {table.Columns["PersonUid"]};
		}

		/// <summary>
		/// Performs a linear, case-sensitive scan of the column names. For example, "PersonUid"
		/// returns true while "personuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string col in columns) { 
				if(col == propName) { return true; };
			}
			return false;
		}

		/// <summary>
		/// True for the same four columns that the entity's IsComplete tests; every other name,
		/// including an unknown one, is reported as optional.
		/// </summary>
		public override bool IsRequired(string propName) { 
			switch(propName) {
			case "PersonUid": {
				return true;
			}
			case "LastName": {
				return true;
			}
			case "AccountUid": {
				return true;
			}
			case "IsMain": {
				return true;
			}
			default:
				return false;
			}
		}

		public override bool IsHidden(string propName) { 
			switch(propName) {
			default:
				return false;
			}
		}

		public override bool IsLargeProperty(string propName) { 
			switch(propName) {
			default:
				return false;
			}
		}

		/// <summary>
		/// Gives the character limit of each VARCHAR column listed by GetPropertyTypeName. Guid,
		/// date and bit columns fall through to the default of -1, as do unknown names. For
		/// example, SocialSecurityNumber gives 11 and Birthdate gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
			case "FirstName": {
				return 50;
			}
			case "LastName": {
				return 50;
			}
			case "SocialSecurityNumber": {
				return 11;
			}
			case "ExternalID": {
				return 25;
			}
			case "MedicalRecordNumber": {
				return 25;
			}
			case "InsurancePlan": {
				return 100;
			}
			case "InsuranceCarrier": {
				return 100;
			}
			case "GenderName": {
				return 50;
			}
			case "GenderAnsi": {
				return 10;
			}
			case "BirthGenderName": {
				return 50;
			}
			case "BirthGenderAnsi": {
				return 10;
			}
			default:
				return -1;
			}
		}

		/// <summary>
		/// Scale and precision are -1 for every name, since none of the view's columns is numeric.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch(propName) {
			default:
				return -1;
			}
		}

		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
			default:
				return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			default:
				return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
		/// falling back to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
			case "PersonUid": {
				return "UNIQUEIDENTIFIER";
			}
			case "FirstName": {
				return "VARCHAR";
			}
			case "LastName": {
				return "VARCHAR";
			}
			case "Birthdate": {
				return "DATE";
			}
			case "SocialSecurityNumber": {
				return "VARCHAR";
			}
			case "ExternalID": {
				return "VARCHAR";
			}
			case "MedicalRecordNumber": {
				return "VARCHAR";
			}
			case "AccountUid": {
				return "UNIQUEIDENTIFIER";
			}
			case "IsMain": {
				return "BIT";
			}
			case "InsurancePlan": {
				return "VARCHAR";
			}
			case "InsuranceCarrier": {
				return "VARCHAR";
			}
			case "GenderName": {
				return "VARCHAR";
			}
			case "GenderAnsi": {
				return "VARCHAR";
			}
			case "BirthGenderName": {
				return "VARCHAR";
			}
			case "BirthGenderAnsi": {
				return "VARCHAR";
			}
			default:
				throw new ApplicationException("Unable to find property "+propName);
			}
		}

		/// <summary>
		/// Reports Birthdate as NeoDate, the type of the entity property, not the DateTime type of
		/// the DataTable column.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch(propName) {
			case "PersonUid": {
				return typeof(System.Guid);
			}
			case "FirstName": {
				return typeof(String);
			}
			case "LastName": {
				return typeof(String);
			}
			case "Birthdate": {
				return typeof(NeoDate);
			}
			case "SocialSecurityNumber": {
				return typeof(String);
			}
			case "ExternalID": {
				return typeof(String);
			}
			case "MedicalRecordNumber": {
				return typeof(String);
			}
			case "AccountUid": {
				return typeof(System.Guid);
			}
			case "IsMain": {
				return typeof(Boolean);
			}
			case "InsurancePlan": {
				return typeof(String);
			}
			case "InsuranceCarrier": {
				return typeof(String);
			}
			case "GenderName": {
				return typeof(String);
			}
			case "GenderAnsi": {
				return typeof(String);
			}
			case "BirthGenderName": {
				return typeof(String);
			}
			case "BirthGenderAnsi": {
				return typeof(String);
			}
			default:
				return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			default: 
				return null;
			}
		}

		/// <summary>
		/// Throws for every name, including the view's own columns, so this map provides no XML
		/// root names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new ApplicationException("Unable to find property "+propName);
		}

	}
	
}
