/*
 * Describes the ListProcedureHistoryStatus table to the Neo framework: its eleven columns, a
 * single Guid primary key, three named relations and per-column metadata such as required flags,
 * maximum sizes, SQL type names and CLR types. WriteBasicSchema builds the DataTable columns and
 * key. WriteRelations links the table to ListLOINC, MasterSnomedDescription and
 * PatientProcedureHistory inside the shared DataSet. Relation names, key columns and rules here
 * agree with those the entity class passes to AddRelation, and column names agree with the strings
 * it uses against Row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListProcedureHistoryStatusMap : Neo.Framework.EntityMap
    {
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null sequence yields an empty typed list rather than an exception.
            var eList = new Neo.Framework.EntityObjectList<ListProcedureHistoryStatus>();
            if (list != null)
                eList.AddRange(list);
            return eList;
        }

        public override Type ObjectType { get { return typeof(cyviRix.Prm.BusinessObject.ListProcedureHistoryStatus); } }
        public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ListProcedureHistoryStatus>); } }
        public override string TableName { get { return "ListProcedureHistoryStatus"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// No unique indexes are declared, so this returns null for every name.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// The key is a single Guid column, and the factory wraps its key lookups in a one-element
        /// array to match.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{ "ProcedureHistoryStatusUid" };
        /// <summary>
        /// Columns and attributes list the same eleven names in schema order; HasColumn scans this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[]{ "ProcedureHistoryStatusUid", "ExternalID", "Name", "Notes", "LOINCUid", "SnomedConceptID", "DescriptionUid", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        private static readonly string[] attributes = new string[]{ "ProcedureHistoryStatusUid", "ExternalID", "Name", "Notes", "LOINCUid", "SnomedConceptID", "DescriptionUid", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
        /// <summary>
        /// These names match the keys added in GetRelationInfos and the names the entity registers
        /// with AddRelation.
        /// </summary>
        private static readonly string[] relations = new string[]{ "LOINC", "Description", "PatientProcedureHistoryProcedureHistoryStatus" };
        private static readonly string[] uniqueindexes = new string[]{  };
        private static readonly string[] largeProperties = new string[]{  };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// The first two entries describe this table as the child that holds LOINCUid and
        /// DescriptionUid. The third makes it the parent of PatientProcedureHistory through
        /// ProcedureHistoryStatusUid, with update rule None and delete rule SetNull.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            var results = new Hashtable(3);
            results.Add("LOINC", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListLOINC), typeof(cyviRix.Prm.BusinessObject.ListProcedureHistoryStatus), "LOINCUid", "LOINCUid"));
            results.Add("Description", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.MasterSnomedDescription), typeof(cyviRix.Prm.BusinessObject.ListProcedureHistoryStatus), "DescriptionUid", "DescriptionUid"));
            results.Add("PatientProcedureHistoryProcedureHistoryStatus", new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListProcedureHistoryStatus), typeof(cyviRix.Prm.BusinessObject.PatientProcedureHistory), "ProcedureHistoryStatusUid", "ProcedureHistoryStatusUid", Rule.None, Rule.SetNull));
            return results;
        }

        /// <summary>
        /// Works alongside the entity constructor, which also puts a new Guid into
        /// ProcedureHistoryStatusUid when a created row has none.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

        /// <summary>
        /// DataColumn.AllowDBNull defaults to true, so the explicit assignments only restate it.
        /// Name, Inactive, UserDefined and LastModifiedDate also accept DBNull at DataTable level;
        /// their requirement is expressed through IsRequired and the entity's IsComplete.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("ProcedureHistoryStatusUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("ExternalID", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("Name", typeof(System.String));
            col = table.Columns.Add("Notes", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("LOINCUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("SnomedConceptID", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("DescriptionUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Inactive", typeof(System.Boolean));
            col = table.Columns.Add("UserDefined", typeof(System.Int16));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Setting PrimaryKey also makes the key column reject DBNull and enforce uniqueness.
            table.PrimaryKey = new DataColumn[] {  
        		table.Columns["ProcedureHistoryStatusUid"]};
        }
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;
            // Each relation is added only if none of that name exists yet and the other table is
            // already in the DataSet. Repeated calls therefore add nothing twice, and a link to a
            // table not yet present is skipped here.
            if (table.DataSet.Relations["ListLOINC*ListProcedureHistoryStatus.LOINCUid"] == null && table.DataSet.Tables.Contains("ListLOINC"))
            {
                rel = table.DataSet.Relations.Add("ListLOINC*ListProcedureHistoryStatus.LOINCUid", table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"], table.DataSet.Tables["ListProcedureHistoryStatus"].Columns["LOINCUid"]);
                // Rule.None means a change to a ListLOINC key or row takes no action on the rows
                // of this table.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["MasterSnomedDescription*ListProcedureHistoryStatus.DescriptionUid"] == null && table.DataSet.Tables.Contains("MasterSnomedDescription"))
            {
                rel = table.DataSet.Relations.Add("MasterSnomedDescription*ListProcedureHistoryStatus.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"], table.DataSet.Tables["ListProcedureHistoryStatus"].Columns["DescriptionUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListProcedureHistoryStatus*PatientProcedureHistory.ProcedureHistoryStatusUid"] == null && table.DataSet.Tables.Contains("PatientProcedureHistory"))
            {
                rel = table.DataSet.Relations.Add("ListProcedureHistoryStatus*PatientProcedureHistory.ProcedureHistoryStatusUid", table.DataSet.Tables["ListProcedureHistoryStatus"].Columns["ProcedureHistoryStatusUid"], table.DataSet.Tables["PatientProcedureHistory"].Columns["ProcedureHistoryStatusUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                // SetNull means deleting a status row sets ProcedureHistoryStatusUid to DBNull in
                // its PatientProcedureHistory rows, matching the delete rule the entity passes for
                // that child relation.
                rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
        }

        public override bool HasColumn(string propName)
        {
            // The comparison is exact and case-sensitive against the column list, so relation
            // names such as LOINC return false.
            foreach (string colName in columns)
            {
                if (colName == propName)
                {
                    return true;
                }
            }

            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Returns true for five columns: the key, Name, Inactive, UserDefined and
            // LastModifiedDate. Every other name, including unknown ones, counts as optional.
            switch (propName)
            {
                case "ProcedureHistoryStatusUid": return true;
                case "Name": return true;
                case "Inactive": return true;
                case "UserDefined": return true;
                case "LastModifiedDate": return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        public override int GetPropertyMaxSize(string propName)
        {
            // Sizes are given only for the VARCHAR columns; for example, Name allows 100. Notes,
            // which is TEXT, and the non-string columns return -1, as any unknown name does.
            switch (propName)
            {
                case "ExternalID": return 25;
                case "Name": return 100;
                case "Notes": return -1;
                case "SnomedConceptID": return 50;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // UserDefined is a TINYINT, whose values 0 to 255 need three digits. Int16, its
                // CLR type, holds that whole range.
                case "UserDefined": return 3;
                default:
                    return -1;
            }
        }
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // LastModifiedDate is marked UTC, which is consistent with the entity storing it
                // in UTC and converting to local time on read.
                case "LastModifiedDate":
                    return global::Neo.Core.DateTimeBehavior.Utc;
                default:
                    return global::Neo.Core.DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ProcedureHistoryStatusUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Name": return "VARCHAR";
                case "Notes": return "TEXT";
                case "LOINCUid": return "UNIQUEIDENTIFIER";
                case "SnomedConceptID": return "VARCHAR";
                case "DescriptionUid": return "UNIQUEIDENTIFIER";
                case "Inactive": return "BIT";
                case "UserDefined": return "TINYINT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                default:
                    // Unknown names throw ApplicationException here, whereas GetPropertyType falls
                    // back to the base class.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ProcedureHistoryStatusUid": return typeof(System.Guid);
                case "ExternalID": return typeof(System.String);
                case "Name": return typeof(System.String);
                case "Notes": return typeof(System.String);
                case "LOINCUid": return typeof(System.Guid);
                case "SnomedConceptID": return typeof(System.String);
                case "DescriptionUid": return typeof(System.Guid);
                case "Inactive": return typeof(System.Boolean);
                case "UserDefined": return typeof(System.Int16);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Only the two foreign key columns have relation info. The primary key, though it is
            // the parent of PatientProcedureHistory, returns null like any other name.
            switch (propName)
            {
                case "LOINCUid": return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.ListLOINC), typeof(cyviRix.Prm.BusinessObject.ListProcedureHistoryStatus), "LOINCUid", "LOINCUid");
                case "DescriptionUid": return new RelationInfo(Factory, typeof(cyviRix.Prm.BusinessObject.MasterSnomedDescription), typeof(cyviRix.Prm.BusinessObject.ListProcedureHistoryStatus), "DescriptionUid", "DescriptionUid");
                default:
                    return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // No property has an XML root name, so every call throws ApplicationException naming
            // the property.
            switch (propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
