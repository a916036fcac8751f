/*
 * Describes the ViewFindePAPatient database view to the framework: its table name, its columns and
 * key, its ADO.NET schema and the metadata for each property. The framework reads the static name
 * arrays and the per-property switch methods to build DataTables, check required fields, size
 * limits and SQL types, and map the Phone1–Phone4 and Address columns to XML-backed Phone and
 * Address types. The map reports a view with no relations, no unique indexes, no large properties
 * and no class map column. Key values come from a GUID initializer.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Every member is fixed data or a switch on the property name; the map holds no per-instance
	/// state.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ViewFindePAPatientMap : EntityMap
	{
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list, not null.
			EntityObjectList<ViewFindePAPatient> eolist = new EntityObjectList<ViewFindePAPatient>();
			if (list != null)
				eolist.AddRange(list);
			return eolist;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewFindePAPatient); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewFindePAPatient>); }
		}

		public override string TableName
		{
			get { return "ViewFindePAPatient"; }
		}

		/// <summary>
		/// The single key column, which matches the column WriteBasicSchema makes the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PersonUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// The getter returns this shared static array itself, not a copy. HasColumn also searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "PersonUid", "ExternalID", "Inactive", "FirstName", "LastName", "FullName", "AkaName", "Birthdate", "Deathdate", "AkaFirstName", "AkaLastName", "SocialSecurityNumber", "MedicalRecordNumber", "Phone1", "PhoneNumber", "PhoneTypeName", "PhoneNumberScrubbed", "Address", "Address1", "Address2", "City", "State", "Zip", "Gender", "PhotoAttachmentUid", "Phone2", "PhoneNumber2", "PhoneTypeName2", "Phone3", "PhoneNumber3", "PhoneTypeName3", "Phone4", "PhoneNumber4", "PhoneTypeName4", "PatientExternalID", "Notes", "PatientConditionUid", "PatientCondition", "PatientConditionColor", "ProviderUid", "Provider" };
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Holds the same names, in the same order, as columns.
		/// </summary>
		private static readonly string[] attributes = new string[] { "PersonUid", "ExternalID", "Inactive", "FirstName", "LastName", "FullName", "AkaName", "Birthdate", "Deathdate", "AkaFirstName", "AkaLastName", "SocialSecurityNumber", "MedicalRecordNumber", "Phone1", "PhoneNumber", "PhoneTypeName", "PhoneNumberScrubbed", "Address", "Address1", "Address2", "City", "State", "Zip", "Gender", "PhotoAttachmentUid", "Phone2", "PhoneNumber2", "PhoneTypeName2", "Phone3", "PhoneNumber3", "PhoneTypeName3", "Phone4", "PhoneNumber4", "PhoneTypeName4", "PatientExternalID", "Notes", "PatientConditionUid", "PatientCondition", "PatientConditionColor", "ProviderUid", "Provider" };
		public override string[] Attributes
		{
			get { return attributes; }
		}
		/// <summary>
		/// Empty, matching GetRelationInfos and GetPropertyRelationInfo, which report no relations
		/// either.
		/// </summary>
		private static readonly string[] relations = new string[]  {  };
		public override string[] Relations
		{
			get { return relations; }
		}

		private static readonly string[] uniqueindexes = new string[]  {  };
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		private static readonly string[] largeProperties = new string[]  {  };
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns null for any index name, because uniqueindexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// One empty dictionary, shared by every instance of this map.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Left null, and ClassMapColumn is null as well, so no subclass mapping is described for
		/// this view.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

        /// <summary>
        /// Marks the table name as a view rather than a base table, and not as a
        /// user-defined-function view.
        /// </summary>
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// All three are false, so no custom update, insert or delete command is declared for this
		/// map.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }


		public override string DatabaseSuffix
		{
			get { return "" ; }
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}
		protected override IDictionary GetRelationInfos()
		{
			// A new empty Hashtable is built on each call; a capacity of 0 matches the empty
			// relations array.
			IDictionary dictionary = new Hashtable(0);
			return dictionary;
		}

		public override IPkInitializer GetPkInitializer() {
			// Returns a fresh NewGuidPkInitializer on each call, for the GUID PersonUid key.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// Builds the in-memory DataTable columns with their CLR types and nullability, then
			// sets the key. The column names and order match the columns array.
			DataColumn col;
			// Marked unique here. Setting PrimaryKey at the end also makes the column
			// non-nullable, following ADO.NET rules.
			col = table.Columns.Add("PersonUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			// Inactive and LastName have no explicit AllowDBNull line; their required status is
			// reported through IsRequired.
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("FirstName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastName", typeof(string));
			col = table.Columns.Add("FullName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AkaName", typeof(string));
			col.AllowDBNull = true;
			// Stored as System.DateTime in the DataTable, while GetPropertyType reports NeoDate
			// and GetPropertyTypeName reports DATE for the same column.
			col = table.Columns.Add("Birthdate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("Deathdate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("AkaFirstName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("AkaLastName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("SocialSecurityNumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("MedicalRecordNumber", typeof(string));
			col.AllowDBNull = true;
			// The phone and address columns are plain strings in the DataTable. Their XML SQL type
			// and their Phone and Address property types come from the metadata methods below.
			col = table.Columns.Add("Phone1", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneNumber", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneTypeName", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneNumberScrubbed", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Address", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Address1", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Address2", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("City", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("State", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Zip", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Gender", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhotoAttachmentUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Phone2", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneNumber2", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneTypeName2", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Phone3", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneNumber3", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneTypeName3", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Phone4", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneNumber4", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PhoneTypeName4", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientConditionUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientCondition", typeof(string));
			col.AllowDBNull = true;
			// A nullable int. GetPropertyPrecision gives this column a precision of 10.
			col = table.Columns.Add("PatientConditionColor", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Provider", typeof(string));
			col.AllowDBNull = true;
			// Must run after PersonUid has been added, because it looks the column up by name in
			// the table.
			table.PrimaryKey = new DataColumn[] { table.Columns["PersonUid"] };
		}
		
		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive ordinal match against the column list. For example,
			// "personuid" returns false.
			foreach (string column in columns)
				if (column == propName) return true;
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			// Only PersonUid, Inactive and LastName are required, and every other name, unknown
			// ones included, returns false.
			switch (propName) 
			{
				case "PersonUid" : 
					return true;
				case "Inactive" : 
					return true;
				case "LastName" : 
					return true;
				default : 
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			// No property is hidden; every name reaches the default case.
			switch (propName) 
			{
				default : 
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			// Agrees with the empty largeProperties array: no property is treated as large.
			switch (propName) 
			{
				default : 
					return false;
			}
		}
		
		public override int GetPropertyMaxSize(string propName)
		{
			// Returns the character limit for sized string columns. For example, "State" returns 3
			// and "SocialSecurityNumber" returns 11.
			switch (propName) 
			{
				case "ExternalID" : 
					return 25;
				case "FirstName" : 
					return 50;
				case "LastName" : 
					return 50;
				case "FullName" : 
					return 225;
				case "AkaName" : 
					return 225;
				case "AkaFirstName" : 
					return 50;
				case "AkaLastName" : 
					return 50;
				case "SocialSecurityNumber" : 
					return 11;
				case "MedicalRecordNumber" : 
					return 25;
				case "PhoneNumber" : 
					return 80;
				case "PhoneTypeName" : 
					return 50;
				case "PhoneNumberScrubbed" : 
					// PhoneNumberScrubbed has a much larger limit than the other phone columns,
					// which are capped at 80.
					return 8000;
				case "Address1" : 
					return 100;
				case "Address2" : 
					return 100;
				case "City" : 
					return 35;
				case "State" : 
					return 3;
				case "Zip" : 
					return 10;
				case "Gender" : 
					return 50;
				case "PhoneNumber2" : 
					return 80;
				case "PhoneTypeName2" : 
					return 50;
				case "PhoneNumber3" : 
					return 80;
				case "PhoneTypeName3" : 
					return 50;
				case "PhoneNumber4" : 
					return 80;
				case "PhoneTypeName4" : 
					return 50;
				case "PatientExternalID" : 
					return 25;
				case "Provider" : 
					return 250;
				default : 
					// Columns without a size, such as Guid, bool, date, int, XML and TEXT columns
					// like Notes, return -1. So does any name that is not a column.
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			// No column has a scale, so every name returns -1.
			switch (propName) 
			{
				default : 
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) 
			{
				// The only column with a precision is the int PatientConditionColor; all others
				// return -1.
				case "PatientConditionColor" : 
					return 10;
				default : 
					return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Every property, including Birthdate and Deathdate, is reported with Utc date-time
			// behavior.
			switch (propName) 
			{
				default : 
					return DateTimeBehavior.Utc;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// Returns the SQL type name for each column. Unlike most of the lookups here, an
			// unknown name throws instead of falling back.
			switch (propName) 
			{
				case "PersonUid" : 
					return "UNIQUEIDENTIFIER";
				case "ExternalID" : 
					return "VARCHAR";
				case "Inactive" : 
					return "BIT";
				case "FirstName" : 
					return "VARCHAR";
				case "LastName" : 
					return "VARCHAR";
				case "FullName" : 
					return "VARCHAR";
				case "AkaName" : 
					return "VARCHAR";
				case "Birthdate" : 
					return "DATE";
				case "Deathdate" : 
					return "DATE";
				case "AkaFirstName" : 
					return "VARCHAR";
				case "AkaLastName" : 
					return "VARCHAR";
				case "SocialSecurityNumber" : 
					return "VARCHAR";
				case "MedicalRecordNumber" : 
					return "VARCHAR";
				case "Phone1" : 
					// Phone1–Phone4 and Address are XML in SQL. GetXmlPropertyRootName supplies
					// the root element for each of these five.
					return "XML";
				case "PhoneNumber" : 
					return "VARCHAR";
				case "PhoneTypeName" : 
					return "VARCHAR";
				case "PhoneNumberScrubbed" : 
					return "VARCHAR";
				case "Address" : 
					return "XML";
				case "Address1" : 
					return "VARCHAR";
				case "Address2" : 
					return "VARCHAR";
				case "City" : 
					return "VARCHAR";
				case "State" : 
					return "VARCHAR";
				case "Zip" : 
					return "VARCHAR";
				case "Gender" : 
					return "VARCHAR";
				case "PhotoAttachmentUid" : 
					return "UNIQUEIDENTIFIER";
				case "Phone2" : 
					return "XML";
				case "PhoneNumber2" : 
					return "VARCHAR";
				case "PhoneTypeName2" : 
					return "VARCHAR";
				case "Phone3" : 
					return "XML";
				case "PhoneNumber3" : 
					return "VARCHAR";
				case "PhoneTypeName3" : 
					return "VARCHAR";
				case "Phone4" : 
					return "XML";
				case "PhoneNumber4" : 
					return "VARCHAR";
				case "PhoneTypeName4" : 
					return "VARCHAR";
				case "PatientExternalID" : 
					return "VARCHAR";
				case "Notes" : 
					// Notes and PatientCondition are TEXT, so GetPropertyMaxSize gives them no
					// size.
					return "TEXT";
				case "PatientConditionUid" : 
					return "UNIQUEIDENTIFIER";
				case "PatientCondition" : 
					return "TEXT";
				case "PatientConditionColor" : 
					return "INTEGER";
				case "ProviderUid" : 
					return "UNIQUEIDENTIFIER";
				case "Provider" : 
					return "VARCHAR";
			}
			// Reached only when no case above matched, such as for a misspelled property name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
		public override Type GetPropertyType(string propName)
		{
			// Returns the CLR type seen by entity code, which is not always the DataTable column
			// type: the XML columns map to Phone and Address, and the date columns map to NeoDate.
			switch (propName) 
			{
				case "PersonUid" : 
					return typeof(System.Guid);
				case "ExternalID" : 
					return typeof(string);
				case "Inactive" : 
					return typeof(bool);
				case "FirstName" : 
					return typeof(string);
				case "LastName" : 
					return typeof(string);
				case "FullName" : 
					return typeof(string);
				case "AkaName" : 
					return typeof(string);
				case "Birthdate" : 
					return typeof(Neo.Core.NeoDate);
				case "Deathdate" : 
					return typeof(Neo.Core.NeoDate);
				case "AkaFirstName" : 
					return typeof(string);
				case "AkaLastName" : 
					return typeof(string);
				case "SocialSecurityNumber" : 
					return typeof(string);
				case "MedicalRecordNumber" : 
					return typeof(string);
				case "Phone1" : 
					return typeof(Phone);
				case "PhoneNumber" : 
					return typeof(string);
				case "PhoneTypeName" : 
					return typeof(string);
				case "PhoneNumberScrubbed" : 
					return typeof(string);
				case "Address" : 
					return typeof(Address);
				case "Address1" : 
					return typeof(string);
				case "Address2" : 
					return typeof(string);
				case "City" : 
					return typeof(string);
				case "State" : 
					return typeof(string);
				case "Zip" : 
					return typeof(string);
				case "Gender" : 
					return typeof(string);
				case "PhotoAttachmentUid" : 
					return typeof(System.Guid);
				case "Phone2" : 
					return typeof(Phone);
				case "PhoneNumber2" : 
					return typeof(string);
				case "PhoneTypeName2" : 
					return typeof(string);
				case "Phone3" : 
					return typeof(Phone);
				case "PhoneNumber3" : 
					return typeof(string);
				case "PhoneTypeName3" : 
					return typeof(string);
				case "Phone4" : 
					return typeof(Phone);
				case "PhoneNumber4" : 
					return typeof(string);
				case "PhoneTypeName4" : 
					return typeof(string);
				case "PatientExternalID" : 
					return typeof(string);
				case "Notes" : 
					return typeof(string);
				case "PatientConditionUid" : 
					return typeof(System.Guid);
				case "PatientCondition" : 
					return typeof(string);
				case "PatientConditionColor" : 
					return typeof(int);
				case "ProviderUid" : 
					return typeof(System.Guid);
				case "Provider" : 
					return typeof(string);
			}
			// Unknown names go to EntityMap's own lookup instead of throwing.
			return base.GetPropertyType(propName);
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName) 
			{
				default : 
					return null;
			}
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Only the five XML-typed columns have a root name. The Phone columns share
			// PhoneBase's name, and Address uses AddressBase's.
			switch (propName)
			{
				case "Phone1": return PhoneBase.RootName;
				case "Address": return AddressBase.RootName;
				case "Phone2": return PhoneBase.RootName;
				case "Phone3": return PhoneBase.RootName;
				case "Phone4": return PhoneBase.RootName;
			}
			// Any other name, including plain string columns such as Address1, throws
			// ApplicationException.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
