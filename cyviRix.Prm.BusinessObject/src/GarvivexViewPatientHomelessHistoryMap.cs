namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Collections;
    using Neo.Core;
    using Neo.Core.Util;


    /// <summary>
    ///This class is used for mapping a list of GarvivexViewPatientHomelessHistory to a IEntityObjectList.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GarvivexViewPatientHomelessHistoryMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// The key is this single column; the same name is marked unique and set as the DataTable
        /// primary key in WriteBasicSchema, so renaming it means changing all three places.
        /// </summary>
        static readonly string[] pkcolumns = new string[] { "PatientHomelessHistoryUid" };
        /// <summary>
        /// This list and the attributes list hold the same names in the same order, so a column
        /// added here needs its attribute added at the same position.
        /// </summary>
        static readonly string[] columns = new string[] { "PatientHomelessHistoryUid", "PatientUid", "Homeless", "HomelessEffectiveDate", "HomelessStatusUid", "HomelessStatus", "HomelessNote", "LastModifiedDate", "LastModifiedByUid", "LastModifiedBy" };
        static readonly string[] attributes = new string[] { "PatientHomelessHistoryUid", "PatientUid", "Homeless", "HomelessEffectiveDate", "HomelessStatusUid", "HomelessStatus", "HomelessNote", "LastModifiedDate", "LastModifiedByUid", "LastModifiedBy" };
        /// <summary>
        /// Relations, unique indexes and large properties are empty because the view has no
        /// navigable relations or indexed lookups of its own.
        /// </summary>
        static readonly string[] relations = new string[] { };
        static readonly string[] uniqueindexes = new string[] { };
        static readonly string[] largeProperties = new string[] { };
        static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// ClassMaps is null rather than empty, so callers must check for null before enumerating
        /// it.
        /// </summary>
        static readonly IDictionary<Object, Type> classMaps = null;

        /// <summary>
        /// Creates a GarvivexViewPatientHomelessHistory object.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            // A null input gives an empty typed list rather than null, so callers can always
            // enumerate the result.
            var eList = new Neo.Framework.EntityObjectList<GarvivexViewPatientHomelessHistory>();
            if (list != null)
                eList.AddRange(list);
            return eList;
        }

        /// <summary>
        /// Gets the type of GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override Type ObjectType { get { return typeof(GarvivexViewPatientHomelessHistory); } }

        /// <summary>
        /// Gets the type of GarvivexViewPatientHomelessHistoryList.
        /// </summary>
        public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<GarvivexViewPatientHomelessHistory>); } }

        /// <summary>
        /// Gets the name of GarvivexViewPatientHomelessHistory database object.
        /// </summary>
        public override string TableName { get { return "GarvivexViewPatientHomelessHistory"; } }

        /// <summary>
        /// Gets primary key columns of GarvivexViewPatientHomelessHistory looked up from database schema.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary>
        /// Gets columns of GarvivexViewPatientHomelessHistory database object.
        /// </summary>
        public override string[] Columns { get { return columns; } }

        /// <summary>
        /// Gets attributes of GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override string[] Attributes { get { return attributes; } }

        /// <summary>
        /// Gets relations of GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override string[] Relations { get { return relations; } }

        /// <summary>
        /// Gets large properties of GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary>
        /// Gets class maps of GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override IDictionary<Object, Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Gets if the object type is view.
        /// </summary>
        public override bool IsView { get { return true; } }

        /// <summary>
        /// Gets if the object type is UDF view.
        /// </summary>
        public override bool IsUDFView { get { return false; } }
        
        /// <summary>
        /// Gets if the object type has user-specified update command.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <summary>
        /// Gets if the object type has user-specified insert command.
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }

        /// <summary>
        /// Gets if the object type has user-specified delete command.
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// Gets database suffix of GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>
        /// Gets the ClassMapColumn of GarvivexViewPatientHomelessHistory. If it has not, return null.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }        

        /// <summary>
        /// Gets unique indexes of GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Gets unique columns of GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        /// <summary>
        /// Gets extended properties of GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Gets relation information of GarvivexViewPatientHomelessHistory.
        ///  key denotes parent table
        ///  value is a two element array of string
        ///       element 0 of array  denotes parent key
        ///       element 1 of array denotes relation name
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // The empty table with capacity zero states that this view has no parent relations.
            IDictionary ht = new Hashtable(0);
            return ht;
        }

        /// <summary>
        /// Gets GarvivexViewPatientHomelessHistory primary key initializer.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New keys come from fresh Guids, matching the UNIQUEIDENTIFIER type of
            // PatientHomelessHistoryUid.
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Write table schema of GarvivexViewPatientHomelessHistory.
        /// </summary>
        /// <remarks>
        /// Used internally to write table schema for customized DataSet.
        /// Column and primary key information are written.        
        /// </remarks>
        protected override void WriteBasicSchema(DataTable table)
        {
            // The primary key column is marked unique so that duplicate history rows fail when
            // they are loaded into the DataTable.
            DataColumn column = table.Columns.Add("PatientHomelessHistoryUid", typeof(System.Guid));
            column.Unique = true;
            column = table.Columns.Add("PatientUid", typeof(System.Guid));
            // Homeless, PatientUid, HomelessStatus and LastModifiedDate keep the DataColumn
            // default for AllowDBNull; these match the required properties in IsRequired.
            column = table.Columns.Add("Homeless", typeof(System.Boolean));
            column = table.Columns.Add("HomelessEffectiveDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("HomelessStatusUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("HomelessStatus", typeof(System.String));
            column = table.Columns.Add("HomelessNote", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedBy", typeof(System.String));
            column.AllowDBNull = true;

            // This must run after the column is added, since the key looks the column up by name.
            table.PrimaryKey = new DataColumn[] { table.Columns["PatientHomelessHistoryUid"] };
        }

        /// <summary>
        /// Determine whether a property exists in GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // The comparison is ordinal and case sensitive, so "patientuid" is not found.
            foreach (string name in columns)
            {
                if (name == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determine whether a property is required in GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // Keep these cases in step with the non-nullable columns in WriteBasicSchema.
            switch (propName)
            {
                case "PatientHomelessHistoryUid":
                    return true;
                case "PatientUid":
                    return true;
                case "Homeless":
                    return true;
                case "HomelessStatus":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determine whether a property is hidden in GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Determine whether a property is a large property in GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Get the max property value size in GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "HomelessStatus":
                    // This limit matches the VARCHAR length of HomelessStatus, so a 51-character
                    // status is over the limit.
                    return 50;
                case "LastModifiedBy":
                    return 100;
                default:
                    // -1 means no size limit is recorded, which includes the TEXT column
                    // HomelessNote.
                    return -1;
            }
        }

        /// <summary>
        /// Get the property scale in GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Get the property precision in GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        ///  Get the DateTime - is it UTC or Local in GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    // Only the modification timestamp is stored as UTC; HomelessEffectiveDate and
                    // every other date are treated as local time.
                    return DateTimeBehavior.Utc;
                default:
                    return DateTimeBehavior.Local;
            }
        }

        /// <summary>
        ///  Get the SQL Type of property in GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PatientHomelessHistoryUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "Homeless":
                    return "BIT";
                case "HomelessEffectiveDate":
                    // The SQL DATE type corresponds to NeoDate in GetPropertyType, not DateTime.
                    return "DATE";
                case "HomelessStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "HomelessStatus":
                    return "VARCHAR";
                case "HomelessNote":
                    return "TEXT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedBy":
                    return "VARCHAR";
                default:
                    // Unknown names throw here, whereas GetPropertyType falls back to the base
                    // class for them.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Get the .net type of property in GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PatientHomelessHistoryUid":
                    return typeof(System.Guid);
                case "PatientUid":
                    return typeof(System.Guid);
                case "Homeless":
                    return typeof(System.Boolean);
                case "HomelessEffectiveDate":
                    // HomelessEffectiveDate is typed as NeoDate even though its DataTable column
                    // is DateTime.
                    return typeof(Neo.Core.NeoDate);
                case "HomelessStatusUid":
                    return typeof(System.Guid);
                case "HomelessStatus":
                    return typeof(System.String);
                case "HomelessNote":
                    return typeof(System.String);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedBy":
                    return typeof(System.String);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Get the relation info of property in GarvivexViewPatientHomelessHistory.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

        ///<summary>
        /// Gets a database xml element name.
        ///</summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    // No property has an XML root name, so every call throws.
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
