/*
 * Describes the GarvivexViewFindPayorPlanSetRange view to the framework: its 25 columns, their CLR
 * and database types, sizes, precisions and which of them are required. The static arrays back the
 * name-list properties, and the switch-based lookups answer per-column questions by exact name.
 * WriteBasicSchema builds a DataTable with the same columns in the same order, keyed by
 * PayorPlanSetRangeUid. The map has no relations, unique indexes, large properties or class maps.
 * It reports itself as a view and asks for no custom insert, update or delete commands.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class GarvivexViewFindPayorPlanSetRangeMap : EntityMap {
        #region constants
        /// <summary>
        /// The single key column; GetPkInitializer supplies its initializer, and WriteBasicSchema
        /// makes it the DataTable's primary key.
        /// </summary>
        static readonly string[] pkcolumns = new string[] { "PayorPlanSetRangeUid" };
        /// <summary>
        /// Column names in schema order, which HasColumn scans. The attributes array below lists
        /// the same 25 names in the same order, so adding a column means touching both arrays,
        /// WriteBasicSchema and each per-property switch.
        /// </summary>
        static readonly string[] columns = new string[] { "PayorPlanSetRangeUid", "PayorPlanSetUid", "ExternalID", "Name", "PayorPlanSetName", "RangeCode", "StartingCode", "EndingCode", "RangeType", "PayorPlanTypeUid", "PayorPlanTypeName", "FrProcedureUid", "ToProcedureUid", "FrRevenueGroupUid", "ToRevenueGroupUid", "Minimum", "Maximum", "StopLoss", "Pct", "MinVsPct", "Each", "AggPayorPlanType", "Inactive", "UserDefined", "Notes" };
        static readonly string[] attributes = new string[] { "PayorPlanSetRangeUid", "PayorPlanSetUid", "ExternalID", "Name", "PayorPlanSetName", "RangeCode", "StartingCode", "EndingCode", "RangeType", "PayorPlanTypeUid", "PayorPlanTypeName", "FrProcedureUid", "ToProcedureUid", "FrRevenueGroupUid", "ToRevenueGroupUid", "Minimum", "Maximum", "StopLoss", "Pct", "MinVsPct", "Each", "AggPayorPlanType", "Inactive", "UserDefined", "Notes" };
        /// <summary>
        /// Relations, UniqueIndexes and LargeProperties return these empty arrays, not null.
        /// </summary>
        static readonly string[] relations = new string[] { };
        static readonly string[] uniqueindexes = new string[] { };
        static readonly string[] largeProperties = new string[] { };
        static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, unlike the empty arrays above, so ClassMaps returns null; ClassMapColumn is null
        /// as well.
        /// </summary>
        static readonly IDictionary<object, System.Type> classMaps = null;
        #endregion

        /// <summary>
        /// Builds a fresh typed list and copies in the given entities; a null input yields an empty
        /// list instead of an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
           EntityObjectList<GarvivexViewFindPayorPlanSetRange> list1 = new EntityObjectList<GarvivexViewFindPayorPlanSetRange>();
           if (list != null)
           {
               list1.AddRange(list);
           }
           return list1;
        }

        public override System.Type ObjectType { get { return typeof(GarvivexViewFindPayorPlanSetRange); } }

        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<GarvivexViewFindPayorPlanSetRange>); } }

        public override string TableName { get { return "GarvivexViewFindPayorPlanSetRange"; } }

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        public override string[] Columns { get { return columns; } }

        public override string[] Attributes { get { return attributes; } }

        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }

        public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Marks the mapping as a view rather than a table; IsUDFView and the three Custom*Command
        /// flags below are all false.
        /// </summary>
        public override bool IsView { get { return true; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Returns null for any index name, which matches uniqueindexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Creates a new empty Hashtable on each call; the local named relations hides the static
        /// relations array and is unrelated to it.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relations = new Hashtable(0);
            return relations;
        }

        /// <summary>
        /// Returns a new initializer instance on every call rather than sharing one.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds columns in the same order as the columns array. The eleven columns given
        /// AllowDBNull = true here are exactly those for which IsRequired returns false.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            // Unique is set here, before the key is assigned at the end; assigning
            // DataTable.PrimaryKey also makes the column unique and non-null.
            DataColumn col = table.Columns.Add("PayorPlanSetRangeUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("PayorPlanSetUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PayorPlanSetName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("RangeCode", typeof(string));
            col = table.Columns.Add("StartingCode", typeof(string));
            col = table.Columns.Add("EndingCode", typeof(string));
            // RangeType is a short here, matching SMALLINT with precision 5 in the lookups below.
            col = table.Columns.Add("RangeType", typeof(short));
            col = table.Columns.Add("PayorPlanTypeUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("PayorPlanTypeName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("FrProcedureUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ToProcedureUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("FrRevenueGroupUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ToRevenueGroupUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Minimum", typeof(decimal));
            col = table.Columns.Add("Maximum", typeof(decimal));
            col = table.Columns.Add("StopLoss", typeof(decimal));
            // Pct is an int column (INTEGER, precision 10), not a decimal.
            col = table.Columns.Add("Pct", typeof(int));
            col = table.Columns.Add("MinVsPct", typeof(short));
            col = table.Columns.Add("Each", typeof(bool));
            col = table.Columns.Add("AggPayorPlanType", typeof(bool));
            col = table.Columns.Add("Inactive", typeof(bool));
            // UserDefined is a short in the DataTable and in GetPropertyType, while
            // GetPropertyTypeName reports TINYINT with precision 3.
            col = table.Columns.Add("UserDefined", typeof(short));
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            // Set after all columns exist, because it looks the key column up by name.
            table.PrimaryKey = new DataColumn[] {table.Columns["PayorPlanSetRangeUid"]};
        }
        /// <summary>
        /// Linear scan with ordinal, case-sensitive string equality: "Name" returns true, "name"
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach(string c in columns) if(c == propName) return true;
            return false;
        }

        /// <summary>
        /// Lists exactly the 14 columns not marked AllowDBNull in WriteBasicSchema; any other name,
        /// including an unknown one, gives false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch(propName) {
                case "PayorPlanSetRangeUid" : return true;
                case "RangeCode" : return true;
                case "StartingCode" : return true;
                case "EndingCode" : return true;
                case "RangeType" : return true;
                case "Minimum" : return true;
                case "Maximum" : return true;
                case "StopLoss" : return true;
                case "Pct" : return true;
                case "MinVsPct" : return true;
                case "Each" : return true;
                case "AggPayorPlanType" : return true;
                case "Inactive" : return true;
                case "UserDefined" : return true;
            }
            return false;
        }

        /// <summary>
        /// The empty switches here and in IsLargeProperty, GetPropertyScale and
        /// GetPropertyDateTimeBehavior mean every name, known or not, gets the fallback value.
        /// </summary>
        public override bool IsHidden(string propName) {
            switch(propName) {
            }
            return false;
        }

        public override bool IsLargeProperty(string propName) {
            switch(propName) {
            }
            return false;
        }

        /// <summary>
        /// Character limits cover the VARCHAR columns only; Notes (TEXT), the numeric, Guid and
        /// bool columns, and unknown names get -1. RangeCode holds at most one character.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                case "ExternalID" : return 25;
                case "Name" : return 75;
                case "PayorPlanSetName" : return 50;
                case "RangeCode" : return 1;
                case "StartingCode" : return 30;
                case "EndingCode" : return 30;
                case "PayorPlanTypeName" : return 50;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName) {
            switch(propName) {
            }
            return -1;
        }

        /// <summary>
        /// Precision for number-typed columns: 19 for each MONEY column, 10 for Pct, 5 for the two
        /// SMALLINT columns and 3 for the TINYINT one. All other names, including unknown ones, get
        /// -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                case "RangeType" : return 5;
                case "Minimum" : return 19;
                case "Maximum" : return 19;
                case "StopLoss" : return 19;
                case "Pct" : return 10;
                case "MinVsPct" : return 5;
                case "UserDefined" : return 3;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name is not passed to the base here but raises
        /// ApplicationException; for example, "Foo" throws with the message "Unable to find
        /// property Foo".
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "PayorPlanSetRangeUid" : return "UNIQUEIDENTIFIER";
                case "PayorPlanSetUid" : return "UNIQUEIDENTIFIER";
                case "ExternalID" : return "VARCHAR";
                case "Name" : return "VARCHAR";
                case "PayorPlanSetName" : return "VARCHAR";
                case "RangeCode" : return "VARCHAR";
                case "StartingCode" : return "VARCHAR";
                case "EndingCode" : return "VARCHAR";
                case "RangeType" : return "SMALLINT";
                case "PayorPlanTypeUid" : return "UNIQUEIDENTIFIER";
                case "PayorPlanTypeName" : return "VARCHAR";
                case "FrProcedureUid" : return "UNIQUEIDENTIFIER";
                case "ToProcedureUid" : return "UNIQUEIDENTIFIER";
                case "FrRevenueGroupUid" : return "UNIQUEIDENTIFIER";
                case "ToRevenueGroupUid" : return "UNIQUEIDENTIFIER";
                case "Minimum" : return "MONEY";
                case "Maximum" : return "MONEY";
                case "StopLoss" : return "MONEY";
                case "Pct" : return "INTEGER";
                case "MinVsPct" : return "SMALLINT";
                case "Each" : return "BIT";
                case "AggPayorPlanType" : return "BIT";
                case "Inactive" : return "BIT";
                case "UserDefined" : return "TINYINT";
                case "Notes" : return "TEXT";
            }
            throw new System.ApplicationException("Unable to find property "+propName);
        }

        /// <summary>
        /// CLR types match the DataTable columns; names outside the 25 fall through to the base
        /// map's GetPropertyType.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            switch(propName) {
                case "PayorPlanSetRangeUid" : return typeof(System.Guid);
                case "PayorPlanSetUid" : return typeof(System.Guid);
                case "ExternalID" : return typeof(string);
                case "Name" : return typeof(string);
                case "PayorPlanSetName" : return typeof(string);
                case "RangeCode" : return typeof(string);
                case "StartingCode" : return typeof(string);
                case "EndingCode" : return typeof(string);
                case "RangeType" : return typeof(short);
                case "PayorPlanTypeUid" : return typeof(System.Guid);
                case "PayorPlanTypeName" : return typeof(string);
                case "FrProcedureUid" : return typeof(System.Guid);
                case "ToProcedureUid" : return typeof(System.Guid);
                case "FrRevenueGroupUid" : return typeof(System.Guid);
                case "ToRevenueGroupUid" : return typeof(System.Guid);
                case "Minimum" : return typeof(decimal);
                case "Maximum" : return typeof(decimal);
                case "StopLoss" : return typeof(decimal);
                case "Pct" : return typeof(int);
                case "MinVsPct" : return typeof(short);
                case "Each" : return typeof(bool);
                case "AggPayorPlanType" : return typeof(bool);
                case "Inactive" : return typeof(bool);
                case "UserDefined" : return typeof(short);
                case "Notes" : return typeof(string);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// No property carries relation info, so every name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
            }
            return null;
        }

        /// <summary>
        /// The switch is empty, so every name, valid column or not, throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch(propName) {
            }
            throw new System.ApplicationException("Unable to find property "+propName);
        }
    }
}
