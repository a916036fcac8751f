/*
 * Supplies the persistence layer with the shape of the facility active patient programs view,
 * whose row entity reads these same twelve column names by string. It defines the column and key
 * lists, SQL type names, CLR types, length and precision limits, and the DataTable schema the rows
 * are loaded into. Static arrays shared by every instance back the list properties, and the
 * name-based switch methods answer per-column questions. The view is marked as a UDF view, with no
 * custom commands and no relations, unique indexes, large properties or class maps.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;

    using Neo.Core.Util;


    // Visual Studio Code Map Template
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GetFacilityActivePatientProgramsMap : Neo.Framework.EntityMap
    {

        #region Public Overrides

        /// <summary>
        ///   Creates a list of objects of this map type
        /// </summary>
        /// <param name = "list">Provided list of objects to add</param>
        /// <returns>The newly created Entity Object List</returns>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            // Creates a new list typed to the facility entity each time, so a null argument still
            // produces an empty list instead of null.
            Neo.Framework.EntityObjectList<GetFacilityActivePatientPrograms> eol = new Neo.Framework.EntityObjectList<GetFacilityActivePatientPrograms>();
            // AddRange is skipped for a null sequence; an empty one adds nothing.
            if (list != null)
            {
                eol.AddRange(list);
            }
            return eol;
        }

        #endregion Public Overrides
        #region Public Properties

        /// <summary>
        /// ObjectTypeList names the same list type that CreateEntityList builds, so change both
        /// together.
        /// </summary>
        public override Type ObjectType { get { return typeof(GetFacilityActivePatientPrograms); } }

        public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<GetFacilityActivePatientPrograms>); } }

        /// <summary>
        /// This name alone identifies the database object, because DatabaseSuffix is empty.
        /// </summary>
        public override string TableName { get { return "GetFacilityActivePatientPrograms"; } }

        /// <summary>
        /// The single key column matches the one Guid that the factory's FindObject and
        /// ReplaceObject wrap into their key arrays.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        public override string[] Columns { get { return columns; } }

        public override string[] Attributes { get { return attributes; } }

        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }

        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get
            {
                // Returns null rather than an empty dictionary, in line with the null
                // ClassMapColumn.
                return classMaps;
            }
        }
        /// <summary>
        /// Both view flags are true, and ExtendedProperties repeats IsUDFView, so they should be
        /// edited together.
        /// </summary>
        public override bool IsView { get { return true; } }

        public override bool IsUDFView { get { return true; } }

        /// <summary>
        /// With all three custom command flags false, no custom insert, update or delete commands
        /// are declared.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Returns a new empty Hashtable per call, matching the empty relations array and the null
        /// GetPropertyRelationInfo.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary bl = new System.Collections.Hashtable(0);
            return bl;
        }

        /// <summary>
        /// No unique index is declared, so any index name gives null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // A new Guid-producing initializer is created per call, matching the Guid key column.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // The column order follows the columns array, and the trailing numbers give positions;
            // the entity's property names must match these column names exactly.
            System.Data.DataColumn pk = table.Columns.Add("PatientProgramUid", typeof(System.Guid));  // 0
			// Setting PrimaryKey below also forces the key column to be unique and non-null in the
			// DataTable.
			pk.Unique = true;
            // Only the six nullable columns set AllowDBNull explicitly, and the rest keep the
            // DataColumn default, so required status is reported by IsRequired rather than
            // enforced by this schema.
            table.Columns.Add("ExternalID", typeof(string)).AllowDBNull = true;  // 1
            table.Columns.Add("Name", typeof(string));  // 2
            table.Columns.Add("Notes", typeof(string)).AllowDBNull = true;  // 3
            table.Columns.Add("ToolbarText", typeof(string)).AllowDBNull = true;  // 4
            table.Columns.Add("Inactive", typeof(bool));  // 5
            table.Columns.Add("UserDefined", typeof(Int16));  // 6
            table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;  // 7
            table.Columns.Add("LastModifiedDate", typeof(System.DateTime));  // 8
            table.Columns.Add("Color", typeof(System.Int32));  // 9
            // Both RPP dates are stored as DateTime here, while the entity reads them as NeoDate
            // and GetPropertyTypeName reports DATE.
            table.Columns.Add("RPPEffectiveDate", typeof(System.DateTime)).AllowDBNull = true;  // 10
            table.Columns.Add("RPPExpirationDate", typeof(System.DateTime)).AllowDBNull = true;  // 11


            // Assigned last, since the key column is fetched by name from the columns just added.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["PatientProgramUid"]};
        }

        /// <summary>
        /// Does a linear, case-sensitive scan of the columns array, so "Color" matches but "color"
        /// and null do not.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string x in columns)
            {
                if(x == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true for the six columns without explicit AllowDBNull in WriteBasicSchema, and
        /// false for the nullable ones and unknown names.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
            case "PatientProgramUid":
                return true;
            case "Name":
                return true;
            case "Inactive":
                return true;
            case "UserDefined":
                return true;
            case "LastModifiedDate":
                return true;
            case "Color":
                return true;
            }
            return false;
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Lengths exist only for the VARCHAR columns ExternalID (25), Name (100) and ToolbarText
        /// (10); everything else, including Notes and unknown names, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
            case "ExternalID":
                return 25;
            case "Name":
                return 100;
            case "ToolbarText":
                return 10;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// UserDefined has precision 3 and Color 10; every other name returns -1, as
        /// GetPropertyScale does for all names.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
            case "UserDefined":
                return 3;
            case "Color":
                return 10;
            }
            return -1;
        }

        /// <summary>
        /// Both branches return DateTimeBehavior.None, so LastModifiedDate behaves like any other
        /// name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if(propName == "LastModifiedDate")
            {
                return DateTimeBehavior.None;  // Browser and Server Time
            }
            return DateTimeBehavior.None;  // Default
        }

        /// <summary>
        /// Maps each column to its SQL type name, with the trailing numbers matching the schema
        /// positions.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
            case "PatientProgramUid":
                return "UNIQUEIDENTIFIER";  // 0
            case "ExternalID":
                return "VARCHAR";  // 1
            case "Name":
                return "VARCHAR";  // 2
            case "Notes":
                return "TEXT";  // 3
            case "ToolbarText":
                return "VARCHAR";  // 4
            case "Inactive":
                return "BIT";  // 5
            case "UserDefined":
                return "TINYINT";  // 6
            case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";  // 7
            case "LastModifiedDate":
                return "DATETIME";  // 8
            case "Color":
                return "INTEGER";  // 9
            case "RPPEffectiveDate":
                return "DATE";  // 10
            case "RPPExpirationDate":
                return "DATE";  // 11
            }
            // Unknown names throw ApplicationException here, whereas GetPropertyType falls back to
            // the base map.
            throw new System.ApplicationException("Unable to find property " + propName);
        }


        // <summary>
        //  Returns the CLR type for the given property.
        // </summary>
        public override System.Type GetPropertyType(string propName)
        {
            // Reports the CLR type of each property; the RPP dates are reported as NeoDate, the
            // type the entity's getters return.
            switch (propName)
            {
            // Begin Primitive Properties
            case "PatientProgramUid":
                return typeof(System.Guid);
            case "ExternalID":
                return typeof(string);
            case "Name":
                return typeof(string);
            case "Notes":
                return typeof(string);
            case "ToolbarText":
                return typeof(string);
            case "Inactive":
                return typeof(bool);
            case "UserDefined":
                return typeof(Int16);
            case "LastModifiedByUid":
                return typeof(System.Guid);
            case "LastModifiedDate":
                return typeof(System.DateTime);
            case "Color":
                return typeof(System.Int32);
            // Begin Primitive NeoDate Date Properties
            case "RPPEffectiveDate":
                return typeof(Neo.Core.NeoDate);
            case "RPPExpirationDate":
                return typeof(Neo.Core.NeoDate);
            }
            // Unlisted names go to the base map rather than throwing.
            return base.GetPropertyType(propName);
        }


        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // With no relations declared, every name yields null.
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // Every name, mapped or not, raises ApplicationException, because no property has an
            // XML root name.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        #endregion Public Methods

        #region Private Readonly Fields

        /// <summary>
        /// Static and shared by all instances; PrimaryKeyColumns hands out this same array.
        /// </summary>
        private static readonly string[] pkcolumns = {
                                                                "PatientProgramUid"};

        /// <summary>
        /// The order matches WriteBasicSchema, and HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns = {
                                                                "PatientProgramUid", 
                                                                "ExternalID", 
                                                                "Name", 
                                                                "Notes", 
                                                                "ToolbarText", 
                                                                "Inactive", 
                                                                "UserDefined", 
                                                                "LastModifiedByUid", 
                                                                "LastModifiedDate", 
                                                                "Color", 
                                                                "RPPEffectiveDate", 
                                                                "RPPExpirationDate", 
                                                                };

        /// <summary>
        /// Holds the same twelve names in the same order as columns, since every column is an
        /// attribute and none is a relation.
        /// </summary>
        private static readonly string[] attributes = {
                                                                "PatientProgramUid", 
                                                                "ExternalID", 
                                                                "Name", 
                                                                "Notes", 
                                                                "ToolbarText", 
                                                                "Inactive", 
                                                                "UserDefined", 
                                                                "LastModifiedByUid", 
                                                                "LastModifiedDate", 
                                                                "Color", 
                                                                "RPPEffectiveDate", 
                                                                "RPPExpirationDate", 
                                                                };

        /// <summary>
        /// The relation, unique index and large-property arrays are empty, in line with
        /// IsLargeProperty returning false and GetUniqueIndexColumns returning null.
        /// </summary>
        private static readonly string[] relations = {
                                                                };

        private static readonly string[] uniqueindexes = {
                                                                };

        private static readonly string[] largeProperties = {
                                                                };

        /// <summary>
        /// StringDictionary keys are case-insensitive, so any casing of IsUDFView finds this entry.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary(){
{"IsUDFView", "true"}};

        /// <summary>
        /// This is null rather than empty, and ClassMaps returns it as is.
        /// </summary>
        private readonly static System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        #endregion Private Readonly Fields
    }
}
