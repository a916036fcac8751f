/*
 * Tells the Neo mapping layer how rows of the GarvivexViewFindSFScheduleDetail view become
 * GarvivexViewFindSFScheduleDetail objects and lists. The static arrays hold the key, column and
 * attribute names. All instances share them, and the properties hand back the same array objects.
 * WriteBasicSchema builds the DataTable from the same twelve names, and the switch methods answer
 * type, size, precision and requirement queries by exact, case-sensitive property name. Most
 * lookups answer an unknown name with false, -1, null or the base class result, but
 * GetPropertyTypeName and GetXmlPropertyRootName throw.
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
    /// <summary>
    /// Map for a view of sliding fee schedule details; it is read-only, and its schema must match
    /// the view column for column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexViewFindSFScheduleDetailMap : EntityMap {
        #region constants
        /// <summary>
        /// The one key column, SFScheduleDetailUid, is also the first entry of columns and the
        /// column that WriteBasicSchema makes the table's primary key.
        /// </summary>
        static readonly string[] pkcolumns = new string[] { "SFScheduleDetailUid" };
        /// <summary>
        /// Columns and attributes must stay in the same order, entry for entry.
        /// </summary>
        static readonly string[] columns = new string[] { "SFScheduleDetailUid", "SFScheduleUid", "SFScheduleName", "ExternalID", "PovertyPercent", "Name", "PayorPlanSetUid", "PayorPlanSetName", "Inactive", "UserDefined", "Notes", "UseAsDefault" };
        /// <summary>
        /// Attributes repeat columns exactly, so each property name equals its column name.
        /// </summary>
        static readonly string[] attributes = new string[] { "SFScheduleDetailUid", "SFScheduleUid", "SFScheduleName", "ExternalID", "PovertyPercent", "Name", "PayorPlanSetUid", "PayorPlanSetName", "Inactive", "UserDefined", "Notes", "UseAsDefault" };
        /// <summary>
        /// Relations, unique indexes and large properties are empty arrays rather than null, so
        /// callers that enumerate them see zero items.
        /// </summary>
        static readonly string[] relations = new string[] { };
        static readonly string[] uniqueindexes = new string[] { };
        static readonly string[] largeProperties = new string[] { };
        /// <summary>
        /// Readonly only fixes the reference; entries added to this dictionary would be seen by
        /// every instance of the map.
        /// </summary>
        static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, together with the null ClassMapColumn, means every row becomes a
        /// GarvivexViewFindSFScheduleDetail with no subclass choice.
        /// </summary>
        static readonly IDictionary<object, System.Type> classMaps = null;
        #endregion

        /// <summary>
        /// A null input gives an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
           EntityObjectList<GarvivexViewFindSFScheduleDetail> list1 = new EntityObjectList<GarvivexViewFindSFScheduleDetail>();
           if (list != null)
           {
               list1.AddRange(list);
           }
           return list1;
        }

        public override System.Type ObjectType { get { return typeof(GarvivexViewFindSFScheduleDetail); } }

        /// <summary>
        /// This names the same list type that CreateEntityList builds, so the two stay consistent.
        /// </summary>
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<GarvivexViewFindSFScheduleDetail>); } }

        public override string TableName { get { return "GarvivexViewFindSFScheduleDetail"; } }

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        public override string[] Columns { get { return columns; } }

        public override string[] Attributes { get { return attributes; } }

        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }

        public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Because this is a view, no custom insert, update or delete command is declared below.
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
        /// This returns null for any name, unlike UniqueIndexes, which returns an empty array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        protected override IDictionary GetRelationInfos() {
            // Each call builds a new empty Hashtable, so a caller that changes it affects no other
            // caller.
            IDictionary relations = new Hashtable(0);
            return relations;
        }

        public override IPkInitializer GetPkInitializer() {
            // The key column is a Guid, which matches the initializer type returned here.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Almost every column allows DB nulls here. This matches IsRequired, which lists only the
        /// key.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn col = table.Columns.Add("SFScheduleDetailUid", typeof(System.Guid));
            // Setting table.PrimaryKey at the end of this method also makes this column unique and
            // disallows nulls in it.
            col.Unique = true;
            // SFScheduleUid has no AllowDBNull setting, so it keeps the DataColumn default.
            col = table.Columns.Add("SFScheduleUid", typeof(System.Guid));
            col = table.Columns.Add("SFScheduleName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;
            // PovertyPercent is a nullable int, so a row with no value holds DBNull and must be
            // checked before casting to int.
            col = table.Columns.Add("PovertyPercent", typeof(int));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("PayorPlanSetUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("PayorPlanSetName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(bool));
            col.AllowDBNull = true;
            // The database type is TINYINT but the column is short.
            col = table.Columns.Add("UserDefined", typeof(short));
            col.AllowDBNull = true;
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            // UseAsDefault is the last column and is a nullable bool; an unset value reads back as
            // DBNull, not false.
            col = table.Columns.Add("UseAsDefault", typeof(bool));
            col.AllowDBNull = true;
            // The primary key is set last, after the key column has been added.
            table.PrimaryKey = new DataColumn[] {table.Columns["SFScheduleDetailUid"]};
        }
        /// <summary>
        /// This is a linear, case-sensitive match against columns.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach(string c in columns) if(c == propName) return true;
            return false;
        }

        /// <summary>
        /// Only the key is required; all other columns can be null in the database.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch(propName) {
                // Only the key is required, which agrees with the primary key that
                // WriteBasicSchema sets on SFScheduleDetailUid.
                case "SFScheduleDetailUid" : return true;
            }
            return false;
        }

        public override bool IsHidden(string propName) {
            // The switch has no cases, so every name, known or not, gives false.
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
        /// Any value of -1 means no length limit, as for Notes (TEXT) and the non-string columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                // SFScheduleName allows 255 characters, the widest limit here. ExternalID, at 25,
                // is the narrowest, so a 26-character ExternalID exceeds it.
                case "SFScheduleName" : return 255;
                case "ExternalID" : return 25;
                case "Name" : return 75;
                case "PayorPlanSetName" : return 50;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName) {
            // No column has a decimal scale, so every name gives -1.
            switch(propName) {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                // The precision counts decimal digits. An INTEGER holds at most 2147483647, which
                // has 10 digits, and a TINYINT holds at most 255, which has 3.
                case "PovertyPercent" : return 10;
                case "UserDefined" : return 3;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            // The view has no date or time columns, so every name gives None.
            switch(propName) {
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// An unknown name throws, while GetPropertyType passes unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "SFScheduleDetailUid" : return "UNIQUEIDENTIFIER";
                case "SFScheduleUid" : return "UNIQUEIDENTIFIER";
                case "SFScheduleName" : return "VARCHAR";
                case "ExternalID" : return "VARCHAR";
                case "PovertyPercent" : return "INTEGER";
                case "Name" : return "VARCHAR";
                case "PayorPlanSetUid" : return "UNIQUEIDENTIFIER";
                case "PayorPlanSetName" : return "VARCHAR";
                case "Inactive" : return "BIT";
                // The database type name is TINYINT here, while GetPropertyType reports short for
                // the same property.
                case "UserDefined" : return "TINYINT";
                case "Notes" : return "TEXT";
                case "UseAsDefault" : return "BIT";
            }
            // A null propName matches no case and reaches this throw, with nothing after the word
            // "property" in the message.
            throw new System.ApplicationException("Unable to find property "+propName);
        }

        public override System.Type GetPropertyType(string propName) {
            switch(propName) {
                case "SFScheduleDetailUid" : return typeof(System.Guid);
                case "SFScheduleUid" : return typeof(System.Guid);
                case "SFScheduleName" : return typeof(string);
                case "ExternalID" : return typeof(string);
                case "PovertyPercent" : return typeof(int);
                case "Name" : return typeof(string);
                case "PayorPlanSetUid" : return typeof(System.Guid);
                case "PayorPlanSetName" : return typeof(string);
                case "Inactive" : return typeof(bool);
                case "UserDefined" : return typeof(short);
                case "Notes" : return typeof(string);
                case "UseAsDefault" : return typeof(bool);
            }
            // Any name not listed above gets whatever the base EntityMap returns, so this method
            // does not throw for unknown names itself.
            return base.GetPropertyType(propName);
        }

        public override RelationInfo GetPropertyRelationInfo(string propName) {
            // With no relations declared, this gives null for every name, in step with the empty
            // Hashtable from GetRelationInfos.
            switch(propName) {
            }
            return null;
        }

        /// <summary>
        /// No properties are listed, so this throws for every name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) {
            switch(propName) {
            }
            throw new System.ApplicationException("Unable to find property "+propName);
        }
    }
}
