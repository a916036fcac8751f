/*
 * Describes the ViewFindMacroGroupUser_Selectable view to the Neo mapping layer: its name, six
 * typed columns, the Guid key MacroGroupUid, length limits and the one required property UserUid.
 * The framework calls these overrides to lay out the DataTable through WriteBasicSchema, to check
 * names through HasColumn and to build typed lists through CreateEntityList. The column arrays,
 * the schema writer and the type switches must all name the same six columns in the same order.
 * The mapping reports itself as a view with no relations, unique indexes or large properties, and
 * its static arrays are shared across instances.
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
     * Generated from relative path: obj\2410\generated\ViewFindMacroGroupUser_SelectableMap.cs
     * -------------------------------------------------------------
     */

    // DO NOT MODIFY -- THIS IS A GENERATED FILE -- DO NOT MODIFY
    [ExcludeFromCodeCoverage]
    public class ViewFindMacroGroupUser_SelectableMap : EntityMap
    {
        /// <summary>
        /// Returns a new EntityObjectList of the selectable type. When list is null the result is
        /// empty, not null, so callers can loop over it directly.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ViewFindMacroGroupUser_Selectable> ol = new EntityObjectList<ViewFindMacroGroupUser_Selectable>();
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
                return typeof(ViewFindMacroGroupUser_Selectable);
            }
        }

        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ViewFindMacroGroupUser_Selectable>);
            }
        }

        /// <summary>
        /// Held in static fields and returned without copying, so all callers see the same arrays
        /// and must not write to them. The columns and attributes arrays list the same six names in
        /// identical order.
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
        /// Empty relation, unique index and large property arrays. They agree with
        /// GetRelationInfos, GetUniqueIndexColumns and IsLargeProperty, which report nothing for
        /// any name.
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
        /// One dictionary shared by every instance of this map. This class never adds entries to
        /// it.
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
                // Differs from the ViewFindMacroGroupUser mapping only in this name and in the
                // entity type; every column detail is the same.
                return "ViewFindMacroGroupUser_Selectable"; 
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
        /// Constant flags: a view, not a UDF view, with no custom update, insert or delete command
        /// requested.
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
        /// Null for every index name, which fits the empty UniqueIndexes array.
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
        /// A new, empty Hashtable on each call, so callers never share or alter one relation table.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary dict = new Hashtable(0);

            return dict;
        }

        /// <summary>
        /// Each call creates a fresh NewGuidPkInitializer for MacroGroupUid, the only primary key
        /// column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }


        /// <summary>
        /// Adds the columns in the same order as the columns array. MacroGroupUid is unique and
        /// nullable, UserUid keeps the DataColumn default for AllowDBNull, and the three strings
        /// and the bool are explicitly nullable.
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

            // In ADO.NET, setting PrimaryKey switches AllowDBNull off on the key column, which is
            // why the next line re-enables it. That line only has an effect if it stays after this
            // assignment.
            table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["MacroGroupUid"] };
            table.Columns["MacroGroupUid"].AllowDBNull = true;
        }

        /// <summary>
        /// Walks the six names with ordinal, case-sensitive comparison, so "ExternalID" is found,
        /// "ExternalId" is not, and null returns false.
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
        /// UserUid is the only required property. Any other input, including names that are not
        /// columns, returns false.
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
        /// Name is capped at 500 and ExternalID at 25. Notes, the Guid and bool columns and unknown
        /// names all return -1.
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
        /// -1 whatever the name, as none of the columns is numeric with a scale. Precision below
        /// gives the same answer.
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
        /// None for any name, since the mapping has no date column.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Maps each column to its SQL type. Anything else, null included, lands in the default
        /// branch and throws ApplicationException, whereas GetPropertyType below falls back to the
        /// base class.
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
        /// Returns the same CLR types that WriteBasicSchema uses. An unknown name is passed to
        /// base.GetPropertyType instead of throwing.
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
        /// Null for every name, since the mapping defines no relations.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(String propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, including the six columns, so no property can be given an XML
        /// root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
         }
    }
}
