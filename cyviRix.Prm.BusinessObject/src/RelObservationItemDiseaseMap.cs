/*
 * Describes how RelObservationItemDisease entities map onto their table: a Guid primary key, Guid
 * foreign keys to ListObservationItem and ListDisease, an ordering integer, a small-integer flag
 * and last-modified audit columns. Static arrays answer the column, attribute and relation
 * queries, while per-property switch methods answer the CLR type, SQL type name, precision,
 * required status and relation lookups by name. WriteBasicSchema adds the DataTable columns and
 * primary key that WriteRelations then links to the parent tables. GetRelationInfos and
 * GetPropertyRelationInfo describe the same two foreign keys, so both must change together.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Linq;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

    /// <summary> 
    /// Represents the mapping information between the RelObservationItemDisease class to
    /// the RelObservationItemDisease database table
    /// </summary> 
[ExcludeFromCodeCoverage]
    public class RelObservationItemDiseaseMap : EntityMap 

    {

    /// <summary> 
    /// Returns a new IEntityObjectList collection
    /// </summary> 
    /// <param name="list"></param> 
    /// <returns>IEntityObjectList of base type IEntityObject</returns> 
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input yields an empty typed list rather than null, so callers can always
            // enumerate the result.
            var aList = new EntityObjectList<RelObservationItemDisease>();
            if (list != null)
                aList.AddRange(list);
            return aList;
        }

        public override Type ObjectType { get { return typeof(RelObservationItemDisease); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelObservationItemDisease>); } }

        /// <summary>
        /// Returns the database table name.
        /// </summary>
        public override string TableName
        {
            get { return "RelObservationItemDisease";}
        }
        
        /// <summary>
        /// The primary key is the single Guid column; its values come from the NewGuidPkInitializer
        /// returned by GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{ 
            "RelObservationItemDiseaseUid"
        };

        /// <summary>
        /// Returns the primary key database table column names.
        /// </summary>
        public override string[] PrimaryKeyColumns {
            get { return pkcolumns;}
        }

        /// <summary>
        /// HasColumn scans this array. Its names must match the columns added in WriteBasicSchema,
        /// or lookups by name will miss.
        /// </summary>
        private static readonly string[] columns = new string[]{ 
            "RelObservationItemDiseaseUid",
            "ObservationItemUid",
            "DiseaseUid",
            "DisplayOrder",
            "UserDefined",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        /// <summary>
        /// Returns the database table column names.
        /// </summary>
        public override string[] Columns {
            get { return columns;}
        }

        /// <summary>
        /// Property names are identical to column names here, so the same string serves both as the
        /// row column and as the GetProperty key.
        /// </summary>
        private static readonly string[] attributes = new string[]{ 
            "RelObservationItemDiseaseUid",
            "ObservationItemUid",
            "DiseaseUid",
            "DisplayOrder",
            "UserDefined",
            "LastModifiedByUid",
            "LastModifiedDate"
        };

        /// <summary>
        /// Returns the names of all the properties that represents columns in the database table.
        /// </summary>
        public override string[] Attributes {
            get { return attributes;}
        }

        /// <summary>
        /// These names must match the keys put into the Hashtable by GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{ 
            "Disease",
            "ObservationItem"

        };

        /// <summary>
        /// Returns the names of all properties that represents relations to other entity map objects.
        /// </summary>
        public override string[] Relations {
            get { return relations;}
        }

        /// <summary>
        /// Empty, so UniqueIndexes reports no unique indexes. GetUniqueIndexColumns returns null
        /// for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{ 
       };

        /// <summary>
        /// Empty, matching IsLargeProperty, which returns false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[]{ 
       };

        /// <summary>
        /// Returns the names of all properties that represents large columns in the database table.   Large columns typically have sizes greater than 4000.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties;}
        }

        /// <summary>
        /// Static and empty, so one dictionary is shared by every instance of this map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary( );

        /// <summary>
        /// Left null, and ClassMapColumn also returns null, so no column selects a different entity
        /// type per row.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Returns true if the class is mapped to a database view instead of a database table.
        /// </summary>
        public override bool IsView
        {
            get { return false;}
        }

        public override bool IsUDFView
        {
            get { return false;}
        }

        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        public override string DatabaseSuffix
        {
            get { return ""; }
        }
        public override string ClassMapColumn
        {
            get { return null;}
        }

       public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }


        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties;}
        }

        protected override IDictionary GetRelationInfos()
        {
            // The capacity of 2 matches the two relations. Each RelationInfo pairs the parent list
            // type with this entity type and names the parent and child key columns, which carry
            // the same name on both sides.
            IDictionary list = new Hashtable(2);
            list.Add("Disease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(RelObservationItemDisease), "DiseaseUid", "DiseaseUid"));
            list.Add("ObservationItem", new RelationInfo(this.Factory, typeof(ListObservationItem), typeof(RelObservationItemDisease), "ObservationItemUid", "ObservationItemUid"));
            return list;
        }

        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn column;
            // Only the key column is marked unique. ObservationItemUid and DiseaseUid may repeat,
            // so one observation item can map to many diseases.
            column = table.Columns.Add("RelObservationItemDiseaseUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("ObservationItemUid", typeof(Guid));
            column = table.Columns.Add("DiseaseUid", typeof(Guid));
            column = table.Columns.Add("DisplayOrder", typeof(Int32));
            // UserDefined is held as Int16 in the DataTable, although GetPropertyTypeName reports
            // TINYINT for it.
            column = table.Columns.Add("UserDefined", typeof(Int16));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            // This is the one column whose null handling is set here, in line with IsRequired
            // returning false for it.
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            // Setting the DataTable primary key lets rows be found by their Guid in the in-memory
            // table.
            table.PrimaryKey = new DataColumn[]{table.Columns["RelObservationItemDiseaseUid"]};

        }

        protected override void WriteRelations(System.Data.DataTable table)
        {
            DataRelation relation;
            // Both checks are needed: the name check stops a second Add of the same relation, and
            // the Contains check skips the link when ListDisease is not loaded in this DataSet. A
            // later call made after the parent table is present will add it.
            if (table.DataSet.Relations["ListDisease*RelObservationItemDisease.DiseaseUid"] == null &&
                table.DataSet.Tables.Contains("ListDisease")) 
            { 
                relation = table.DataSet.Relations.Add(
                    "ListDisease*RelObservationItemDisease.DiseaseUid", 
                    table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"],
                    table.DataSet.Tables["RelObservationItemDisease"].Columns["DiseaseUid"]);
                // Rule.None means that changing or deleting a ListDisease key makes no cascading
                // change to the mapping rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // This follows the same pattern for ListObservationItem: it is added only once, and
            // only when that parent table exists in the DataSet.
            if (table.DataSet.Relations["ListObservationItem*RelObservationItemDisease.ObservationItemUid"] == null &&
                table.DataSet.Tables.Contains("ListObservationItem")) 
            { 
                relation = table.DataSet.Relations.Add(
                    "ListObservationItem*RelObservationItemDisease.ObservationItemUid", 
                    table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"],
                    table.DataSet.Tables["RelObservationItemDisease"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }

        }

        /// <summary>
        /// This is a linear, case-sensitive scan of the column names. A null or unknown name
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string s in columns)
            {
                if(s == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Every column except LastModifiedByUid is required. Any unknown name also returns false
        /// rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
            
                
                case "RelObservationItemDiseaseUid" : return true;
                case "ObservationItemUid" : return true;
                case "DiseaseUid" : return true;
                case "DisplayOrder" : return true;
                case "UserDefined" : return true;
                case "LastModifiedDate" : return true;
            
                
                default: return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
            
                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch(propName)
            {
            
                default: return false;
            }
        }

        /// <summary>
        /// No column has a size limit, so every name gets -1.
        /// </summary>
        public override System.Int32 GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
            
                //No Properties.

                default: return -1;
            }

        }

        /// <summary>
        /// No column has a scale, so every name gets -1.
        /// </summary>
        public override System.Int32 GetPropertyScale(string propName)
        {
            switch(propName)
            {
            
                //No Properties.

                default: return -1;
            }

        }
        
        /// <summary>
        /// Only the two integer columns carry a precision: DisplayOrder gets 10 and UserDefined
        /// gets 3. Any other name gets -1.
        /// </summary>
        public override System.Int32 GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                
                case "DisplayOrder" : return 10;
                
                case "UserDefined" : return 3;

                default: return -1;
            }

        }
        
        /// <summary>
        /// Every name, known or not, returns DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
            
                case "LastModifiedDate" : return DateTimeBehavior.None;
            
            default: return DateTimeBehavior.None;
            }

        }

        /// <summary>
        /// The values are SQL type names. An unknown name throws ApplicationException, whereas
        /// GetPropertyType hands unknown names to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
            
                case "RelObservationItemDiseaseUid" : return "UNIQUEIDENTIFIER";
                
                case "ObservationItemUid" : return "UNIQUEIDENTIFIER";
                
                case "DiseaseUid" : return "UNIQUEIDENTIFIER";
                
                case "DisplayOrder" : return "INTEGER";
                
                case "UserDefined" : return "TINYINT";
                
                case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
                
                case "LastModifiedDate" : return "DATETIME";
           default: throw(new System.ApplicationException("Unable to find property " + propName));
            }

        }

        /// <summary>
        /// These CLR types must agree with the column types added in WriteBasicSchema. For example,
        /// UserDefined is Int16 in both places.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
            
                case "RelObservationItemDiseaseUid" : return typeof(Guid);
                
                case "ObservationItemUid" : return typeof(Guid);
                
                case "DiseaseUid" : return typeof(Guid);
                
                case "DisplayOrder" : return typeof(Int32);
                
                case "UserDefined" : return typeof(Int16);
                
                case "LastModifiedByUid" : return typeof(Guid);
                
                case "LastModifiedDate" : return typeof(DateTime);
                
                default: return base.GetPropertyType( propName);
            }
        
        }

        /// <summary>
        /// The lookup is keyed by foreign-key column name, not relation name, and a new
        /// RelationInfo is built on each call. Columns that are not foreign keys return null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
            
                case "DiseaseUid" : return new RelationInfo(this.Factory, typeof(ListDisease), typeof(RelObservationItemDisease), "DiseaseUid", "DiseaseUid");
                case "ObservationItemUid" : return new RelationInfo(this.Factory, typeof(ListObservationItem), typeof(RelObservationItemDisease), "ObservationItemUid", "ObservationItemUid");
            default: return null;
            }
        }

        /// <summary>
        /// No property has an XML root name, so every name, including known ones, throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
            
                default: throw new System.ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
