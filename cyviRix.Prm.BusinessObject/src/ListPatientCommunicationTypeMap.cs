/*
 * Describes the ListPatientCommunicationType table to the EntityMap base: its name, Guid key,
 * eight columns, DataTable schema and per-name metadata such as SQL type, .NET type, size and
 * whether a value is required. The name arrays are static, so every instance of the map shares
 * them. The Columns, PrimaryKeyColumns and Attributes getters return those arrays themselves
 * rather than copies. WriteBasicSchema and the switch lookups each restate the eight column names
 * independently of the arrays, so adding or renaming a column means editing every one of them in
 * step.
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
    /// Entity map for the ListPatientCommunicationType table; it declares no relations, so
    /// GetRelationInfos is empty and no WriteRelations is added.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListPatientCommunicationTypeMap : EntityMap
    {
        /// <summary>
        /// A null input gives an empty typed list, never null; otherwise the items are added in the
        /// order given.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListPatientCommunicationType> entityList = new EntityObjectList<ListPatientCommunicationType>();
            if (list != null)
                entityList.AddRange(list);
            return (IEntityObjectList)entityList;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof (ListPatientCommunicationType);
            }
        }
        public override Type ObjectTypeList
        {
            get
            {
                return typeof (EntityObjectList<ListPatientCommunicationType>);
            }
        }
        /// <summary>
        /// The single key column here matches the PrimaryKey set at the end of WriteBasicSchema and
        /// the Guid initializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[1] { "PatientCommunicationTypeUid" };
        /// <summary>
        /// HasColumn searches this array; per-property lookups below must cover the same eight
        /// names.
        /// </summary>
        private static readonly string[] columns = new string[8] { "PatientCommunicationTypeUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedDate", "LastModifiedByUid", "UserDefined" };
        /// <summary>
        /// Holds the same eight names in the same order as columns, but as a separate array, so
        /// changing one does not change the other.
        /// </summary>
        private static readonly string[] attributes = new string[8] { "PatientCommunicationTypeUid", "ExternalID", "Inactive", "Name", "Notes", "LastModifiedDate", "LastModifiedByUid", "UserDefined" };
        /// <summary>
        /// Empty, in line with the empty dictionary from GetRelationInfos; the two must stay in
        /// step if a relation is added.
        /// </summary>
        private static readonly string[] relations = new string[0];
        /// <summary>
        /// Empty, which is why GetUniqueIndexColumns can return null for every name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null together with a null ClassMapColumn, so rows of this table never map to a subclass.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = (IDictionary<object, Type>)null;

        public override string TableName
        {
            get
            {
                return "ListPatientCommunicationType";
            }
        }

        public override string[] PrimaryKeyColumns
        {
            get
            {
                return ListPatientCommunicationTypeMap.pkcolumns;
            }
        }

        public override string[] Columns
        {
            get
            {
                // Returns the shared static array itself, so a caller that changes an element
                // changes it for every map instance and for HasColumn.
                return ListPatientCommunicationTypeMap.columns;
            }
        }

        public override string[] Attributes
        {
            get
            {
                return ListPatientCommunicationTypeMap.attributes;
            }
        }

        public override string[] Relations
        {
            get
            {
                return ListPatientCommunicationTypeMap.relations;
            }
        }

        public override string[] LargeProperties
        {
            get
            {
                return ListPatientCommunicationTypeMap.largeProperties;
            }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return ListPatientCommunicationTypeMap.classMaps;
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
                return ListPatientCommunicationTypeMap.uniqueindexes;
            }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null, never an empty array, for any index name, so callers must check for
            // null.
            return (string[])null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return ListPatientCommunicationTypeMap.extendedProperties;
            }
        }

        protected override IDictionary GetRelationInfos()
        {
            // A new, empty Hashtable is built on each call, so callers never share or change one
            // another's result.
            IDictionary hashtable = (IDictionary)new Hashtable(0);
            return hashtable;
        }

        /// <summary>
        /// New rows get a fresh Guid key, in line with the default set in the entity constructor.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return (IPkInitializer)new NewGuidPkInitializer();
        }

        /// <summary>
        /// Nullable columns here are the three optional ones; the rest follow IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column = table.Columns.Add("PatientCommunicationTypeUid", typeof (Guid));
            // The Unique flag and the PrimaryKey set below both enforce uniqueness on this column.
            column.Unique = true;
            DataColumn col2 = table.Columns.Add("ExternalID", typeof (string));
            col2.AllowDBNull = true;
            DataColumn col3 = table.Columns.Add("Inactive", typeof (bool));
            DataColumn col4 = table.Columns.Add("Name", typeof (string));
            DataColumn col5 = table.Columns.Add("Notes", typeof (string));
            col5.AllowDBNull = true;
            DataColumn col6 = table.Columns.Add("LastModifiedDate", typeof (DateTime));
            // LastModifiedByUid is a nullable Guid column; elsewhere a null value is turned into
            // Guid.Empty before it is stored.
            DataColumn col7 = table.Columns.Add("LastModifiedByUid", typeof (Guid));
            col7.AllowDBNull = true;
            DataColumn col8 = table.Columns.Add("UserDefined", typeof (short));
            // This runs after all columns are added; the lookup by name finds the column created
            // first.
            table.PrimaryKey = new DataColumn[1]{ table.Columns["PatientCommunicationTypeUid"] };
        }

        public override bool HasColumn(string propName)
        {
            // A linear scan over eight names using ordinal, case-sensitive string equality, so
            // "name" returns false while "Name" returns true.
            foreach (string column in ListPatientCommunicationTypeMap.columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Matching is case-sensitive; any other name, including a real column such as Notes,
            // returns false.
            switch (propName)
            {
                case "PatientCommunicationTypeUid":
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
        /// <summary>
        /// No property is hidden, whatever name is passed, even one that is not a column.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }
        /// <summary>
        /// Always false, in line with the empty largeProperties array, so the TEXT Notes column is
        /// not treated as large.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }
        /// <summary>
        /// Name allows 255 characters here, wider than the Name limit in the patient class map.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                // ExternalID allows 25 characters; Notes, a TEXT column, and every non-string
                // column fall through to -1.
                case "ExternalID":
                    return 25;
                case "Name":
                    return 255;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Returns -1 for every name, because no column here has a decimal scale.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }
        /// <summary>
        /// UserDefined is a TINYINT held in a short, so three digits cover 0 to 255.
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
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // Both branches return None, so every name, known or not, gets the same answer.
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// An unknown name throws here, while GetPropertyType defers to the base map.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PatientCommunicationTypeUid":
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
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
        /// <summary>
        /// The types match those used in WriteBasicSchema; for example, UserDefined is a short for
        /// the TINYINT column. Unknown names go to the base map.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PatientCommunicationTypeUid":
                    return typeof (Guid);
                case "ExternalID":
                    return typeof (string);
                case "Inactive":
                    return typeof (bool);
                case "Name":
                    return typeof (string);
                case "Notes":
                    return typeof (string);
                case "LastModifiedDate":
                    return typeof (DateTime);
                case "LastModifiedByUid":
                    return typeof (Guid);
                case "UserDefined":
                    return typeof (short);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // No property carries relation info, since the map declares no relations.
            return (RelationInfo)null;
        }
        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, including the eight real columns, so callers must not rely on
            // an XML root name here.
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
