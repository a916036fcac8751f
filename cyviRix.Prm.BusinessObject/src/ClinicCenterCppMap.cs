/*
 * Describes the ClinicCenterCpp table to the Neo entity framework. It reports the table name, the
 * key and column lists, and per-property type, precision, requirement and date handling. It also
 * describes the two foreign-key relations, to ListClinicCenter and ListCpp. Static arrays hold
 * column metadata shared by every instance, and the property-name switches answer per-column
 * questions about the same six column names. WriteBasicSchema builds the DataTable columns and
 * primary key. WriteRelations then links that table to its parent tables, but only when those
 * tables are already in the same DataSet.
 */
#pragma warning disable 1591
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ClinicCenterCppMap : Neo.Framework.EntityMap
    {
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            // Builds a typed list even when the input is null, so a null argument yields an empty
            // list rather than null.
            Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ClinicCenterCpp> res = new Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ClinicCenterCpp>();
            if(list != null)
                res.AddRange(list);
            return res;
        }

        public override System.Type ObjectType { get { return typeof(cyviRix.Prm.BusinessObject.ClinicCenterCpp);} }
        public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ClinicCenterCpp>);} }
        public override string TableName { get { return "ClinicCenterCpp"; } }
        /// <summary>
        /// These getters return the static arrays themselves, so every instance of the map hands
        /// out the same array objects.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
        /// <summary>
        /// The key is a single column, which is why GetPkInitializer can supply one new Guid per
        /// object.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"ClinicCenterCppUid"};
        /// <summary>
        /// Columns and attributes list the same six names in the same order; HasColumn searches
        /// this array.
        /// </summary>
        private static readonly string[] columns = new string[]{"ClinicCenterCppUid","ClinicCenterUid","CppUid","DisplayOrder","LastModifiedDate","LastModifiedByUid"};
        private static readonly string[] attributes = new string[]{"ClinicCenterCppUid","ClinicCenterUid","CppUid","DisplayOrder","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// These names are the keys of the table built by GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{"ClinicCenter","Cpp"};
        /// <summary>
        /// The one index name that GetUniqueIndexColumns resolves to the ClinicCenterUid and CppUid
        /// pair.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{"IX_ClinicCenterCpp"};
        private static readonly string[] largeProperties = new string[]{};
        /// <summary>
        /// Null here goes with ClassMapColumn also returning null: no column selects among class
        /// maps.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        public override bool IsView { get { return false; }}
        public override bool IsUDFView { get { return false; }}
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; }}
        public override string ClassMapColumn { get { return null; }}

        /// <summary>
        /// Gets the unique index names for this entity.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; }}

        /// <summary>
        /// Gets the unique index columns by unique index name.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Matching is exact and case-sensitive; any other name, including null, falls to
            // default and yields null.
            switch (uniqueIndex) {
            case "IX_ClinicCenterCpp":
                return new string[]{ "ClinicCenterUid", "CppUid" };
            default:
                return null;
            }
        }
        /// <summary>
        /// One shared dictionary for all instances; nothing in this class adds entries, so it
        /// starts empty.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
    
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Each call builds a new table sized for the two relations; its keys match the
            // relations array.
            System.Collections.IDictionary table = new System.Collections.Hashtable(2);
            // Links ListClinicCenter and ClinicCenterCpp through their ClinicCenterUid columns;
            // GetPropertyRelationInfo builds the same object for that column.
            table.Add("ClinicCenter", new Neo.Core.Util.RelationInfo(Factory,typeof(ListClinicCenter),typeof(ClinicCenterCpp),"ClinicCenterUid","ClinicCenterUid" ));
            table.Add("Cpp", new Neo.Core.Util.RelationInfo(Factory,typeof(ListCpp),typeof(ClinicCenterCpp),"CppUid","CppUid" ));
            return table;
        }
        
        /// <summary> Return the initializer for the single-column primary key </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer() { return new Neo.Framework.NewGuidPkInitializer(); }
        
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn c;
            // The column types here mirror GetPropertyType: Guid for the four Uid columns, Int32
            // for DisplayOrder and DateTime for LastModifiedDate.
            c = table.Columns.Add("ClinicCenterCppUid", typeof(System.Guid));
            // Marks the key column unique on its own, before PrimaryKey is set below.
            c.Unique = true;
            c = table.Columns.Add("ClinicCenterUid", typeof(System.Guid));
            c = table.Columns.Add("CppUid", typeof(System.Guid));
            c = table.Columns.Add("DisplayOrder", typeof(System.Int32));
            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // At this point c holds only the LastModifiedByUid column, so only it gets the
            // explicit AllowDBNull. It is also the one column that IsRequired reports as optional.
            c.AllowDBNull = true;
