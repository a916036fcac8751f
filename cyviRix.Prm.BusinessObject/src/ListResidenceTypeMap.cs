/*
 * Describes the ListResidenceType table to the entity framework: its name, columns, primary key,
 * database and .NET types, size limits, required columns and one relation to Patient through
 * ResidenceTypeUid. The static arrays at the end of the class back the list-valued properties, and
 * GetRelationInfos, WriteRelations and the relations array all use that Patient link.
 * WriteBasicSchema builds the in-memory DataTable shape, and WriteRelations adds the link only
 * when a Patient table already sits in the same DataSet, so the order in which tables are written
 * decides whether the link is created. New rows get their key from a GUID initializer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListResidenceTypeMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entity objects in a list typed for ListResidenceType; a null input gives
        /// an empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListResidenceType> entityList = new EntityObjectList<ListResidenceType>();
            if (list != null)
                entityList.AddRange(list);
            return entityList;
        }

        public override Type ObjectType => typeof(ListResidenceType);

        public override Type ObjectTypeList => typeof(EntityObjectList<ListResidenceType>);

        public override string TableName => "ListResidenceType";

        /// <summary>
        /// A single key column; WriteBasicSchema reads it back as pkcolumns[0] to set the DataTable
        /// primary key.
        /// </summary>
        public override string[] PrimaryKeyColumns => pkcolumns;

        public override string[] Columns => columns;

        public override string[] Attributes => attributes;

        public override string[] Relations => relations;

        public override string[] LargeProperties => largeProperties;

        public override IDictionary<object, Type> ClassMaps => classMaps;

        /// <summary>
        /// Both view flags are false, so this map describes a plain table.
        /// </summary>
        public override bool IsView => false;

        public override bool IsUDFView => false;

        /// <summary>
        /// The three custom-command flags are all false.
        /// </summary>
        public override bool CustomUpdateCommand => false;

        public override bool CustomInsertCommand => false;

        public override bool CustomDeleteCommand => false;

        public override string DatabaseSuffix => "";

        /// <summary>
        /// A null class-map column together with the null classMaps field means there is no
        /// discriminator column, and rows are typed only by ObjectType.
        /// </summary>
        public override string ClassMapColumn => null;

        public override string[] UniqueIndexes => uniqueindexes;

        /// <summary>
        /// Returns null for any name, which agrees with uniqueindexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties => extendedProperties;

        /// <summary>
        /// Builds the single relation "PatientResidenceType", with ListResidenceType as parent and
        /// Patient as child, joined on ResidenceTypeUid on both sides, with Rule.None for update
        /// and delete. Its key must match the entry in the relations array.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relations = new Hashtable(1);
            relations.Add("PatientResidenceType", new RelationInfo(Factory, typeof(ListResidenceType), typeof(Patient), "ResidenceTypeUid", "ResidenceTypeUid", Rule.None, Rule.None));
            return relations;
        }

        /// <summary>
        /// The key column is a Guid, so each new row gets a freshly generated Guid as its key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. AllowDBNull is set explicitly
        /// only on ExternalID, ANSICode, Notes and LastModifiedByUid. Which properties are required
        /// is reported separately by IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column = null;
            ;
            column = table.Columns.Add("ResidenceTypeUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(bool));
            column = table.Columns.Add("Name", typeof(string));
            column = table.Columns.Add("ANSICode", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            column = table.Columns.Add("UserDefined", typeof(Int16));
            // The primary key is looked up by the name in pkcolumns, so it must match the first
            // column added above.
            table.PrimaryKey = new DataColumn[] { table.Columns[pkcolumns[0]] };
        }

        /// <summary>
        /// The relation name is checked first, so repeated calls on the same DataSet add the
        /// relation only once. If no Patient table exists yet, the call does nothing.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            if (table.DataSet.Relations["ListResidenceType*Patient.ResidenceTypeUid"] == null && table.DataSet.Tables.Contains("Patient"))
            {
                // Both tables are found in the DataSet by name, so this table must be named
                // "ListResidenceType" for the lookup to succeed.
                var relation = table.DataSet.Relations.Add("ListResidenceType*Patient.ResidenceTypeUid", table.DataSet.Tables["ListResidenceType"].Columns["ResidenceTypeUid"], table.DataSet.Tables["Patient"].Columns["ResidenceTypeUid"]);
                // DataRelation child-key constraints cascade by default; both rules are set to
                // None so that changing or deleting a parent row does not change Patient rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of the column names only. Relation names such as
        /// "PatientResidenceType" return false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Five columns are required; any other name, including an unknown one, returns false
        /// rather than failing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "ResidenceTypeUid":
                    {
                        return true;
                    }

                case "Inactive":
                    {
                        return true;
                    }

                case "Name":
                    {
                        return true;
                    }

                case "LastModifiedDate":
                    {
                        return true;
                    }

                case "UserDefined":
                    {
                        return true;
                    }

                default:
                    {
                        return false;
                    }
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
        /// Only the three VARCHAR columns have a size: 25, 50 and 10. Every other name, including
        /// Notes (TEXT), returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    {
                        return 25;
                    }

                case "Name":
                    {
                        return 50;
                    }

                case "ANSICode":
                    {
                        return 10;
                    }

                default:
                    {
                        return -1;
                    }
            }
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// UserDefined is TINYINT in the database (0 to 255, at most three digits), so its
        /// precision is 3, while GetPropertyType reports it as Int16.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    {
                        return 3;
                    }

                default:
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// Only LastModifiedDate is marked as UTC; every other name gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    {
                        return DateTimeBehavior.Utc;
                    }

                default:
                    {
                        return DateTimeBehavior.None;
                    }
            }
        }

        /// <summary>
        /// Unknown names throw ApplicationException here, whereas GetPropertyType hands them to the
        /// base class. Call HasColumn first to avoid the exception.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ResidenceTypeUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }

                case "ExternalID":
                    {
                        return "VARCHAR";
                    }

                case "Inactive":
                    {
                        return "BIT";
                    }

                case "Name":
                    {
                        return "VARCHAR";
                    }

                case "ANSICode":
                    {
                        return "VARCHAR";
                    }

                case "Notes":
                    {
                        return "TEXT";
                    }

                case "LastModifiedByUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }

                case "LastModifiedDate":
                    {
                        return "DATETIME";
                    }

                case "UserDefined":
                    {
                        return "TINYINT";
                    }

                default:
                    {
                        throw new ApplicationException("Unable to find property " + propName);
                    }
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ResidenceTypeUid":
                    {
                        return typeof(Guid);
                    }

                case "ExternalID":
                    {
                        return typeof(string);
                    }

                case "Inactive":
                    {
                        return typeof(bool);
                    }

                case "Name":
                    {
                        return typeof(string);
                    }

                case "ANSICode":
                    {
                        return typeof(string);
                    }

                case "Notes":
                    {
                        return typeof(string);
                    }

                case "LastModifiedByUid":
                    {
                        return typeof(Guid);
                    }

                case "LastModifiedDate":
                    {
                        return typeof(DateTime);
                    }

                case "UserDefined":
                    {
                        return typeof(Int16);
                    }

                default:
                    {
                        // Names not mapped here, such as the relation name, are resolved by the
                        // base implementation.
                        return base.GetPropertyType(propName);
                    }
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, because no property of this entity has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        private static readonly string[] pkcolumns = new string[] { "ResidenceTypeUid" };
        private static readonly string[] columns = new string[] { "ResidenceTypeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "LastModifiedByUid", "LastModifiedDate", "UserDefined" };
        /// <summary>
        /// Puts the key column first, followed by the remaining columns with the key removed.
        /// Because the key is already first in columns, the result currently has the same order as
        /// columns.
        /// </summary>
        private static readonly string[] attributes = pkcolumns.Concat(columns.Except(pkcolumns)).ToArray();
        /// <summary>
        /// Each entry must match a key added in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] { "PatientResidenceType" };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
