/*
 * Describes the read-only FindFacilityPortalPatient view to the entity framework: its name, its
 * ten columns, its key, and each column's CLR type, database type and size. WriteBasicSchema
 * builds the in-memory DataTable, adding every column first and setting PersonUid as the primary
 * key last. The per-property methods each switch on the exact, case-sensitive column name. Unknown
 * names give -1, false or null from most of them, fall to the base class in GetPropertyType, and
 * throw in GetPropertyTypeName and GetXmlPropertyRootName. All arrays and dictionaries are static
 * readonly fields, so every instance of the map shares them.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Mapping for the read-only FindFacilityPortalPatient view, keyed by PersonUid; the column
    /// list, types and sizes must match the entity getters in FindFacilityPortalPatientBase.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FindFacilityPortalPatientMap : EntityMap {
        /// <summary>
        /// A null input yields an empty typed list, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<FindFacilityPortalPatient> newList = new EntityObjectList<FindFacilityPortalPatient>();
            // An empty but non-null input takes this branch and adds nothing, so it gives the same
            // empty list as null.
            if (list != null) {
                ((EntityObjectCollection<FindFacilityPortalPatient>)newList).AddRange(list);
            }
            return newList;
        }

        public override Type ObjectType { get { return typeof(FindFacilityPortalPatient); } }

        public override Type ObjectTypeList { get { return typeof(EntityObjectList<FindFacilityPortalPatient>); } }

        /// <summary>
        /// The view name for this map; the columns array and the type lookups below describe the
        /// columns this name refers to.
        /// </summary>
        public override string TableName { get { return "FindFacilityPortalPatient"; } }

        /// <summary>
        /// Returns the shared static array itself, so a caller that writes into it changes the key
        /// list for every instance of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }

        /// <summary>
        /// The order here is the order WriteBasicSchema adds columns; HasColumn walks this same
        /// array.
        /// </summary>
        public override string[] Columns {
            get {
                return columns;
            }
        }

        public override string[] Attributes {
            get {
                return attributes;
            }
        }

        public override string[] Relations {
            get {
                return relations;
            }
        }

        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }

        /// <summary>
        /// classMaps is null rather than an empty dictionary, so a caller must check for null
        /// before reading it.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }

        /// <summary>
        /// A view with no custom write commands, so the map gives no write path of its own.
        /// </summary>
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix  {get { return whereClauseAddition; } }
        /// <summary>
        /// Null, like ClassMaps, so no column is named for choosing a subclass from row values.
        /// </summary>
        public override string ClassMapColumn { get { return classMapColumn; } }

        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for any name, which agrees with uniqueindexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// A new, empty Hashtable is built on each call, which matches the empty relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relationsIDictionary = new Hashtable(0);
            return relationsIDictionary;
        }

        /// <summary>
        /// New rows get a fresh Guid key, which fits the Guid type of PersonUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Inactive does not set AllowDBNull, so it keeps the DataColumn default, which allows
        /// nulls; IsRequired and IsComplete treat it as required.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn columnPersonUid = table.Columns.Add("PersonUid", typeof(Guid));
            // Unique and the primary key set at the end mean a repeated PersonUid in one table
            // throws a ConstraintException.
            columnPersonUid.Unique = true;
            // Inactive is added second, keeping the same order as the columns and attributes
            // arrays.
            DataColumn columnInactive = table.Columns.Add("Inactive", typeof(bool));
            DataColumn columnMedicalRecordNumber = table.Columns.Add("MedicalRecordNumber", typeof(string));
            columnMedicalRecordNumber.AllowDBNull = true;
            DataColumn columnFullName = table.Columns.Add("FullName", typeof(string));
            columnFullName.AllowDBNull = true;
            DataColumn columnLastName = table.Columns.Add("LastName", typeof(string));
            columnLastName.AllowDBNull = true;
            DataColumn columnFirstName = table.Columns.Add("FirstName", typeof(string));
            columnFirstName.AllowDBNull = true;
            // Stored as DateTime in the table but exposed as NeoDate by GetPropertyType and the
            // entity getter, and typed DATE in the database.
            DataColumn columnBirthdate = table.Columns.Add("Birthdate", typeof(DateTime));
            columnBirthdate.AllowDBNull = true;
            // The DataColumn sets no MaxLength, so the 11-character limit from GetPropertyMaxSize
            // is not enforced by the DataTable itself.
            DataColumn columnSSN = table.Columns.Add("SSN", typeof(string));
            columnSSN.AllowDBNull = true;
            DataColumn columnServiceSiteName = table.Columns.Add("ServiceSiteName", typeof(string));
            columnServiceSiteName.AllowDBNull = true;
            DataColumn columnProgramName = table.Columns.Add("ProgramName", typeof(string));
            columnProgramName.AllowDBNull = true;
            // Set after all columns are added, since it looks PersonUid up by name.
            table.PrimaryKey = new[] { table.Columns["PersonUid"] };
        }

        /// <summary>
        /// Case-sensitive exact match against columns.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string col in columns) {
                if (col == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Only the key and Inactive are required; every other column and any unknown name gives
        /// false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "PersonUid":
                    return true;
                case "Inactive":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Nothing is hidden, and an unknown name gives false rather than an error.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }

        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary>
        /// ProgramName allows 6000 characters and FullName 225; non-text columns and unknown names
        /// give -1, meaning no limit is recorded.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            // For example, "SSN" returns 11 and "Birthdate" returns -1, because only the VARCHAR
            // columns have cases here.
            switch (propName) {
                case "MedicalRecordNumber":
                    return 25;
                case "FullName":
                    return 225;
                case "LastName":
                    return 50;
                case "FirstName":
                    return 50;
                case "SSN":
                    return 11;
                case "ServiceSiteName":
                    return 50;
                case "ProgramName":
                    return 6000;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No column has a decimal scale, so -1 comes back for every name.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            return -1;
        }

        /// <summary>
        /// No numeric columns here, so precision and scale are always -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            return -1;
        }

        /// <summary>
        /// The switch has only a default, so every name, Birthdate included, gets
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unknown names throw here, while GetPropertyType defers them to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "PersonUid":
                    return "UNIQUEIDENTIFIER";
                case "Inactive":
                    return "BIT";
                case "MedicalRecordNumber":
                    return "VARCHAR";
                case "FullName":
                    return "VARCHAR";
                case "LastName":
                    return "VARCHAR";
                case "FirstName":
                    return "VARCHAR";
                case "Birthdate":
                    return "DATE";
                case "SSN":
                    return "VARCHAR";
                case "ServiceSiteName":
                    return "VARCHAR";
                case "ProgramName":
                    return "VARCHAR";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// These types match those given to table.Columns.Add in WriteBasicSchema except for
        /// Birthdate, which is NeoDate here but DateTime in the table; unknown names go to the base
        /// class.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "PersonUid":
                    return typeof(Guid);
                case "Inactive":
                    return typeof(bool);
                case "MedicalRecordNumber":
                    return typeof(string);
                case "FullName":
                    return typeof(string);
                case "LastName":
                    return typeof(string);
                case "FirstName":
                    return typeof(string);
                case "Birthdate":
                    return typeof(NeoDate);
                case "SSN":
                    return typeof(string);
                case "ServiceSiteName":
                    return typeof(string);
                case "ProgramName":
                    return typeof(string);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// The switch has only a default, so null comes back for every name, which agrees with the
        /// empty relations array.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                default:
                    return null;
            }
        }

        /// <summary>
        /// The switch has only a default, so every call throws ApplicationException, including
        /// calls with a real column name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The single key must be the same name that WriteBasicSchema sets as the primary key and
        /// that IsRequired marks as required.
        /// </summary>
        private static readonly string[] pkcolumns = {
                    "PersonUid"
        };

        /// <summary>
        /// Ten names, which must match WriteBasicSchema and every switch above in spelling; a name
        /// added here but not to GetPropertyTypeName makes that method throw for it.
        /// </summary>
        private static readonly string[] columns = {
                    "PersonUid",
                    "Inactive",
                    "MedicalRecordNumber",
                    "FullName",
                    "LastName",
                    "FirstName",
                    "Birthdate",
                    "SSN",
                    "ServiceSiteName",
                    "ProgramName"
        };

        /// <summary>
        /// Same list as columns, as there are no relation properties.
        /// </summary>
        private static readonly string[] attributes = {
                    "PersonUid",
                    "Inactive",
                    "MedicalRecordNumber",
                    "FullName",
                    "LastName",
                    "FirstName",
                    "Birthdate",
                    "SSN",
                    "ServiceSiteName",
                    "ProgramName"
        };

        /// <summary>
        /// Empty arrays instead of null, so callers can iterate relations, unique indexes and large
        /// properties without a null check.
        /// </summary>
        private static readonly string[] relations = { };

        private static readonly string[] uniqueindexes = { };


        private static readonly string[] largeProperties = { };

        /// <summary>
        /// Empty and shared by all instances of the map; nothing in this map adds entries to it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null because no subclass is chosen from a column value for this view.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        private static readonly string classMapColumn = null;
        #region Suffix Info
        /// <summary>
        /// Empty, so no extra filter is appended to queries against this view.
        /// </summary>
        private static readonly string whereClauseAddition = string.Empty;
        #endregion
    }
}
