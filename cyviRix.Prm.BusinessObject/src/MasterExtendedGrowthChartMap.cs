/*
 * Maps MasterExtendedGrowthChart objects to the MasterExtendedGrowthChart table. It does this with
 * fixed arrays of key, column and attribute names, a DataTable schema built in WriteBasicSchema,
 * and per-property switches that report the SQL type name, CLR type, required flag, maximum size
 * and precision. The entity has no relations, no class maps, no custom SQL commands and one unique
 * index over DataType, Gender and Agemos. New objects get their key from NewGuidPkInitializer. The
 * column list, WriteBasicSchema, GetPropertyTypeName and GetPropertyType each name the same 27
 * columns, so adding or renaming a column means changing all four together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Every member returns static data or the result of a fixed switch, so one instance of the map
    /// answers exactly like any other, and no field is reassigned after type initialisation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MasterExtendedGrowthChartMap : EntityMap
    {
        /// <summary>
        /// A single-column key; WriteBasicSchema makes the same column the DataTable primary key,
        /// and GetPkInitializer supplies its value for new objects.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"MasterExtendedGrowthChartUid"};
        /// <summary>
        /// The names follow the order in which WriteBasicSchema adds the columns. HasColumn scans
        /// this array with a case-sensitive comparison, so "sigma" is found but "Sigma" is not.
        /// </summary>
        private static readonly string[] columns = new string[] {"MasterExtendedGrowthChartUid","DataType","Gender","Agemos","L","M","S","sigma","P2","P3","P5","P10","P25","P50","P75","P85","P90","P95","P97","P98","P99","P99_9","P99_99","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// Holds the same 27 names as columns, in the same order, so every attribute has a column
        /// of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {"MasterExtendedGrowthChartUid","DataType","Gender","Agemos","L","M","S","sigma","P2","P3","P5","P10","P25","P50","P75","P85","P90","P95","P97","P98","P99","P99_9","P99_99","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// Empty, in line with GetRelationInfos and GetPropertyRelationInfo, which report no
        /// relations either.
        /// </summary>
        private static readonly string[] relations = new string[] {};
        /// <summary>
        /// The only unique index; GetUniqueIndexColumns expands this name into its three columns.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] {"IX_MasterExtendedGrowthChart"};
        private static readonly string[] largeProperties = new string[] {};
        /// <summary>
        /// static readonly fixes only the references: the getters hand out these same array and
        /// dictionary instances, so a caller that writes into one changes it for every user of the
        /// map.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null rather than an empty dictionary, and ClassMaps passes this null on to callers as it
        /// is.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
    
        /// <summary>
        /// Create an EntityObjectList for MasterExtendedGrowthChart
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input yields an empty list rather than null; otherwise every element of list
            // is appended in its original order.
            EntityObjectList<MasterExtendedGrowthChart> newlist = new EntityObjectList<MasterExtendedGrowthChart>();
            if (list != null)
            {
                newlist.AddRange(list);
            }
            return newlist;
        }

        /// <summary>
        /// Type of MasterExtendedGrowthChart object
        /// </summary>
        public override Type ObjectType
        {
            get
            {
                return typeof(MasterExtendedGrowthChart);
            }
        }
    
        /// <summary>
        /// The type of the associated EOList
        /// </summary>
        public override Type ObjectTypeList
        {
            // The same list type that CreateEntityList builds.
            get { return typeof(EntityObjectList<MasterExtendedGrowthChart>); }
        }

        /// <summary>
        /// The name of the associated table for persisting
        /// </summary>
        public override string TableName
        {
            get { return "MasterExtendedGrowthChart"; }
        }

        /// <summary>
        /// The PK of the associated table
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }
        
        /// <summary>
        /// All the queryable columns in the table/view
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// All the attributes of MasterExtendedGrowthChart
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }
        
        /// <summary>
        /// All the relations from MasterExtendedGrowthChart
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// All the large properties of MasterExtendedGrowthChart
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Maps the ClassMapColumn value to an EO type
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        
        /// <summary>
        /// True if this is a DB View
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        /// True if this is a UDF View
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }
        
        /// <summary>
        /// true if this object uses custom Update SQL commands
        /// </summary>
        public override  bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// true if this object uses custom Insert SQL commands
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// true if this object uses custom Delete SQL commands
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Database Suffix of the remote database, e.g. for 'MyTable@MyDB' the DatabaseSuffix would be '@MyDB'
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// Specifies the column of the ClassMap 
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Matches the name case-sensitively and builds a new array on every call, so a caller may
        /// modify what it gets. Example: "IX_MasterExtendedGrowthChart" gives {DataType, Gender,
        /// Agemos}, while "ix_masterextendedgrowthchart" or any other name gives null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(String uniqueIndex)
        {
            if(uniqueIndex == "IX_MasterExtendedGrowthChart")
            {
                return new string[] {"DataType","Gender","Agemos"};
            }
            return null;
        }


        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        protected override IDictionary GetRelationInfos()
        {
            // Returns a new empty Hashtable on each call, with capacity 0 because no relation
            // entries are added.
            IDictionary relInfos = new System.Collections.Hashtable(0);
            return relInfos;
        }

        public override IPkInitializer GetPkInitializer()
        {
            // Returns a new initializer on every call, so each new row gets a generated Guid as
            // its MasterExtendedGrowthChartUid.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory table shape: one Guid key column, DataType as String, Gender as
        /// Int16, twenty Double columns from Agemos through P99_99, then Inactive, UserDefined,
        /// LastModifiedDate and LastModifiedByUid.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("MasterExtendedGrowthChartUid", typeof(System.Guid));
            // Unique is set explicitly here; assigning PrimaryKey at the end also makes this
            // column unique and disallows nulls in it.
            col.Unique=true;
            col = table.Columns.Add("DataType", typeof(System.String));
            col.AllowDBNull=true;
            col = table.Columns.Add("Gender", typeof(System.Int16));
            col.AllowDBNull=true;
            col = table.Columns.Add("Agemos", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("L", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("M", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("S", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("sigma", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P2", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P3", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P5", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P10", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P25", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P50", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P75", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P85", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P90", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P95", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P97", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P98", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P99", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P99_9", typeof(System.Double));
            col.AllowDBNull=true;
            col = table.Columns.Add("P99_99", typeof(System.Double));
            col.AllowDBNull=true;
            // These three columns are added without an AllowDBNull line; IsRequired lists them,
            // together with the key, as the required properties.
            col = table.Columns.Add("Inactive", typeof(System.Boolean));
            col = table.Columns.Add("UserDefined", typeof(System.Int16));
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            // The AllowDBNull assignment that follows applies only to LastModifiedByUid, because
            // col was just reassigned to it.
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            col.AllowDBNull=true;
            // Setting PrimaryKey lets rows be looked up by key through DataRowCollection.Find, and
            // requires distinct, non-null values in this column.
            table.PrimaryKey = new DataColumn[] {table.Columns["MasterExtendedGrowthChartUid"]};
        }
        
        
        /// <summary>
        /// A linear, case-sensitive scan over the 27 names: an exact match returns true, and null
        /// or any other string returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in columns)
            {
                if(col == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only the key, Inactive, UserDefined and LastModifiedDate are required. Every other name,
        /// including unknown ones, returns false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "MasterExtendedGrowthChartUid": return true;
                case "Inactive": return true;
                case "UserDefined": return true;
                case "LastModifiedDate": return true;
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
        /// Only DataType has a size limit, 30, in line with its VARCHAR type; -1 comes back for
        /// every other property, including unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName){
                case "DataType": return 30;
            }
            return -1;
        }

        /// <summary>
        /// The switch has no cases, so every name gets -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName){
            }
            return -1;
        }
        
        /// <summary>
        /// Precision is given as a digit count for the two integer columns: SMALLINT holds up to
        /// 32767, which is five digits, and TINYINT up to 255, which is three. Every other name
        /// gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName){
                case "Gender": return 5;
                case "UserDefined": return 3;
            }
            return -1;
        }
        
        /// <summary>
        /// Both paths return None, so LastModifiedDate is treated the same as any other name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName){
                case "LastModifiedDate": return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Gives the SQL type name for each of the 27 columns. Unlike GetPropertyType, an unknown
        /// name throws ApplicationException with the property name in the message instead of
        /// deferring to the base.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName){
                case "MasterExtendedGrowthChartUid": return "UNIQUEIDENTIFIER";
                case "DataType": return "VARCHAR";
                case "Gender": return "SMALLINT";
                case "Agemos": return "FLOAT";
                case "L": return "FLOAT";
                case "M": return "FLOAT";
                case "S": return "FLOAT";
                case "sigma": return "FLOAT";
                case "P2": return "FLOAT";
                case "P3": return "FLOAT";
                case "P5": return "FLOAT";
                case "P10": return "FLOAT";
                case "P25": return "FLOAT";
                case "P50": return "FLOAT";
                case "P75": return "FLOAT";
                case "P85": return "FLOAT";
                case "P90": return "FLOAT";
                case "P95": return "FLOAT";
                case "P97": return "FLOAT";
                case "P98": return "FLOAT";
                case "P99": return "FLOAT";
                case "P99_9": return "FLOAT";
                case "P99_99": return "FLOAT";
                case "Inactive": return "BIT";
                // UserDefined is TINYINT here but Int16 in GetPropertyType and in the DataTable;
                // TINYINT values from 0 to 255 fit in an Int16.
                case "UserDefined": return "TINYINT";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
            }
            throw new System.ApplicationException("Unable to find property "+propName);
        }

        /// <summary>
        /// The CLR types agree with the DataTable columns built in WriteBasicSchema; names outside
        /// the 27 fall through to the base class.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName){
                case "MasterExtendedGrowthChartUid": return typeof(System.Guid);
                case "DataType": return typeof(System.String);
                case "Gender": return typeof(System.Int16);
                case "Agemos": return typeof(System.Double);
                case "L": return typeof(System.Double);
                case "M": return typeof(System.Double);
                case "S": return typeof(System.Double);
                case "sigma": return typeof(System.Double);
                case "P2": return typeof(System.Double);
                case "P3": return typeof(System.Double);
                case "P5": return typeof(System.Double);
                case "P10": return typeof(System.Double);
                case "P25": return typeof(System.Double);
                case "P50": return typeof(System.Double);
                case "P75": return typeof(System.Double);
                case "P85": return typeof(System.Double);
                case "P90": return typeof(System.Double);
                case "P95": return typeof(System.Double);
                case "P97": return typeof(System.Double);
                case "P98": return typeof(System.Double);
                case "P99": return typeof(System.Double);
                case "P99_9": return typeof(System.Double);
                case "P99_99": return typeof(System.Double);
                case "Inactive": return typeof(System.Boolean);
                case "UserDefined": return typeof(System.Int16);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "LastModifiedByUid": return typeof(System.Guid);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// The switch has no cases, so every name returns null, consistent with the empty relations
        /// array.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        { 
            switch(propName){
            }	
            return null;
        }
        
        /// <summary>
        /// The switch has no cases, so every call throws ApplicationException with the name
        /// appended, for example "Unable to find property P50".
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName){
            }
            throw new System.ApplicationException("Unable to find property "+propName);
        }
    }
}
