/*
 * Describes the ListPatientCareManagementStatus table to the Neo entity framework, with eight
 * columns keyed by a single Guid. It answers metadata questions from static arrays and from switch
 * statements keyed on property names. It builds a DataTable schema and links the status key to
 * PatientCareManagement.StatusUid. WriteBasicSchema defines the columns and primary key.
 * WriteRelations expects that table to already sit in a DataSet, and it only creates the link when
 * the PatientCareManagement table is there too. Every switch and array matches names by exact,
 * case-sensitive string, so renaming a column means editing each of them.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data;
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    [ExcludeFromCodeCoverage()]
    public class ListPatientCareManagementStatusMap : EntityMap
    {
        /// <summary>
        /// The key is the single Guid column, and GetPkInitializer supplies values for it. It is
        /// the same array instance returned to every caller of PrimaryKeyColumns.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "PatientCareManagementStatusUid"};
        
        /// <summary>
        /// Wraps any sequence of entities in a typed list. A null input gives an empty list rather
        /// than null, so callers can always enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
              EntityObjectList<ListPatientCareManagementStatus> olist = new EntityObjectList<ListPatientCareManagementStatus>();
              if (list != null)
              {
                  olist.AddRange(list);
              }
              return olist;
        }
        
        /// <summary>
        /// Column names in schema order. HasColumn scans this array, and it lists the same eight
        /// names, in the same order, as attributes below.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "PatientCareManagementStatusUid",
                "ExternalID",
                "Inactive",
                "Name",
                "Notes",
                "LastModifiedDate",
                "LastModifiedByUid",
                "UserDefined"};
        
        private static readonly string[] attributes = new string[] {
                "PatientCareManagementStatusUid",
                "ExternalID",
                "Inactive",
                "Name",
                "Notes",
                "LastModifiedDate",
                "LastModifiedByUid",
                "UserDefined"};
        
        /// <summary>
        /// The one relation name here must equal the key used in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "PatientCareManagementStatus"};
        
        /// <summary>
        /// No unique indexes are declared, which fits GetUniqueIndexColumns returning null for any
        /// name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// One static dictionary shared by every instance of this map, so an entry added through
        /// ExtendedProperties is seen by all of them.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null together with a null ClassMapColumn means no subclass mapping is declared for this
        /// table.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
        
        public override Type ObjectType
        {
            get
            {
                return typeof(ListPatientCareManagementStatus);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListPatientCareManagementStatus>);
            }
        }
        
        public override string TableName
        {
            get
            {
                return "ListPatientCareManagementStatus";
            }
        }
        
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
        
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// Returns null for every name, including names from UniqueIndexes, which is empty anyway.
        /// </summary>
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
        /// Builds a new one-entry table on each call. The status Uid is the parent side and
        /// PatientCareManagement.StatusUid is the child side, with no update or delete rule.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(1);
            
            relationInfos.Add("PatientCareManagementStatus", new RelationInfo(Factory, typeof(ListPatientCareManagementStatus), typeof(PatientCareManagement), "PatientCareManagementStatusUid", "StatusUid", Rule.None, Rule.None));
            
            return relationInfos;
        }
        
        /// <summary>
        /// Hands back a new initializer on each call, for the Guid key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// The three columns set to allow DBNull here, ExternalID, Notes and LastModifiedByUid, are
        /// exactly the names IsRequired does not report as required. Setting PrimaryKey last relies
        /// on the key column already having been added.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("PatientCareManagementStatusUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("Name", typeof(string));
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("UserDefined", typeof(short));
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["PatientCareManagementStatusUid"]};
        }
        
        /// <summary>
        /// The name check keeps repeat calls from adding a second relation under the same name. If
        /// PatientCareManagement is not yet in the DataSet, this call adds nothing.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if ((table.DataSet.Relations["ListPatientCareManagementStatus*PatientCareManagement.StatusUid"] == null)
                        && (table.DataSet.Tables.Contains("PatientCareManagement") == true))
            {
                DataRelation relation = table.DataSet.Relations.Add("ListPatientCareManagementStatus*PatientCareManagement.StatusUid", table.DataSet.Tables["ListPatientCareManagementStatus"].Columns["PatientCareManagementStatusUid"], table.DataSet.Tables["PatientCareManagement"].Columns["StatusUid"]);
                // With Rule.None, changing a status key or deleting a status row does not carry
                // through to PatientCareManagement rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        
        /// <summary>
        /// Linear, case-sensitive scan of the eight column names. For example, "name" returns false
        /// while "Name" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string prop in columns)
            {
                if (prop == propName)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Five of the eight columns are required. Any other name, including an unknown one, yields
        /// false instead of an error.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "PatientCareManagementStatusUid":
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
        /// Only the two VARCHAR columns have a size: ExternalID is 25 and Name is 50. Notes, which
        /// is TEXT, and all other names get -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                default:
                    return -1;
            }
        }
        
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        
        /// <summary>
        /// UserDefined is a TINYINT, whose values run up to 255, so three digits of precision.
        /// Every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    return 3;
            }
            return -1;
        }
        
        /// <summary>
        /// Only LastModifiedDate is marked as UTC. Other names, including unknown ones, get None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Unlike GetPropertyType, an unknown name here throws ApplicationException instead of
        /// deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PatientCareManagementStatusUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "UserDefined":
                    return "TINYINT";
                default:
                    throw new System.ApplicationException(("Unable to find property " + propName));
            }
        }
        
        /// <summary>
        /// The TINYINT column UserDefined maps to short here and in WriteBasicSchema. Names outside
        /// the eight columns are passed to the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PatientCareManagementStatusUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "UserDefined":
                    return typeof(short);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        
        /// <summary>
        /// Returns null for every property, including the relation name, which is described only
        /// through GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }
        
        /// <summary>
        /// Throws for any name at all, since no property of this map has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
    }
}