// The primary key is set after all columns exist, because it looks the key column up by name.
table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["ClinicCenterCppUid"]};
        }
        
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation dr;
            // The relation is added only if no relation of that name exists and the parent table
            // is already in the DataSet. Adding a second relation with the same name would throw,
            // and a missing parent table would have no column to link.
            if(table.DataSet.Relations["ListClinicCenter*ClinicCenterCpp.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter")) {
                // Parent is ListClinicCenter.ClinicCenterUid and child is
                // ClinicCenterCpp.ClinicCenterUid; the child table is looked up by name in the
                // DataSet rather than taken from the parameter.
                dr = table.DataSet.Relations.Add("ListClinicCenter*ClinicCenterCpp.ClinicCenterUid", table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"], table.DataSet.Tables["ClinicCenterCpp"].Columns["ClinicCenterUid"]);
                // With UpdateRule None, changing a parent key leaves the child rows alone. With
                // DeleteRule Cascade, deleting a ListClinicCenter row in the DataSet also deletes
                // its ClinicCenterCpp rows.
                dr.ChildKeyConstraint.UpdateRule=System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule=System.Data.Rule.Cascade;
            }
            // Same pattern for ListCpp: added once per DataSet, only when ListCpp is present, with
            // the same update and cascade-delete rules.
            if(table.DataSet.Relations["ListCpp*ClinicCenterCpp.CppUid"] == null && table.DataSet.Tables.Contains("ListCpp")) {
                dr = table.DataSet.Relations.Add("ListCpp*ClinicCenterCpp.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["ClinicCenterCpp"].Columns["CppUid"]);
                dr.ChildKeyConstraint.UpdateRule=System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule=System.Data.Rule.Cascade;
            }
        }

        public override bool HasColumn(string propName)
        {
            // Performs a linear, case-sensitive scan of the six column names; relation names such
            // as ClinicCenter return false.
            foreach(System.String s in columns)
                if(s == propName) return true;
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Five of the six columns are required; LastModifiedByUid and any unknown name report
            // false.
            switch(propName) {
            case "ClinicCenterCppUid":
                return true;
            case "ClinicCenterUid":
                return true;
            case "CppUid":
                return true;
            case "DisplayOrder":
                return true;
            case "LastModifiedDate":
                return true;
            default:
                return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            // No property is hidden: every name, known or not, returns false.
            switch(propName) {
            default:
                return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            // Agrees with the empty largeProperties array: every name returns false.
            switch(propName) {
            default:
                return false;
            }
        }
        
        public override int GetPropertyMaxSize(string propName)
        {
            // No column has a maximum size; -1 is returned for every name.
            switch(propName) {
            default:
                return -1;
            }
        }
        
        public override int GetPropertyScale(string propName)
        {
            switch(propName) {
            default:
                return -1;
            }
        }
        
        public override int GetPropertyPrecision(string propName)
        {
            // Only DisplayOrder has a precision; 10 digits covers the largest Int32, 2147483647.
            // Every other name gets -1.
            switch(propName) {
            case "DisplayOrder":
                return 10;
            default:
                return -1;
            }
        }
        
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate is marked Utc; every other name, including unknown ones, gets
            // None.
            switch(propName) {
            case "LastModifiedDate":
                return Neo.Core.DateTimeBehavior.Utc;
            default:
                return Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns database type names; unlike GetPropertyType, an unknown name throws
        /// ApplicationException here instead of reaching the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName) {
            case "ClinicCenterCppUid":
                return "UNIQUEIDENTIFIER";
            case "ClinicCenterUid":
                return "UNIQUEIDENTIFIER";
            case "CppUid":
                return "UNIQUEIDENTIFIER";
            case "DisplayOrder":
                return "INTEGER";
            case "LastModifiedDate":
                return "DATETIME";
            case "LastModifiedByUid":
                return "UNIQUEIDENTIFIER";
            default:
                throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            switch(propName) {
            case "ClinicCenterCppUid":
                return typeof(System.Guid);
            case "ClinicCenterUid":
                return typeof(System.Guid);
            case "CppUid":
                return typeof(System.Guid);
            case "DisplayOrder":
                return typeof(System.Int32);
            case "LastModifiedDate":
                return typeof(System.DateTime);
            case "LastModifiedByUid":
                return typeof(System.Guid);
            default:
                // Unknown names, including the relation names, are handed to the base
                // implementation.
                return base.GetPropertyType(propName);
            }
        }
        
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Only the two foreign-key columns return relation info, and each call builds a new
            // object. Any other name, including ClinicCenter and Cpp themselves, gives null.
            switch(propName) {
            case "ClinicCenterUid":
                return new Neo.Core.Util.RelationInfo(Factory,typeof(ListClinicCenter),typeof(ClinicCenterCpp),"ClinicCenterUid","ClinicCenterUid" );
            case "CppUid":
                return new Neo.Core.Util.RelationInfo(Factory,typeof(ListCpp),typeof(ClinicCenterCpp),"CppUid","CppUid" );
            default:
                return null;
            }
        }
        
        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, including the six known columns.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
#pragma warning restore 1591
