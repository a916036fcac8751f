/*
 * Describes how the link table between procedure list entries and reimbursement rule triggers maps
 * to storage: its columns, primary key, two parent relations, and per-column type, size and
 * required facts, all keyed by property name. Most answers come from switch statements or shared
 * static arrays, so an unknown name usually gets a neutral default. The exceptions are
 * GetPropertyTypeName and GetXmlPropertyRootName, which throw. WriteBasicSchema builds the
 * in-memory DataTable columns and key. WriteRelations then links that table to parent tables in
 * the same DataSet, so the columns must already exist and the table must already belong to a
 * DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable CS1591
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelReimbursementRuleProcedureMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entities in a new typed list. A null input gives an empty list
        /// rather than null. The cast is what exposes AddRange on the list.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelReimbursementRuleProcedure> aList = new EntityObjectList<RelReimbursementRuleProcedure>();
            
            if (list != null)
            {
                ((EntityObjectCollection<RelReimbursementRuleProcedure>)aList).AddRange(list);
            }
            return aList;
        }

        public override Type ObjectType {get {return typeof(RelReimbursementRuleProcedure);}}
        public override Type ObjectTypeList {get {return typeof(EntityObjectList<RelReimbursementRuleProcedure>);}}
        public override string TableName {get {return "RelReimbursementRuleProcedure";}}
        /// <summary>
        /// Returns the shared static array itself, not a copy, so anything written into it is seen
        /// by every user of this map.
        /// </summary>
        public override string[] PrimaryKeyColumns {get {return pkcolumns;}}
        public override string[] Columns {get {return columns;}}
        public override string[] Attributes {get {return attributes;}}
        public override string[] Relations {get {return relations;}}
        public override string[] LargeProperties {get {return largeProperties;}}
        /// <summary>
        /// Both classMaps and ClassMapColumn are null, so every row of this table maps to the one
        /// entity type.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView {get {return false;}}
        public override bool IsUDFView {get {return false;}}
        public override bool CustomUpdateCommand {get {return false;}}
        public override bool CustomInsertCommand {get {return false;}}
        public override bool CustomDeleteCommand {get {return false;}}
        public override string DatabaseSuffix {get {return "";}}
        public override string ClassMapColumn {get {return null;}}
        public override string[] UniqueIndexes {get {return uniqueindexes;}}
        
        /// <summary>
        /// Returns null for every name, which agrees with uniqueindexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
         
        
        public override StringDictionary ExtendedProperties {get {return extendedProperties;}}

        /// <summary>
        /// Builds a new table on each call. The keys match the names in the relations array, and
        /// each RelationInfo gives the parent type, this child type, and the key column on both
        /// sides. Hashtable.Add throws if a key repeats, so a new relation needs a distinct name.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable(2);
            infos.Add("Procedure", new RelationInfo(Factory,typeof(ListProcedure),typeof(RelReimbursementRuleProcedure),"ProcedureUid","ProcedureUid"));
            infos.Add("ReimbursementRuleTrigger", new RelationInfo(Factory,typeof(ReimbursementRuleTrigger),typeof(RelReimbursementRuleProcedure),"ReimbursementRuleTriggerUid","ReimbursementRuleTriggerUid"));
            
            return infos;
        }

        /// <summary>
        /// New rows get a fresh Guid as their primary key instead of a database-assigned value.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns array. Only LastModifiedByUid sets
        /// AllowDBNull explicitly; the others keep the DataColumn default.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            
            column = table.Columns.Add("RelReimbursementRuleProcedureUid", typeof(System.Guid));
            column.Unique = true;
            
            column = table.Columns.Add("ReimbursementRuleTriggerUid", typeof(System.Guid));
            
            column = table.Columns.Add("ProcedureUid", typeof(System.Guid));
            
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            
            column = table.Columns.Add("UserDefined", typeof(System.Int16));
            
            column = table.Columns.Add("Inactive", typeof(System.Boolean));
            
            
            
            // Setting PrimaryKey also makes ADO.NET mark the key column unique and non-null. The
            // column must already exist here, or the indexer returns null.
            table.PrimaryKey = new DataColumn[]{table.Columns["RelReimbursementRuleProcedureUid"]};


        }

        /// <summary>
        /// Each relation is added only when no relation of that name exists and the parent table is
        /// already in the DataSet. A repeated call is therefore harmless, and a later call can add
        /// a relation whose parent was missing before. Names follow "Parent*Child.Column".
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if ((table.DataSet.Relations["ListProcedure*RelReimbursementRuleProcedure.ProcedureUid"] == null) && table.DataSet.Tables.Contains("ListProcedure") )
            {
                relation = table.DataSet.Relations.Add("ListProcedure*RelReimbursementRuleProcedure.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["RelReimbursementRuleProcedure"].Columns["ProcedureUid"] );
                // Rule.None means changing or deleting a procedure does not cascade to these link
                // rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if ((table.DataSet.Relations["ReimbursementRuleTrigger*RelReimbursementRuleProcedure.ReimbursementRuleTriggerUid"] == null) && table.DataSet.Tables.Contains("ReimbursementRuleTrigger") )
            {
                relation = table.DataSet.Relations.Add("ReimbursementRuleTrigger*RelReimbursementRuleProcedure.ReimbursementRuleTriggerUid", table.DataSet.Tables["ReimbursementRuleTrigger"].Columns["ReimbursementRuleTriggerUid"], table.DataSet.Tables["RelReimbursementRuleProcedure"].Columns["ReimbursementRuleTriggerUid"] );
                // Cascade means deleting a trigger row also deletes its link rows, and changing a
                // trigger key rewrites ReimbursementRuleTriggerUid in them.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }

        /// <summary>
        /// Linear scan using case-sensitive ordinal comparison, so "procedureuid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string colName in columns)
                if(colName == propName)	return true;
            
            return false;
        }

        /// <summary>
        /// LastModifiedByUid is the only column not required, which matches its AllowDBNull setting
        /// in WriteBasicSchema.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "RelReimbursementRuleProcedureUid": return true;
                case "ReimbursementRuleTriggerUid": return true;
                case "ProcedureUid": return true;
                case "LastModifiedDate": return true;
                case "UserDefined": return true;
                case "Inactive": return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
                default: return false;
            }
        }

        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                default: return -1;
            }
        }

        /// <summary>
        /// Only UserDefined has a precision, 3. That fits the TINYINT range of 0 to 255, which has
        /// at most three digits.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                case "UserDefined": return 3;
                default: return -1;
            }
        }
        
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.None;
                default: return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Returns SQL Server type names. An unknown name throws ApplicationException, unlike
        /// GetPropertyType, which falls back to the base class. UserDefined is TINYINT here but
        /// Int16 in the CLR schema; every TINYINT value fits in Int16.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "RelReimbursementRuleProcedureUid": return "UNIQUEIDENTIFIER";
                case "ReimbursementRuleTriggerUid": return "UNIQUEIDENTIFIER";
                case "ProcedureUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "UserDefined": return "TINYINT";
                case "Inactive": return "BIT";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "RelReimbursementRuleProcedureUid": return typeof(System.Guid);
                case "ReimbursementRuleTriggerUid": return typeof(System.Guid);
                case "ProcedureUid": return typeof(System.Guid);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "UserDefined": return typeof(System.Int16);
                case "Inactive": return typeof(System.Boolean);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Builds a new RelationInfo on each call with the same arguments as GetRelationInfos.
        /// Columns that are not foreign keys get null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                case "ProcedureUid": return new RelationInfo(Factory,typeof(ListProcedure),typeof(RelReimbursementRuleProcedure),"ProcedureUid","ProcedureUid");
                case "ReimbursementRuleTriggerUid": return new RelationInfo(Factory,typeof(ReimbursementRuleTrigger),typeof(RelReimbursementRuleProcedure),"ReimbursementRuleTriggerUid","ReimbursementRuleTriggerUid");
                default: return null;
            }
        }

        /// <summary>
        /// Throws for every name, including real columns, because no property here has an XML root.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);         
        }

        private static readonly string[] pkcolumns = new string[] {"RelReimbursementRuleProcedureUid"};
        private static readonly string[] columns = new string[] {"RelReimbursementRuleProcedureUid", "ReimbursementRuleTriggerUid", "ProcedureUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "Inactive"};
        /// <summary>
        /// Holds the same names in the same order as columns, so every column is also exposed as an
        /// attribute.
        /// </summary>
        private static readonly string[] attributes = new string[] {"RelReimbursementRuleProcedureUid", "ReimbursementRuleTriggerUid", "ProcedureUid", "LastModifiedByUid", "LastModifiedDate", "UserDefined", "Inactive"};
        /// <summary>
        /// These names must match the keys added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {"Procedure", "ReimbursementRuleTrigger"};
        private static readonly string[] uniqueindexes = new string[]{};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

    }
}
#pragma warning restore CS1591
