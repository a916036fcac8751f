/*
 * Describes the AuditArchive table to the Neo mapping layer: its name, its twelve columns with
 * their types, sizes, required flags and UTC date handling, the AuditUid primary key filled from a
 * new GUID, and one nullable link from PatientUid to Person.PersonUid. The static arrays at the
 * bottom back the name-list properties, while the switch-based lookups answer questions about
 * single properties. A name added to one but not the other makes HasColumn and GetPropertyTypeName
 * disagree. WriteBasicSchema builds the in-memory DataTable columns, and WriteRelations links that
 * table to a Person table when both sit in the same DataSet.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]

    public class AuditArchiveMap : EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a typed AuditArchive list; a null input yields an empty list
        /// rather than null.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            EntityObjectList<AuditArchive> l = new EntityObjectList<AuditArchive>();
            if (list != null) l.AddRange(list);
            return l;
        }

        public override System.Type ObjectType
        {
            get { return typeof(AuditArchive); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<AuditArchive>); }
        }

        public override string TableName
        {
            get { return "AuditArchive"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override string[] Columns
        {
            get { return columns; }
        }

        public override string[] Attributes
        {
            get { return attributes; }
        }

        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// No unique indexes are declared, so every name falls through the empty switch and null is
        /// returned.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex)
            {
            }

            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }


        /// <summary>
        /// Registers the single "Patient" relation under the same name listed in the relations
        /// array, with Person as parent through PersonUid and AuditArchive as child through
        /// PatientUid; GetPropertyRelationInfo builds identical info for the PatientUid property.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary d = new Hashtable(1);

			d.Add("Patient", new RelationInfo(Factory, typeof(Person), typeof(AuditArchive), "PersonUid", "PatientUid"));
			return d;
		}

        /// <summary>
        /// New objects get their AuditUid key from a freshly generated GUID rather than from the
        /// caller.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Column names and .NET types here must match GetPropertyType and the columns array.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            col = table.Columns.Add("AuditUid", typeof(Guid));
            col.Unique = true;
            col = table.Columns.Add("Type", typeof(string));
            col = table.Columns.Add("TableName", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("RowPrimaryUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Changes", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("Workstation", typeof(string));
            col = table.Columns.Add("UserUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ChangeDate", typeof(DateTime));
            col = table.Columns.Add("PatientUid", typeof(Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Description", typeof(string));
            col.AllowDBNull = true;
            col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;
            // Setting AuditUid as the DataTable primary key makes the table reject a duplicate or
            // null AuditUid.
            table.PrimaryKey = new DataColumn[1] { table.Columns["AuditUid"] };

        }

        protected override void WriteRelations(DataTable table)
        {
            // Adds the relation only once per DataSet and only when a Person table is already
            // present; without the name check a second call would throw on the duplicate relation
            // name.
            if (table.DataSet.Relations["Person*AuditArchive.PatientUid"] == null && table.DataSet.Tables.Contains("Person"))
            {
                DataRelation rel = table.DataSet.Relations.Add("Person*AuditArchive.PatientUid",
                        table.DataSet.Tables["Person"].Columns["PersonUid"], table.DataSet.Tables["AuditArchive"].Columns["PatientUid"]);

                // A changed Person key is not cascaded to audit rows, while deleting a Person sets
                // their PatientUid to null, so archived entries remain.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of the columns array; for example "auditUid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string name in columns)
            {
                if (name == propName) return true;
            }

            return false;
        }

        /// <summary>
        /// Exactly five columns count as required; any other name, including an unknown one,
        /// returns false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "AuditUid":
                case "Type":
                case "Workstation":
                case "ChangeDate":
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

        /// <summary>
        /// Only the four VARCHAR columns have a length; every other name, including the TEXT column
        /// Changes, GUIDs, dates and unknown names, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "Type": return 25;
                case "TableName": return 50;
                case "Workstation": return 50;
                case "Description": return 2000;

            }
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

        /// <summary>
        /// Only the two timestamp columns are flagged UTC; every other name, known or not, gets
        /// None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "ChangeDate") return DateTimeBehavior.Utc;
            if (propName == "LastModifiedDate") return DateTimeBehavior.Utc;
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// An unknown name throws ApplicationException here, whereas GetPropertyType hands unknown
        /// names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "AuditUid": return "UNIQUEIDENTIFIER";
                case "Type": return "VARCHAR";
                case "TableName": return "VARCHAR";
                case "RowPrimaryUid": return "UNIQUEIDENTIFIER";
                case "Changes": return "TEXT";
                case "Workstation": return "VARCHAR";
                case "UserUid": return "UNIQUEIDENTIFIER";
                case "ChangeDate": return "DATETIME";
                case "PatientUid": return "UNIQUEIDENTIFIER";
                case "Description": return "VARCHAR";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";

            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "AuditUid": return typeof(System.Guid);
                case "Type": return typeof(string);
                case "TableName": return typeof(string);
                case "RowPrimaryUid": return typeof(System.Guid);
                case "Changes": return typeof(string);
                case "Workstation": return typeof(string);
                case "UserUid": return typeof(System.Guid);
                case "ChangeDate": return typeof(System.DateTime);
                case "PatientUid": return typeof(System.Guid);
                case "Description": return typeof(string);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "LastModifiedByUid": return typeof(System.Guid);

            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Only PatientUid navigates to another entity, using the same keys as the "Patient" entry
        /// of GetRelationInfos; all other names give null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == "PatientUid")
            {
                return new RelationInfo(Factory, typeof(Person), typeof(AuditArchive), "PersonUid", "PatientUid");
            }
            return null;
        }

        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// AuditUid is the single key column, matching the DataTable primary key set in
        /// WriteBasicSchema.
        /// </summary>
        static private string[] pkcolumns = new string[] {
            "AuditUid" };

        /// <summary>
        /// Same order as WriteBasicSchema adds the columns; HasColumn searches this array.
        /// </summary>
        static private string[] columns = new string[] {
            "AuditUid",
            "Type",
            "TableName",
            "RowPrimaryUid",
            "Changes",
            "Workstation",
            "UserUid",
            "ChangeDate",
            "PatientUid",
            "Description",
            "LastModifiedDate",
            "LastModifiedByUid"
 };

        static private string[] attributes = new string[] {
            "AuditUid",
            "Type",
            "TableName",
            "RowPrimaryUid",
            "Changes",
            "Workstation",
            "UserUid",
            "ChangeDate",
            "PatientUid",
            "Description",
            "LastModifiedDate",
            "LastModifiedByUid"
 };

        /// <summary>
        /// The relation name here is the key used in GetRelationInfos.
        /// </summary>
        static private string[] relations = new string[] {

			"Patient" };

        static private string[] uniqueindexes = new string[] {

 };

        static private string[] largeProperties = new string[] {

 };


        /// <summary>
        /// Shared by every instance of this map and never filled, so ExtendedProperties is always
        /// empty.
        /// </summary>
        static private System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// ClassMaps returns this null value, consistent with the null ClassMapColumn.
        /// </summary>
        static private IDictionary<object, System.Type> classMaps = null;
    }
}
