/*
 * Describes the RelProcedureTypeofVaccine table to the Neo framework: its entity and list types,
 * table name, columns, primary key, unique index and two relations to lookup tables, plus
 * per-property metadata such as required flags, SQL type names and precision. WriteBasicSchema
 * builds the in-memory DataTable's columns and key. WriteRelations then attaches DataSet relations
 * to the ListProcedure and ListTypeofVaccine tables when those tables are present. Lookups by
 * property name use the same strings as the entity's columns and relation names. The arrays that
 * the properties return are static, so every caller shares one instance of each.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using Neo.Core.Util;
    using Neo.Framework;
    using Neo.Core;
    
    /// <summary>
    /// There are no comments for RelProcedureTypeofVaccineMap in the schema.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelProcedureTypeofVaccineMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Returns a typed list for this entity. A null input gives an empty list instead of an
        /// exception.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            EntityObjectList<RelProcedureTypeofVaccine> ret = new EntityObjectList<RelProcedureTypeofVaccine>();
            if (list != null)
            {
                ret.AddRange(list);
            }
            return ret;
        }
        
        public override Type ObjectType
        {
            get
            {
                return typeof(cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>);
            }
        }
        
        public override string TableName
        {
            get
            {
                return "RelProcedureTypeofVaccine";
            }
        }
        
        /// <summary>
        /// This property and the ones that follow return the static arrays themselves rather than
        /// copies, so changing an element would affect every caller.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        
        public override bool IsView
        {
            get
            {
                return false ;
            }
        }
        
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }
        
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }
        
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }
        
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }
        
        public override string DatabaseSuffix
        {
            get
            {
                return "";
            }
        }
        
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Only IX_Procedure_TypeofVaccine is known, and it spans the two foreign keys, so a given
        /// procedure and vaccine type pair is unique. Any other index name returns null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            if ((uniqueIndex == "IX_Procedure_TypeofVaccine"))
            {
                return new string[] {
                        "ProcedureUid",
                        "TypeofVaccineUid"};
            }
            return null;
        }
        
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }
        
        /// <summary>
        /// The keys "Procedure" and "TypeofVaccine" must match the entity constructor's AddRelation
        /// calls and the relations array. Each RelationInfo pairs a parent type with this type
        /// through a column name that both tables share.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            IDictionary h = new Hashtable(2);
            h.Add("Procedure", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListProcedure), typeof(cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine), "ProcedureUid", "ProcedureUid"));
            h.Add("TypeofVaccine", new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListTypeofVaccine), typeof(cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine), "TypeofVaccineUid", "TypeofVaccineUid"));
            return h;
        }
        
        /// <summary>
        /// Keys are new Guids, which agrees with the entity constructor's own default when a key
        /// column is still DBNull.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // Column RelProcedureTypeofVaccineUidDataColumn
            DataColumn column = table.Columns.Add("RelProcedureTypeofVaccineUid", typeof(System.Guid));
            // Assigning PrimaryKey below also makes this column unique and non-null.
            column.Unique = true;

            // Column ProcedureUidDataColumn
            column = table.Columns.Add("ProcedureUid", typeof(System.Guid));

            // Column TypeofVaccineUidDataColumn
            column = table.Columns.Add("TypeofVaccineUid", typeof(System.Guid));

            // Column UserDefinedDataColumn
            column = table.Columns.Add("UserDefined", typeof(System.Int16));

            // Column LastModifiedByUidDataColumn
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // By default a DataColumn already allows DBNull, so the other columns accept nulls in
            // the DataTable as well; required fields are enforced through IsRequired and
            // IsComplete, not here.
            column.AllowDBNull = true;

            // Column LastModifiedDateDataColumn
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            // Primary Key
            table.PrimaryKey = new System.Data.DataColumn[] {
                    table.Columns["RelProcedureTypeofVaccineUid"]};
        }
        
        protected override void WriteRelations(System.Data.DataTable table)
        {
            // The relation is added only if the DataSet does not already have it and the
            // ListProcedure table is loaded; otherwise the step is skipped without error. This
            // makes repeated schema writes idempotent.
            if (((table.DataSet.Relations["ListProcedure*RelProcedureTypeofVaccine.ProcedureUid"] == null) 
                        && table.DataSet.Tables.Contains("ListProcedure")))
            {
                // ListProcedure.ProcedureUid is the parent and this table's ProcedureUid is the
                // child.
                DataRelation relation = table.DataSet.Relations.Add("ListProcedure*RelProcedureTypeofVaccine.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["RelProcedureTypeofVaccine"].Columns["ProcedureUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // With Rule.None, changing or deleting a procedure in the DataSet takes no action
                // on its link rows.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            // Uses the same guard as above, for the vaccine type relation.
            if (((table.DataSet.Relations["ListTypeofVaccine*RelProcedureTypeofVaccine.TypeofVaccineUid"] == null) 
                        && table.DataSet.Tables.Contains("ListTypeofVaccine")))
            {
                DataRelation relation = table.DataSet.Relations.Add("ListTypeofVaccine*RelProcedureTypeofVaccine.TypeofVaccineUid", table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"], table.DataSet.Tables["RelProcedureTypeofVaccine"].Columns["TypeofVaccineUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // With Rule.Cascade, deleting a vaccine type row in the DataSet also deletes its
                // link rows. A change to its key is not propagated.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }
        
        /// <summary>
        /// Performs a linear, case-sensitive scan of the static columns array, so relation names
        /// such as "Procedure" return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if ((col == propName))
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Every column except LastModifiedByUid is required; unknown names return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            if ((propName == "RelProcedureTypeofVaccineUid"))
            {
                return true;
            }
            if ((propName == "ProcedureUid"))
            {
                return true;
            }
            if ((propName == "TypeofVaccineUid"))
            {
                return true;
            }
            if ((propName == "UserDefined"))
            {
                return true;
            }
            if ((propName == "LastModifiedDate"))
            {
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
        
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }
        
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        
        /// <summary>
        /// UserDefined is the only property with a precision; every other name gets -1, the same
        /// value GetPropertyMaxSize and GetPropertyScale return for all names.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            if ((propName == "UserDefined"))
            {
                return 3;
            }
            return -1;
        }
        
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if ((propName == "LastModifiedDate"))
            {
                return Neo.Core.DateTimeBehavior.None;
            }
            return Neo.Core.DateTimeBehavior.None;
        }
        
        /// <summary>
        /// An unknown name throws an ApplicationException here, whereas GetPropertyType defers to
        /// the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            if ((propName == "RelProcedureTypeofVaccineUid"))
            {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "ProcedureUid"))
            {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "TypeofVaccineUid"))
            {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "UserDefined"))
            {
                return "TINYINT";
            }
            if ((propName == "LastModifiedByUid"))
            {
                return "UNIQUEIDENTIFIER";
            }
            if ((propName == "LastModifiedDate"))
            {
                return "DATETIME";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        public override System.Type GetPropertyType(string propName)
        {
            if ((propName == "RelProcedureTypeofVaccineUid"))
            {
                return typeof(System.Guid);
            }
            if ((propName == "ProcedureUid"))
            {
                return typeof(System.Guid);
            }
            if ((propName == "TypeofVaccineUid"))
            {
                return typeof(System.Guid);
            }
            if ((propName == "UserDefined"))
            {
                return typeof(System.Int16);
            }
            if ((propName == "LastModifiedByUid"))
            {
                return typeof(System.Guid);
            }
            if ((propName == "LastModifiedDate"))
            {
                return typeof(System.DateTime);
            }
            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// Is keyed by the foreign-key column name, not the relation name, and builds a new
        /// RelationInfo with the same arguments as GetRelationInfos on each call. Any other name
        /// returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if ((propName == "ProcedureUid"))
            {
                return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListProcedure), typeof(cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine), "ProcedureUid", "ProcedureUid");
            }
            if ((propName == "TypeofVaccineUid"))
            {
                return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.ListTypeofVaccine), typeof(cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine), "TypeofVaccineUid", "TypeofVaccineUid");
            }
            return null;
        }
        
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        // Create static string arrays for each of the properties below so that we don't have to 
        // allocate a new array for each entity call.
        private static readonly string[] pkcolumns = new string[] {
                "RelProcedureTypeofVaccineUid"};
        
        /// <summary>
        /// The order of this array matches the order in which WriteBasicSchema adds the columns.
        /// The attributes array below lists the same six names.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "RelProcedureTypeofVaccineUid",
                "ProcedureUid",
                "TypeofVaccineUid",
                "UserDefined",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        private static readonly string[] attributes = new string[] {
                "RelProcedureTypeofVaccineUid",
                "ProcedureUid",
                "TypeofVaccineUid",
                "UserDefined",
                "LastModifiedByUid",
                "LastModifiedDate"};
        
        /// <summary>
        /// Holds the relation names that GetRelationInfos uses as keys.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "Procedure",
                "TypeofVaccine"};
        
        /// <summary>
        /// Holds the only index name that GetUniqueIndexColumns recognizes.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
                "IX_Procedure_TypeofVaccine"};
        
        private static readonly string[] largeProperties = new string[0];
        
        private static readonly StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    }
}
