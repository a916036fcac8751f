/*
 * Describes the RelSuperbillCombinedServices table to the framework: its columns, its single Guid
 * primary key, its two relations, and per-property type, requiredness and date handling.
 * WriteBasicSchema builds the DataTable columns, and WriteRelations then links the table to the
 * SuperbillProcedure and Superbill tables when those are present in the same DataSet. Column names
 * used here must match the strings used by the entity class, because every lookup is by string.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelSuperbillCombinedServicesMap : EntityMap
    {
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var entities = new EntityObjectList<RelSuperbillCombinedServices>();
            // A null input yields an empty typed list rather than null.
            if (list != null)
            {
                entities.AddRange(list);
            }
            return entities;
        }
        public override Type ObjectType => typeof(RelSuperbillCombinedServices);
        public override Type ObjectTypeList => typeof(EntityObjectList<RelSuperbillCombinedServices>);
        public override string TableName => "RelSuperbillCombinedServices";
        public override string[] PrimaryKeyColumns => pkcolumns;
        public override string[] Columns => columns;
        public override string[] Attributes => attributes;
        public override string[] Relations => relations;
        public override string[] LargeProperties => largeProperties;
        public override IDictionary<object, Type> ClassMaps => classMaps;
        public override bool IsView => false;
        public override bool IsUDFView => false;
        public override bool CustomUpdateCommand => false;
        public override bool CustomInsertCommand => false;
        public override bool CustomDeleteCommand => false;
        public override string DatabaseSuffix => string.Empty;
        public override string ClassMapColumn => null;
        public override string[] UniqueIndexes => uniqueindexes;
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override StringDictionary ExtendedProperties => extendedProperties;
        /// <summary>
        /// There is one key column, which matches the single-element key arrays built by the
        /// factory.
        /// </summary>
        private static readonly string[] pkcolumns = {"SuperbillCombinedServicesUid"};
        private static readonly string[] columns = {"SuperbillCombinedServicesUid", "TargetSuperbillUid", "SourceSuperbillProcedureUid", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// This holds the same five names as columns, so each column is also exposed as an
        /// attribute.
        /// </summary>
        private static readonly string[] attributes = {"SuperbillCombinedServicesUid", "TargetSuperbillUid", "SourceSuperbillProcedureUid", "LastModifiedDate", "LastModifiedByUid"};
        /// <summary>
        /// These names must match the keys in GetRelationInfos and the AddRelation calls in the
        /// entity constructor.
        /// </summary>
        private static readonly string[] relations = {"SourceSuperbillProcedure", "TargetSuperbill"};
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        protected override IDictionary GetRelationInfos()
        {
            // Each RelationInfo gives the parent type, the child type, then the parent key column
            // and the child foreign-key column.
            var relations = new Hashtable(2);
            relations.Add("SourceSuperbillProcedure", new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(RelSuperbillCombinedServices), "SuperbillProcedureUid", "SourceSuperbillProcedureUid"));
            relations.Add("TargetSuperbill", new RelationInfo(Factory, typeof(Superbill), typeof(RelSuperbillCombinedServices), "SuperbillUid", "TargetSuperbillUid"));
            return relations;
        }
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("SuperbillCombinedServicesUid", typeof(Guid));
            // Setting PrimaryKey below also makes this column non-nullable. TargetSuperbillUid and
            // LastModifiedDate keep the DataColumn default of allowing DBNull, so their
            // requiredness comes only from IsRequired.
            column.Unique = true;
            column = table.Columns.Add("TargetSuperbillUid", typeof(Guid));
            column = table.Columns.Add("SourceSuperbillProcedureUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillCombinedServicesUid"] };
        }
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            // The relation is added only when it does not exist yet and the parent table is
            // loaded. This lets schema writing run per table in any order without adding a
            // duplicate relation name, which the DataSet would reject.
            if ((table.DataSet.Relations["SuperbillProcedure*RelSuperbillCombinedServices.SourceSuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure")))
            {
                relation = table.DataSet.Relations.Add("SuperbillProcedure*RelSuperbillCombinedServices.SourceSuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["RelSuperbillCombinedServices"].Columns["SourceSuperbillProcedureUid"]);
                // Changing a parent key does not propagate here. Deleting a SuperbillProcedure row
                // in the DataSet also deletes the link rows that reference it.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if ((table.DataSet.Relations["Superbill*RelSuperbillCombinedServices.TargetSuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill")))
            {
                // This takes the child column from the DataSet table named
                // RelSuperbillCombinedServices, not from the table parameter.
                relation = table.DataSet.Relations.Add("Superbill*RelSuperbillCombinedServices.TargetSuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["RelSuperbillCombinedServices"].Columns["TargetSuperbillUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a Superbill row cascades to its link rows in the same way.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }
        public override bool HasColumn(string propName)
        {
            // This is a case-sensitive linear scan of the five columns, so relation names such as
            // "TargetSuperbill" return false.
            foreach (var col in columns)
            {
                if (col == propName)
                {
                    return true;
                }
            }	
            return false;
        }
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "SuperbillCombinedServicesUid": return true;
                case "TargetSuperbillUid": return true;
                // LastModifiedDate counts as required, which the entity constructor satisfies by
                // stamping it on creation.
                case "LastModifiedDate": return true;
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
            // These size, scale and precision methods return -1 for every property name.
            return -1;
        }
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        public override int GetPropertyPrecision(string propName)
        {
            return -1;
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // This matches the entity's UTC storage of LastModifiedDate.
                case "LastModifiedDate": return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "SuperbillCombinedServicesUid": return "UNIQUEIDENTIFIER";
                case "TargetSuperbillUid": return "UNIQUEIDENTIFIER";
                case "SourceSuperbillProcedureUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
            }
            // Unlike GetPropertyType, an unknown name, including a relation name, throws here
            // rather than falling back to the base.
            throw new ApplicationException("Unable to find property " + propName);
        }
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "SuperbillCombinedServicesUid": return typeof(Guid);
				case "TargetSuperbillUid": return typeof(Guid);
				case "SourceSuperbillProcedureUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid);
            }
            return base.GetPropertyType(propName);
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                // The keys here are foreign-key column names, not relation names. Each call builds
                // a new RelationInfo equivalent to the one in GetRelationInfos.
                case "SourceSuperbillProcedureUid": return new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(RelSuperbillCombinedServices), "SuperbillProcedureUid", "SourceSuperbillProcedureUid");
                case "TargetSuperbillUid": return new RelationInfo(Factory, typeof(Superbill), typeof(RelSuperbillCombinedServices), "SuperbillUid", "TargetSuperbillUid");
            }
            return null;
        }
        public override string GetXmlPropertyRootName(string propName)
        {
            // No property has an XML root name, so every call throws.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
