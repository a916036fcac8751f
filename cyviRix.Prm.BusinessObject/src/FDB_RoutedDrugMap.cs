/*
 * Supplies the entity framework with the metadata for FDB_RoutedDrug objects: the table name, the
 * key, column and attribute lists, an in-memory DataTable schema, and per-property answers about
 * CLR type, SQL type name, size, precision and whether a value is required. The list-returning
 * properties hand out the static arrays at the bottom of the class. The switch-based methods
 * repeat the same column names one by one, so adding or renaming a column means editing columns,
 * attributes, WriteBasicSchema and every switch together. The map reports itself as a view with no
 * relations, no unique indexes, no class-map column and no query suffix.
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
    /// Every instance answers from the same static fields, so separate instances of this map always
    /// describe the same schema.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FDB_RoutedDrugMap : EntityMap {
        /// <summary>
        /// Wraps any set of entity objects in a list typed for FDB_RoutedDrug. A null input gives
        /// an empty list instead of an exception. The cast exposes AddRange on the collection type
        /// so the items can be copied in one call.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<FDB_RoutedDrug> newList = new EntityObjectList<FDB_RoutedDrug>();
            if (list != null) {
                ((EntityObjectCollection<FDB_RoutedDrug>)newList).AddRange(list);
            }
            return newList;
        }

        /// <summary>
        /// ObjectType names the entity class and ObjectTypeList the list class that
        /// CreateEntityList builds, so both must name the same entity type.
        /// </summary>
        public override Type ObjectType { get { return typeof(FDB_RoutedDrug); } }

        public override Type ObjectTypeList { get { return typeof(EntityObjectList<FDB_RoutedDrug>); } }

        public override string TableName { get { return "FDB_RoutedDrug"; } }

        /// <summary>
        /// Returns the shared static array itself rather than a copy. Callers must treat it as
        /// read-only, because a change would show up in every instance of the map.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Lists the same names, in the same order, as the columns added in WriteBasicSchema.
        /// HasColumn searches this array.
        /// </summary>
        public override string[] Columns {
            get {
                return columns;
            }
        }

        /// <summary>
        /// Returns an array with the same entries as Columns, kept as a separate field, so a change
        /// to one list must be repeated in the other.
        /// </summary>
        public override string[] Attributes {
            get {
                return attributes;
            }
        }

        /// <summary>
        /// Empty, which matches GetRelationInfos and GetPropertyRelationInfo: this entity takes
        /// part in no relations.
        /// </summary>
        public override string[] Relations {
            get {
                return relations;
            }
        }

        /// <summary>
        /// Empty, which matches IsLargeProperty returning false for every name.
        /// </summary>
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }

        /// <summary>
        /// Returns null rather than an empty dictionary, so callers must check for null before they
        /// look anything up.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps {
            get {
                return classMaps;
            }
        }

        /// <summary>
        /// Marks the mapped table as a view. The three Custom*Command flags below are all false.
        /// </summary>
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        /// <summary>
        /// Backed by whereClauseAddition, an empty string, so nothing is appended to the queries
        /// for this entity.
        /// </summary>
        public override string DatabaseSuffix  {get { return whereClauseAddition; } }
        /// <summary>
        /// Null because classMaps is null, so no column is used to pick a subclass for a row.
        /// </summary>
        public override string ClassMapColumn { get { return classMapColumn; } }

        /// <summary>
        /// Empty, so GetUniqueIndexColumns has no index name for which it could return columns.
        /// </summary>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns null for every name, including names that are not index names.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        /// <summary>
        /// A single empty StringDictionary that all instances share.
        /// </summary>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Builds a new, empty Hashtable of capacity 0 on each call, so callers can never change a
        /// shared instance.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relationsIDictionary = new Hashtable(0);
            return relationsIDictionary;
        }

        /// <summary>
        /// Creates a new NewGuidPkInitializer on each call. Key values for new objects come from
        /// that initializer.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the column layout of an in-memory row in the same order as the columns array,
        /// with .NET types that match GetPropertyType. Every column except the key is given or left
        /// with AllowDBNull true, so rows from the view can hold nulls in any field apart from
        /// RoutedDrugUid.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            // The key column is marked unique here, and the PrimaryKey assignment at the end of
            // the method also enforces uniqueness and non-null values.
            DataColumn columnRoutedDrugUid = table.Columns.Add("RoutedDrugUid", typeof(Guid));
            columnRoutedDrugUid.Unique = true;
            DataColumn columnrmid = table.Columns.Add("rmid", typeof(int));
            columnrmid.AllowDBNull = true;
            DataColumn columndescdisplay = table.Columns.Add("descdisplay", typeof(string));
            columndescdisplay.AllowDBNull = true;
            DataColumn columndescsearch = table.Columns.Add("descsearch", typeof(string));
            columndescsearch.AllowDBNull = true;
            DataColumn columndescaltsearch = table.Columns.Add("descaltsearch", typeof(string));
            columndescaltsearch.AllowDBNull = true;
            DataColumn columnmnid = table.Columns.Add("mnid", typeof(int));
            columnmnid.AllowDBNull = true;
            DataColumn columnDrugNameUid = table.Columns.Add("DrugNameUid", typeof(Guid));
            columnDrugNameUid.AllowDBNull = true;
            DataColumn columnrtid = table.Columns.Add("rtid", typeof(int));
            columnrtid.AllowDBNull = true;
            DataColumn columnrtgenid_unique = table.Columns.Add("rtgenid_unique", typeof(int));
            columnrtgenid_unique.AllowDBNull = true;
            DataColumn columnrdfmid_unique = table.Columns.Add("rdfmid_unique", typeof(int));
            columnrdfmid_unique.AllowDBNull = true;
            DataColumn columnmedid_unique = table.Columns.Add("medid_unique", typeof(int));
            columnmedid_unique.AllowDBNull = true;
            DataColumn columnnametypecode = table.Columns.Add("nametypecode", typeof(string));
            columnnametypecode.AllowDBNull = true;
            DataColumn columnreffederallegendcode = table.Columns.Add("reffederallegendcode", typeof(string));
            columnreffederallegendcode.AllowDBNull = true;
            // Indicator and status columns use short, which matches the SMALLINT type name that
            // GetPropertyTypeName reports for them.
            DataColumn columnsingleingredientind = table.Columns.Add("singleingredientind", typeof(short));
            columnsingleingredientind.AllowDBNull = true;
            DataColumn columnmedicaldeviceind = table.Columns.Add("medicaldeviceind", typeof(short));
            columnmedicaldeviceind.AllowDBNull = true;
            // obsoletedate is stored as text, not as DateTime. GetPropertyMaxSize limits it to 8
            // characters.
            DataColumn columnobsoletedate = table.Columns.Add("obsoletedate", typeof(string));
            columnobsoletedate.AllowDBNull = true;
            DataColumn columnreplacedindicator = table.Columns.Add("replacedindicator", typeof(short));
            columnreplacedindicator.AllowDBNull = true;
            DataColumn columnclinicallinkind = table.Columns.Add("clinicallinkind", typeof(short));
            columnclinicallinkind.AllowDBNull = true;
            DataColumn columnhaspackageddrugsind = table.Columns.Add("haspackageddrugsind", typeof(short));
            columnhaspackageddrugsind.AllowDBNull = true;
            DataColumn columnhasequivpackageddrugsind = table.Columns.Add("hasequivpackageddrugsind", typeof(short));
            columnhasequivpackageddrugsind.AllowDBNull = true;
            DataColumn columngenericmnid = table.Columns.Add("genericmnid", typeof(int));
            columngenericmnid.AllowDBNull = true;
            DataColumn columnstatusddcm = table.Columns.Add("statusddcm", typeof(short));
            columnstatusddcm.AllowDBNull = true;
            DataColumn columnstatusddim = table.Columns.Add("statusddim", typeof(short));
            columnstatusddim.AllowDBNull = true;
            DataColumn columnstatusdfim = table.Columns.Add("statusdfim", typeof(short));
            columnstatusdfim.AllowDBNull = true;
            DataColumn columnstatusdt = table.Columns.Add("statusdt", typeof(short));
            columnstatusdt.AllowDBNull = true;
            DataColumn columnstatusprecgeri = table.Columns.Add("statusprecgeri", typeof(short));
            columnstatusprecgeri.AllowDBNull = true;
            DataColumn columnstatuspreclact = table.Columns.Add("statuspreclact", typeof(short));
            columnstatuspreclact.AllowDBNull = true;
            DataColumn columnstatusprecpedi = table.Columns.Add("statusprecpedi", typeof(short));
            columnstatusprecpedi.AllowDBNull = true;
            DataColumn columnstatusprecpreg = table.Columns.Add("statusprecpreg", typeof(short));
            columnstatusprecpreg.AllowDBNull = true;
            DataColumn columnstatusside = table.Columns.Add("statusside", typeof(short));
            columnstatusside.AllowDBNull = true;
            DataColumn columnstatuscode = table.Columns.Add("statuscode", typeof(string));
            columnstatuscode.AllowDBNull = true;
            DataColumn columnstatusdrc = table.Columns.Add("statusdrc", typeof(short));
            columnstatusdrc.AllowDBNull = true;
            DataColumn columnsingledoserouteind = table.Columns.Add("singledoserouteind", typeof(short));
            columnsingledoserouteind.AllowDBNull = true;
            DataColumn columncanbedosedind = table.Columns.Add("canbedosedind", typeof(short));
            columncanbedosedind.AllowDBNull = true;
            // Inactive, LastModifiedDate and UserDefined get no AllowDBNull setting here, so they
            // keep the default that DataColumn gives a new column.
            DataColumn columnInactive = table.Columns.Add("Inactive", typeof(bool));
            DataColumn columnLastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            DataColumn columnLastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            columnLastModifiedByUid.AllowDBNull = true;
            DataColumn columnUserDefined = table.Columns.Add("UserDefined", typeof(short));
            // Setting the primary key lets rows be looked up by RoutedDrugUid through Rows.Find.
            // The column must already exist, so this step has to come after the Columns.Add calls.
            table.PrimaryKey = new[] { table.Columns["RoutedDrugUid"] };
        }

        /// <summary>
        /// Runs a linear, case-sensitive scan of the columns array. For example, "rmid" returns
        /// true and "RMID" returns false. A null name matches nothing and returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string col in columns) {
                if (col == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Only the four names below are required. Every other name returns false, including names
        /// that are not columns, and matching is case-sensitive.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "RoutedDrugUid":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// No property is hidden, whatever name is passed in.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }

        /// <summary>
        /// Returns false for every name, which matches the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary>
        /// Only string columns have a size. The three description columns allow 65 characters,
        /// obsoletedate allows 8, and the three code columns allow 1. Every other name, including
        /// numeric columns and unknown names, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "descdisplay":
                    return 65;
                case "descsearch":
                    return 65;
                case "descaltsearch":
                    return 65;
                case "nametypecode":
                    return 1;
                case "reffederallegendcode":
                    return 1;
                case "obsoletedate":
                    return 8;
                case "statuscode":
                    return 1;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns -1 for every name, since no column here has a decimal scale.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            return -1;
        }

        /// <summary>
        /// Precision is the number of decimal digits the SQL type can hold. INTEGER columns give 10
        /// because the int maximum, 2147483647, has ten digits. SMALLINT columns give 5 because
        /// 32767 has five. Guid, string, bool and DateTime columns, and unknown names, fall to -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "rmid":
                    return 10;
                case "mnid":
                    return 10;
                case "rtid":
                    return 10;
                case "rtgenid_unique":
                    return 10;
                case "rdfmid_unique":
                    return 10;
                case "medid_unique":
                    return 10;
                case "singleingredientind":
                    return 5;
                case "medicaldeviceind":
                    return 5;
                case "replacedindicator":
                    return 5;
                case "clinicallinkind":
                    return 5;
                case "haspackageddrugsind":
                    return 5;
                case "hasequivpackageddrugsind":
                    return 5;
                case "genericmnid":
                    return 10;
                case "statusddcm":
                    return 5;
                case "statusddim":
                    return 5;
                case "statusdfim":
                    return 5;
                case "statusdt":
                    return 5;
                case "statusprecgeri":
                    return 5;
                case "statuspreclact":
                    return 5;
                case "statusprecpedi":
                    return 5;
                case "statusprecpreg":
                    return 5;
                case "statusside":
                    return 5;
                case "statusdrc":
                    return 5;
                case "singledoserouteind":
                    return 5;
                case "canbedosedind":
                    return 5;
                // TINYINT holds 0 to 255, which is three digits.
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Returns DateTimeBehavior.None for every name. LastModifiedDate has its own case but gets
        /// the same result as the default.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Maps each column to its SQL type name. Unlike GetPropertyType, an unknown name throws an
        /// ApplicationException that contains the name instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "RoutedDrugUid":
                    return "UNIQUEIDENTIFIER";
                case "rmid":
                    return "INTEGER";
                case "descdisplay":
                    return "VARCHAR";
                case "descsearch":
                    return "VARCHAR";
                case "descaltsearch":
                    return "VARCHAR";
                case "mnid":
                    return "INTEGER";
                case "DrugNameUid":
                    return "UNIQUEIDENTIFIER";
                case "rtid":
                    return "INTEGER";
                case "rtgenid_unique":
                    return "INTEGER";
                case "rdfmid_unique":
                    return "INTEGER";
                case "medid_unique":
                    return "INTEGER";
                case "nametypecode":
                    return "VARCHAR";
                case "reffederallegendcode":
                    return "VARCHAR";
                case "singleingredientind":
                    return "SMALLINT";
                case "medicaldeviceind":
                    return "SMALLINT";
                case "obsoletedate":
                    return "VARCHAR";
                case "replacedindicator":
                    return "SMALLINT";
                case "clinicallinkind":
                    return "SMALLINT";
                case "haspackageddrugsind":
                    return "SMALLINT";
                case "hasequivpackageddrugsind":
                    return "SMALLINT";
                case "genericmnid":
                    return "INTEGER";
                case "statusddcm":
                    return "SMALLINT";
                case "statusddim":
                    return "SMALLINT";
                case "statusdfim":
                    return "SMALLINT";
                case "statusdt":
                    return "SMALLINT";
                case "statusprecgeri":
                    return "SMALLINT";
                case "statuspreclact":
                    return "SMALLINT";
                case "statusprecpedi":
                    return "SMALLINT";
                case "statusprecpreg":
                    return "SMALLINT";
                case "statusside":
                    return "SMALLINT";
                case "statuscode":
                    return "VARCHAR";
                case "statusdrc":
                    return "SMALLINT";
                case "singledoserouteind":
                    return "SMALLINT";
                case "canbedosedind":
                    return "SMALLINT";
                case "Inactive":
                    return "BIT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                // Reported as TINYINT here, while GetPropertyType and WriteBasicSchema give
                // UserDefined the CLR type short.
                case "UserDefined":
                    return "TINYINT";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Returns the same CLR types that WriteBasicSchema gives each column. Names not listed
        /// here are resolved by the base map.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch (propName) {
                case "RoutedDrugUid":
                    return typeof(Guid);
                case "rmid":
                    return typeof(int);
                case "descdisplay":
                    return typeof(string);
                case "descsearch":
                    return typeof(string);
                case "descaltsearch":
                    return typeof(string);
                case "mnid":
                    return typeof(int);
                case "DrugNameUid":
                    return typeof(Guid);
                case "rtid":
                    return typeof(int);
                case "rtgenid_unique":
                    return typeof(int);
                case "rdfmid_unique":
                    return typeof(int);
                case "medid_unique":
                    return typeof(int);
                case "nametypecode":
                    return typeof(string);
                case "reffederallegendcode":
                    return typeof(string);
                case "singleingredientind":
                    return typeof(short);
                case "medicaldeviceind":
                    return typeof(short);
                case "obsoletedate":
                    return typeof(string);
                case "replacedindicator":
                    return typeof(short);
                case "clinicallinkind":
                    return typeof(short);
                case "haspackageddrugsind":
                    return typeof(short);
                case "hasequivpackageddrugsind":
                    return typeof(short);
                case "genericmnid":
                    return typeof(int);
                case "statusddcm":
                    return typeof(short);
                case "statusddim":
                    return typeof(short);
                case "statusdfim":
                    return typeof(short);
                case "statusdt":
                    return typeof(short);
                case "statusprecgeri":
                    return typeof(short);
                case "statuspreclact":
                    return typeof(short);
                case "statusprecpedi":
                    return typeof(short);
                case "statusprecpreg":
                    return typeof(short);
                case "statusside":
                    return typeof(short);
                case "statuscode":
                    return typeof(string);
                case "statusdrc":
                    return typeof(short);
                case "singledoserouteind":
                    return typeof(short);
                case "canbedosedind":
                    return typeof(short);
                case "Inactive":
                    return typeof(bool);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "UserDefined":
                    return typeof(short);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns null for every name, since the map declares no relations.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws an ApplicationException for every name, because no property has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// The single key column. It must match the PrimaryKey set in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = {
                    "RoutedDrugUid"
        };

        /// <summary>
        /// The order here matches the order in which WriteBasicSchema adds the columns.
        /// </summary>
        private static readonly string[] columns = {
                    "RoutedDrugUid",
                    "rmid",
                    "descdisplay",
                    "descsearch",
                    "descaltsearch",
                    "mnid",
                    "DrugNameUid",
                    "rtid",
                    "rtgenid_unique",
                    "rdfmid_unique",
                    "medid_unique",
                    "nametypecode",
                    "reffederallegendcode",
                    "singleingredientind",
                    "medicaldeviceind",
                    "obsoletedate",
                    "replacedindicator",
                    "clinicallinkind",
                    "haspackageddrugsind",
                    "hasequivpackageddrugsind",
                    "genericmnid",
                    "statusddcm",
                    "statusddim",
                    "statusdfim",
                    "statusdt",
                    "statusprecgeri",
                    "statuspreclact",
                    "statusprecpedi",
                    "statusprecpreg",
                    "statusside",
                    "statuscode",
                    "statusdrc",
                    "singledoserouteind",
                    "canbedosedind",
                    "Inactive",
                    "LastModifiedDate",
                    "LastModifiedByUid",
                    "UserDefined"
        };

        /// <summary>
        /// Has the same entries as columns but is kept as a separate array.
        /// </summary>
        private static readonly string[] attributes = {
                    "RoutedDrugUid",
                    "rmid",
                    "descdisplay",
                    "descsearch",
                    "descaltsearch",
                    "mnid",
                    "DrugNameUid",
                    "rtid",
                    "rtgenid_unique",
                    "rdfmid_unique",
                    "medid_unique",
                    "nametypecode",
                    "reffederallegendcode",
                    "singleingredientind",
                    "medicaldeviceind",
                    "obsoletedate",
                    "replacedindicator",
                    "clinicallinkind",
                    "haspackageddrugsind",
                    "hasequivpackageddrugsind",
                    "genericmnid",
                    "statusddcm",
                    "statusddim",
                    "statusdfim",
                    "statusdt",
                    "statusprecgeri",
                    "statuspreclact",
                    "statusprecpedi",
                    "statusprecpreg",
                    "statusside",
                    "statuscode",
                    "statusdrc",
                    "singledoserouteind",
                    "canbedosedind",
                    "Inactive",
                    "LastModifiedDate",
                    "LastModifiedByUid",
                    "UserDefined"
        };

        /// <summary>
        /// relations, uniqueindexes and largeProperties are empty arrays rather than null, so
        /// callers can iterate them without a null check.
        /// </summary>
        private static readonly string[] relations = { };

        private static readonly string[] uniqueindexes = { };


        private static readonly string[] largeProperties = { };

        /// <summary>
        /// Created once and shared by all instances. Any entries added to it would be visible
        /// through every map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, not an empty dictionary, and returned as is by ClassMaps.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        private static readonly string classMapColumn = null;
        #region Suffix Info
        /// <summary>
        /// The value that DatabaseSuffix returns.
        /// </summary>
        private static readonly string whereClauseAddition = string.Empty;
        #endregion
    }
}
