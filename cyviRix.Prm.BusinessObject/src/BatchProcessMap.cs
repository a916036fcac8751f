/*
 * Describes the BatchProcess table to the Neo entity framework. It covers the 24 columns, the
 * single-column Guid primary key, three named relations, and per-column metadata such as required
 * flags, sizes, precisions, SQL type names and date handling. WriteBasicSchema adds the columns
 * and the key to a DataTable. WriteRelations links that table to ListBatchProcessType,
 * ListNameFormat and BatchProcessDetail when those tables are already in the DataSet. The lookup
 * methods switch on the exact property name. Several return -1, null or false for names they don't
 * list, while GetPropertyTypeName throws.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class BatchProcessMap : EntityMap {
        /// <summary>
        /// A null source yields an empty typed list, not null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<BatchProcess> objectList = new EntityObjectList<BatchProcess>();
            if (list != null) objectList.AddRange(list);
            return objectList;
        }
        public override Type ObjectType { get { return typeof(BatchProcess); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<BatchProcess>); } }
        public override string TableName { get { return "BatchProcess"; } }
        /// <summary>
        /// These properties return the shared static arrays themselves, so a caller that modifies
        /// one changes it for every instance.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes  { get { return attributes; } }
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
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        static readonly string[] pkcolumns = new string[] {"BatchProcessUid"};
        /// <summary>
        /// columns and attributes hold the same 24 names in the same order. WriteBasicSchema,
        /// IsRequired, GetPropertyType and GetPropertyTypeName each list these columns again and
        /// have to stay in step with them.
        /// </summary>
        static readonly string[] columns = new string[] {"BatchProcessUid","BatchProcessTypeUid","Name","Status","Parameters","IntermediateXml","SummaryXml","ExportXml","Error","Archive","AutoStartDetail","RunApplicationServer","RunMode","RunStartDateTime","RunStatus","RunCurrentItem","RunTotalItems","CreatedDateTime","LastModifiedByUid","LastModifiedDate","DisableParametersReset","NameFormatUid","Stage","StageHistory"};
        static readonly string[] attributes = new string[] {"BatchProcessUid","BatchProcessTypeUid","Name","Status","Parameters","IntermediateXml","SummaryXml","ExportXml","Error","Archive","AutoStartDetail","RunApplicationServer","RunMode","RunStartDateTime","RunStatus","RunCurrentItem","RunTotalItems","CreatedDateTime","LastModifiedByUid","LastModifiedDate","DisableParametersReset","NameFormatUid","Stage","StageHistory"};
        /// <summary>
        /// These names must match the keys that GetRelationInfos adds.
        /// </summary>
        static readonly string[] relations = new string[] {"BatchProcessType","NameFormat","BatchProcessDetailBatchProcess"};
        static readonly string[] uniqueindexes = new string[] {};
        static readonly string[] largeProperties = new string [] {};
        static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// No class map is defined, so ClassMaps returns null rather than an empty dictionary.
        /// </summary>
        static readonly IDictionary<object, Type> classMaps = null;
        /// <summary>
        /// Builds the three relation descriptions, keyed by the names in relations. Each
        /// RelationInfo gives the parent type, then the child type, then the two key columns.
        /// BatchProcess is the child for the two lookup tables and the parent for
        /// BatchProcessDetail.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relationInfos = new Hashtable(3);
            relationInfos.Add("BatchProcessType",new RelationInfo(Factory, typeof(ListBatchProcessType), typeof(BatchProcess), "BatchProcessTypeUid", "BatchProcessTypeUid"));
            relationInfos.Add("NameFormat",new RelationInfo(Factory, typeof(ListNameFormat), typeof(BatchProcess), "NameFormatUid", "NameFormatUid"));
            // Only the detail relation passes rules, update None and delete Cascade, matching the
            // DataSet constraint that WriteRelations sets up for it.
            relationInfos.Add("BatchProcessDetailBatchProcess",new RelationInfo(Factory, typeof(BatchProcess), typeof(BatchProcessDetail), "BatchProcessUid", "BatchProcessUid", Rule.None, Rule.Cascade));
            return relationInfos;
        }
        /// <summary>
        /// A new initializer is returned on each call.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
        /// <summary>
        /// Adds one DataColumn for each entry in columns, with its CLR type. Only the fourteen
        /// optional columns get AllowDBNull = true explicitly; the ten columns IsRequired lists
        /// keep the DataColumn default.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            DataColumn column;
            column = table.Columns.Add("BatchProcessUid", typeof(System.Guid));
            // Unique is set here, and the PrimaryKey assignment at the end also makes ADO.NET
            // enforce uniqueness and reject DBNull for BatchProcessUid.
            column.Unique = true;
            column = table.Columns.Add("BatchProcessTypeUid", typeof(System.Guid));
            column = table.Columns.Add("Name", typeof(System.String));
            column = table.Columns.Add("Status", typeof(System.Int16));
            column = table.Columns.Add("Parameters", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("IntermediateXml", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("SummaryXml", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("ExportXml", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Error", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("Archive", typeof(System.Boolean));
            column = table.Columns.Add("AutoStartDetail", typeof(System.Boolean));
            column = table.Columns.Add("RunApplicationServer", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("RunMode", typeof(System.Int16));
            column = table.Columns.Add("RunStartDateTime", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("RunStatus", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("RunCurrentItem", typeof(System.Int32));
            column.AllowDBNull = true;
            column = table.Columns.Add("RunTotalItems", typeof(System.Int32));
            column.AllowDBNull = true;
            column = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("DisableParametersReset", typeof(System.Boolean));
            column = table.Columns.Add("NameFormatUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("Stage", typeof(System.String));
            column.AllowDBNull = true;
            column = table.Columns.Add("StageHistory", typeof(System.String));
            column.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[] {table.Columns["BatchProcessUid"]};
        }
        /// <summary>
        /// Each relation is added only if no relation of that name exists yet and the other table
        /// is already in the DataSet. The name check avoids the ArgumentException that
        /// DataRelationCollection.Add raises for a duplicate name. If the other table is missing,
        /// no relation is created here. Names follow the pattern Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            DataRelation relation;
            if (table.DataSet.Relations["ListBatchProcessType*BatchProcess.BatchProcessTypeUid"] == null && table.DataSet.Tables.Contains("ListBatchProcessType")) 
            {
                relation = table.DataSet.Relations.Add("ListBatchProcessType*BatchProcess.BatchProcessTypeUid", table.DataSet.Tables["ListBatchProcessType"].Columns["BatchProcessTypeUid"],table.DataSet.Tables["BatchProcess"].Columns["BatchProcessTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListNameFormat*BatchProcess.NameFormatUid"] == null && table.DataSet.Tables.Contains("ListNameFormat")) 
            {
                relation = table.DataSet.Relations.Add("ListNameFormat*BatchProcess.NameFormatUid", table.DataSet.Tables["ListNameFormat"].Columns["NameFormatUid"],table.DataSet.Tables["BatchProcess"].Columns["NameFormatUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Deleting a ListNameFormat row sets NameFormatUid to DBNull in the BatchProcess
                // rows that point to it. The schema allows this because NameFormatUid accepts
                // DBNull.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
            }
            if (table.DataSet.Relations["BatchProcess*BatchProcessDetail.BatchProcessUid"] == null && table.DataSet.Tables.Contains("BatchProcessDetail")) 
            {
                relation = table.DataSet.Relations.Add("BatchProcess*BatchProcessDetail.BatchProcessUid", table.DataSet.Tables["BatchProcess"].Columns["BatchProcessUid"],table.DataSet.Tables["BatchProcessDetail"].Columns["BatchProcessUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                // Deleting a BatchProcess row in the DataSet also deletes its BatchProcessDetail
                // rows.
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }



        /// <summary>
        /// A linear, case-sensitive ordinal search of columns: "Name" is found but "name" is not.
        /// Relation names such as "NameFormat" also return false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string s in columns)
                if (s == propName) return true;
            return false;
        }
        /// <summary>
        /// True for the ten columns the schema adds without setting AllowDBNull. The fourteen
        /// nullable columns and any unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch(propName) {
                case "BatchProcessUid": return true;
                case "BatchProcessTypeUid": return true;
                case "Name": return true;
                case "Status": return true;
                case "Archive": return true;
                case "AutoStartDetail": return true;
                case "RunMode": return true;
                case "CreatedDateTime": return true;
                case "LastModifiedDate": return true;
                case "DisableParametersReset": return true;
                default: return false;
            }
        }
        public override bool IsHidden(string propName) { return false; }
        public override bool IsLargeProperty(string propName) { return false; }
        /// <summary>
        /// Character limits for the four VARCHAR columns. Every other name, including the XML and
        /// TEXT columns, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch(propName) {
                case "Name": return 100;
                case "RunApplicationServer": return 255;
                case "RunStatus": return 200;
                case "Stage": return 100;
                default: return -1;
            }	
        }
        /// <summary>
        /// No column has a scale, so every name returns -1.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            switch(propName) {
                default: return -1;
            }	
        }
        /// <summary>
        /// Digits of precision: 5 for the two SMALLINT columns and 10 for the two INTEGER columns.
        /// Every other name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch(propName) {
                case "Status": return 5;
                case "RunMode": return 5;
                case "RunCurrentItem": return 10;
                case "RunTotalItems": return 10;
                default: return -1;
            }	
        }
        /// <summary>
        /// All three DATETIME columns are marked UTC; any other name gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch(propName) {
                case "RunStartDateTime": return DateTimeBehavior.Utc;
                case "CreatedDateTime": return DateTimeBehavior.Utc;
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }	
        }
        /// <summary>
        /// SQL type names for all 24 columns. Unlike the other lookups, an unknown name throws
        /// ApplicationException instead of returning a default.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch(propName) {
                case "BatchProcessUid": return "UNIQUEIDENTIFIER";
                case "BatchProcessTypeUid": return "UNIQUEIDENTIFIER";
                case "Name": return "VARCHAR";
                case "Status": return "SMALLINT";
                case "Parameters": return "XML";
                case "IntermediateXml": return "XML";
                case "SummaryXml": return "XML";
                case "ExportXml": return "XML";
                case "Error": return "TEXT";
                case "Archive": return "BIT";
                case "AutoStartDetail": return "BIT";
                case "RunApplicationServer": return "VARCHAR";
                case "RunMode": return "SMALLINT";
                case "RunStartDateTime": return "DATETIME";
                case "RunStatus": return "VARCHAR";
                case "RunCurrentItem": return "INTEGER";
                case "RunTotalItems": return "INTEGER";
                case "CreatedDateTime": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                case "DisableParametersReset": return "BIT";
                case "NameFormatUid": return "UNIQUEIDENTIFIER";
                case "Stage": return "VARCHAR";
                case "StageHistory": return "TEXT";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// CLR type for each column, matching the types WriteBasicSchema gives the DataColumns. The
        /// XML and TEXT columns map to String, and unknown names are passed to the base class.
        /// </summary>
        public override Type GetPropertyType(string propName) {
            switch(propName) {
                case "BatchProcessUid": return typeof(System.Guid);
                case "BatchProcessTypeUid": return typeof(System.Guid);
                case "Name": return typeof(System.String);
                case "Status": return typeof(System.Int16);
                case "Parameters": return typeof(System.String);
                case "IntermediateXml": return typeof(System.String);
                case "SummaryXml": return typeof(System.String);
                case "ExportXml": return typeof(System.String);
                case "Error": return typeof(System.String);
                case "Archive": return typeof(System.Boolean);
                case "AutoStartDetail": return typeof(System.Boolean);
                case "RunApplicationServer": return typeof(System.String);
                case "RunMode": return typeof(System.Int16);
                case "RunStartDateTime": return typeof(System.DateTime);
                case "RunStatus": return typeof(System.String);
                case "RunCurrentItem": return typeof(System.Int32);
                case "RunTotalItems": return typeof(System.Int32);
                case "CreatedDateTime": return typeof(System.DateTime);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "DisableParametersReset": return typeof(System.Boolean);
                case "NameFormatUid": return typeof(System.Guid);
                case "Stage": return typeof(System.String);
                case "StageHistory": return typeof(System.String);
                default: return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Maps each of the two foreign-key columns to a new RelationInfo with the same content as
        /// the BatchProcessType or NameFormat entry in GetRelationInfos. BatchProcessUid and every
        /// other name return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch(propName) {
                case "BatchProcessTypeUid": return new RelationInfo(Factory, typeof(ListBatchProcessType), typeof(BatchProcess), "BatchProcessTypeUid", "BatchProcessTypeUid");
                case "NameFormatUid": return new RelationInfo(Factory, typeof(ListNameFormat), typeof(BatchProcess), "NameFormatUid", "NameFormatUid");
                default: return null;
            }
        }
        /// <summary>
        /// Throws ApplicationException for every property name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)  {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
