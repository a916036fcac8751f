/*
 * Describes the ViewReport_Patient view to the framework: its 26 column names, their CLR and
 * database types, string sizes, nullability, and the single Guid key PatientPersonUid. The column
 * list, the attribute list and the per-name switches all repeat the same names, so adding a column
 * means updating each of them and WriteBasicSchema together. The map reports no relations, unique
 * indexes, large properties or class mapping, and IsView is true. Lookups by an unknown name
 * behave differently by method: some return defaults such as false or -1, GetPropertyTypeName
 * throws, and GetPropertyType defers to the base.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewReport_PatientMap : Neo.Framework.EntityMap
	{
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// Builds a new typed list on each call. A null input yields an empty list rather than
			// an error.
			var l = new Neo.Framework.EntityObjectList<ViewReport_Patient>();
			if (list != null)
				l.AddRange(list);
			return l;
		}

        public override System.Type ObjectType { get { return typeof(ViewReport_Patient); } }
        public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ViewReport_Patient>); } }
		public override string TableName { get {  return "ViewReport_Patient"; } }
		/// <summary>
		/// PrimaryKeyColumns returns this static array itself, not a copy. A caller that changes
		/// its contents therefore changes it for every instance of the map.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"PatientPersonUid"};
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// Holds the same 26 names in the same order as attributes below. Columns returns this
		/// shared array directly, and HasColumn searches it.
		/// </summary>
		private static readonly string[] columns = new string[]{
			"PatientPersonUid",
			"MedicalRecordNumber",
			"PatientProviderUid",
			"ProviderFirstName",
			"ProviderLastName",
			"PersonUid",
			"FirstName",
			"MiddleName",
			"LastName",
			"PersonSuffix",
			"Address",
			"PhoneNumber",
			"Email1",
			"LanguageUid",
			"LanguageName",
			"GenderUid",
			"GenderName",
			"RaceUid",
			"RaceName",
			"EthnicityUid",
			"ListEthnicityName",
			"Birthdate",
			"PatientAge",
			"Deathdate",
			"MaritalStatusUid",
			"MaritalStatusName"
		};
        public override string[] Columns{ 
			get {
				return columns;
			} 
		}
		private static readonly string[] attributes = new string[]{
			"PatientPersonUid",
			"MedicalRecordNumber",
			"PatientProviderUid",
			"ProviderFirstName",
			"ProviderLastName",
			"PersonUid",
			"FirstName",
			"MiddleName",
			"LastName",
			"PersonSuffix",
			"Address",
			"PhoneNumber",
			"Email1",
			"LanguageUid",
			"LanguageName",
			"GenderUid",
			"GenderName",
			"RaceUid",
			"RaceName",
			"EthnicityUid",
			"ListEthnicityName",
			"Birthdate",
			"PatientAge",
			"Deathdate",
			"MaritalStatusUid",
			"MaritalStatusName"
		};
        public override string[] Attributes{ 
			get {
				return attributes;
			} 
		}
		private static readonly string[] relations = new string[]{
		};
        public override string[] Relations{ 
			get {
				return relations;
			} 
		}
		private static readonly string[] uniqueindexes = new string[]{
		};
		private static readonly string[] largeProperties = 	new string[]{
		};
        public override string[] LargeProperties { get { return largeProperties; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// No unique indexes exist, so any name returns null rather than an array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		
		private static readonly StringDictionary extendedProperties = 
			new StringDictionary();
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        /// <summary>
        /// Returns a fresh empty Hashtable on each call, matching the empty relations array.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary i = new System.Collections.Hashtable(0); 
			return i;
		}
		/// <summary>
		/// Each call returns a new NewGuidPkInitializer instance.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Only the key column is marked Unique, and it is the one column not explicitly set to
		/// AllowDBNull; every other column accepts DBNull. Birthdate and Deathdate are DateTime
		/// columns here, and PatientAge is int. The column types must match what the entity getters
		/// request from GetRowValue.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = table.Columns.Add("PatientPersonUid", typeof(System.Guid));
			col.Unique = true;
 			col = table.Columns.Add("MedicalRecordNumber", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("PatientProviderUid", typeof(System.Guid)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("ProviderFirstName", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("ProviderLastName", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("PersonUid", typeof(System.Guid)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("FirstName", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("MiddleName", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("LastName", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("PersonSuffix", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("Address", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("PhoneNumber", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("Email1", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("LanguageUid", typeof(System.Guid)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("LanguageName", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("GenderUid", typeof(System.Guid)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("GenderName", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("RaceUid", typeof(System.Guid)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("RaceName", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("EthnicityUid", typeof(System.Guid)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("ListEthnicityName", typeof(string)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("Birthdate", typeof(System.DateTime)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("PatientAge", typeof(int)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("Deathdate", typeof(System.DateTime)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("MaritalStatusUid", typeof(System.Guid)); 
			col.AllowDBNull = true;
 			col = table.Columns.Add("MaritalStatusName", typeof(string)); 
			col.AllowDBNull = true;  
			// Set last because the key column has to exist in the table before it can be named as
			// the PrimaryKey.
			table.PrimaryKey = new DataColumn[]{table.Columns["PatientPersonUid"]};
		}
		public override bool HasColumn(string propName)
		{
			// Linear search with case-sensitive ordinal string equality. For example, "FirstName"
			// returns true but "firstName" returns false.
			foreach(string c in columns) 
			{
				if (c == propName)
					return true;
			}
			return false;
		}
		public override bool IsRequired(string propName)
		{
			// Only the key is required, which matches IsComplete on the entity checking just
			// PatientPersonUid.
			switch (propName) {
				case "PatientPersonUid" :
					return true;
				default:
					return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			switch (propName) {
				default:
					return false;
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch (propName) {
				default:
					return false;
			}
		}
		/// <summary>
		/// Gives lengths for the string columns only. Guid, date and integer columns fall through
		/// to -1; for example, Address gives 255 and Birthdate gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName) {
				case "MedicalRecordNumber" :
					return 25;
				case "ProviderFirstName" :
					return 50;
				case "ProviderLastName" :
					return 50;
				case "FirstName" :
					return 50;
				case "MiddleName" :
					return 50;
				case "LastName" :
					return 50;
				case "PersonSuffix" :
					return 50;
				case "Address" :
					return 255;
				case "PhoneNumber" :
					return 255;
				case "Email1" :
					return 100;
				case "LanguageName" :
					return 50;
				case "GenderName" :
					return 50;
				case "RaceName" :
					return 50;
				case "ListEthnicityName" :
					return 50;
				case "MaritalStatusName" :
					return 50;
			}
			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			switch(propName) {
				default:
					return -1;
			}
		}
		/// <summary>
		/// Only PatientAge has a precision, 10. Every other name, known or not, returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) {
					case "PatientAge" :
						return 10;
				default:
					return -1;
			}
		}
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) {
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType hands them to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) {
				case "PatientPersonUid" :
					return "UNIQUEIDENTIFIER";
				case "MedicalRecordNumber" :
					return "VARCHAR";
				case "PatientProviderUid" :
					return "UNIQUEIDENTIFIER";
				case "ProviderFirstName" :
					return "VARCHAR";
				case "ProviderLastName" :
					return "VARCHAR";
				case "PersonUid" :
					return "UNIQUEIDENTIFIER";
				case "FirstName" :
					return "VARCHAR";
				case "MiddleName" :
					return "VARCHAR";
				case "LastName" :
					return "VARCHAR";
				case "PersonSuffix" :
					return "VARCHAR";
				case "Address" :
					return "VARCHAR";
				case "PhoneNumber" :
					return "VARCHAR";
				case "Email1" :
					return "VARCHAR";
				case "LanguageUid" :
					return "UNIQUEIDENTIFIER";
				case "LanguageName" :
					return "VARCHAR";
				case "GenderUid" :
					return "UNIQUEIDENTIFIER";
				case "GenderName" :
					return "VARCHAR";
				case "RaceUid" :
					return "UNIQUEIDENTIFIER";
				case "RaceName" :
					return "VARCHAR";
				case "EthnicityUid" :
					return "UNIQUEIDENTIFIER";
				case "ListEthnicityName" :
					return "VARCHAR";
				case "Birthdate" :
					return "DATE";
				case "PatientAge" :
					return "INTEGER";
				case "Deathdate" :
					return "DATE";
				case "MaritalStatusUid" :
					return "UNIQUEIDENTIFIER";
				case "MaritalStatusName" :
					return "VARCHAR";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Dates are reported as NeoDate, matching the entity getters, not the DateTime type used
		/// in WriteBasicSchema.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName) {
				case "PatientPersonUid" :
					return typeof (System.Guid);
				case "MedicalRecordNumber" :
					return typeof (string);
				case "PatientProviderUid" :
					return typeof (System.Guid);
				case "ProviderFirstName" :
					return typeof (string);
				case "ProviderLastName" :
					return typeof (string);
				case "PersonUid" :
					return typeof (System.Guid);
				case "FirstName" :
					return typeof (string);
				case "MiddleName" :
					return typeof (string);
				case "LastName" :
					return typeof (string);
				case "PersonSuffix" :
					return typeof (string);
				case "Address" :
					return typeof (string);
				case "PhoneNumber" :
					return typeof (string);
				case "Email1" :
					return typeof (string);
				case "LanguageUid" :
					return typeof (System.Guid);
				case "LanguageName" :
					return typeof (string);
				case "GenderUid" :
					return typeof (System.Guid);
				case "GenderName" :
					return typeof (string);
				case "RaceUid" :
					return typeof (System.Guid);
				case "RaceName" :
					return typeof (string);
				case "EthnicityUid" :
					return typeof (System.Guid);
				case "ListEthnicityName" :
					return typeof (string);
				case "Birthdate" :
					return typeof (Neo.Core.NeoDate);
				case "PatientAge" :
					return typeof (int);
				case "Deathdate" :
					return typeof (Neo.Core.NeoDate);
				case "MaritalStatusUid" :
					return typeof (System.Guid);
				case "MaritalStatusName" :
					return typeof (string);
				default:
					return base.GetPropertyType(propName);
			}
		}
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) {
				default:
					return null;
			}
		}

		/// <summary>
		/// The switch has only a default case, so every name, known or not, throws
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName) {
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Null rather than an empty dictionary; ClassMapColumn below is null as well.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;
        public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Marks this map as a view. The UDF-view flag and the three Custom*Command flags below are
        /// all false.
        /// </summary>
        public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }
	}
}
