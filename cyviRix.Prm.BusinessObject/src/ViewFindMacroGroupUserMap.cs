/*
 * Describes the ViewFindMacroGroupUser view to the Neo mapping layer: its name, its six columns
 * with their CLR and SQL types, the single Guid key, the length limits and which property is
 * required. The framework reads these overrides to build the DataTable (WriteBasicSchema), to test
 * names (HasColumn) and to create typed lists (CreateEntityList), and the static arrays are shared
 * by every instance. The six column names have to agree across the columns and attributes arrays,
 * the schema writer and the type switches, which all list them in the same order. The mapping
 * reports itself as a view, with no relations, unique indexes or large properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /*
     * Generated from relative path: obj\2410\generated\ViewFindMacroGroupUserMap.cs
     * -------------------------------------------------------------
     */

    // DO NOT MODIFY -- THIS IS A GENERATED FILE -- DO NOT MODIFY
    [ExcludeFromCodeCoverage]
    public class ViewFindMacroGroupUserMap : EntityMap
    {
        /// <summary>
        /// Copies the given entities into a new typed list. A null input yields an empty list
        /// rather than null, so callers can iterate the result without a check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewFindMacroGroupUser> ol = new EntityObjectList<ViewFindMacroGroupUser>();
            if (list != null)
            {
                ol.AddRange(list);
            }
            return ol;
        }

        public override Type ObjectType
        {
            get
            {
                return typeof(ViewFindMacroGroupUser);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewFindMacroGroupUser>);
            }
        }

        /// <summary>
        /// These static arrays are returned as they are by the properties below, so every caller
        /// shares one instance and must only read the elements. Columns and attributes hold the
        /// same six names in the same order, and the one key column appears in both.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] 
        {
            "MacroGroupUid"
        };
        private static readonly string[] columns = new string[] 
        {
            "MacroGroupUid",
            "UserUid",
            "Name",
            "ExternalID",
            "Notes",
            "Inactive"
        };
        private static readonly string[] attributes = new string[] 
        {
            "MacroGroupUid",
            "UserUid",
            "Name",
            "ExternalID",
            "Notes",
            "Inactive"
        };
        /// <summary>
        /// The relations, unique index and large property arrays are empty. GetRelationInfos,
        /// GetUniqueIndexColumns and IsLargeProperty below give the matching empty, null or false
        /// answers.
        /// </summary>
        private static readonly string[] relations = new string[] 
        {
        };
        private static readonly string[] uniqueindexes = new string[] 
        {
        };
        private static readonly string[] largeProperties = new string[] 
        {
        };
        /// <summary>
        /// A single dictionary shared by all instances and handed out by ExtendedProperties.
        /// Nothing in this class adds to it.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// This is to avoid issues related to object sizes, particularly when object contains LOB columns
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;


        public override string TableName
        {
            get
            {
                return "ViewFindMacroGroupUser"; 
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

        public override IDictionary<Object, Type> ClassMaps
        {
            get
            {
                return classMaps; 
            }
        }


        /// <summary>
        /// These five flags are constants: the mapping is a view, not a UDF view, and asks for none
        /// of the custom update, insert or delete commands.
        /// </summary>
        public override Boolean IsView
        { get { return true; } }

        public override Boolean IsUDFView
        { get { return false; } }
        
        public override Boolean CustomUpdateCommand
        { get { return false; } }
        
        public override Boolean CustomInsertCommand
        { get { return false; } }
        
        public override Boolean CustomDeleteCommand
        { get { return false; } }
        
        public override String DatabaseSuffix
        { 
            get 
            {
                return ""; 
            } 
        }

        public override String ClassMapColumn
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
        /// Returns null for any index name; UniqueIndexes is empty, so there is no name for which
        /// columns could be given.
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
        /// Builds a fresh empty Hashtable on each call, in line with the empty relations array, so
        /// no shared instance is handed out.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(0);

            return dict;
        }

        /// <summary>
        /// Each call returns a new NewGuidPkInitializer for the key, which is MacroGroupUid alone.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }


        /// <summary>
        /// Adds the six columns in the order of the columns array, with CLR types matching
        /// GetPropertyType. MacroGroupUid is marked unique, while UserUid is added without touching
        /// AllowDBNull and so keeps the DataColumn default.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn column;
            column = table.Columns.Add("MacroGroupUid", typeof(System.Guid));
            column.Unique = true;
            column.AllowDBNull = true;

            column = table.Columns.Add("UserUid", typeof(System.Guid));
            column = table.Columns.Add("Name", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("Inactive", typeof(bool));
            column.AllowDBNull = true;

            // Assigning PrimaryKey makes ADO.NET set AllowDBNull to false on the key column, so
            // the next line has to come after it to let MacroGroupUid hold DBNull again. If the
            // two lines were swapped, null keys would be rejected.
            table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["MacroGroupUid"] };
            table.Columns["MacroGroupUid"].AllowDBNull = true;
        }

        /// <summary>
        /// Linear scan over the six names using ordinal, case-sensitive equality: "Name" gives
        /// true, "name" gives false, and null matches nothing.
        /// </summary>
        public override Boolean HasColumn(String propName)
        {
            foreach (string columnId in columns)
            {
                if (columnId == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only UserUid counts as required. Every other name, known or not, returns false.
        /// </summary>
        public override Boolean IsRequired(String propName)
        {
            switch (propName)
            {
                case "UserUid":
                    return true;
            }
            return false;
        }

        public override Boolean IsHidden(String propName)
        {
            return false;
        }

        public override Boolean IsLargeProperty(String propName)
        {
            return false;
        }

        /// <summary>
        /// Length limits: Name allows 500 and ExternalID 25. Every other name, including the TEXT
        /// column Notes and names that are not columns, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(String propName)
        {
            switch (propName)
            {
                case "Name":
                    return 500;
                case "ExternalID":
                    return 25;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Gives -1 for every name, since no mapped column is numeric with a scale.
        /// GetPropertyPrecision below behaves the same way.
        /// </summary>
        public override int GetPropertyScale(String propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision(String propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Gives None for every name; none of the six columns holds a date.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// SQL type name for each column. An unknown or null name reaches the default branch and
        /// throws ApplicationException, unlike GetPropertyType below, which passes unknown names to
        /// the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "MacroGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "UserUid":
                    return "UNIQUEIDENTIFIER";
                case "Name":
                    return "VARCHAR";
                case "ExternalID":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "Inactive":
                    return "BIT";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Mirrors the DataTable column types set in WriteBasicSchema. Names outside the six fall
        /// through to base.GetPropertyType.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "MacroGroupUid":
                    return typeof(System.Guid);
                case "UserUid":
                    return typeof(System.Guid);
                case "Name":
                    return typeof(string);
                case "ExternalID":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
            }

            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// No property carries relation info, so every name returns null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(String propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, the six known columns included, so no property has an XML root
        /// name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
         }
    }
}
