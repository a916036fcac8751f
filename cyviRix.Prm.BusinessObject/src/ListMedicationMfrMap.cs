/*
 * Describes the ListMedicationMfr table to the Neo framework: its key, its nine columns, one
 * relation to MedicationSIG, the DataTable schema, and per-property metadata such as requiredness,
 * size, precision and SQL and CLR types. Each column name appears in the arrays, in
 * WriteBasicSchema and in the switch statements below. A column added or renamed must be changed
 * in every one of those places, or lookups will disagree. WriteRelations adds the DataSet relation
 * only when it is missing and a MedicationSIG table is present.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListMedicationMfrMap : EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a list typed for ListMedicationMfr. A null input gives an
        /// empty list, not an exception.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListMedicationMfr> oList = new EntityObjectList<ListMedicationMfr>();
            if (list != null)
            {
                oList.AddRange(list);
            }
            return oList;
        }

        public override Type ObjectType { get { return typeof(ListMedicationMfr); } }

        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListMedicationMfr>); } }

        public override string TableName { get { return "ListMedicationMfr"; } }
        
        /// <summary>
        /// The single key column MedicationMfrUid is the same column that WriteBasicSchema sets as
        /// the DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { 
        "MedicationMfrUid"};
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary>
        /// Columns and Attributes hold the same nine names in the same order. HasColumn searches
        /// only this array.
        /// </summary>
        private static readonly string[] columns = new string[] { 
        "MedicationMfrUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", 
        "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid"};
        public override string[] Columns { get { return columns; } }

        private static readonly string[] attributes = new string[] { 
        "MedicationMfrUid", "ExternalID", "Name", "DisplayOrder", "UserDefined", 
        "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid"};
        public override string[] Attributes { get { return attributes; } }

        private static readonly string[] relations = new string[] { 
        "MedicationSIGMedicationMfr"};
        public override string[] Relations { get { return relations; } }

        private static readonly string[] uniqueindexes = new string[] { 
        };
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        private static readonly string[] largeProperties = new string[] { 
        };
        public override string[] LargeProperties { get { return largeProperties; } }

        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// ClassMaps is null and ClassMapColumn is null, so no column selects a subclass for a row.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
            }
            return null;
        }
        /// <summary>
        /// Holds the one entry whose key matches the name in relations. It joins MedicationMfrUid
        /// on both tables with Rule.None for update and delete, the same rules WriteRelations
        /// applies to the DataSet constraint.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dic = new Hashtable(1);
            dic.Add("MedicationSIGMedicationMfr", new Neo.Core.Util.RelationInfo(Factory, typeof(ListMedicationMfr), typeof(MedicationSIG), "MedicationMfrUid", "MedicationMfrUid", System.Data.Rule.None, System.Data.Rule.None));
            return dic;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Only ExternalID, Notes and LastModifiedByUid set AllowDBNull explicitly. DataColumn
        /// already defaults AllowDBNull to true, so at the DataTable level the other non-key
        /// columns also accept DBNull. Required fields are reported through IsRequired instead.
        /// Making MedicationMfrUid the primary key makes it unique and non-null.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column = null;
            column = table.Columns.Add("MedicationMfrUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof(String));
            column = table.Columns.Add("DisplayOrder", typeof(Int16));
            column = table.Columns.Add("UserDefined", typeof(Int16));
            column = table.Columns.Add("Inactive", typeof(Boolean));
            column = table.Columns.Add("Notes", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { 
            table.Columns["MedicationMfrUid"]};
        }
        
        protected override void WriteRelations(DataTable table)
        {
            // The name check keeps Relations.Add from throwing on a duplicate relation name when
            // this runs more than once. The Contains check skips the relation when MedicationSIG
            // is not in the DataSet, because Tables["MedicationSIG"] would then be null.
            if (table.DataSet.Relations["ListMedicationMfr*MedicationSIG.MedicationMfrUid"] == null && table.DataSet.Tables.Contains("MedicationSIG"))
            {
                DataRelation rel = table.DataSet.Relations.Add("ListMedicationMfr*MedicationSIG.MedicationMfrUid",
                table.DataSet.Tables["ListMedicationMfr"].Columns["MedicationMfrUid"],
                table.DataSet.Tables["MedicationSIG"].Columns["MedicationMfrUid"]);
				// Rule.None means that changing or deleting a ListMedicationMfr row takes no
				// action on the MedicationSIG rows that reference its MedicationMfrUid.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// The comparison is exact and case-sensitive across the nine names. For example, "name"
        /// returns false while "Name" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(var col in columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Six properties are required. The three optional ones, ExternalID, Notes and
        /// LastModifiedByUid, are the same columns the schema marks AllowDBNull.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "MedicationMfrUid": return true;
                case "Name": return true;
                case "DisplayOrder": return true;
                case "UserDefined": return true;
                case "Inactive": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                    default: return false;
            }
        }
        
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// ExternalID is limited to 25 and Name to 255, matching their VARCHAR types. Notes, which
        /// is TEXT, and every non-string property return -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID": return 25;
                case "Name": return 255;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // The precisions are the digit counts of the SQL integer ranges. SMALLINT reaches
                // 32767, which has 5 digits. TINYINT reaches 255, which has 3 digits.
                case "DisplayOrder": return 5;
                case "UserDefined": return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Both branches return None, so every property name, known or not, gets
        /// DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// An unknown name throws ApplicationException here. GetPropertyType instead passes unknown
        /// names on to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "MedicationMfrUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Name": return "VARCHAR";
                case "DisplayOrder": return "SMALLINT";
                case "UserDefined": return "TINYINT";
                case "Inactive": return "BIT";
                case "Notes": return "TEXT";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "MedicationMfrUid": return typeof (Guid);
                case "ExternalID": return typeof (String);
                case "Name": return typeof (String);
                case "DisplayOrder": return typeof (Int16);
                // UserDefined is TINYINT in SQL but Int16 in .NET. Its 0–255 range fits in Int16,
                // matching the Int16 column in WriteBasicSchema.
                case "UserDefined": return typeof (Int16);
                case "Inactive": return typeof (Boolean);
                case "Notes": return typeof (String);
                case "LastModifiedDate": return typeof (DateTime);
                case "LastModifiedByUid": return typeof (Guid);
                default: return base.GetPropertyType(propName);
            }
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// There are no cases, so every property name throws. No property of this table has an XML
        /// root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
