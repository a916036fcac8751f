/*
 * Describes to the Neo framework how RelObservationViewOptionProvider entities map onto the
 * RelObservationViewOptionProvider table. It covers the seven columns, a Guid primary key and two
 * foreign-key relations, plus the SQL type, CLR type, precision, requiredness and date handling of
 * each column. The static arrays feed HasColumn and the name-based lookups. The two relations are
 * described in three places that must agree: as RelationInfo objects in GetRelationInfos and
 * GetPropertyRelationInfo, and as DataRelations that WriteRelations adds to a DataSet using the
 * columns WriteBasicSchema creates. GetPkInitializer supplies Guid keys.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelObservationViewOptionProviderMap : Neo.Framework.EntityMap
    {

        /// <summary>
        /// Wraps the given entities in a list typed for RelObservationViewOptionProvider. A null
        /// input yields an empty list rather than null, so callers can enumerate the result without
        /// a check.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<RelObservationViewOptionProvider> theEntityList = new Neo.Framework.EntityObjectList<RelObservationViewOptionProvider>();
            if ( list != null )
            {
                theEntityList.AddRange(list);
            }
            return theEntityList;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(RelObservationViewOptionProvider);
            } 
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<RelObservationViewOptionProvider>);
            } 
        }

        public override string TableName
        {
            get
            {
                return "RelObservationViewOptionProvider";
            } 
        }

        /// <summary>
        /// Single-column key. WriteBasicSchema also makes this column the DataTable primary key,
        /// and its type matches the Guid initializer from GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]
        {
            "RelObservationViewOptionProviderUid"
        };

        /// <summary>
        /// Returns the shared static array itself, not a copy. Every map instance and every caller
        /// get the same array instance.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            } 
        }

        /// <summary>
        /// The order here matches the order in which WriteBasicSchema adds the columns and the
        /// cases in the property switches. HasColumn searches only this array, so a column added to
        /// the schema but not here reports as absent.
        /// </summary>
        private static readonly string[] columns = new string[]
        {
            "RelObservationViewOptionProviderUid",
            "ObservationViewOptionUid",
            "ProviderUid",
            "DisplayOrder",
            "Inactive",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        public override string[] Columns
        { 
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// The same seven names as columns, in the same order. A column that is added or renamed
        /// must be changed in both arrays and in every switch below.
        /// </summary>
        private static readonly string[] attributes = new string[]
        {
            "RelObservationViewOptionProviderUid",
            "ObservationViewOptionUid",
            "ProviderUid",
            "DisplayOrder",
            "Inactive",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        public override string[] Attributes
        { 
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// The same two names serve as the keys in GetRelationInfos and as the relation names in
        /// GetPropertyRelationInfo's results.
        /// </summary>
        private static readonly string[] relations = new string[]
        {
            "ObservationViewOption",
            "Provider"
        };

        public override string[] Relations
        {
            get
            {
                return relations;
            } 
        }

        /// <summary>
        /// Empty, because the table declares no unique indexes. That is also why
        /// GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]
        { 
        };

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

        private static readonly string[] largeProperties = new string[]
        {
        };

        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            } 
        }

        /// <summary>
        /// One static dictionary, initially empty, shared by all instances of this map. Anything
        /// added to it is visible through every instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            } 
        }

        /// <summary>
        /// Builds a fresh two-entry table on each call, keyed by relation name. Each RelationInfo
        /// gives the related type, this entity type, the column on the related side and the column
        /// here. For Provider, the related column is PersonUid and it is matched against
        /// ProviderUid here, not against a column of the same name.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relations = new Hashtable(2);
            relations.Add("ObservationViewOption", new RelationInfo(Factory, typeof(ListObservationViewOption), typeof(RelObservationViewOptionProvider), "ObservationViewOptionUid", "ObservationViewOptionUid"));
            relations.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(RelObservationViewOptionProvider), "PersonUid", "ProviderUid"));
            return relations;
        }

        /// <summary>
        /// No class maps are defined, and the property returns null rather than an empty
        /// dictionary, so callers must handle null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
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
        /// Each call returns a new NewGuidPkInitializer, which matches the Guid type of the key
        /// column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the seven columns with the same CLR types that GetPropertyType reports, then sets
        /// the primary key. In ADO.NET, assigning PrimaryKey makes that column unique and non-null,
        /// so the key column rejects duplicate and null values. ProviderUid and LastModifiedByUid
        /// are marked to accept DBNull, which matches their absence from IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            column = table.Columns.Add("RelObservationViewOptionProviderUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("ObservationViewOptionUid", typeof(Guid));
            column = table.Columns.Add("ProviderUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("DisplayOrder", typeof(Int32));
            column = table.Columns.Add("Inactive", typeof(Boolean));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            table.PrimaryKey = new DataColumn[]
            {
                table.Columns["RelObservationViewOptionProviderUid"]
            };
        }

        /// <summary>
        /// Adds a DataRelation only when no relation of that name exists yet and the parent table
        /// is already in the DataSet. Repeated calls therefore add nothing twice, and a relation is
        /// skipped if its parent table has not been added. Names follow the pattern
        /// Parent*Child.Column, and the child columns must already exist from WriteBasicSchema.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if (table.DataSet.Relations["ListObservationViewOption*RelObservationViewOptionProvider.ObservationViewOptionUid"] == null && table.DataSet.Tables.Contains("ListObservationViewOption"))
            {
                relation = table.DataSet.Relations.Add("ListObservationViewOption*RelObservationViewOptionProvider.ObservationViewOptionUid", table.DataSet.Tables["ListObservationViewOption"].Columns["ObservationViewOptionUid"], table.DataSet.Tables["RelObservationViewOptionProvider"].Columns["ObservationViewOptionUid"]);
                // With update rule None, changing a parent key does not rewrite child rows. With
                // delete rule Cascade, deleting a ListObservationViewOption row also removes its
                // RelObservationViewOptionProvider rows from the DataSet.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["Provider*RelObservationViewOptionProvider.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
            {
                // The parent column here is Provider.PersonUid, matching the Provider
                // RelationInfo. Deleting a Provider row cascades in the same way.
                relation = table.DataSet.Relations.Add("Provider*RelObservationViewOptionProvider.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["RelObservationViewOptionProvider"].Columns["ProviderUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }
        /// <summary>
        /// Linear, case-sensitive ordinal match against columns. For example, "providerUid" returns
        /// false because only "ProviderUid" is listed.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string prop in columns)
            {
                if ( prop == propName )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True for five columns: the key, ObservationViewOptionUid, DisplayOrder, Inactive and
        /// LastModifiedDate. ProviderUid, LastModifiedByUid and any unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RelObservationViewOptionProviderUid": // Primary Key
                    return true;
                case "ObservationViewOptionUid":
                    return true;
                case "DisplayOrder":
                    return true;
                case "Inactive":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    break;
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
        /// No column has a size limit, so every name, known or not, gets -1. GetPropertyScale below
        /// works the same way.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                default:
                    break;
            }
            return -1;
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    break;
            }
            return -1;
        }

        /// <summary>
        /// Only DisplayOrder has a precision: 10, the number of digits in the largest INTEGER
        /// value, 2,147,483,647. Every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder":
                    return 10;
                default:
                    break;
            }
            return -1;
        }

        /// <summary>
        /// LastModifiedDate is flagged as UTC, which matches how the entity stores it. Every other
        /// column, and any unknown name, gets DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.Utc;
                default:
                    break;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Maps each column to its SQL type name. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException instead of being passed to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "RelObservationViewOptionProviderUid":
                    return "UNIQUEIDENTIFIER";
                case "ObservationViewOptionUid":
                    return "UNIQUEIDENTIFIER";
                case "ProviderUid":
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
                    break;
            }
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns the CLR type for each of the seven columns and passes any other name to the base
        /// map.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RelObservationViewOptionProviderUid":
                    return typeof(Guid);
                case "ObservationViewOptionUid":
                    return typeof(Guid);
                case "ProviderUid":
                    return typeof(Guid);
                case "DisplayOrder":
                    return typeof(Int32);
                case "Inactive":
                    return typeof(Boolean);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Builds a new RelationInfo for the two foreign-key columns, with the same arguments as in
        /// GetRelationInfos. Any other name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "ObservationViewOptionUid":
                    return new RelationInfo(Factory, typeof(ListObservationViewOption), typeof(RelObservationViewOptionProvider), "ObservationViewOptionUid", "ObservationViewOptionUid");
                case "ProviderUid":
                    return new RelationInfo(Factory, typeof(Provider), typeof(RelObservationViewOptionProvider), "PersonUid", "ProviderUid");
                default:
                    break;
            }
            return null;
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

    } // class RelObservationViewOptionProviderMap

}
