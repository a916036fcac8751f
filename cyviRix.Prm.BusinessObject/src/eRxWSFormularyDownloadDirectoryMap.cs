/*
 * Describes one database table of formulary download directory records to the entity framework:
 * its table name, column lists, primary key, column SQL types, CLR property types, required flags,
 * size limits and an in-memory DataTable schema. Almost every answer comes from a static array or
 * from a switch on the exact, case-sensitive property name. No relations, unique indexes, large,
 * hidden or subclass-mapped properties are declared, so those lookups give empty arrays, null or
 * false. Adding a column means updating the arrays, WriteBasicSchema and each switch together, or
 * the lookups will disagree about that name.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Types;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This is a generated class containing changes will be overwritten.
    /// </summary>
    [ExcludeFromCodeCoverageAttribute]
    public class eRxWSFormularyDownloadDirectoryMap : EntityMap
    {
        /// <summary>
        /// Builds a list typed to this entity from loosely typed items; a null input gives an empty
        /// list rather than null, so callers can enumerate the result without a check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
           	EntityObjectList<eRxWSFormularyDownloadDirectory> q = new EntityObjectList<eRxWSFormularyDownloadDirectory>();
            if (list != null)
            {
                q.AddRange(list);
            }
            return q;
        }
        
        public override Type ObjectType 
        { 	
            get { return typeof(eRxWSFormularyDownloadDirectory); }
        }
        
        public override Type ObjectTypeList 
        { 	
            get { return typeof(EntityObjectList<eRxWSFormularyDownloadDirectory>); }
        }
    
        public override string TableName  
        { 	
            get { return "eRxWSFormularyDownloadDirectory"; }
        }
        
        /// <summary>
        /// The single key column here is the same one WriteBasicSchema marks as unique and sets as
        /// the DataTable primary key.
        /// </summary>
        public override string[] PrimaryKeyColumns 
        {	
            get { return pkcolumns; }
        }
        
        public override string[] Columns  
        { 	
            get { return columns;}
        }
        
        public override string[] Attributes 
        {
            get { return attributes; }
        }
        
        public override string[] Relations 
        { 	
            get { return relations; }
        }
        
        public override string[] LargeProperties 
        {
            get { return largeProperties; }
        }
        
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }
        
        private static readonly string[] pkcolumns = new string[] { "eRxWSFormularyDownloadDirectoryUid" };
        /// <summary>
        /// Columns and attributes list the same eleven names in the same order; the trailing comma
        /// adds no empty element. HasColumn scans only this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "eRxWSFormularyDownloadDirectoryUid", "FormularyName", "EffectiveDate", "ExtractDate", "FormularyFileName", "FormularyDirectoryName", "Status", "ProcessStatus", "LastDownloadedDate", "LastModifiedDate", "LastModifiedByUid", };
        private static readonly string[] attributes = new string[] { "eRxWSFormularyDownloadDirectoryUid", "FormularyName", "EffectiveDate", "ExtractDate", "FormularyFileName", "FormularyDirectoryName", "Status", "ProcessStatus", "LastDownloadedDate", "LastModifiedDate", "LastModifiedByUid", };
        private static readonly string[] relations = new string[] {  };
        private static readonly string[] uniqueindexes = new string[]{  };
        private static readonly string[] largeProperties= new string[]{  };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// A null class map agrees with the null ClassMapColumn below: rows of this table are not
        /// split into subclasses by a discriminator column.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        protected override IDictionary GetRelationInfos()
        {
            // Empty, matching the empty relations array and the null returned by
            // GetPropertyRelationInfo for every name.
            return new Hashtable(0);
        }

        public override  bool IsView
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
    
        public override string[] UniqueIndexes 
        {
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// Returns null for any index name, which fits the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        public override StringDictionary ExtendedProperties 
        { 
            get { return extendedProperties; }
        }
        
        /// <summary>
        /// A new initializer instance is returned on each call, so callers do not share one.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }


        /// <summary>
        /// Builds the column layout for a DataTable holding these rows. The two date columns are
        /// typed DateTime here, although GetPropertyType reports NeoDate for them, so values pass
        /// through a conversion between the two forms.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            table.Columns.Add("eRxWSFormularyDownloadDirectoryUid", typeof(Guid)).Unique = true;
            table.Columns.Add("FormularyName", typeof(string));
            table.Columns.Add("EffectiveDate", typeof(DateTime));
            table.Columns.Add("ExtractDate", typeof(DateTime));
            table.Columns.Add("FormularyFileName", typeof(string));
            table.Columns.Add("FormularyDirectoryName", typeof(string));
            table.Columns.Add("Status", typeof(short));
            // ProcessStatus and LastModifiedByUid are the only columns marked nullable here, and
            // they are also the only two columns IsRequired reports as optional.
            table.Columns.Add("ProcessStatus", typeof(string)).AllowDBNull = true;
            table.Columns.Add("LastDownloadedDate", typeof(DateTime));
            table.Columns.Add("LastModifiedDate", typeof(DateTime));
            table.Columns.Add("LastModifiedByUid", typeof(Guid)).AllowDBNull = true;
            // Set after all columns exist, because the key array refers to a column already added
            // to the table.
            table.PrimaryKey = new DataColumn[] { table.Columns["eRxWSFormularyDownloadDirectoryUid"] };
        }

        /// <summary>
        /// A linear, case-sensitive scan of the eleven column names; a null or differently cased
        /// name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Nine of the eleven columns are required. ProcessStatus, LastModifiedByUid, unknown names
        /// and null all fall through to the default and return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "eRxWSFormularyDownloadDirectoryUid": return true;
                case "FormularyName": return true;
                case "EffectiveDate": return true;
                case "ExtractDate": return true;
                case "FormularyFileName": return true;
                case "FormularyDirectoryName": return true;
                case "Status": return true;
                case "LastDownloadedDate": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// Only the three VARCHAR columns have a length limit. Every other name returns -1, for
        /// example ProcessStatus, which is TEXT and has no set length.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "FormularyName": return 50;
                case "FormularyFileName": return 512;
                case "FormularyDirectoryName": return 2048;
                default: return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default: return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // Precision 5 fits SMALLINT, whose largest value, 32767, has five digits.
                case "Status": return 5;
                default: return -1;
            }
        }
        /// <summary>
        /// The name is ignored, so every property, including the date columns, reports no special
        /// date-time handling.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            {
                return DateTimeBehavior.None;
            }
           
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws here instead of deferring to the base
        /// class. A null name yields the message with nothing appended, because concatenating null
        /// adds an empty string.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "eRxWSFormularyDownloadDirectoryUid": return "UNIQUEIDENTIFIER";
                case "FormularyName": return "VARCHAR";
                case "EffectiveDate": return "DATE";
                case "ExtractDate": return "DATE";
                case "FormularyFileName": return "VARCHAR";
                case "FormularyDirectoryName": return "VARCHAR";
                case "Status": return "SMALLINT";
                case "ProcessStatus": return "TEXT";
                // Both audit timestamps use this type name and map to PrmDateTime in
                // GetPropertyType; the two DATE columns map to NeoDate instead.
                case "LastDownloadedDate": return "PRMDATETIMEUNCONVERTED";
                case "LastModifiedDate": return "PRMDATETIMEUNCONVERTED";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
        
        /// <summary>
        /// Every column name is listed, so only names outside this table reach the base class
        /// implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "eRxWSFormularyDownloadDirectoryUid": return typeof(System.Guid);
case "FormularyName": return typeof(string);
case "EffectiveDate": return typeof(Neo.Core.NeoDate);
case "ExtractDate": return typeof(Neo.Core.NeoDate);
case "FormularyFileName": return typeof(string);
case "FormularyDirectoryName": return typeof(string);
case "Status": return typeof(System.Int16);
case "ProcessStatus": return typeof(string);
case "LastDownloadedDate": return typeof(PrmDateTime);
case "LastModifiedDate": return typeof(PrmDateTime);
case "LastModifiedByUid": return typeof(System.Guid);
                default: return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No property of this table has relation info, so any name, valid or not, returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                default: return null;
            }
        }

        /// <summary>
        /// Throws for every name, including the table's own columns, so callers must not ask this
        /// map for XML root names.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch(propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

    }
}
