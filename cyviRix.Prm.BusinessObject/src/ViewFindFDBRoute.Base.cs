/*
 * Describes the ViewFindFDBRoute view to the Neo framework: its table name, its five columns, its
 * single Guid key, and each column's SQL type, CLR type, size and required flag. The framework can
 * read these as a set, so static arrays and per-name switch methods must stay in step. The column
 * list in the arrays drives HasColumn, the switches answer per-property questions, and
 * WriteBasicSchema builds a matching DataTable. There are no relations, unique indexes, class maps
 * or large properties, so those members return empty arrays, null, false or -1.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;

    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public class ViewFindFDBRouteMap : Neo.Framework.EntityMap
	{
        #region EntityMap

        #region CreateEntityList

        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
                {
            // Wraps the given entities in a list typed for ViewFindFDBRoute; a null input gives an
            // empty list rather than null.
            EntityObjectList<ViewFindFDBRoute> newMap = new EntityObjectList<ViewFindFDBRoute>();
            
            if (list != null)
            {
                newMap.AddRange(list);
            }
                    return newMap;
        }

        #endregion

        #region properties

        /// <summary>
        /// The only key column; it has to match the PrimaryKey and Unique settings made in
        /// WriteBasicSchema and the Guid initializer from GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = { "RouteUid" } ;

        /// <summary>
        /// Holds the same five names, in the same order, as attributes and the columns added in
        /// WriteBasicSchema. A name added here also needs a case in GetPropertyTypeName, or that
        /// method throws for it.
        /// </summary>
        private static readonly string[] columns = { "RouteUid", "rtid", "ExternalID", "Name", "Addreviation" } ;

        private static readonly string[] attributes = { "RouteUid", "rtid", "ExternalID", "Name", "Addreviation" } ;

        /// <summary>
        /// Empty, like uniqueindexes and largeProperties below, matching the empty relation map,
        /// the null relation info and the null unique-index columns.
        /// </summary>
        private static readonly string[] relations = {} ;
        
        private static readonly string[] uniqueindexes = {} ;
    
        private static readonly string[] largeProperties = {} ;

        /// <summary>
        /// Static and never filled here, so every map instance returns the same empty dictionary.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();                    

        public override System.Type ObjectType
                    {
            get
                    {
                        return typeof(ViewFindFDBRoute);
                    }
            }
        
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<ViewFindFDBRoute>);
            }
        }

        public override string TableName
        {
            get
            {
                return "ViewFindFDBRoute";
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

        /// <summary>
        /// Left null, like ClassMapColumn, so callers get null rather than an empty dictionary.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get
                    {
                        return classMaps;
                    }
            }

        /// <summary>
        /// The map describes a view, and all three Custom*Command flags below stay false.
        /// </summary>
        public override bool IsView
                    {
                        get
                        {
                return true;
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
        /// Returns null for any index name, since uniqueindexes is empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
                {
            return null;
                }
                    
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
                }
            }

        #endregion

        #region RelationInfo

        /// <summary>
        /// A new empty Hashtable with capacity 0 is built on each call, so callers never share one
        /// instance.
        /// </summary>
        protected override IDictionary GetRelationInfos()
                    {                        
            IDictionary map = new System.Collections.Hashtable(0);
            return map;
        }

        #endregion

        #region Pk initializer

        /// <summary>
        /// Each call makes a new initializer; this fits the RouteUid column, which is typed
        /// System.Guid in the schema.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
                    {
            return new NewGuidPkInitializer();                    
                    }
                    
        #endregion
        
        #region WriteBasicSchema

        /// <summary>
        /// Adds the columns in the same order as the columns array, with the types that
        /// GetPropertyType reports. Only the three string columns set AllowDBNull explicitly.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;

            col = table.Columns.Add("RouteUid", typeof(System.Guid));
            col.Unique = true;

            col = table.Columns.Add("rtid", typeof(Int32));

            col = table.Columns.Add("ExternalID", typeof(System.String));
            col.AllowDBNull = true;

            col = table.Columns.Add("Name", typeof(System.String));
            col.AllowDBNull = true;

            col = table.Columns.Add("Addreviation", typeof(System.String));
            col.AllowDBNull = true;


            // Runs after RouteUid has been added, because table.Columns["RouteUid"] must find it.
            // In ADO.NET a primary key column also becomes non-nullable and unique.
            table.PrimaryKey = new DataColumn[] { table.Columns["RouteUid"] };
        }
                    
        #endregion
        
        #region HasColumn
        /// <summary>
        /// Linear, case-sensitive search of the five names: "RouteUid" gives true, while "routeuid"
        /// or null give false.
        /// </summary>
        public override bool HasColumn(string propName)
                    {
            foreach(string s in columns)
                        {
                            if (s == propName)
                            {
                                    return true;
                                }
                        }
            
            return false;
                    }                    

        #endregion

        #region IsRequired

        /// <summary>
        /// Only the key and rtid are required. This matches WriteBasicSchema, which marks the three
        /// string columns as nullable.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "RouteUid":
                    return true;

                case "rtid":
                    return true;

            }
            return false;
        }
                    
        #endregion

        #region Method used to tell if a column is supposed to be hidden

        /// <summary>
        /// The switch is empty, so every name, mapped or not, gives false; the same holds for
        /// IsLargeProperty.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }
        #endregion

        #region IsLargeProperty
                    
        public override bool IsLargeProperty(string propName)
        {
                    switch (propName)
                    {
            }
            return false;
                }
                    
        #endregion

        #region Size

        /// <summary>
        /// Lengths for the three VARCHAR columns, for example 4 for "Addreviation". RouteUid, rtid
        /// and any unknown name fall through to -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
                    {
                        case "ExternalID":
                            return 20;

                        case "Name":
                            return 30;

                        case "Addreviation":
                            return 4;

            }
            return -1;
                }
                    
        /// <summary>
        /// No column defines a scale, so every name gives -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
                {
            switch (propName)
            {
            }
            return -1;
        }
                
        /// <summary>
        /// 10 for rtid, the digit count of Int32.MaxValue (2147483647); all other names give -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
                    {
                        switch (propName)
                        {
                case "rtid":
                    return 10;

            }
            return -1;
                    }

        #endregion

        #region DateTimeBehaviour

        /// <summary>
        /// Every name, mapped or not, gives Local, since no case is defined.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
                        {
            switch (propName)
                            {
            }
            return DateTimeBehavior.Local;
                        }

        #endregion

        #region TypeName

        /// <summary>
        /// Unlike the size and precision lookups, an unknown name throws here instead of giving -1.
        /// For example, "Foo" throws ApplicationException with "Unable to find property Foo".
        /// </summary>
        public override string GetPropertyTypeName(string propName)
                        {
            switch (propName)
                        {
                case "RouteUid":
                    return "UNIQUEIDENTIFIER";

                case "rtid":
                    return "INTEGER";

                case "ExternalID":
                    return "VARCHAR";

                case "Name":
                    return "VARCHAR";

                case "Addreviation":
                    return "VARCHAR";


                    default:
                        throw new ApplicationException("Unable to find property " + propName);
                        }
                    }

        #endregion

        #region GetPropertyType

        /// <summary>
        /// Mapped names get the same CLR types as the DataTable columns; unknown names are passed
        /// to the base map instead of throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "RouteUid":
                    return typeof(System.Guid);

                case "rtid":
                    return typeof(Int32);

                case "ExternalID":
                    return typeof(System.String);

                case "Name":
                    return typeof(System.String);

                case "Addreviation":
                    return typeof(System.String);

            default:
                return base.GetPropertyType(propName);
                    }
                }

        #endregion

        #region GetPropertyRelationInfo

        /// <summary>
        /// Only the default branch exists, so every name gives null, consistent with the empty
        /// relations.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
                    {
            switch (propName)
                        {

                default:
                    return null;
                }
            }

        #endregion

        #region GetXmlPropertyRootName

        /// <summary>
        /// Only the default branch exists, so every name throws, including the five mapped columns.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
                            {
            switch (propName)
                            {

                default:
                    throw new ApplicationException("Unable to find property " + propName);
                        }
                    }

                #endregion

        #endregion // EntityMap
    }
}
