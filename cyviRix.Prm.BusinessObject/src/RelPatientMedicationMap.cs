/*
 * Holds the mapping facts that tie the RelPatientMedication entity to its table. These cover the
 * table and column names, the single Guid key, the six named relations, and per-property answers
 * such as required flags, database type names and CLR types. WriteBasicSchema adds the DataTable
 * columns and key, and WriteRelations then links that table to related tables already in the same
 * DataSet, so it depends on the columns the schema step created. The static arrays are shared by
 * every instance and returned as they are, so a caller that changes one changes it for all.
 * GetRelationInfos and GetPropertyRelationInfo describe the same four parent links with the same
 * key columns.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    /// <summary>
    ///     IMPORTANT:  This is machine generated code.  Changing the contents of the file may cause errors and will be irreversible.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("0.0.0.0", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "This is a machine generated file, and the class is used at runtime by factory methods.")]
    public class RelPatientMedicationMap : EntityMap
    {
        /// <summary>
        /// A null input yields an empty typed list rather than null; otherwise every item of the
        /// sequence is appended in order.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelPatientMedication> convertedlist = new EntityObjectList<RelPatientMedication>();
            if ((list != null))
            {
                convertedlist.AddRange(list);
            }
            return convertedlist;
        }

        /// <summary>
        /// ObjectType, ObjectTypeList and CreateEntityList must all name the same entity type, or
        /// lists and single objects would disagree.
        /// </summary>
        public override System.Type ObjectType
        {
            get
            {
                return typeof(RelPatientMedication);
            }
        }

        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<RelPatientMedication>);
            }
        }

        public override string TableName
        {
            get
            {
                return "RelPatientMedication";
            }
        }

        /// <summary>
        /// The only key column, which must agree with the column WriteBasicSchema marks Unique and
        /// sets as DataTable.PrimaryKey.
        /// </summary>
        private static readonly string[] pkcolumns = new string[1] {
                "RelPatientMedicationUid"};

        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// Column names in the order WriteBasicSchema adds them; HasColumn searches this array, so
        /// a column added to the schema but not listed here would report false.
        /// </summary>
        private static readonly string[] columns = new string[14] {
                "RelPatientMedicationUid",
                "MedicationSIGUid",
                "RelVisitMedicationUid",
                "PatientUid",
                "ActiveDate",
                "InactiveDate",
                "IsPatientInput",
                "Notes",
                "EnteredFromVisitUid",
                "Status",
                "StatusMessage",
                "DataXML",
                "LastModifiedByUid",
                "LastModifiedDate"};

        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// Kept identical to columns, name for name and in the same order, so each property maps to
        /// the column of the same name; changing one array without the other breaks that pairing.
        /// </summary>
        private static readonly string[] attributes = new string[14] {
                "RelPatientMedicationUid",
                "MedicationSIGUid",
                "RelVisitMedicationUid",
                "PatientUid",
                "ActiveDate",
                "InactiveDate",
                "IsPatientInput",
                "Notes",
                "EnteredFromVisitUid",
                "Status",
                "StatusMessage",
                "DataXML",
                "LastModifiedByUid",
                "LastModifiedDate"};

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// These names are the keys of the table built by GetRelationInfos: in the first four this
        /// entity is the child, in the last two it is the parent.
        /// </summary>
        private static readonly string[] relations = new string[6] {
                "EnteredFromVisit",
                "MedicationSIG",
                "Patient",
                "RelVisitMedication",
                "eRxMedicationHistoryDetailRelPatientMedication",
                "ViewPatientMedicationHistoryRelPatientMedication"};

        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        /// <summary>
        /// Empty, which fits GetUniqueIndexColumns returning null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];

        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Empty, consistent with IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];

        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// One dictionary shared by all instances and empty as built here, so anything added
        /// through ExtendedProperties is seen by every map of this type.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds a new Hashtable on each call. Each RelationInfo takes the parent type, then the
        /// child type, then the parent key column, then the child key column; for example "Patient"
        /// links Patient.PersonUid to this entity's PatientUid. The two links where this entity is
        /// the parent also pass an update rule and a delete rule: Cascade on delete for
        /// eRxMedicationHistoryDetail and None for ViewPatientMedicationHistory, matching the
        /// DataRelation rules in WriteRelations. Hashtable.Add throws on a repeated key, so each
        /// name may appear once.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            Hashtable tmp = new Hashtable();
            tmp.Add("EnteredFromVisit", new RelationInfo(this.Factory, typeof(Visit), typeof(RelPatientMedication), "VisitUid", "EnteredFromVisitUid"));
            tmp.Add("MedicationSIG", new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(RelPatientMedication), "MedicationSIGUid", "MedicationSIGUid"));
            tmp.Add("Patient", new RelationInfo(this.Factory, typeof(Patient), typeof(RelPatientMedication), "PersonUid", "PatientUid"));
            tmp.Add("RelVisitMedication", new RelationInfo(this.Factory, typeof(RelVisitMedication), typeof(RelPatientMedication), "RelVisitMedicationUid", "RelVisitMedicationUid"));
            tmp.Add("eRxMedicationHistoryDetailRelPatientMedication", new RelationInfo(this.Factory, typeof(RelPatientMedication), typeof(eRxMedicationHistoryDetail), "RelPatientMedicationUid", "RelPatientMedicationUid", Rule.None, Rule.Cascade));
            tmp.Add("ViewPatientMedicationHistoryRelPatientMedication", new RelationInfo(this.Factory, typeof(RelPatientMedication), typeof(ViewPatientMedicationHistory), "RelPatientMedicationUid", "RelPatientMedicationUid", Rule.None, Rule.None));
            return tmp;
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
        /// Null, as is ClassMapColumn, so this map names no subtypes.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

        public override IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds one column per entry of columns, with the same names. The DataTable types differ
        /// from GetPropertyType in places: ActiveDate and InactiveDate are DateTime here but
        /// NeoDate as properties, and DataXML is a string here but RelPatientMedicationCancelRxData
        /// as a property.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("RelPatientMedicationUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("MedicationSIGUid", typeof(System.Guid));
            col = table.Columns.Add("RelVisitMedicationUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("PatientUid", typeof(System.Guid));
            col = table.Columns.Add("ActiveDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("InactiveDate", typeof(System.DateTime));
            col.AllowDBNull = true;
            col = table.Columns.Add("IsPatientInput", typeof(bool));
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("EnteredFromVisitUid", typeof(System.Guid));
            col.AllowDBNull = true;
            // Status is a short here and in GetPropertyType, while GetPropertyTypeName reports
            // TINYINT and GetPropertyPrecision reports 3.
            col = table.Columns.Add("Status", typeof(short));
            col = table.Columns.Add("StatusMessage", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("DataXML", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Set after every column exists; making a column the primary key also makes ADO.NET
            // treat it as unique and non-null.
            table.PrimaryKey = new DataColumn[1] {
                    table.Columns["RelPatientMedicationUid"]};
        }

        /// <summary>
        /// Each link is added only when no relation of that name exists yet and the other table is
        /// already in the DataSet, so repeated calls, or calls before the other table is present,
        /// add nothing and never hit a duplicate-name error. Names follow Parent*Child.ChildColumn.
        /// The table must belong to a DataSet and be named RelPatientMedication, because this
        /// table's columns are looked up by that name through the DataSet rather than through the
        /// table argument.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            if ((table.DataSet.Relations["Visit*RelPatientMedication.EnteredFromVisitUid"] == null))
            {
                if (table.DataSet.Tables.Contains("Visit"))
                {
                    DataRelation rel = table.DataSet.Relations.Add("Visit*RelPatientMedication.EnteredFromVisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["RelPatientMedication"].Columns["EnteredFromVisitUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
            if ((table.DataSet.Relations["MedicationSIG*RelPatientMedication.MedicationSIGUid"] == null))
            {
                if (table.DataSet.Tables.Contains("MedicationSIG"))
                {
                    DataRelation rel = table.DataSet.Relations.Add("MedicationSIG*RelPatientMedication.MedicationSIGUid", table.DataSet.Tables["MedicationSIG"].Columns["MedicationSIGUid"], table.DataSet.Tables["RelPatientMedication"].Columns["MedicationSIGUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
            if ((table.DataSet.Relations["Patient*RelPatientMedication.PatientUid"] == null))
            {
                if (table.DataSet.Tables.Contains("Patient"))
                {
                    DataRelation rel = table.DataSet.Relations.Add("Patient*RelPatientMedication.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["RelPatientMedication"].Columns["PatientUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
            if ((table.DataSet.Relations["RelVisitMedication*RelPatientMedication.RelVisitMedicationUid"] == null))
            {
                if (table.DataSet.Tables.Contains("RelVisitMedication"))
                {
                    DataRelation rel = table.DataSet.Relations.Add("RelVisitMedication*RelPatientMedication.RelVisitMedicationUid", table.DataSet.Tables["RelVisitMedication"].Columns["RelVisitMedicationUid"], table.DataSet.Tables["RelPatientMedication"].Columns["RelVisitMedicationUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    // Of the four parent links, this is the only one where deleting the parent
                    // row, here a RelVisitMedication row, also deletes its RelPatientMedication
                    // rows.
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
                }
            }
            if ((table.DataSet.Relations["RelPatientMedication*eRxMedicationHistoryDetail.RelPatientMedicationUid"] == null))
            {
                if (table.DataSet.Tables.Contains("eRxMedicationHistoryDetail"))
                {
                    DataRelation rel = table.DataSet.Relations.Add("RelPatientMedication*eRxMedicationHistoryDetail.RelPatientMedicationUid", table.DataSet.Tables["RelPatientMedication"].Columns["RelPatientMedicationUid"], table.DataSet.Tables["eRxMedicationHistoryDetail"].Columns["RelPatientMedicationUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    // Deleting a RelPatientMedication row also deletes its
                    // eRxMedicationHistoryDetail rows in the DataSet. The
                    // ViewPatientMedicationHistory rows linked below are left in place.
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
                }
            }
            if ((table.DataSet.Relations["RelPatientMedication*ViewPatientMedicationHistory.RelPatientMedicationUid"] == null))
            {
                if (table.DataSet.Tables.Contains("ViewPatientMedicationHistory"))
                {
                    DataRelation rel = table.DataSet.Relations.Add("RelPatientMedication*ViewPatientMedicationHistory.RelPatientMedicationUid", table.DataSet.Tables["RelPatientMedication"].Columns["RelPatientMedicationUid"], table.DataSet.Tables["ViewPatientMedicationHistory"].Columns["RelPatientMedicationUid"]);
                    rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                    rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
                }
            }
        }

        /// <summary>
        /// Linear, case-sensitive ordinal search over columns; a null name returns false because no
        /// entry is null.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string prop in columns)
            {
                if ((prop == propName))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Six names are required: the key, MedicationSIGUid, PatientUid, IsPatientInput, Status
        /// and LastModifiedDate. Any other string, including an unknown name or null, returns false
        /// rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelPatientMedicationUid":
                    return true;
                case "MedicationSIGUid":
                    return true;
                case "PatientUid":
                    return true;
                case "IsPatientInput":
                    return true;
                case "Status":
                    return true;
                case "LastModifiedDate":
                    return true;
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
            return false;
        }

        /// <summary>
        /// Returns -1 for every name, known or not, as GetPropertyScale does.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Only Status has a precision, 3; every other name, unknown ones included, gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            if ((propName == "Status"))
            {
                return 3;
            }
            return -1;
        }

        /// <summary>
        /// Only LastModifiedDate gets Local; ActiveDate and InactiveDate, whose database type is
        /// DATE, get None like every other name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if ((propName == "LastModifiedDate"))
            {
                return DateTimeBehavior.Local;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Database type name for each of the fourteen columns. Unlike IsRequired and
        /// GetPropertyType, an unknown name throws ApplicationException here, so callers must pass
        /// an exact column name.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelPatientMedicationUid":
                    return "UNIQUEIDENTIFIER";
                case "MedicationSIGUid":
                    return "UNIQUEIDENTIFIER";
                case "RelVisitMedicationUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientUid":
                    return "UNIQUEIDENTIFIER";
                case "ActiveDate":
                    return "DATE";
                case "InactiveDate":
                    return "DATE";
                case "IsPatientInput":
                    return "BIT";
                case "Notes":
                    return "TEXT";
                case "EnteredFromVisitUid":
                    return "UNIQUEIDENTIFIER";
                case "Status":
                    return "TINYINT";
                case "StatusMessage":
                    return "TEXT";
                case "DataXML":
                    return "XML";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new System.ApplicationException(("Unable to find property " + propName));
            }
        }

        /// <summary>
        /// Unknown names fall through to the base implementation instead of throwing. Example:
        /// "DataXML" gives RelPatientMedicationCancelRxData, while its column holds a string whose
        /// database type is XML.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelPatientMedicationUid":
                    return typeof(System.Guid);
                case "MedicationSIGUid":
                    return typeof(System.Guid);
                case "RelVisitMedicationUid":
                    return typeof(System.Guid);
                case "PatientUid":
                    return typeof(System.Guid);
                case "ActiveDate":
                    return typeof(NeoDate);
                case "InactiveDate":
                    return typeof(NeoDate);
                case "IsPatientInput":
                    return typeof(bool);
                case "Notes":
                    return typeof(string);
                case "EnteredFromVisitUid":
                    return typeof(System.Guid);
                case "Status":
                    return typeof(short);
                case "StatusMessage":
                    return typeof(string);
                case "DataXML":
                    return typeof(RelPatientMedicationCancelRxData);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Each of the four foreign-key properties gets a new RelationInfo built with the same
        /// arguments as its entry in GetRelationInfos; for example "PatientUid" yields
        /// Patient.PersonUid to PatientUid. Any other name returns null, including
        /// RelPatientMedicationUid, the key used by the two child relations.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if ((propName == "EnteredFromVisitUid"))
            {
                return new RelationInfo(this.Factory, typeof(Visit), typeof(RelPatientMedication), "VisitUid", "EnteredFromVisitUid");
            }
            if ((propName == "MedicationSIGUid"))
            {
                return new RelationInfo(this.Factory, typeof(MedicationSIG), typeof(RelPatientMedication), "MedicationSIGUid", "MedicationSIGUid");
            }
            if ((propName == "PatientUid"))
            {
                return new RelationInfo(this.Factory, typeof(Patient), typeof(RelPatientMedication), "PersonUid", "PatientUid");
            }
            if ((propName == "RelVisitMedicationUid"))
            {
                return new RelationInfo(this.Factory, typeof(RelVisitMedication), typeof(RelPatientMedication), "RelVisitMedicationUid", "RelVisitMedicationUid");
            }
            return null;
        }

        /// <summary>
        /// Throws for every name, DataXML included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
    }
}
