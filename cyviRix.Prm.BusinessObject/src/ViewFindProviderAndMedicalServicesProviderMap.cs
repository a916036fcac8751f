/*
 * Describes the ViewFindProviderAndMedicalServicesProvider view to the Neo mapping layer: its
 * table name, eight columns with their CLR and SQL types, sizes and required flags, and the
 * DataTable schema that holds its rows. The static arrays are returned directly by the list-valued
 * properties, and the per-name switch methods answer lookups for one property at a time.
 * WriteBasicSchema builds the in-memory table, and the Base class row accessors read the same
 * column names, so a name or type changed here has to change there too. The relation,
 * unique-index, class-map and XML lookups all return empty, null or false, or throw, because the
 * view has none of those.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Map for the combined provider and medical-services-provider view, keyed by UId. It has no
    /// relations, class maps or unique indexes.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindProviderAndMedicalServicesProviderMap : EntityMap
    {
        /// <summary>
        /// The view has one key column, so a key array passed to a lookup carries a single Guid, as
        /// the factory's FindObject and ReplaceObject build it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"UId"};
        /// <summary>
        /// Any change here has to be repeated in attributes, WriteBasicSchema, GetPropertyType,
        /// GetPropertyTypeName and the Base class accessors.
        /// </summary>
        private static readonly string[] columns = new string[]{"UId","ExternalID","Name","SpecialtyOrType","ProviderType","Notes","Inactive","ForeignKeyIndex"};
        /// <summary>
        /// Same names in the same order as columns, so every column is also an attribute.
        /// </summary>
        private static readonly string[] attributes = new string[]{"UId","ExternalID","Name","SpecialtyOrType","ProviderType","Notes","Inactive","ForeignKeyIndex"};
        /// <summary>
        /// These three are empty arrays rather than null, so callers that loop over Relations,
        /// UniqueIndexes or LargeProperties simply see no entries.
        /// </summary>
        private static readonly string[] relations = new string[0];
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Starts empty and nothing in this class adds to it. Being static, it is one dictionary
        /// shared by every instance of the map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        
        /// <summary>
        /// Left null rather than empty. ClassMaps hands it out as is, so callers get null, which
        /// goes with ClassMapColumn also returning null.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <summary>
        /// An empty list is returned for null input, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A new list is built on every call, so adding to or removing from the result never
            // changes the source sequence.
            EntityObjectList<ViewFindProviderAndMedicalServicesProvider> aList = new EntityObjectList<ViewFindProviderAndMedicalServicesProvider>();
            if( list != null)
            {
                aList.AddRange(list);
            }
            return aList;
        }
        
        /// <summary>
        /// The entity type made for each row. ObjectTypeList below names the list type that
        /// CreateEntityList builds, and both must refer to the same entity.
        /// </summary>
        public override System.Type ObjectType
        {
            get
            {
                    return typeof(ViewFindProviderAndMedicalServicesProvider);
            }
        }
        
        public override System.Type ObjectTypeList
        {
            get
            {
                    return typeof(EntityObjectList<ViewFindProviderAndMedicalServicesProvider>);
            }
        }

        /// <summary>
        /// Also the name the Base class passes as the read-lock key in IsDBNullValue, so renaming
        /// it changes which lock that class takes.
        /// </summary>
        public override string TableName
        {
            get 
            {
                return "ViewFindProviderAndMedicalServicesProvider";
            }
        }

        /// <summary>
        /// Returns the static array itself, not a copy, so the same array is shared by every caller
        /// and every instance.
        /// </summary>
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

        public override IDictionary<object, Type> ClassMaps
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
                return true;
            }
        }

        /// <summary>
        /// A plain view, not one backed by a user-defined function.
        /// </summary>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This flag and the insert and delete flags below are all false, so no custom command text
        /// is declared for any write.
        /// </summary>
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

        /// <summary>
        /// Null means no column picks a subclass per row, which agrees with classMaps being null.
        /// </summary>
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
        /// Returns null for every name, known or not, never an empty array, so callers must check
        /// for null before looping.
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
        /// Empty table, matching the empty relations array. Adding a relation needs both.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 0 because nothing is added. The table is still a new object on each call.
            IDictionary rels = new Hashtable(0);
            return rels;
        }

        /// <summary>
        /// New keys come from NewGuidPkInitializer, which matches the Guid type of UId.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// UId is Unique and is also the primary key, so duplicate keys in a load throw
        /// ConstraintException. ProviderType, Inactive and ForeignKeyIndex stay on the DataColumn
        /// nullability default.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("UId", typeof(System.Guid));
            col.Unique = true;        
            col = table.Columns.Add("ExternalID", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Name", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("SpecialtyOrType", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("ProviderType", typeof(string));                
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;        
            col = table.Columns.Add("Inactive", typeof(bool));                
            col = table.Columns.Add("ForeignKeyIndex", typeof(int));                
            // Setting PrimaryKey also sets AllowDBNull to false on UId in the DataTable, so a row
            // without a UId is rejected even though the column never sets it directly.
            table.PrimaryKey = new DataColumn[]{table.Columns["UId"]};
        }




        /// <summary>
        /// Exact, case-sensitive match over the eight names: "UId" is found, "uid" is not.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in columns)
            {
                if(col == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Required set: UId, ProviderType, Inactive and ForeignKeyIndex. These are the same
        /// columns IsComplete checks.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // Unknown names fall to the default and report false rather than throwing.
            switch (propName)
            {
                case "UId": 
                    return true;
                case "ProviderType": 
                    return true;
                case "Inactive": 
                    return true;
                case "ForeignKeyIndex": 
                    return true;
                default: 
                    return false;
            }
        }

        /// <summary>
        /// Only a default branch, so no property is hidden.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: 
                    return false;
            }
        }

        /// <summary>
        /// Always false, which matches the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: 
                    return false;
            }
        }

        /// <summary>
        /// -1 means no size is declared. That covers UId, Notes as TEXT, Inactive and
        /// ForeignKeyIndex.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Each value is the VARCHAR length in characters, for example up to 250 characters for
            // Name. An unknown name also gets -1 rather than an error.
            switch (propName)
            {
                case "ExternalID": 
                    return 25;
                case "Name": 
                    return 250;
                case "SpecialtyOrType": 
                    return 50;
                case "ProviderType": 
                    return 25;
                default: 
                    return -1;
            }
        }

        /// <summary>
        /// There are no decimal columns, so every name gets -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: 
                    return -1;
            }
        }

        /// <summary>
        /// ForeignKeyIndex is an INTEGER. 10 is the number of digits in the largest Int32,
        /// 2147483647.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "ForeignKeyIndex": 
                    return 10;
                default: 
                    return -1;
            }
        }

        /// <summary>
        /// No DateTime columns, so every name gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                default: 
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unknown names throw here, while GetPropertyType sends them to the base class, so the two
        /// methods treat a bad name differently.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "UId": 
                    return "UNIQUEIDENTIFIER";
                case "ExternalID": 
                    return "VARCHAR";
                case "Name": 
                    return "VARCHAR";
                case "SpecialtyOrType": 
                    return "VARCHAR";
                case "ProviderType": 
                    return "VARCHAR";
                case "Notes": 
                    return "TEXT";
                case "Inactive": 
                    return "BIT";
                case "ForeignKeyIndex": 
                    return "INTEGER";
                default: 
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Each type matches the type given to the column in WriteBasicSchema.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "UId": 
                    return typeof(System.Guid);
                case "ExternalID": 
                    return typeof(string);
                case "Name": 
                    return typeof(string);
                case "SpecialtyOrType": 
                    return typeof(string);
                case "ProviderType": 
                    return typeof(string);
                case "Notes": 
                    return typeof(string);
                case "Inactive": 
                    return typeof(bool);
                case "ForeignKeyIndex": 
                    return typeof(int);
                default: 
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Null for every property, consistent with the empty relations array and GetRelationInfos.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default: 
                    return null;
            }
        }

        /// <summary>
        /// No column is XML-typed, so every call throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
