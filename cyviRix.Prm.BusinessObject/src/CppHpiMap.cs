/*
 * Describes how CppHpi entities map onto the CppHpi table for the Neo framework: the static arrays
 * name its key, columns, attributes and relations, and the property overrides hand them out.
 * WriteBasicSchema builds the table's DataColumns and primary key. WriteRelations links the table
 * to the ListCpp, ListHpi, ListHpiCategory and ListSymptom tables when those are present in the
 * same DataSet. GetRelationInfos and GetPropertyRelationInfo describe those same four foreign keys
 * as RelationInfo objects, the first keyed by relation name and the second by foreign-key
 * property. The remaining per-property switches report requiredness, sizes, precision and SQL and
 * CLR types, matching names exactly and case-sensitively.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class CppHpiMap : Neo.Framework.EntityMap
    {
        #region Column Delcarations
        /// <summary>
        /// A single-column key; WriteBasicSchema also marks CppHpiUid unique and makes it the
        /// DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[1] {
            "CppHpiUid"
            };

        /// <summary>
        /// Fifteen column names in the same order as attributes; HasColumn searches this array. The
        /// array is shared by every map instance and Columns returns it as is, so writing into it
        /// changes it for all callers.
        /// </summary>
        private static readonly string[] columns = new string[15] {
            "CppHpiUid", "CppUid", "CCSymptomUid", "CCSymptomName", 
            "CCSymptomDisplayOrder", "HpiCategoryUid", "HpiCategoryName", 
            "HpiCategoryDisplayOrder", "HpiUid", "HpiName", 
            "HpiDisplayOrder", "Denies", "LastModifiedByUid", 
            "LastModifiedDate", "UserDefined"
             };

        /// <summary>
        /// Holds the same fifteen names as columns, so every attribute maps to a column of the same
        /// name.
        /// </summary>
        private static readonly string[] attributes = new string[15] {
            "CppHpiUid", "CppUid", "CCSymptomUid", "CCSymptomName", 
            "CCSymptomDisplayOrder", "HpiCategoryUid", "HpiCategoryName", 
            "HpiCategoryDisplayOrder", "HpiUid", "HpiName", 
            "HpiDisplayOrder", "Denies", "LastModifiedByUid", 
            "LastModifiedDate", "UserDefined"
             };

        /// <summary>
        /// Relation names; each one is a key in the table built by GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[4] {
            "Cpp", "Hpi", "HpiCategory", "CCSymptom"        
            };

        /// <summary>
        /// No unique indexes are declared, and GetUniqueIndexColumns answers null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];

        /// <summary>
        /// Empty, in line with IsLargeProperty, which returns false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];

        /// <summary>
        /// Empty and static, so one dictionary is shared by every instance; an entry added through
        /// ExtendedProperties is visible to all of them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        #endregion

        /// <summary>
        /// Stays null and is what ClassMaps returns, alongside a ClassMapColumn that is also null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Wraps the given entities in a new EntityObjectList&lt;CppHpi&gt;; a null list yields an
        /// empty list rather than an exception.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            EntityObjectList<CppHpi> result = new EntityObjectList<CppHpi>();
            if (list != null)
                result.AddRange(list);
            return result;
        }

        #region Public properties
        public override System.Type ObjectType { get { return typeof(CppHpi); } }
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<CppHpi>); } }
        public override string TableName { get { return "CppHpi"; } }
        public override string[] PrimaryKeyColumns { get { return CppHpiMap.pkcolumns; } }
        public override string[] Columns { get { return CppHpiMap.columns; } }
        public override string[] Attributes { get { return CppHpiMap.attributes; } }
        public override string[] Relations { get { return CppHpiMap.relations; } }
        public override string[] LargeProperties { get { return CppHpiMap.largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override StringDictionary ExtendedProperties { get { return CppHpiMap.extendedProperties; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        #endregion



        #region Protected and Private methods
        /// <summary>
        /// Builds a new table on each call, keyed by the four names in relations. Each RelationInfo
        /// pairs a parent list type with CppHpi and names the parent's key column followed by the
        /// CppHpi column that refers to it.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 4 matches the four relations added below.
            IDictionary ht = new Hashtable(4);

            ht.Add("Cpp", new RelationInfo(this.Factory,
                typeof(ListCpp),
                typeof(CppHpi),
                "CppUid",
                "CppUid"));
            ht.Add("Hpi", new RelationInfo(this.Factory,
                typeof(ListHpi),
                typeof(CppHpi),
                "HpiUid",
                "HpiUid"));
            ht.Add("HpiCategory", new RelationInfo(this.Factory,
                typeof(ListHpiCategory),
                typeof(CppHpi),
                "HpiCategoryUid",
                "HpiCategoryUid"));
            // The only relation whose column names differ: ListSymptom's SymptomUid is matched
            // against this table's CCSymptomUid, the same pairing WriteRelations uses.
            ht.Add("CCSymptom", new RelationInfo(this.Factory,
                typeof(ListSymptom),
                typeof(CppHpi),
                "SymptomUid",
                "CCSymptomUid"));
            return ht;
        }
        #endregion

        #region Do not generate this - We need to customize it. DO NOT REMOVE THIS COMMENT
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, for the Guid-typed CppHpiUid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the fifteen columns with the CLR types GetPropertyType reports. Only the
        /// foreign-key Guid columns, the three name columns and LastModifiedByUid set AllowDBNull
        /// explicitly; the others keep the DataColumn default. The 100-character limit noted for
        /// names is not set on the DataColumn; it is reported through GetPropertyMaxSize. Setting
        /// the primary key at the end also makes CppHpiUid non-nullable, as ADO.NET does for key
        /// columns.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;
            c = table.Columns.Add("CppHpiUid", typeof(System.Guid));
            //NEO: Add column constraints
            c.Unique = true;

            c = table.Columns.Add("CppUid", typeof(System.Guid));
            //NEO: Add column constraints
            c.AllowDBNull = true;

            c = table.Columns.Add("CCSymptomUid", typeof(System.Guid));
            //NEO: Add column constraints
            c.AllowDBNull = true;

            c = table.Columns.Add("CCSymptomName", typeof(System.String));
            //NEO: Add column constraints
            //MaxSize is 100, column is nullable
            c.AllowDBNull = true;

            c = table.Columns.Add("CCSymptomDisplayOrder", typeof(System.Int32));
            //NEO: Add column constraints

            c = table.Columns.Add("HpiCategoryUid", typeof(System.Guid));
            //NEO: Add column constraints
            c.AllowDBNull = true;

            c = table.Columns.Add("HpiCategoryName", typeof(System.String));
            //NEO: Add column constraints
            //MaxSize is 100, column is nullable
            c.AllowDBNull = true;

            c = table.Columns.Add("HpiCategoryDisplayOrder", typeof(System.Int32));
            //NEO: Add column constraints

            c = table.Columns.Add("HpiUid", typeof(System.Guid));
            //NEO: Add column constraints
            c.AllowDBNull = true;

            c = table.Columns.Add("HpiName", typeof(System.String));
            //NEO: Add column constraints
            //MaxSize is 100, column is nullable
            c.AllowDBNull = true;

            c = table.Columns.Add("HpiDisplayOrder", typeof(System.Int32));
            //NEO: Add column constraints

            c = table.Columns.Add("Denies", typeof(System.Boolean));
            //NEO: Add column constraints

            c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            //NEO: Add column constraints
            c.AllowDBNull = true;

            c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            //NEO: Add column constraints

            c = table.Columns.Add("UserDefined", typeof(System.Int16));
            //NEO: Add column constraints

            //NEO: Add table constraints
            table.PrimaryKey = new DataColumn[] {
                table.Columns["CppHpiUid"]
                 };
        }

        /// <summary>
        /// Adds one DataRelation per parent table, but only for parents already in the DataSet, so
        /// a parent table added later is linked only if this runs again. Each relation name is
        /// checked first because DataRelationCollection.Add throws on a duplicate name, which lets
        /// the method run more than once. The child column is looked up through the table named
        /// "CppHpi" in table.DataSet rather than through the table argument, so the table must be
        /// registered under that name.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation r;

            if (table.DataSet.Relations["ListCpp*CppHpi.CppUid"] == null)
                if (table.DataSet.Tables.Contains("ListCpp"))
                {
                    r = table.DataSet.Relations.Add("ListCpp*CppHpi.CppUid",
                        table.DataSet.Tables["ListCpp"].Columns["CppUid"],
                        table.DataSet.Tables["CppHpi"].Columns["CppUid"]);
                    // Rule.None: changing a ListCpp key leaves the CppUid values in child rows
                    // unchanged.
                    r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;

                    // Cascade: deleting a ListCpp row also deletes its CppHpi rows in the DataSet;
                    // the other three relations use Rule.None for deletes instead.
                    r.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
                }
            if (table.DataSet.Relations["ListHpi*CppHpi.HpiUid"] == null)
                if (table.DataSet.Tables.Contains("ListHpi"))
                {
                    r = table.DataSet.Relations.Add("ListHpi*CppHpi.HpiUid",
                        table.DataSet.Tables["ListHpi"].Columns["HpiUid"],
                        table.DataSet.Tables["CppHpi"].Columns["HpiUid"]);
                    r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;

                    r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            if (table.DataSet.Relations["ListHpiCategory*CppHpi.HpiCategoryUid"] == null)
                if (table.DataSet.Tables.Contains("ListHpiCategory"))
                {
                    r = table.DataSet.Relations.Add("ListHpiCategory*CppHpi.HpiCategoryUid",
                        table.DataSet.Tables["ListHpiCategory"].Columns["HpiCategoryUid"],
                        table.DataSet.Tables["CppHpi"].Columns["HpiCategoryUid"]);
                    r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;

                    r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            if (table.DataSet.Relations["ListSymptom*CppHpi.CCSymptomUid"] == null)
                if (table.DataSet.Tables.Contains("ListSymptom"))
                {
                    // The parent column is SymptomUid, matching the RelationInfo for CCSymptom.
                    r = table.DataSet.Relations.Add("ListSymptom*CppHpi.CCSymptomUid",
                        table.DataSet.Tables["ListSymptom"].Columns["SymptomUid"],
                        table.DataSet.Tables["CppHpi"].Columns["CCSymptomUid"]);
                    r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;

                    r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
        }

        /// <summary>
        /// A linear, case-sensitive scan of the fifteen column names; an unknown or null name
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
                if (s == propName) return true;
            return false;
        }

        /// <summary>
        /// Seven names are required: the key, the three display orders, Denies, LastModifiedDate
        /// and UserDefined. Any other name, including one not in columns, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "CppHpiUid": return true;
                case "CCSymptomDisplayOrder": return true;
                case "HpiCategoryDisplayOrder": return true;
                case "HpiDisplayOrder": return true;
                case "Denies": return true;
                case "LastModifiedDate": return true;
                case "UserDefined": return true;
                default: return (false);
            }

        }
        /// <summary>
        /// Every name, known or not, is reported as not hidden.
        /// </summary>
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
        /// Only the three name columns have a size, 100, matching the notes in WriteBasicSchema;
        /// every other name, known or not, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "CCSymptomName": return 100;
                case "HpiCategoryName": return 100;
                case "HpiName": return 100;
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

        /// <summary>
        /// Gives 10 for the Int32 display orders, since Int32's largest value 2147483647 has ten
        /// digits, and 3 for UserDefined, whose SQL type TINYINT tops out at 255; all other names
        /// get -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "CCSymptomDisplayOrder": return 10;
                case "HpiCategoryDisplayOrder": return 10;
                case "HpiDisplayOrder": return 10;
                case "UserDefined": return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is tagged Utc; every other name, including unknown ones, gets
        /// None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Maps each column to its SQL type name; UserDefined is TINYINT here but Int16 in
        /// GetPropertyType. Unlike the other lookups, an unknown name throws ApplicationException
        /// instead of returning a default.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "CppHpiUid": return "UNIQUEIDENTIFIER";
                case "CppUid": return "UNIQUEIDENTIFIER";
                case "CCSymptomUid": return "UNIQUEIDENTIFIER";
                case "CCSymptomName": return "VARCHAR";
                case "CCSymptomDisplayOrder": return "INTEGER";
                case "HpiCategoryUid": return "UNIQUEIDENTIFIER";
                case "HpiCategoryName": return "VARCHAR";
                case "HpiCategoryDisplayOrder": return "INTEGER";
                case "HpiUid": return "UNIQUEIDENTIFIER";
                case "HpiName": return "VARCHAR";
                case "HpiDisplayOrder": return "INTEGER";
                case "Denies": return "BIT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "UserDefined": return "TINYINT";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Unknown names are passed on to base.GetPropertyType rather than throwing, unlike
        /// GetPropertyTypeName.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "CppHpiUid": return typeof(System.Guid);
                case "CppUid": return typeof(System.Guid);
                case "CCSymptomUid": return typeof(System.Guid);
                case "CCSymptomName": return typeof(System.String);
                case "CCSymptomDisplayOrder": return typeof(System.Int32);
                case "HpiCategoryUid": return typeof(System.Guid);
                case "HpiCategoryName": return typeof(System.String);
                case "HpiCategoryDisplayOrder": return typeof(System.Int32);
                case "HpiUid": return typeof(System.Guid);
                case "HpiName": return typeof(System.String);
                case "HpiDisplayOrder": return typeof(System.Int32);
                case "Denies": return typeof(System.Boolean);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "UserDefined": return typeof(System.Int16);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Keyed by foreign-key property rather than relation name; it builds a new RelationInfo on
        /// every call, with the same arguments GetRelationInfos uses. Any other property, including
        /// the key, returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "CppUid": return
                                                                                                        new RelationInfo(this.Factory,
                                                                                                    typeof(ListCpp),
                                                                                                    typeof(CppHpi),
                                                                                                    "CppUid",
                                                                                                    "CppUid");
                case "HpiUid": return
                                                                                                        new RelationInfo(this.Factory,
                                                                                                    typeof(ListHpi),
                                                                                                    typeof(CppHpi),
                                                                                                    "HpiUid",
                                                                                                    "HpiUid");
                case "HpiCategoryUid": return
                                                                                                        new RelationInfo(this.Factory,
                                                                                                    typeof(ListHpiCategory),
                                                                                                    typeof(CppHpi),
                                                                                                    "HpiCategoryUid",
                                                                                                    "HpiCategoryUid");
                case "CCSymptomUid": return
                                                                                                        new RelationInfo(this.Factory,
                                                                                                    typeof(ListSymptom),
                                                                                                    typeof(CppHpi),
                                                                                                    "SymptomUid",
                                                                                                    "CCSymptomUid");
                default: return null;
            }
        }

        /// <summary>
        /// Has no cases, so every name, valid column or not, throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        #endregion
    }
}
