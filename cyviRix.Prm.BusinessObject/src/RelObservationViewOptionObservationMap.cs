/*
 * Describes the RelObservationViewOptionObservation table to the framework: its column and
 * property names, the primary key, two relations to ListObservation and ListObservationViewOption,
 * SQL type names, precision and date behaviour. WriteBasicSchema builds the DataTable columns and
 * primary key. WriteRelations then links the table to its parent tables in the same DataSet when
 * those tables are present. Per-property queries such as IsRequired, GetPropertyType and
 * GetPropertyTypeName answer through switch statements over the same seven column names held in
 * the static arrays.
 */
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{



[ExcludeFromCodeCoverage]
public class RelObservationViewOptionObservationMap: Neo.Framework.EntityMap
{

        public override IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            // A null input gives an empty typed list instead of an error.
            EntityObjectList<RelObservationViewOptionObservation> rc = new EntityObjectList<RelObservationViewOptionObservation>();
            if (list != null)
            {
                rc.AddRange(list);
            }

            return rc;
        }
        public override Type ObjectType { get { return typeof(RelObservationViewOptionObservation); } }
        public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<RelObservationViewOptionObservation>); } }
        public override string TableName { get { return "RelObservationViewOptionObservation"; } }

        /// <summary>
        /// These arrays are static and returned by reference, so every map instance and every
        /// caller sees the same array; a write into a returned array changes it for all of them.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                                                                            "RelObservationViewOptionObservationUid"
                                                                      };
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        private static readonly string[] columns = new string[] {
                                                                            "RelObservationViewOptionObservationUid",
                                                                            "ObservationViewOptionUid",
                                                                            "ObservationUid",
                                                                            "DisplayOrder",
                                                                            "Inactive",
                                                                            "LastModifiedByUid",
                                                                            "LastModifiedDate"
                                                                      };
        public override string[] Columns { get { return columns; } }

        private static readonly string[] attributes = new string[] {
                                                                            "RelObservationViewOptionObservationUid",
                                                                            "ObservationViewOptionUid",
                                                                            "ObservationUid",
                                                                            "DisplayOrder",
                                                                            "Inactive",
                                                                            "LastModifiedByUid",
                                                                            "LastModifiedDate"
                                                                      };
        public override string[] Attributes { get { return attributes; } }

        private static readonly string[] relations = new string[] {
                                                                            "Observation",
                                                                            "ObservationViewOption"
                                                                      };
        public override string[] Relations { get { return relations; } }

        /// <summary>
        /// The table has no unique indexes besides the primary key, and GetUniqueIndexColumns gives
        /// null for every index name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {
                                                                    };
        private static readonly string[] largeProperties = new string[] {
                                                                      };
        public override string[] LargeProperties { get { return largeProperties; } }

        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// There are no class maps for this table, and ClassMapColumn is null as well.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        public override bool IsView { get { return false; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        protected override IDictionary GetRelationInfos ()
        {
             // The table keys match the names in the relations array, and each RelationInfo pairs
             // a parent type with this type on a column of the same name in both tables.
             IDictionary rc = new System.Collections.Hashtable (2);
             rc.Add("Observation", new RelationInfo (Factory, typeof(ListObservation), typeof(RelObservationViewOptionObservation), "ObservationUid", "ObservationUid"));
             rc.Add("ObservationViewOption", new RelationInfo (Factory, typeof(ListObservationViewOption), typeof(RelObservationViewOptionObservation), "ObservationViewOptionUid", "ObservationViewOptionUid"));
             return rc;
        }

        public override IPkInitializer GetPkInitializer()
        {
             // A new initializer instance is returned on each call.
             return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema (DataTable table)
        {
            DataColumn tmpColumn = table.Columns.Add("RelObservationViewOptionObservationUid", typeof(System.Guid));
            // Unique is set on the key column before it is made the primary key below.
            tmpColumn.Unique = true;

            tmpColumn = table.Columns.Add("ObservationViewOptionUid", typeof(System.Guid));

            tmpColumn = table.Columns.Add("ObservationUid", typeof(System.Guid));

            tmpColumn = table.Columns.Add("DisplayOrder", typeof(int));

            tmpColumn = table.Columns.Add("Inactive", typeof(bool));

            tmpColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // This is the only column that explicitly allows DBNull, which matches IsRequired
            // giving false only for LastModifiedByUid.
            tmpColumn.AllowDBNull = true;

            tmpColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // Setting PrimaryKey makes ADO.NET enforce uniqueness and non-null on that column.
            table.PrimaryKey = new DataColumn[] {
                                                                 table.Columns["RelObservationViewOptionObservationUid"]
                                                            };
        }

        protected override void WriteRelations (DataTable table)
        {
            DataRelation rel;
            // A relation is added only if none of that name exists yet and the parent table is
            // already in the DataSet, so repeated calls add nothing twice. If ListObservation is
            // added to the DataSet after this runs, this relation is not created by this call.
            if (table.DataSet.Relations["ListObservation*RelObservationViewOptionObservation.ObservationUid"] == null && table.DataSet.Tables.Contains("ListObservation"))
            {
                rel = table.DataSet.Relations.Add("ListObservation*RelObservationViewOptionObservation.ObservationUid", table.DataSet.Tables["ListObservation"].Columns["ObservationUid"], table.DataSet.Tables["RelObservationViewOptionObservation"].Columns["ObservationUid"]);
                // DataSet.Relations.Add also creates a foreign-key constraint on the child. With
                // these rules, deleting a ListObservation row in the DataSet deletes its link
                // rows, while a change to the parent key is not carried over to them.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionObservation.ObservationViewOptionUid"] == null && table.DataSet.Tables.Contains("ListObservationViewOption"))
            {
                rel = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionObservation.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionObservation"].Columns["ObservationViewOptionUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        public override bool HasColumn(string propName)
        {
            // The comparison is case-sensitive ordinal string equality, so "observationuid" does
            // not match.
            foreach (string s in columns)
            {
                if (s == propName)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            // Every column but LastModifiedByUid is required; unknown names count as not required.
            switch (propName)
            {
                case "RelObservationViewOptionObservationUid":
                    return true;
                case "ObservationViewOptionUid":
                    return true;
                case "ObservationUid":
                    return true;
                case "DisplayOrder":
                    return true;
                case "Inactive":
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

        public override int GetPropertyMaxSize(string propName)
        {
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        public override int GetPropertyPrecision(string propName)
        {
            // DisplayOrder is the only property with a precision (10); every other name gives -1,
            // as do scale and max size.
            if (propName == "DisplayOrder") return 10;
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Only LastModifiedDate is marked as UTC; every other property gets
            // DateTimeBehavior.None.
            if (propName == "LastModifiedDate") return DateTimeBehavior.Utc;
            return DateTimeBehavior.None;
        }


        public override string GetPropertyTypeName(string propName)
        {
            // These are SQL type names for the seven columns; an unknown name throws
            // ApplicationException instead of returning a default.
            switch (propName)
            {
                case "RelObservationViewOptionObservationUid":
                    return "UNIQUEIDENTIFIER";
                case "ObservationViewOptionUid":
                    return "UNIQUEIDENTIFIER";
                case "ObservationUid":
                    return "UNIQUEIDENTIFIER";
                case "DisplayOrder":
                    return "INTEGER";
                case "Inactive":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                default:
                    throw new ApplicationException ("Unable to find property " + propName);
            }
        }


        public override Type GetPropertyType(string propName)
        {
            // Unlike GetPropertyTypeName, an unknown name is passed to the base instead of
            // throwing.
            switch (propName)
            {
                case "RelObservationViewOptionObservationUid":
                    return typeof(System.Guid);
                case "ObservationViewOptionUid":
                    return typeof(System.Guid);
                case "ObservationUid":
                    return typeof(System.Guid);
                case "DisplayOrder":
                    return typeof(int);
                case "Inactive":
                    return typeof(bool);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }


        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // This is keyed by the foreign-key column name, not by relation name as in
            // GetRelationInfos, and it builds a new RelationInfo with the same arguments on every
            // call. Any other name, the primary key included, gives null.
            if (propName == "ObservationUid") return new RelationInfo (Factory, typeof(ListObservation), typeof(RelObservationViewOptionObservation), "ObservationUid", "ObservationUid");
            if (propName == "ObservationViewOptionUid") return new RelationInfo (Factory, typeof(ListObservationViewOption), typeof(RelObservationViewOptionObservation), "ObservationViewOptionUid", "ObservationViewOptionUid");
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            // No property here has an XML root name; every call throws, whatever the name.
            throw new ApplicationException ("Unable to find property " + propName);
        }
}
} // Namespace
