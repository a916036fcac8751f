/*
 * Describes how ListPatientClass entities map onto the ListPatientClass table: its nine columns,
 * the single Guid key PatientClassUid, and one relation to Patient joined on PatientClassUid. The
 * static arrays are shared by every instance, and the property getters hand back those same arrays
 * rather than copies. WriteBasicSchema builds the DataTable columns and key, and WriteRelations
 * then links that table to a Patient table in the same DataSet. The per-property lookups
 * (required, max size, precision, SQL type, .NET type) give answers that agree with the schema
 * built here. Unknown names fall back in different ways: false, -1, the base class, or an
 * exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Metadata map for ListPatientClass; it holds no per-instance state of its own, so every
    /// answer comes from the static fields or the literals below.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPatientClassMap : EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a typed EntityObjectList&lt;ListPatientClass&gt;; a null
        /// argument yields an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListPatientClass> entityList = new EntityObjectList<ListPatientClass>();
            if (list != null)
                entityList.AddRange(list);
            return (IEntityObjectList)entityList;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof (ListPatientClass);
            }
        }
        public override Type ObjectTypeList
        {
            get
            {
                return typeof (EntityObjectList<ListPatientClass>);
            }
        }
        /// <summary>
        /// The single key column; WriteBasicSchema makes the same column the DataTable primary key,
        /// and IsRequired reports it as required.
        /// </summary>
        private static readonly string[] pkcolumns = new string[1] { "PatientClassUid" };
        /// <summary>
        /// Same nine names in the same order as the columns added in WriteBasicSchema; HasColumn
        /// searches only this array.
        /// </summary>
        private static readonly string[] columns = new string[9] { "PatientClassUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
        /// <summary>
        /// Identical to columns, so each property name is also its column name.
        /// </summary>
        private static readonly string[] attributes = new string[9] { "PatientClassUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
        /// <summary>
        /// The only relation name; it must match the key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[1] { "PatientPatientClass" };
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null rather than an empty dictionary, in step with ClassMapColumn returning null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = (IDictionary<object, Type>)null;
        public override string TableName
        {
            get
            {
                return "ListPatientClass";
            }
        }
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return ListPatientClassMap.pkcolumns;
            }
        }
        public override string[] Columns
        {
            get
            {
                return ListPatientClassMap.columns;
            }
        }
        public override string[] Attributes
        {
            get
            {
                return ListPatientClassMap.attributes;
            }
        }
        public override string[] Relations
        {
            get
            {
                return ListPatientClassMap.relations;
            }
        }
        public override string[] LargeProperties
        {
            get
            {
                return ListPatientClassMap.largeProperties;
            }
        }
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return ListPatientClassMap.classMaps;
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
                return (string)null;
            }
        }
        public override string[] UniqueIndexes
        {
            get
            {
                return ListPatientClassMap.uniqueindexes;
            }
        }
        /// <summary>
        /// Returns null for every name, which fits the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return (string[])null;
        }
        public override StringDictionary ExtendedProperties
        {
            get
            {
                return ListPatientClassMap.extendedProperties;
            }
        }
        /// <summary>
        /// Builds a one-entry table keyed by the relation name from the relations array. The entry
        /// links ListPatientClass as parent to Patient as child on PatientClassUid at both ends.
        /// Both rules are Rule.None, which in System.Data means related Patient rows are not
        /// cascaded on update or delete.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary hashtable = (IDictionary)new Hashtable(1);
            hashtable.Add((object)"PatientPatientClass", (object)new RelationInfo(this.Factory, typeof(ListPatientClass), typeof (Patient), "PatientClassUid", "PatientClassUid", Rule.None, Rule.None));
            return hashtable;
        }
        /// <summary>
        /// Creates a new initializer object on each call; none is cached.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return (IPkInitializer)new NewGuidPkInitializer();
        }
        /// <summary>
        /// Adds the nine columns in the same order as the columns array. DataColumn.AllowDBNull
        /// already defaults to true, so Inactive, Name, LastModifiedDate and UserDefined also
        /// accept DBNull at the table level. Their required status is expressed through IsRequired
        /// instead.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column1 = table.Columns.Add("PatientClassUid", typeof (Guid));
            column1.Unique = true;
            DataColumn column2 = table.Columns.Add("ExternalID", typeof (string));
            column2.AllowDBNull = true;
            DataColumn column3 = table.Columns.Add("Inactive", typeof (bool));
            DataColumn column4 = table.Columns.Add("Name", typeof (string));
            DataColumn column5 = table.Columns.Add("ANSICode", typeof (string));
            column5.AllowDBNull = true;
            DataColumn column6 = table.Columns.Add("Notes", typeof (string));
            column6.AllowDBNull = true;
            DataColumn column7 = table.Columns.Add("LastModifiedByUid", typeof (Guid));
            column7.AllowDBNull = true;
            DataColumn column8 = table.Columns.Add("LastModifiedDate", typeof (DateTime));
            // Held as short although GetPropertyTypeName reports TINYINT; any TINYINT value (0 to
            // 255) fits in a short.
            DataColumn column9 = table.Columns.Add("UserDefined", typeof (short));
            // Setting the primary key also makes PatientClassUid non-nullable in the DataTable, on
            // top of the Unique flag set above.
            table.PrimaryKey = new DataColumn[1]{ table.Columns["PatientClassUid"] };
        }
        /// <summary>
        /// Needs the table to belong to a DataSet already. It adds the relation only if no relation
        /// with that name exists yet and a Patient table is present. Calling it again, or before
        /// the Patient table is added, therefore does nothing. The parent column is looked up by
        /// the table name ListPatientClass instead of through the table argument.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if (table.DataSet.Relations["ListPatientClass*Patient.PatientClassUid"] == null && table.DataSet.Tables.Contains("Patient"))
            {
                // Adding with this overload also creates a foreign-key constraint on Patient,
                // which is why ChildKeyConstraint can be set below.
                DataRelation relation = table.DataSet.Relations.Add("ListPatientClass*Patient.PatientClassUid", table.DataSet.Tables["ListPatientClass"].Columns["PatientClassUid"], table.DataSet.Tables["Patient"].Columns["PatientClassUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Exact, case-sensitive comparison against the nine column names; for example "name" or
        /// null returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in ListPatientClassMap.columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Five properties are required. Every other name, whether a real column such as Notes or
        /// an unknown name, returns false instead of throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "PatientClassUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "UserDefined":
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
        /// Gives lengths only for the three VARCHAR properties, for example 50 for Name. Every
        /// other name returns -1, including the TEXT column Notes.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                case "ANSICode":
                    return 10;
                default:
                    return -1;
            }
        }
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        /// <summary>
        /// 3 for UserDefined, which matches the three decimal digits of TINYINT's maximum of 255;
        /// -1 for everything else.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    return 3;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Both branches return None, so LastModifiedDate gets no special date-time behavior here.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// SQL type names for the nine columns. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PatientClassUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "ANSICode":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "UserDefined":
                    return "TINYINT";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// The .NET types match the DataColumn types in WriteBasicSchema. Unknown names are passed
        /// to the base class.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PatientClassUid":
                    return typeof (Guid);
                case "ExternalID":
                    return typeof (string);
                case "Inactive":
                    return typeof (bool);
                case "Name":
                    return typeof (string);
                case "ANSICode":
                    return typeof (string);
                case "Notes":
                    return typeof (string);
                case "LastModifiedByUid":
                    return typeof (Guid);
                case "LastModifiedDate":
                    return typeof (DateTime);
                case "UserDefined":
                    return typeof (short);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Null for every property, since the only relation is described through GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return (RelationInfo)null;
        }
        /// <summary>
        /// Throws for every name, known columns included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

    }
}
