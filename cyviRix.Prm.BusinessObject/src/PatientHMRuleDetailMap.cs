/*
 * Describes how PatientHMRuleDetail objects map onto the "PatientHMRuleDetail" table: one Guid
 * primary key, eleven columns, and three foreign-key relations to ListProcedure, PatientHMRule and
 * Provider. The static arrays at the bottom hold the column, attribute and relation names and are
 * shared by every instance of the map. WriteBasicSchema and WriteRelations build the ADO.NET
 * DataTable and DataSet relations. The switch-based methods answer per-property questions such as
 * required, precision, date behaviour, SQL type name, CLR type and relation. Relations are
 * reachable in two ways: GetRelationInfos keys them by relation name, and GetPropertyRelationInfo
 * keys them by foreign-key column.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class PatientHMRuleDetailMap : EntityMap
    {
        /// <summary>
        /// A null source yields an empty typed list; otherwise every element of the source is
        /// appended in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<PatientHMRuleDetail> result = new EntityObjectList<PatientHMRuleDetail>();
            if(list != null)
            {
                result.AddRange(list);
            }
            return result;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(PatientHMRuleDetail);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<PatientHMRuleDetail>);
            }
        }

        public override string TableName
        {
            get
            {
                return "PatientHMRuleDetail";
            }
        }

        /// <summary>
        /// These getters return the shared static arrays themselves, so a write into a returned
        /// array changes it for every map instance.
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

        /// <summary>
        /// Returns null, matching the null ClassMapColumn below, so no column selects a subtype.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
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
                return false;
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

        /// <summary>
        /// No unique indexes are declared, and GetUniqueIndexColumns returns null for any index
        /// name.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// The capacity is 3 for the three entries, and the keys are the same names as the
        /// relations array. In each RelationInfo, the fourth argument is the parent's key column
        /// and the fifth is this table's column, as in WriteRelations. For example, PerformProvider
        /// links Provider.PersonUid to PerformProviderUid. Hashtable.Add would throw on a repeated
        /// key.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(3);
            dict.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(PatientHMRuleDetail), "ProcedureUid", "ProcedureUid"));
            dict.Add("PatientHMRule", new RelationInfo(Factory, typeof(PatientHMRule), typeof(PatientHMRuleDetail), "PatientHMRuleUid", "PatientHMRuleUid"));
            dict.Add("PerformProvider", new RelationInfo(Factory, typeof(Provider), typeof(PatientHMRuleDetail), "PersonUid", "PerformProviderUid"));
            return dict;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the same order as the columns array. Only the nullable columns get
        /// AllowDBNull set explicitly. PerformTypeID, DisplayOrder and LastModifiedDate, which
        /// IsRequired marks as required, keep the DataColumn default.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("PatientHMRuleDetailUid", typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("PatientHMRuleUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcedureUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("PerformDate", typeof(DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("PerformProviderUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("RecordDateTime", typeof(DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("PerformTypeID", typeof(int));
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DisplayOrder", typeof(int));
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // In ADO.NET, setting PrimaryKey also makes the key column unique and non-null, which
            // agrees with the Unique flag set when the column was added.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["PatientHMRuleDetailUid"]};
        }

        /// <summary>
        /// Each relation is named "Parent*Child.Column" and is added only when the DataSet has no
        /// relation by that name yet and already contains the parent table. The first check lets
        /// the method run again without a duplicate-name exception, and the second avoids a null
        /// parent table lookup. The pattern !(x != null) reads as x == null.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if((!(table.DataSet.Relations["ListProcedure*PatientHMRuleDetail.ProcedureUid"] != null)
                        && table.DataSet.Tables.Contains("ListProcedure")))
            {
                relation = table.DataSet.Relations.Add("ListProcedure*PatientHMRuleDetail.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["PatientHMRuleDetail"].Columns["ProcedureUid"]);
                // UpdateRule None means a changed ListProcedure key is not pushed down, and
                // DeleteRule None means deleting a procedure row leaves its detail rows in place.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if((!(table.DataSet.Relations["PatientHMRule*PatientHMRuleDetail.PatientHMRuleUid"] != null)
                        && table.DataSet.Tables.Contains("PatientHMRule")))
            {
                relation = table.DataSet.Relations.Add("PatientHMRule*PatientHMRuleDetail.PatientHMRuleUid", table.DataSet.Tables["PatientHMRule"].Columns["PatientHMRuleUid"], table.DataSet.Tables["PatientHMRuleDetail"].Columns["PatientHMRuleUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // This is the only cascading relation: deleting a PatientHMRule row in the DataSet
                // also deletes its PatientHMRuleDetail rows.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if((!(table.DataSet.Relations["Provider*PatientHMRuleDetail.PerformProviderUid"] != null)
                        && table.DataSet.Tables.Contains("Provider")))
            {
                // The parent column is Provider.PersonUid, not a column named after the child's
                // PerformProviderUid.
                relation = table.DataSet.Relations.Add("Provider*PatientHMRuleDetail.PerformProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientHMRuleDetail"].Columns["PerformProviderUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// This is a linear scan with ordinal, case-sensitive comparison, so "notes" returns false
        /// while "Notes" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Exactly four properties are required. Any other name, including an unknown one, returns
        /// false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "PatientHMRuleDetailUid":
                    return true;
                case "PerformTypeID":
                    return true;
                case "DisplayOrder":
                    return true;
                case "LastModifiedDate":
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
        /// The two integer columns report a precision of 10, and every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "PerformTypeID":
                    return 10;
                case "DisplayOrder":
                    return 10;
            }
            return -1;
        }

        /// <summary>
        /// Only the two DATETIME columns are marked Local. PerformDate, a DATE column typed as
        /// NeoDate, falls through to None like every other name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "RecordDateTime":
                    return DateTimeBehavior.Local;
                case "LastModifiedDate":
                    return DateTimeBehavior.Local;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike GetPropertyType, which falls back to the base for unknown names, this method
        /// throws ApplicationException for any name outside the eleven columns.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PatientHMRuleDetailUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientHMRuleUid":
                    return "UNIQUEIDENTIFIER";
                case "ProcedureUid":
                    return "UNIQUEIDENTIFIER";
                case "PerformDate":
                    return "DATE";
                case "PerformProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "RecordDateTime":
                    return "DATETIME";
                case "PerformTypeID":
                    return "INTEGER";
                case "Notes":
                    return "TEXT";
                case "DisplayOrder":
                    return "INTEGER";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// PerformDate is NeoDate here even though WriteBasicSchema stores it as a DateTime column.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PatientHMRuleDetailUid":
                    return typeof(Guid);
                case "PatientHMRuleUid":
                    return typeof(Guid);
                case "ProcedureUid":
                    return typeof(Guid);
                case "PerformDate":
                    return typeof(NeoDate);
                case "PerformProviderUid":
                    return typeof(Guid);
                case "RecordDateTime":
                    return typeof(DateTime);
                case "PerformTypeID":
                    return typeof(int);
                case "Notes":
                    return typeof(string);
                case "DisplayOrder":
                    return typeof(int);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// This keys on the foreign-key column, not on the relation name; for example
        /// "PerformProviderUid" rather than "PerformProvider". It builds a new RelationInfo on each
        /// call with the same arguments as GetRelationInfos, and returns null for any other
        /// property.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "ProcedureUid":
                    return new RelationInfo(Factory, typeof(ListProcedure), typeof(PatientHMRuleDetail), "ProcedureUid", "ProcedureUid");
                case "PatientHMRuleUid":
                    return new RelationInfo(Factory, typeof(PatientHMRule), typeof(PatientHMRuleDetail), "PatientHMRuleUid", "PatientHMRuleUid");
                case "PerformProviderUid":
                    return new RelationInfo(Factory, typeof(Provider), typeof(PatientHMRuleDetail), "PersonUid", "PerformProviderUid");
                default:
                    return null;
            }
        }

        /// <summary>
        /// It throws for every name, because no property of this entity has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[] {"PatientHMRuleDetailUid"};
        /// <summary>
        /// The columns and attributes arrays list the same eleven names in the same order as
        /// WriteBasicSchema, and HasColumn searches the columns array.
        /// </summary>
        private static readonly string[] columns = new string[] {"PatientHMRuleDetailUid", "PatientHMRuleUid", "ProcedureUid", "PerformDate", "PerformProviderUid", "RecordDateTime", "PerformTypeID", "Notes", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] attributes = new string[] {"PatientHMRuleDetailUid", "PatientHMRuleUid", "ProcedureUid", "PerformDate", "PerformProviderUid", "RecordDateTime", "PerformTypeID", "Notes", "DisplayOrder", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] relations = new string[] {"Procedure", "PatientHMRule", "PerformProvider"};
        private static readonly string[] uniqueindexes = new string[] {};
        private static readonly string[] largeProperties = new string[] {};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
