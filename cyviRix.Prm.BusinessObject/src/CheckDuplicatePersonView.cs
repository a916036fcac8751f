/*
 * Wraps rows of the CheckDuplicatePerson database view as Neo entity objects, covering a person's
 * name, birthdate, identifiers, address, phone and patient or responsible-party flags.
 * CheckDuplicatePersonBase reads each column from its DataRow by name, and its GetProperty and
 * ...Null members turn DBNull into a C# null. CheckDuplicatePersonFactory loads these entities by
 * PersonUid, by qualifier or through a stored procedure, and CheckDuplicatePersonRelation copies
 * related entities into typed lists. CheckDuplicatePersonMap describes the view to the framework:
 * its columns, PersonUid as the key, the .NET and SQL types, the maximum sizes and the DataTable
 * layout built by WriteBasicSchema. The same 21 column names repeat in every array and switch
 * here, so adding or renaming a column means editing all of them together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region Object
    
	/// <summary>
	/// Entity base for one row of the view. Every property getter looks up its cell by a string
	/// name, so each name must match an entry in CheckDuplicatePersonMap.columns and a column
	/// created in WriteBasicSchema, or the lookup fails at run time.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CheckDuplicatePersonBase : Neo.Framework.EntityObject<CheckDuplicatePerson>
    {
        #region Constructor
        /// <summary>
        /// Passes the DataRow this entity reads and the ObjectContext whose EntityObjectLock guards
        /// the null checks straight to the EntityObject constructor.
        /// </summary>
        public CheckDuplicatePersonBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            var isCreated = this.IsCreated;
        }
        #endregion

        #region Columns
              
        /// <summary>
        /// Key of the row. GetProperty returns this value as read, with no DBNull check, unlike
        /// every other column.
        /// </summary>
        public virtual Guid PersonUid
        {
            get { return GetRowValue<Guid>("PersonUid"); }
        }
                      
        public virtual string Prefix
        {
            get { return GetRowValue<string>("Prefix"); }
        }
                      
        public virtual string FirstName
        {
            get { return GetRowValue<string>("FirstName"); }
        }
                      
        public virtual string MiddleName
        {
            get { return GetRowValue<string>("MiddleName"); }
        }
                      
        public virtual string LastName
        {
            get { return GetRowValue<string>("LastName"); }
        }
                      
        public virtual string Suffix
        {
            get { return GetRowValue<string>("Suffix"); }
        }
                      
        /// <summary>
        /// Read as NeoDate through GetRowValue, while WriteBasicSchema stores this column as
        /// System.DateTime.
        /// </summary>
        public virtual NeoDate Birthdate
        {
            get { return GetRowValue<NeoDate>("Birthdate"); }
        }
                      
        public virtual string SocialSecurityNumber
        {
            get { return GetRowValue<string>("SocialSecurityNumber"); }
        }
                      
        public virtual string DriverLicenseNumber
        {
            get { return GetRowValue<string>("DriverLicenseNumber"); }
        }
                      
        public virtual string DriverLicenseState
        {
            get { return GetRowValue<string>("DriverLicenseState"); }
        }
                      
        public virtual string Address1
        {
            get { return GetRowValue<string>("Address1"); }
        }
                      
        public virtual string Address2
        {
            get { return GetRowValue<string>("Address2"); }
        }
                      
        public virtual string City
        {
            get { return GetRowValue<string>("City"); }
        }
                      
        public virtual string State
        {
            get { return GetRowValue<string>("State"); }
        }
                      
        public virtual string Zip
        {
            get { return GetRowValue<string>("Zip"); }
        }
                      
        public virtual string PhoneNumber
        {
            get { return GetRowValue<string>("PhoneNumber"); }
        }
                      
        public virtual string PatientExternalID
        {
            get { return GetRowValue<string>("PatientExternalID"); }
        }
                      
        public virtual string MedicalRecordNumber
        {
            get { return GetRowValue<string>("MedicalRecordNumber"); }
        }
                      
        public virtual string ResponsiblePartyExternalID
        {
            get { return GetRowValue<string>("ResponsiblePartyExternalID"); }
        }
                      
        /// <summary>
        /// A plain bool, so it cannot show a NULL cell. Callers that must tell NULL from false use
        /// IsPatientNull or GetProperty.
        /// </summary>
        public virtual bool IsPatient
        {
            get { return GetRowValue<bool>("IsPatient"); }
        }
        /// <summary>
        /// Checks the raw cell under the read lock keyed by emap.TableName. A NULL cell gives null,
        /// and a stored true gives true through the IsPatient getter.
        /// </summary>
        public virtual bool? IsPatientNull
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["IsPatient"] == DBNull.Value ? (bool?)null : IsPatient; }); }
        }
                      
        public virtual bool IsResponsibleParty
        {
            get { return GetRowValue<bool>("IsResponsibleParty"); }
        }
        /// <summary>
        /// Same pattern as IsPatientNull: null for a DBNull cell, otherwise the value read by
        /// IsResponsibleParty.
        /// </summary>
        public virtual bool? IsResponsiblePartyNull
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { return Row["IsResponsibleParty"] == DBNull.Value ? (bool?)null : IsResponsibleParty; }); }
        }
                      
        #endregion

        #region Methods

        /// <summary>
        /// Answers from the raw row cell under the read lock. A name not in the switch returns
        /// false instead of throwing, so a misspelled property name looks like a non-null value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { 
                switch (propName)
        	    {
			        case "PersonUid": return Row["PersonUid"] == DBNull.Value;
			        case "Prefix": return Row["Prefix"] == DBNull.Value;
			        case "FirstName": return Row["FirstName"] == DBNull.Value;
			        case "MiddleName": return Row["MiddleName"] == DBNull.Value;
			        case "LastName": return Row["LastName"] == DBNull.Value;
			        case "Suffix": return Row["Suffix"] == DBNull.Value;
			        case "Birthdate": return Row["Birthdate"] == DBNull.Value;
			        case "SocialSecurityNumber": return Row["SocialSecurityNumber"] == DBNull.Value;
			        case "DriverLicenseNumber": return Row["DriverLicenseNumber"] == DBNull.Value;
			        case "DriverLicenseState": return Row["DriverLicenseState"] == DBNull.Value;
			        case "Address1": return Row["Address1"] == DBNull.Value;
			        case "Address2": return Row["Address2"] == DBNull.Value;
			        case "City": return Row["City"] == DBNull.Value;
			        case "State": return Row["State"] == DBNull.Value;
			        case "Zip": return Row["Zip"] == DBNull.Value;
			        case "PhoneNumber": return Row["PhoneNumber"] == DBNull.Value;
			        case "PatientExternalID": return Row["PatientExternalID"] == DBNull.Value;
			        case "MedicalRecordNumber": return Row["MedicalRecordNumber"] == DBNull.Value;
			        case "ResponsiblePartyExternalID": return Row["ResponsiblePartyExternalID"] == DBNull.Value;
			        case "IsPatient": return Row["IsPatient"] == DBNull.Value;
			        case "IsResponsibleParty": return Row["IsResponsibleParty"] == DBNull.Value;
		            default: return false;
	            } });
        }

        /// <summary>
        /// Reports every instance as complete, whichever columns hold DBNull.
        /// </summary>
        public override bool IsComplete { get { return true; } }

        /// <summary>
        /// Generic by-name accessor that gives null in place of DBNull, so callers never see
        /// DBNull.Value. Names outside this view's columns go to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
    	    {
			    // No DBNull test on this branch, even though WriteBasicSchema lets this column
			    // hold NULL.
			    case "PersonUid": return PersonUid;
			    case "Prefix": return (Row["Prefix"] == DBNull.Value) ? null : Prefix;
			    case "FirstName": return (Row["FirstName"] == DBNull.Value) ? null : FirstName;
			    case "MiddleName": return (Row["MiddleName"] == DBNull.Value) ? null : MiddleName;
			    case "LastName": return (Row["LastName"] == DBNull.Value) ? null : LastName;
			    case "Suffix": return (Row["Suffix"] == DBNull.Value) ? null : Suffix;
			    case "Birthdate": return (Row["Birthdate"] == DBNull.Value) ? null : Birthdate;
			    case "SocialSecurityNumber": return (Row["SocialSecurityNumber"] == DBNull.Value) ? null : SocialSecurityNumber;
			    case "DriverLicenseNumber": return (Row["DriverLicenseNumber"] == DBNull.Value) ? null : DriverLicenseNumber;
			    case "DriverLicenseState": return (Row["DriverLicenseState"] == DBNull.Value) ? null : DriverLicenseState;
			    case "Address1": return (Row["Address1"] == DBNull.Value) ? null : Address1;
			    case "Address2": return (Row["Address2"] == DBNull.Value) ? null : Address2;
			    case "City": return (Row["City"] == DBNull.Value) ? null : City;
			    case "State": return (Row["State"] == DBNull.Value) ? null : State;
			    case "Zip": return (Row["Zip"] == DBNull.Value) ? null : Zip;
			    case "PhoneNumber": return (Row["PhoneNumber"] == DBNull.Value) ? null : PhoneNumber;
			    case "PatientExternalID": return (Row["PatientExternalID"] == DBNull.Value) ? null : PatientExternalID;
			    case "MedicalRecordNumber": return (Row["MedicalRecordNumber"] == DBNull.Value) ? null : MedicalRecordNumber;
			    case "ResponsiblePartyExternalID": return (Row["ResponsiblePartyExternalID"] == DBNull.Value) ? null : ResponsiblePartyExternalID;
			    // The cast to Nullable<bool> gives the conditional a type that admits null. The
			    // boxed result is therefore either null or a bool.
			    case "IsPatient": return (Row["IsPatient"] == DBNull.Value) ? null : (Nullable<bool>)IsPatient;
			    case "IsResponsibleParty": return (Row["IsResponsibleParty"] == DBNull.Value) ? null : (Nullable<bool>)IsResponsibleParty;
                default: return base.GetProperty(propName);
	        }
        }
        #endregion
    }
    #endregion

    #region Relation
    /// <summary>
    /// The relation object for CheckDuplicatePerson.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CheckDuplicatePersonRelation : Neo.Framework.ObjectRelationBase<CheckDuplicatePerson>
	{
		/// <summary>
		/// Forwards the owning entity and the relation name to ObjectRelationBase.
		/// </summary>
		public CheckDuplicatePersonRelation(Neo.Core.IEntityObject eo, string aRelation)  : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Same as the other constructor, but also passes the update and delete Rule values through
		/// unchanged.
		/// </summary>
		public CheckDuplicatePersonRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)  : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Declared with new, so it hides the base method. A call made through a base-typed
		/// reference runs the base version instead. It builds an empty typed list from
		/// EntityMapFactory, then CopyToListAndMakeReadOnly fills and locks it.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CheckDuplicatePerson> GetReadOnlyList ()
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CheckDuplicatePerson>();
            CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Same list-building step as GetReadOnlyList, but the copy is sorted by one property name
		/// in the given direction.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CheckDuplicatePerson> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CheckDuplicatePerson>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		/// Sorts by several property names in order, all in the same direction.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CheckDuplicatePerson> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CheckDuplicatePerson>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Sorting follows the supplied IComparer instead of property names.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CheckDuplicatePerson> GetSortedList(System.Collections.IComparer comparer)
		{
			var aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<CheckDuplicatePerson>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Narrows the untyped base result with a cast. If the base returns another list type, the
		/// cast throws InvalidCastException.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CheckDuplicatePerson> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<CheckDuplicatePerson>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion

	#region Factory
    /// <summary>
    /// The factory object for CheckDuplicatePerson. 
    /// </summary> 
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CheckDuplicatePersonFactory : Neo.Framework.ObjectFactoryView<CheckDuplicatePerson> 
	{
		/// <summary>
		/// Binds the factory to a context. Every lookup below runs against it.
		/// </summary>
		public CheckDuplicatePersonFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Wraps the single Guid in a one-element key array, matching the single entry in
		/// pkcolumns, and calls ReloadObject.
		/// </summary>
		public new CheckDuplicatePerson ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		/// <summary>
		/// Looks up by key using the same one-element array as ReplaceObject, through
		/// base.FindObject.
		/// </summary>
		public new CheckDuplicatePerson FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		/// <summary>
		/// Hides the base Find so callers get the typed list without a cast.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CheckDuplicatePerson> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then takes the same path as
		/// Find(Qualifier).
		/// </summary>
		public new Neo.Core.IEntityObjectList<CheckDuplicatePerson> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		/// <summary>
		/// Runs the named stored procedure with args through FindStoredProcedure and casts the
		/// result to the typed list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CheckDuplicatePerson> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<CheckDuplicatePerson>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Returns every row the base factory finds, cast to the typed list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CheckDuplicatePerson> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<CheckDuplicatePerson>)base.FindAllObjects();
		}
		/// <summary>
		/// Goes through Context.ReplaceEntityList directly instead of a factory base method, then
		/// casts the result.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CheckDuplicatePerson> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<CheckDuplicatePerson>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion

    #region EntityMap
    /// <summary>
    /// An EntityMap object for the CheckDuplicatePerson view.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CheckDuplicatePersonMap : Neo.Framework.EntityMap 
	{
		/// <summary>
		/// One key column, so each key array built by the factory has exactly one element.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"PersonUid"};
		/// <summary>
		/// Column order matches the order WriteBasicSchema adds columns. HasColumn scans this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[]{"PersonUid", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "Birthdate", "SocialSecurityNumber", "DriverLicenseNumber", "DriverLicenseState", "Address1", "Address2", "City", "State", "Zip", "PhoneNumber", "PatientExternalID", "MedicalRecordNumber", "ResponsiblePartyExternalID", "IsPatient", "IsResponsibleParty"};
		/// <summary>
		/// Holds the same 21 names as columns, in the same order.
		/// </summary>
		private static readonly string[] attributes = new string[]{"PersonUid", "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "Birthdate", "SocialSecurityNumber", "DriverLicenseNumber", "DriverLicenseState", "Address1", "Address2", "City", "State", "Zip", "PhoneNumber", "PatientExternalID", "MedicalRecordNumber", "ResponsiblePartyExternalID", "IsPatient", "IsResponsibleParty"};
		/// <summary>
		/// Empty, which agrees with GetRelationInfos returning an empty table and
		/// GetPropertyRelationInfo returning null.
		/// </summary>
		private static readonly string[] relations = new string[0];
        /// <summary>
        /// No unique indexes are declared, so GetUniqueIndexColumns has nothing to look up.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// Static, so every map instance shares this one dictionary, and any entry added through
		/// ExtendedProperties is seen by all of them.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary ();
		/// <summary>
		/// Null rather than empty, so ClassMaps returns null and callers must handle that.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// A null input yields an empty list. Otherwise all given entities are added in their
        /// enumeration order.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			var aList = new Neo.Framework.EntityObjectList<CheckDuplicatePerson>();
			if (list != null)
				aList.AddRange(list);
			return aList;
		}
		public override System.Type ObjectType
		{
			get 
			{
				return typeof(CheckDuplicatePerson);
			}
		}

		public override System.Type ObjectTypeList
		{
			get 
			{
				return typeof(Neo.Framework.EntityObjectList<CheckDuplicatePerson>);
			}
		}

		/// <summary>
		/// Name of the view as used by the framework.
		/// </summary>
		public override string TableName
		{
			get 
			{
				return "CheckDuplicatePerson";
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

		public override string[] LargeProperties
		{
			get 
			{ 
				return largeProperties; 
			}
		}

		public override IDictionary<object, System.Type> ClassMaps
		{
			get 
			{ 
				return classMaps; 
			}
		}

		/// <summary>
		/// Tells the framework this map describes a view rather than a table.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// No custom update, insert or delete command is supplied, so the framework's own command
		/// handling applies.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns a new NewGuidPkInitializer on every call.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
		/// <summary>
		/// Empty suffix for this map's database name.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		public override string ClassMapColumn
		{
			get { return null; }
		}

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any index name, which agrees with uniqueindexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds a new, empty Hashtable on each call, so the map reports no relations.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relinfo = new Hashtable(0);
			return relinfo ;
		}

		/// <summary>
		/// Defines the in-memory DataTable that entity rows live in. Every column is nullable, and
		/// Birthdate is typed DateTime here while GetPropertyType reports NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			var propertyPersonUid = table.Columns.Add("PersonUid", typeof(System.Guid)); 
			// Makes PersonUid unique within the table, on top of its role as the key below.
			propertyPersonUid.Unique = true;
			propertyPersonUid.AllowDBNull = true;
			var propertyPrefix = table.Columns.Add("Prefix", typeof(System.String)); 
			propertyPrefix.AllowDBNull = true;
			var propertyFirstName = table.Columns.Add("FirstName", typeof(System.String)); 
			propertyFirstName.AllowDBNull = true;
			var propertyMiddleName = table.Columns.Add("MiddleName", typeof(System.String)); 
			propertyMiddleName.AllowDBNull = true;
			var propertyLastName = table.Columns.Add("LastName", typeof(System.String)); 
			propertyLastName.AllowDBNull = true;
			var propertySuffix = table.Columns.Add("Suffix", typeof(System.String)); 
			propertySuffix.AllowDBNull = true;
			// The row stores System.DateTime. The Birthdate getter reads it back as NeoDate.
			var propertyBirthdate = table.Columns.Add("Birthdate", typeof(System.DateTime)); 
			propertyBirthdate.AllowDBNull = true;
			var propertySocialSecurityNumber = table.Columns.Add("SocialSecurityNumber", typeof(System.String)); 
			propertySocialSecurityNumber.AllowDBNull = true;
			var propertyDriverLicenseNumber = table.Columns.Add("DriverLicenseNumber", typeof(System.String)); 
			propertyDriverLicenseNumber.AllowDBNull = true;
			var propertyDriverLicenseState = table.Columns.Add("DriverLicenseState", typeof(System.String)); 
			propertyDriverLicenseState.AllowDBNull = true;
			var propertyAddress1 = table.Columns.Add("Address1", typeof(System.String)); 
			propertyAddress1.AllowDBNull = true;
			var propertyAddress2 = table.Columns.Add("Address2", typeof(System.String)); 
			propertyAddress2.AllowDBNull = true;
			var propertyCity = table.Columns.Add("City", typeof(System.String)); 
			propertyCity.AllowDBNull = true;
			var propertyState = table.Columns.Add("State", typeof(System.String)); 
			propertyState.AllowDBNull = true;
			var propertyZip = table.Columns.Add("Zip", typeof(System.String)); 
			propertyZip.AllowDBNull = true;
			var propertyPhoneNumber = table.Columns.Add("PhoneNumber", typeof(System.String)); 
			propertyPhoneNumber.AllowDBNull = true;
			var propertyPatientExternalID = table.Columns.Add("PatientExternalID", typeof(System.String)); 
			propertyPatientExternalID.AllowDBNull = true;
			var propertyMedicalRecordNumber = table.Columns.Add("MedicalRecordNumber", typeof(System.String)); 
			propertyMedicalRecordNumber.AllowDBNull = true;
			var propertyResponsiblePartyExternalID = table.Columns.Add("ResponsiblePartyExternalID", typeof(System.String)); 
			propertyResponsiblePartyExternalID.AllowDBNull = true;
			var propertyIsPatient = table.Columns.Add("IsPatient", typeof(System.Boolean)); 
			propertyIsPatient.AllowDBNull = true;
			var propertyIsResponsibleParty = table.Columns.Add("IsResponsibleParty", typeof(System.Boolean)); 
			propertyIsResponsibleParty.AllowDBNull = true;
			// Makes PersonUid the DataTable key, which the table then uses to identify rows.
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["PersonUid"]}; 
			// Sets AllowDBNull again after the key assignment, so the key assignment does not
			// decide this column's final nullability.
			table.Columns["PersonUid"].AllowDBNull = true;
			
        }

		/// <summary>
		/// Linear, ordinal and case-sensitive search of columns. For example, "PersonUid" returns
		/// true and "personuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
				if (s == propName)
					return true;
			return false;
		}

		/// <summary>
		/// No property is marked required. Any name, known or not, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
    	    switch (propName)
    	    {
	            default: return false;
	        }
		}

		/// <summary>
		/// No property is hidden. Any name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
    	    switch (propName)
    	    {
	            default: return false;
	        }
		}

		/// <summary>
		/// No large properties, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
    	    switch (propName)
    	    {
	            default: return false;
	        }
		}

        /// <summary>
        /// Maximum length for each string column, with -1 for every other name. For example,
        /// "State" gives 3, and "Birthdate", "IsPatient" or an unknown name gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
    	    {
			    case "Prefix": return 25;
			    case "FirstName": return 50;
			    case "MiddleName": return 50;
			    case "LastName": return 50;
			    case "Suffix": return 50;
			    case "SocialSecurityNumber": return 11;
			    case "DriverLicenseNumber": return 25;
			    case "DriverLicenseState": return 3;
			    case "Address1": return 100;
			    case "Address2": return 100;
			    case "City": return 25;
			    case "State": return 3;
			    case "Zip": return 10;
			    case "PhoneNumber": return 22;
			    case "PatientExternalID": return 25;
			    case "MedicalRecordNumber": return 25;
			    case "ResponsiblePartyExternalID": return 25;
			    default: return -1;
		    }
        }

        /// <summary>
        /// No property declares a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
    	    {
			    default: return -1;
            }
        }

        /// <summary>
        /// No property declares a precision, so every name gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
    	    {
			    default: return -1;
            }
        }

        /// <summary>
        /// No DateTime handling is set for any property, including Birthdate.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
    	    {
			    default: return Neo.Core.DateTimeBehavior.None;
            }
        }

		/// <summary>
		/// SQL type name for each column. An unknown name throws ApplicationException here, whereas
		/// GetPropertyType falls back to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
    	    switch (propName)
    	    {
			    case "PersonUid": return "UNIQUEIDENTIFIER";
			    case "Prefix": return "VARCHAR";
			    case "FirstName": return "VARCHAR";
			    case "MiddleName": return "VARCHAR";
			    case "LastName": return "VARCHAR";
			    case "Suffix": return "VARCHAR";
			    case "Birthdate": return "DATE";
			    case "SocialSecurityNumber": return "VARCHAR";
			    case "DriverLicenseNumber": return "VARCHAR";
			    case "DriverLicenseState": return "VARCHAR";
			    case "Address1": return "VARCHAR";
			    case "Address2": return "VARCHAR";
			    case "City": return "VARCHAR";
			    case "State": return "VARCHAR";
			    case "Zip": return "VARCHAR";
			    case "PhoneNumber": return "VARCHAR";
			    case "PatientExternalID": return "VARCHAR";
			    case "MedicalRecordNumber": return "VARCHAR";
			    case "ResponsiblePartyExternalID": return "VARCHAR";
			    case "IsPatient": return "BIT";
			    case "IsResponsibleParty": return "BIT";
	            default: throw new System.ApplicationException("Unable to find property " + propName);
	        }
		}

		/// <summary>
		/// .NET type of each property. It reports NeoDate for Birthdate even though the DataTable
		/// column is DateTime, and unknown names go to base.GetPropertyType.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
    	    switch (propName)
    	    {
			    case "PersonUid": return typeof(System.Guid);
			    case "Prefix": return typeof(System.String);
			    case "FirstName": return typeof(System.String);
			    case "MiddleName": return typeof(System.String);
			    case "LastName": return typeof(System.String);
			    case "Suffix": return typeof(System.String);
			    case "Birthdate": return typeof(Neo.Core.NeoDate);
			    case "SocialSecurityNumber": return typeof(System.String);
			    case "DriverLicenseNumber": return typeof(System.String);
			    case "DriverLicenseState": return typeof(System.String);
			    case "Address1": return typeof(System.String);
			    case "Address2": return typeof(System.String);
			    case "City": return typeof(System.String);
			    case "State": return typeof(System.String);
			    case "Zip": return typeof(System.String);
			    case "PhoneNumber": return typeof(System.String);
			    case "PatientExternalID": return typeof(System.String);
			    case "MedicalRecordNumber": return typeof(System.String);
			    case "ResponsiblePartyExternalID": return typeof(System.String);
			    case "IsPatient": return typeof(System.Boolean);
			    case "IsResponsibleParty": return typeof(System.Boolean);
	            default: return base.GetPropertyType(propName);
	        }
		}

		/// <summary>
		/// Every name gives null because the view has no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
    	    switch (propName)
    	    {
	            default: return null;
	        }
		}

        /// <summary>
        /// Throws for every name, including ones in columns, so no property of this map has an XML
        /// root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
	}
	#endregion
}
