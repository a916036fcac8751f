/*
 * Supplies the entity framework with fixed metadata for a read-only view of prescriber records.
 * The metadata covers 62 columns with their .NET and SQL types, character limits, required flags
 * and date handling, plus a single Guid primary key. The view has no relations, unique indexes,
 * large properties or subclass mapping. All data is held in static readonly fields or returned as
 * constants, so every instance of the map reports the same answers. The column names are repeated
 * in several places: the columns and attributes arrays, WriteBasicSchema and each name-based
 * switch. Adding, renaming or retyping a column means changing all of them together, or the
 * DataTable and the metadata will disagree.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The class keeps no instance state. Every override returns either a constant or a static
    /// field, so one map object can be shared freely, and creating more instances adds nothing but
    /// a reference.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VieweRxWSPrescriberMap : Neo.Framework.EntityMap
    {
		/// <summary>
		/// The incoming items are handed to AddRange exactly as they are. This method does no type
		/// check or filtering of its own, and it always builds a fresh list, so the caller's
		/// sequence is not kept or changed.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// Always returns a list, never null; a null input gives an empty list.
			EntityObjectList<VieweRxWSPrescriber> el = new EntityObjectList<VieweRxWSPrescriber>();
			if (list != null)
			{
				((EntityObjectCollection<VieweRxWSPrescriber>)el).AddRange(list);
			}
			return el;
		}

		#region properties
		/// <summary>
		/// ObjectType, ObjectTypeList and CreateEntityList must all name the same entity type,
		/// VieweRxWSPrescriber. If one of them changes alone, the framework would build lists whose
		/// element type differs from the objects it loads.
		/// </summary>
		public override Type ObjectType 
        {
            get { return typeof(VieweRxWSPrescriber); }
        }
        public override Type ObjectTypeList
        {
			get { return typeof(EntityObjectList<VieweRxWSPrescriber>); }
        }
        /// <summary>
        /// The database object is found by this exact string, which here is the same as the entity
        /// class name. With the empty DatabaseSuffix it is used unchanged.
        /// </summary>
        public override string TableName 
        {
            get { return "VieweRxWSPrescriber"; }
        }
        /// <summary>
        /// The static array itself is returned, not a copy. A caller that writes into it would
        /// change the key columns for every instance of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
        /// <summary>
        /// The array returned here is the same shared instance, and its order follows the column
        /// order built in WriteBasicSchema.
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }
        public override string[] Attributes
        {
            get { return attributes; }
        }

        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// The value is null rather than an empty dictionary, so any code reading ClassMaps has to
        /// test for null before it looks anything up.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        /// <summary>
        /// Marks the source as a view, so the table name is read as a view name, and with no custom
        /// insert, update or delete commands the records are loaded rather than saved.
        /// </summary>
        public override bool IsView{ 
            get { return true; }
        }
        /// <summary>
        /// Together with IsView returning true, this returns false, so the source is reported as a
        /// view and not as the UDF kind.
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }
        /// <summary>
        /// CustomUpdateCommand, CustomInsertCommand and CustomDeleteCommand all return false, so
        /// this map supplies no command of its own for any write operation.
        /// </summary>
        public override bool CustomUpdateCommand 
        {
            get { return false;}
        }
        public override bool CustomInsertCommand 
        {
            get { return false;}
        }
        public override bool CustomDeleteCommand 
        {
            get { return false;}
        }
        /// <summary>
        /// An empty suffix means the table name is used as it stands.
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return "";}
        }
        /// <summary>
        /// The null value here agrees with the null classMaps field, so no column is named for
        /// choosing a subclass.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }
        /// <summary>
        /// The array is empty, so GetUniqueIndexColumns is never given a name that this map lists.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return VieweRxWSPrescriberMap.uniqueindexes; }
        }
		/// <summary>
		/// Returns null for every name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
			return null;
        }
        /// <summary>
        /// The shared StringDictionary starts empty. It is static and mutable, so an entry added
        /// through any instance is seen by all of them.
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return VieweRxWSPrescriberMap.extendedProperties; }
        }
        #endregion properties
        #region methods
        /// <summary>
        /// An empty table means this view has no relations, the same as the relations array and
        /// GetPropertyRelationInfo.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // A new Hashtable with initial capacity 0 is built on every call, so a caller that
            // adds entries to the result does not affect later callers.
            return new System.Collections.Hashtable(0);
        }

        /// <summary>
        /// New keys are fresh Guids, which matches the Guid type of the only primary-key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // A new initializer object is created on each call instead of reusing a shared one.
            return new NewGuidPkInitializer();
        }


	/// <summary>
	/// Column order and types must match the columns array and GetPropertyType. Columns without
	/// AllowDBNull set keep the ADO.NET default, which allows nulls, so only Unique and PrimaryKey
	/// enforce anything here; the four required fields are enforced through IsRequired instead.
	/// </summary>
	protected override void WriteBasicSchema(DataTable table)
	{
		// The Unique flag is redundant with the PrimaryKey set at the end, but the key can only be
		// assigned once the column exists.
		table.Columns.Add("eRxWSPrescriberUid", typeof(System.Guid)).Unique = true;
		table.Columns.Add("PrescriberID", typeof(System.String));
		table.Columns.Add("Name", typeof(System.String)).AllowDBNull = true;
		// Like PrescriberID, both foreign Guid columns keep the ADO.NET default of allowing
		// DBNull, so a missing value passes the DataTable and is caught only through IsRequired.
		table.Columns.Add("eRxWSClinicCenterUid", typeof(System.Guid));
		table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(System.Guid));
		table.Columns.Add("Notes", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("DEA", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("StateLicenseNumber", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("SpecialtyCodePrimary", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PrefixName", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("LastName", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("FirstName", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("MiddleName", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("SuffixName", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("ClinicName", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("AddressLine1", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("AddressLine2", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("City", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("State", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("Zip", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PhonePrimary", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("Fax", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("Email", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PhoneAlt1", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PhoneAlt1Qualifier", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PhoneAlt2", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PhoneAlt2Qualifier", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PhoneAlt3", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PhoneAlt3Qualifier", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PhoneAlt4", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PhoneAlt4Qualifier", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PhoneAlt5", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PhoneAlt5Qualifier", typeof(System.String)).AllowDBNull = true;
		// The three DateTime columns keep the default DataColumn.DateTimeMode of UnspecifiedLocal.
		// The UTC treatment they get comes only from GetPropertyDateTimeBehavior, not from the
		// DataTable.
		table.Columns.Add("ActiveStartTime", typeof(System.DateTime)).AllowDBNull = true;
		table.Columns.Add("ActiveEndTime", typeof(System.DateTime)).AllowDBNull = true;
		table.Columns.Add("ServiceLevel", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PartnerAccount", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("LastModifiedDate", typeof(System.DateTime)).AllowDBNull = true;
		table.Columns.Add("RecordChange", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("OldServiceLevel", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("TextServiceLevel", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("TextServiceLevelChange", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("Version", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("NPI", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("NPILocation", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("SpecialtyType1", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("SpecialtyType2", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("SpecialtyType3", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("SpecialtyType4", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("FileID", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("MedicareNumber", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("MedicaidNumber", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("DentistLicenseNumber", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("UPIN", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PPONumber", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("SocialSecurity", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("PriorAuthorization", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("MutuallyDefined", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("InStoreNCPDPID", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("ReferenceNumberAlt1", typeof(System.String)).AllowDBNull = true;
		table.Columns.Add("ReferenceNumberAlt1Qualifier", typeof(System.String)).AllowDBNull = true;
		// SpecialtyID is the only integer column; GetPropertyPrecision gives it 10 and
		// GetPropertyMaxSize gives it -1.
		table.Columns.Add("SpecialtyID", typeof(int)).AllowDBNull = true;
		// Assigning PrimaryKey sets AllowDBNull to false on eRxWSPrescriberUid. After that, a row
		// with a null key or a duplicate key is rejected by the DataTable itself. This must come
		// last because the column has to exist first.
		table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSPrescriberUid"] };
	}
	#endregion methods

	#region property information
	/// <summary>
	/// A linear, case-sensitive scan of 62 names, so a name that differs only in case returns
	/// false.
	/// </summary>
	public override bool HasColumn(string propName)
	{
	    // A null propName simply returns false, because no entry in columns is null. For example,
	    // "NPI" matches the 44th entry and returns true, while "npi" finds no match and returns
	    // false.
	    foreach (string name in columns)
	    {
	        if (name == propName) return true;
	    }
	    return false;
	}

	/// <summary>
	/// The four non-nullable fields are the key, PrescriberID and the two foreign Guids; Name is
	/// nullable even though it is listed early.
	/// </summary>
	public override bool IsRequired(string propName)
	{
		// The string switch is case-sensitive and has no case for null. So "prescriberid", null
		// and any unknown name all fall through to false.
		switch(propName)
		{
			case "eRxWSPrescriberUid" : return true;
			case "PrescriberID" : return true;
			case "eRxWSClinicCenterUid" : return true;
			case "eRxWSPharmacyClearinghouseUid" : return true;
		}
		return false;
	}

	/// <summary>
	/// False is returned for every name, unknown ones included, so no property of this view is
	/// hidden.
	/// </summary>
	public override bool IsHidden(string propName)
	{
		return false;
	}

	/// <summary>
	/// This always returns false, which agrees with the empty largeProperties array.
	/// </summary>
	public override bool IsLargeProperty(string propName)
	{
		return false;
	}

	/// <summary>
	/// Maximum lengths in characters for the VARCHAR columns. -1 means no limit applies, which
	/// covers the Guid, DateTime and int columns and any unknown name.
	/// </summary>
	public override int GetPropertyMaxSize(string propName)
	{
		// Each of the 55 string columns has a case here, so only the three Guid, three DateTime
		// and one int column take the -1 default. For example, "State" returns 2, "Notes" returns
		// 1024, and "SpecialtyID" or a misspelled "state" returns -1.
		switch(propName)
		{
			case "PrescriberID" : return 13;
			case "Name" : return 100;
			case "Notes" : return 1024;
			case "DEA" : return 25;
			case "StateLicenseNumber" : return 25;
			case "SpecialtyCodePrimary" : return 3;
			case "PrefixName" : return 10;
			case "LastName" : return 35;
			case "FirstName" : return 35;
			case "MiddleName" : return 35;
			case "SuffixName" : return 10;
			case "ClinicName" : return 35;
			case "AddressLine1" : return 35;
			case "AddressLine2" : return 35;
			case "City" : return 35;
			case "State" : return 2;
			case "Zip" : return 11;
			case "PhonePrimary" : return 25;
			case "Fax" : return 25;
			case "Email" : return 80;
			case "PhoneAlt1" : return 25;
			case "PhoneAlt1Qualifier" : return 3;
			case "PhoneAlt2" : return 25;
			// Unlike the other PhoneAltNQualifier columns, which are capped at 3, this one is
			// capped at 25.
			case "PhoneAlt2Qualifier" : return 25;
			case "PhoneAlt3" : return 25;
			case "PhoneAlt3Qualifier" : return 3;
			case "PhoneAlt4" : return 25;
			case "PhoneAlt4Qualifier" : return 3;
			case "PhoneAlt5" : return 25;
			case "PhoneAlt5Qualifier" : return 3;
			case "ServiceLevel" : return 5;
			case "PartnerAccount" : return 35;
			// RecordChange holds a single character.
			case "RecordChange" : return 1;
			case "OldServiceLevel" : return 5;
			case "TextServiceLevel" : return 100;
			case "TextServiceLevelChange" : return 100;
			case "Version" : return 5;
			case "NPI" : return 10;
			case "NPILocation" : return 13;
			case "SpecialtyType1" : return 35;
			case "SpecialtyType2" : return 35;
			case "SpecialtyType3" : return 35;
			case "SpecialtyType4" : return 35;
			case "FileID" : return 35;
			case "MedicareNumber" : return 35;
			case "MedicaidNumber" : return 35;
			case "DentistLicenseNumber" : return 35;
			case "UPIN" : return 35;
			case "PPONumber" : return 35;
			case "SocialSecurity" : return 35;
			case "PriorAuthorization" : return 35;
			case "MutuallyDefined" : return 35;
			case "InStoreNCPDPID" : return 35;
			case "ReferenceNumberAlt1" : return 35;
			case "ReferenceNumberAlt1Qualifier" : return 3;
		}
		return -1;
	}

	/// <summary>
	/// Every name gets -1, because none of the columns is a decimal type that would need a scale.
	/// </summary>
	public override int GetPropertyScale(string propName)
	{
		return -1;
	}

	/// <summary>
	/// Only SpecialtyID has a precision, 10 digits, which is the range of a 32-bit integer.
	/// </summary>
	public override int GetPropertyPrecision(string propName)
	{
		// For example, "SpecialtyID" returns 10, while "PrescriberID", a string with a MaxSize of
		// 13, still returns -1.
		switch(propName)
		{
			case "SpecialtyID" : return 10;
		}
		return -1;
	}

	/// <summary>
	/// The three DateTime columns are handled as UTC in ISO 8601 form; every other property reports
	/// NONE.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		// The names ActiveStartTime, ActiveEndTime and LastModifiedDate must match the three
		// DateTime columns in WriteBasicSchema. A new DateTime column added without a case here
		// would report None.
		switch(propName)
		{
			case "ActiveStartTime" : return DateTimeBehavior.Utc;
			case "ActiveEndTime" : return DateTimeBehavior.Utc;
			case "LastModifiedDate" : return DateTimeBehavior.Utc;
			default : return DateTimeBehavior.None;
		}
	}

	/// <summary>
	/// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
	/// class.
	/// </summary>
	public override string GetPropertyTypeName(string propName)
	{
		// The names are SQL type names, and they must agree with GetPropertyType: UNIQUEIDENTIFIER
		// goes with Guid, VARCHAR with String, DATETIME with DateTime and INTEGER with Int32.
		switch(propName)
		{
			case "eRxWSPrescriberUid" : return "UNIQUEIDENTIFIER";
			case "PrescriberID" : return "VARCHAR";
			case "Name" : return "VARCHAR";
			case "eRxWSClinicCenterUid" : return "UNIQUEIDENTIFIER";
			case "eRxWSPharmacyClearinghouseUid" : return "UNIQUEIDENTIFIER";
			case "Notes" : return "VARCHAR";
			case "DEA" : return "VARCHAR";
			case "StateLicenseNumber" : return "VARCHAR";
			case "SpecialtyCodePrimary" : return "VARCHAR";
			case "PrefixName" : return "VARCHAR";
			case "LastName" : return "VARCHAR";
			case "FirstName" : return "VARCHAR";
			case "MiddleName" : return "VARCHAR";
			case "SuffixName" : return "VARCHAR";
			case "ClinicName" : return "VARCHAR";
			case "AddressLine1" : return "VARCHAR";
			case "AddressLine2" : return "VARCHAR";
			case "City" : return "VARCHAR";
			case "State" : return "VARCHAR";
			case "Zip" : return "VARCHAR";
			case "PhonePrimary" : return "VARCHAR";
			case "Fax" : return "VARCHAR";
			case "Email" : return "VARCHAR";
			case "PhoneAlt1" : return "VARCHAR";
			case "PhoneAlt1Qualifier" : return "VARCHAR";
			case "PhoneAlt2" : return "VARCHAR";
			case "PhoneAlt2Qualifier" : return "VARCHAR";
			case "PhoneAlt3" : return "VARCHAR";
			case "PhoneAlt3Qualifier" : return "VARCHAR";
			case "PhoneAlt4" : return "VARCHAR";
			case "PhoneAlt4Qualifier" : return "VARCHAR";
			case "PhoneAlt5" : return "VARCHAR";
			case "PhoneAlt5Qualifier" : return "VARCHAR";
			case "ActiveStartTime" : return "DATETIME";
			case "ActiveEndTime" : return "DATETIME";
			case "ServiceLevel" : return "VARCHAR";
			case "PartnerAccount" : return "VARCHAR";
			case "LastModifiedDate" : return "DATETIME";
			case "RecordChange" : return "VARCHAR";
			case "OldServiceLevel" : return "VARCHAR";
			case "TextServiceLevel" : return "VARCHAR";
			case "TextServiceLevelChange" : return "VARCHAR";
			case "Version" : return "VARCHAR";
			case "NPI" : return "VARCHAR";
			case "NPILocation" : return "VARCHAR";
			case "SpecialtyType1" : return "VARCHAR";
			case "SpecialtyType2" : return "VARCHAR";
			case "SpecialtyType3" : return "VARCHAR";
			case "SpecialtyType4" : return "VARCHAR";
			case "FileID" : return "VARCHAR";
			case "MedicareNumber" : return "VARCHAR";
			case "MedicaidNumber" : return "VARCHAR";
			case "DentistLicenseNumber" : return "VARCHAR";
			case "UPIN" : return "VARCHAR";
			case "PPONumber" : return "VARCHAR";
			case "SocialSecurity" : return "VARCHAR";
			case "PriorAuthorization" : return "VARCHAR";
			case "MutuallyDefined" : return "VARCHAR";
			case "InStoreNCPDPID" : return "VARCHAR";
			case "ReferenceNumberAlt1" : return "VARCHAR";
			case "ReferenceNumberAlt1Qualifier" : return "VARCHAR";
			case "SpecialtyID" : return "INTEGER";
		}
		// For an unknown name such as "Foo", the message reads "Unable to find property Foo". A
		// null name gives the same text with nothing after it, since concatenating null yields an
		// empty string.
		throw new ApplicationException("Unable to find property "+propName);
	}

	/// <summary>
	/// Must agree with the DataColumn types in WriteBasicSchema. Unknown names are passed to the
	/// base implementation.
	/// </summary>
	public override Type GetPropertyType(string propName)
	{
		// Every one of the 62 names has a case here. The base call is reached only for names this
		// map does not define, and what it returns is up to the base class.
		switch(propName)
		{
			case "eRxWSPrescriberUid" : return typeof(System.Guid);
			case "PrescriberID" : return typeof(System.String);
			case "Name" : return typeof(System.String);
			case "eRxWSClinicCenterUid" : return typeof(System.Guid);
			case "eRxWSPharmacyClearinghouseUid" : return typeof(System.Guid);
			case "Notes" : return typeof(System.String);
			case "DEA" : return typeof(System.String);
			case "StateLicenseNumber" : return typeof(System.String);
			case "SpecialtyCodePrimary" : return typeof(System.String);
			case "PrefixName" : return typeof(System.String);
			case "LastName" : return typeof(System.String);
			case "FirstName" : return typeof(System.String);
			case "MiddleName" : return typeof(System.String);
			case "SuffixName" : return typeof(System.String);
			case "ClinicName" : return typeof(System.String);
			case "AddressLine1" : return typeof(System.String);
			case "AddressLine2" : return typeof(System.String);
			case "City" : return typeof(System.String);
			case "State" : return typeof(System.String);
			case "Zip" : return typeof(System.String);
			case "PhonePrimary" : return typeof(System.String);
			case "Fax" : return typeof(System.String);
			case "Email" : return typeof(System.String);
			case "PhoneAlt1" : return typeof(System.String);
			case "PhoneAlt1Qualifier" : return typeof(System.String);
			case "PhoneAlt2" : return typeof(System.String);
			case "PhoneAlt2Qualifier" : return typeof(System.String);
			case "PhoneAlt3" : return typeof(System.String);
			case "PhoneAlt3Qualifier" : return typeof(System.String);
			case "PhoneAlt4" : return typeof(System.String);
			case "PhoneAlt4Qualifier" : return typeof(System.String);
			case "PhoneAlt5" : return typeof(System.String);
			case "PhoneAlt5Qualifier" : return typeof(System.String);
			case "ActiveStartTime" : return typeof(System.DateTime);
			case "ActiveEndTime" : return typeof(System.DateTime);
			case "ServiceLevel" : return typeof(System.String);
			case "PartnerAccount" : return typeof(System.String);
			case "LastModifiedDate" : return typeof(System.DateTime);
			case "RecordChange" : return typeof(System.String);
			case "OldServiceLevel" : return typeof(System.String);
			case "TextServiceLevel" : return typeof(System.String);
			case "TextServiceLevelChange" : return typeof(System.String);
			case "Version" : return typeof(System.String);
			case "NPI" : return typeof(System.String);
			case "NPILocation" : return typeof(System.String);
			case "SpecialtyType1" : return typeof(System.String);
			case "SpecialtyType2" : return typeof(System.String);
			case "SpecialtyType3" : return typeof(System.String);
			case "SpecialtyType4" : return typeof(System.String);
			case "FileID" : return typeof(System.String);
			case "MedicareNumber" : return typeof(System.String);
			case "MedicaidNumber" : return typeof(System.String);
			case "DentistLicenseNumber" : return typeof(System.String);
			case "UPIN" : return typeof(System.String);
			case "PPONumber" : return typeof(System.String);
			case "SocialSecurity" : return typeof(System.String);
			case "PriorAuthorization" : return typeof(System.String);
			case "MutuallyDefined" : return typeof(System.String);
			case "InStoreNCPDPID" : return typeof(System.String);
			case "ReferenceNumberAlt1" : return typeof(System.String);
			case "ReferenceNumberAlt1Qualifier" : return typeof(System.String);
			case "SpecialtyID" : return typeof(System.Int32);
		}
		// Case matters here too, so "specialtyid" is passed to the base class instead of returning
		// Int32.
		return base.GetPropertyType(propName);
	}

	/// <summary>
	/// Null is returned for every name, which agrees with the empty relations array.
	/// </summary>
	public override RelationInfo GetPropertyRelationInfo(string propName)
	{
		return null;
	}

	/// <summary>
	/// Throws for every name, since this map defines no XML root names.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName)
	{
		// A caller has to avoid this method for this entity or catch the ApplicationException,
		// because no name ever succeeds.
		throw new ApplicationException("Unable to find property "+propName);
	}
	#endregion

	#region private / protected static attributes
	/// <summary>
	/// This is the only key column. Its Guid type is what lets GetPkInitializer produce new keys.
	/// </summary>
	private static readonly string[] pkcolumns =
	{
		"eRxWSPrescriberUid"
	};

	/// <summary>
	/// The order must follow WriteBasicSchema: 62 entries, with the key first and SpecialtyID last.
	/// HasColumn searches this array.
	/// </summary>
	private static readonly string[] columns =
	{
		"eRxWSPrescriberUid",
		"PrescriberID",
		"Name",
		"eRxWSClinicCenterUid",
		"eRxWSPharmacyClearinghouseUid",
		"Notes",
		"DEA",
		"StateLicenseNumber",
		"SpecialtyCodePrimary",
		"PrefixName",
		"LastName",
		"FirstName",
		"MiddleName",
		"SuffixName",
		"ClinicName",
		"AddressLine1",
		"AddressLine2",
		"City",
		"State",
		"Zip",
		"PhonePrimary",
		"Fax",
		"Email",
		"PhoneAlt1",
		"PhoneAlt1Qualifier",
		"PhoneAlt2",
		"PhoneAlt2Qualifier",
		"PhoneAlt3",
		"PhoneAlt3Qualifier",
		"PhoneAlt4",
		"PhoneAlt4Qualifier",
		"PhoneAlt5",
		"PhoneAlt5Qualifier",
		"ActiveStartTime",
		"ActiveEndTime",
		"ServiceLevel",
		"PartnerAccount",
		"LastModifiedDate",
		"RecordChange",
		"OldServiceLevel",
		"TextServiceLevel",
		"TextServiceLevelChange",
		"Version",
		"NPI",
		"NPILocation",
		"SpecialtyType1",
		"SpecialtyType2",
		"SpecialtyType3",
		"SpecialtyType4",
		"FileID",
		"MedicareNumber",
		"MedicaidNumber",
		"DentistLicenseNumber",
		"UPIN",
		"PPONumber",
		"SocialSecurity",
		"PriorAuthorization",
		"MutuallyDefined",
		"InStoreNCPDPID",
		"ReferenceNumberAlt1",
		"ReferenceNumberAlt1Qualifier",
		"SpecialtyID"
	};

	/// <summary>
	/// The same 62 names as columns; every column is a plain attribute because there are no
	/// relations.
	/// </summary>
	private static readonly string[] attributes =
	{
		"eRxWSPrescriberUid",
		"PrescriberID",
		"Name",
		"eRxWSClinicCenterUid",
		"eRxWSPharmacyClearinghouseUid",
		"Notes",
		"DEA",
		"StateLicenseNumber",
		"SpecialtyCodePrimary",
		"PrefixName",
		"LastName",
		"FirstName",
		"MiddleName",
		"SuffixName",
		"ClinicName",
		"AddressLine1",
		"AddressLine2",
		"City",
		"State",
		"Zip",
		"PhonePrimary",
		"Fax",
		"Email",
		"PhoneAlt1",
		"PhoneAlt1Qualifier",
		"PhoneAlt2",
		"PhoneAlt2Qualifier",
		"PhoneAlt3",
		"PhoneAlt3Qualifier",
		"PhoneAlt4",
		"PhoneAlt4Qualifier",
		"PhoneAlt5",
		"PhoneAlt5Qualifier",
		"ActiveStartTime",
		"ActiveEndTime",
		"ServiceLevel",
		"PartnerAccount",
		"LastModifiedDate",
		"RecordChange",
		"OldServiceLevel",
		"TextServiceLevel",
		"TextServiceLevelChange",
		"Version",
		"NPI",
		"NPILocation",
		"SpecialtyType1",
		"SpecialtyType2",
		"SpecialtyType3",
		"SpecialtyType4",
		"FileID",
		"MedicareNumber",
		"MedicaidNumber",
		"DentistLicenseNumber",
		"UPIN",
		"PPONumber",
		"SocialSecurity",
		"PriorAuthorization",
		"MutuallyDefined",
		"InStoreNCPDPID",
		"ReferenceNumberAlt1",
		"ReferenceNumberAlt1Qualifier",
		"SpecialtyID"
	};

	/// <summary>
	/// The array is empty, because this view maps no relations to other entities.
	/// </summary>
	private static readonly string[] relations =
	{
	};

	/// <summary>
	/// The array is empty, so no unique index is declared apart from the primary key.
	/// </summary>
	private static readonly string[] uniqueindexes =
	{
	};

	/// <summary>
	/// The array is empty, which matches IsLargeProperty returning false for every name.
	/// </summary>
	private static readonly string[] largeProperties =
	{
	};

	/// <summary>
	/// StringDictionary treats keys case-insensitively, so entries added later under "Key" and
	/// "key" would land in the same slot.
	/// </summary>
	private static readonly StringDictionary extendedProperties = new StringDictionary();
	#endregion

	#region private / protected static fields
	/// <summary>
	/// A null class map together with a null ClassMapColumn means rows are never split into
	/// subclasses.
	/// </summary>
	private static readonly IDictionary<object, Type> classMaps = null;
    #endregion
}
}
