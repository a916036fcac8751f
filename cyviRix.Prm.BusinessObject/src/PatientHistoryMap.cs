/*
 * Describes how PatientHistory objects map onto the PatientHistory table: its key, columns,
 * relations to other entities, and per-property metadata such as SQL type, CLR type, size,
 * precision and date handling. The static name arrays and the lookup switches all list the same
 * sixteen properties. The names in Relations are the keys that GetRelationInfos builds, so a new
 * column or relation must be added in every place that lists them. WriteBasicSchema and
 * WriteRelations build the matching ADO.NET DataTable columns and DataSet relations, the relations
 * only for related tables already present.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class PatientHistoryMap : EntityMap
    {
        // System
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input yields an empty list rather than null; otherwise the given objects are
            // added to the new list.
            EntityObjectList<PatientHistory> eolist = new EntityObjectList<PatientHistory>();
            if (list != null)
            {
                eolist.AddRange(list);
            }

            return eolist;
        }

        public override Type ObjectType
        {
            get { return typeof(PatientHistory); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<PatientHistory>); }
        }

        // Database
        public override string TableName
        {
            get { return "PatientHistory"; }
        }

        // PK

        static readonly string[] pkcolumns = new string[]
        {
			"PatientHistoryUid"
        };

        /// <summary>
        /// Returns the shared static array itself, so a caller that writes into it changes the key
        /// for every map instance. The same holds for Columns, Attributes and Relations.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        // Columns

        static readonly string[] columns = new string[]
        {
			"PatientHistoryUid",
			"PatientUid",
			"HistoryGroupUid",
			"VisitProcedureUid",
			"HistoryGroupName",
			"HistoryGroupDisplayOrder",
			"Notes",
			"ActiveDate",
			"InactiveDate",
			"OriginCreateTime",
			"IsPatientInput",
			"VisitUid",
			"ActiveStateUid",
			"IsLiving",
			"LastModifiedByUid",
			"LastModifiedDate"
        };

        public override string[] Columns
        {
            get { return columns; }
        }

        // Attributes

        static readonly string[] attributes = new string[]
        {
			"PatientHistoryUid",
			"PatientUid",
			"HistoryGroupUid",
			"VisitProcedureUid",
			"HistoryGroupName",
			"HistoryGroupDisplayOrder",
			"Notes",
			"ActiveDate",
			"InactiveDate",
			"OriginCreateTime",
			"IsPatientInput",
			"VisitUid",
			"ActiveStateUid",
			"IsLiving",
			"LastModifiedByUid",
			"LastModifiedDate"
        };

        /// <summary>
        /// Attributes lists the same sixteen names in the same order as Columns, so property names
        /// and column names coincide for this entity.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        // Relations

        static readonly string[] relations = new string[]
        {
			"HistoryGroup",
			"ActiveState",
			"Patient",
			"Visit",
			"VisitProcedure",
			"PatientCP_HealthConcernHistoryPatientHistory",
			"PatientHistoryDetailPatientHistory"
        };

        /// <summary>
        /// Each name here must match a key added in GetRelationInfos. The first five point to
        /// parents of PatientHistory, and the last two to child tables keyed by PatientHistoryUid.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        // Unique Indexes

        static readonly string[] uniqueindexes = new string[]
        {
        };

        /// <summary>
        /// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        // Large Text Columns

        static readonly string[] largeProperties = new string[]
        {
        };

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        // Dictionary to store extended properties
        static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// The dictionary is static and starts empty, so entries added through it are seen by every
        /// PatientHistoryMap.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        // Class Map

        static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        // Table Options

        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        // Relation Infos

        protected override IDictionary GetRelationInfos()
        {
            // The capacity of seven matches the entries added. Hashtable.Add throws
            // ArgumentException on a repeated key, so each relation name must be unique. In the
            // first five entries PatientHistory is the child, with the parent type and column
            // given first (for example ListMisc.MiscUid to ActiveStateUid). The last two have
            // PatientHistory as parent and carry update and delete rules; only
            // PatientHistoryDetail gets Cascade.
            IDictionary list = new Hashtable(7);
            list.Add("HistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(PatientHistory), "HistoryGroupUid", "HistoryGroupUid"));
            list.Add("ActiveState", new RelationInfo(Factory, typeof(ListMisc), typeof(PatientHistory), "MiscUid", "ActiveStateUid"));
            list.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientHistory), "PersonUid", "PatientUid"));
            list.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(PatientHistory), "VisitUid", "VisitUid"));
            list.Add("VisitProcedure", new RelationInfo(Factory, typeof(VisitProcedure), typeof(PatientHistory), "VisitProcedureUid", "VisitProcedureUid"));
            list.Add("PatientCP_HealthConcernHistoryPatientHistory", new RelationInfo(Factory, typeof(PatientHistory), typeof(PatientCP_HealthConcernHistory), "PatientHistoryUid", "PatientHistoryUid", Rule.None, Rule.None));
            list.Add("PatientHistoryDetailPatientHistory", new RelationInfo(Factory, typeof(PatientHistory), typeof(PatientHistoryDetail), "PatientHistoryUid", "PatientHistoryUid", Rule.None, Rule.Cascade));
            return list;
        }

        // Primary Key Initializer

        public override IPkInitializer GetPkInitializer()
        {
            // Returns a new NewGuidPkInitializer on each call, for the single Guid key column.
            return new NewGuidPkInitializer();
        }

        // Write schema

        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            // col is reassigned only where a setting follows, and columns added without it keep
            // the DataColumn defaults. The properties IsRequired reports as required are exactly
            // those added here without an explicit AllowDBNull.
            col = table.Columns.Add("PatientHistoryUid", typeof(Guid));
            col.Unique = true;
            table.Columns.Add("PatientUid", typeof(Guid));
            col = table.Columns.Add("HistoryGroupUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("VisitProcedureUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("HistoryGroupName", typeof(string));
            col.AllowDBNull = true;
            table.Columns.Add("HistoryGroupDisplayOrder", typeof(int));
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            // ActiveDate and InactiveDate are DateTime in the table, although GetPropertyType
            // reports NeoDate for them.
            col = table.Columns.Add("ActiveDate", typeof(DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("InactiveDate", typeof(DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("OriginCreateTime", typeof(DateTime));
            col.AllowDBNull = true;
            table.Columns.Add("IsPatientInput", typeof(bool));
            col = table.Columns.Add("VisitUid", typeof(Guid));
            col.AllowDBNull = true;
            table.Columns.Add("ActiveStateUid", typeof(Guid));
            col = table.Columns.Add("IsLiving", typeof(bool));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // Setting the primary key makes PatientHistoryUid unique and non-nullable in the
            // table, so it must come after that column is added.
            table.PrimaryKey = new DataColumn[]{
				table.Columns["PatientHistoryUid"]
			};
        }

        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            // Each block adds its relation only when no relation of that name exists yet and the
            // other table is in the DataSet. This lets the method run again, or against a DataSet
            // holding only some tables, without a duplicate-name or missing-table error. Relation
            // names follow the pattern Parent*Child.ChildColumn.
            if (table.DataSet.Relations["ListHistoryGroup*PatientHistory.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("ListHistoryGroup"))
            {
                relation = table.DataSet.Relations.Add("ListHistoryGroup*PatientHistory.HistoryGroupUid",
                    table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],
                    table.DataSet.Tables["PatientHistory"].Columns["HistoryGroupUid"]);
                // The Add overload used here also creates a foreign key constraint, so
                // ChildKeyConstraint is set and its rules can be assigned. Rule.None leaves child
                // rows untouched when the parent changes.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["ListMisc*PatientHistory.ActiveStateUid"] == null && table.DataSet.Tables.Contains("ListMisc"))
            {
                relation = table.DataSet.Relations.Add("ListMisc*PatientHistory.ActiveStateUid",
                    table.DataSet.Tables["ListMisc"].Columns["MiscUid"],
                    table.DataSet.Tables["PatientHistory"].Columns["ActiveStateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["Patient*PatientHistory.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
            {
                relation = table.DataSet.Relations.Add("Patient*PatientHistory.PatientUid",
                    table.DataSet.Tables["Patient"].Columns["PersonUid"],
                    table.DataSet.Tables["PatientHistory"].Columns["PatientUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["Visit*PatientHistory.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
            {
                relation = table.DataSet.Relations.Add("Visit*PatientHistory.VisitUid",
                    table.DataSet.Tables["Visit"].Columns["VisitUid"],
                    table.DataSet.Tables["PatientHistory"].Columns["VisitUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["VisitProcedure*PatientHistory.VisitProcedureUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
            {
                relation = table.DataSet.Relations.Add("VisitProcedure*PatientHistory.VisitProcedureUid",
                    table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
                    table.DataSet.Tables["PatientHistory"].Columns["VisitProcedureUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Unlike the other parent relations, this one cascades deletes: deleting a
                // VisitProcedure row in the DataSet deletes its PatientHistory rows.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

            // In the last two relations PatientHistory is the parent, so the guard checks for the
            // child table instead.
            if (table.DataSet.Relations["PatientHistory*PatientCP_HealthConcernHistory.PatientHistoryUid"] == null && table.DataSet.Tables.Contains("PatientCP_HealthConcernHistory"))
            {
                relation = table.DataSet.Relations.Add("PatientHistory*PatientCP_HealthConcernHistory.PatientHistoryUid",
                    table.DataSet.Tables["PatientHistory"].Columns["PatientHistoryUid"],
                    table.DataSet.Tables["PatientCP_HealthConcernHistory"].Columns["PatientHistoryUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

            if (table.DataSet.Relations["PatientHistory*PatientHistoryDetail.PatientHistoryUid"] == null && table.DataSet.Tables.Contains("PatientHistoryDetail"))
            {
                relation = table.DataSet.Relations.Add("PatientHistory*PatientHistoryDetail.PatientHistoryUid",
                    table.DataSet.Tables["PatientHistory"].Columns["PatientHistoryUid"],
                    table.DataSet.Tables["PatientHistoryDetail"].Columns["PatientHistoryUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Deleting a PatientHistory row in the DataSet also deletes its
                // PatientHistoryDetail rows. The health concern relation above uses Rule.None
                // instead.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        // Metadata

        // Column Information

        public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive scan of the column names: "Notes" matches but "notes" does
            // not, and null or unknown names give false.
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // The six properties whose schema columns are left without an explicit AllowDBNull are
            // required. Any other name, including one not in the map, gives false.
            switch (propName)
            {
                case "PatientHistoryUid": return true;
                case "PatientUid": return true;
                case "HistoryGroupDisplayOrder": return true;
                case "IsPatientInput": return true;
                case "ActiveStateUid": return true;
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
            // Only HistoryGroupName has a size, 100; every other name, known or not, yields -1.
            switch (propName)
            {
                case "HistoryGroupName": return 100;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            // The switch has no cases, so every name yields -1.
            switch (propName)
            {
            }
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // HistoryGroupDisplayOrder, the only integer column, reports precision 10; other
                // names yield -1.
                case "HistoryGroupDisplayOrder": return 10;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // OriginCreateTime and LastModifiedDate are treated as UTC. Every other name falls to
            // Local, including the DATE-typed ActiveDate and InactiveDate and names not in the
            // map.
            switch (propName)
            {
                case "OriginCreateTime": return DateTimeBehavior.Utc;
                case "LastModifiedDate": return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.Local;
        }

        public override string GetPropertyTypeName(string propName)
        {
            // Gives the database type name for each of the sixteen columns, for example TEXT for
            // Notes and DATE for ActiveDate. An unknown name throws instead of returning a
            // default.
            switch (propName)
            {
                case "PatientHistoryUid": return "UNIQUEIDENTIFIER";
                case "PatientUid": return "UNIQUEIDENTIFIER";
                case "HistoryGroupUid": return "UNIQUEIDENTIFIER";
                case "VisitProcedureUid": return "UNIQUEIDENTIFIER";
                case "HistoryGroupName": return "VARCHAR";
                case "HistoryGroupDisplayOrder": return "INTEGER";
                case "Notes": return "TEXT";
                case "ActiveDate": return "DATE";
                case "InactiveDate": return "DATE";
                case "OriginCreateTime": return "DATETIME";
                case "IsPatientInput": return "BIT";
                case "VisitUid": return "UNIQUEIDENTIFIER";
                case "ActiveStateUid": return "UNIQUEIDENTIFIER";
                case "IsLiving": return "BIT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        public override Type GetPropertyType(string propName)
        {
            // Unlike GetPropertyTypeName, an unknown name is not rejected here but passed to the
            // base implementation. ActiveDate and InactiveDate map to NeoDate rather than
            // DateTime.
            switch (propName)
            {
                case "PatientHistoryUid": return typeof(Guid);
                case "PatientUid": return typeof(Guid);
                case "HistoryGroupUid": return typeof(Guid);
                case "VisitProcedureUid": return typeof(Guid);
                case "HistoryGroupName": return typeof(string);
                case "HistoryGroupDisplayOrder": return typeof(int);
                case "Notes": return typeof(string);
                case "ActiveDate": return typeof(NeoDate);
                case "InactiveDate": return typeof(NeoDate);
                case "OriginCreateTime": return typeof(DateTime);
                case "IsPatientInput": return typeof(bool);
                case "VisitUid": return typeof(Guid);
                case "ActiveStateUid": return typeof(Guid);
                case "IsLiving": return typeof(bool);
                case "LastModifiedByUid": return typeof(Guid);
                case "LastModifiedDate": return typeof(DateTime);
            }
            return base.GetPropertyType(propName);
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // A new RelationInfo is built on every call, with the same arguments as the matching
            // GetRelationInfos entry. Only the five foreign key properties have one;
            // PatientHistoryUid and every other name return null.
            switch (propName)
            {
                case "HistoryGroupUid": return new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(PatientHistory), "HistoryGroupUid", "HistoryGroupUid");
                case "ActiveStateUid": return new RelationInfo(Factory, typeof(ListMisc), typeof(PatientHistory), "MiscUid", "ActiveStateUid");
                case "PatientUid": return new RelationInfo(Factory, typeof(Patient), typeof(PatientHistory), "PersonUid", "PatientUid");
                case "VisitUid": return new RelationInfo(Factory, typeof(Visit), typeof(PatientHistory), "VisitUid", "VisitUid");
                case "VisitProcedureUid": return new RelationInfo(Factory, typeof(VisitProcedure), typeof(PatientHistory), "VisitProcedureUid", "VisitProcedureUid");
            }
            return null;
        }

        // Xml
        public override string GetXmlPropertyRootName(string propName)
        {
            // Every name, known or not, throws, so no property has an XML root name.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
