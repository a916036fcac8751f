/*
 * Describes the ListNCPDPReasonCode table to the Neo framework: its name, its columns in order,
 * the Guid primary key, a unique index over Code plus ReasonCodeHierarchy, and per-column
 * metadata. The metadata covers required flags, string sizes, precision and SQL type names. The
 * static arrays are returned directly by the overriding properties, so every instance shares them.
 * WriteBasicSchema builds the matching in-memory DataTable columns and key. The table has no
 * relations, no large properties and no class-map column.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListNCPDPReasonCodeMap : EntityMap
    {
        private static readonly string[] pkcolumns = new string[] { "NCPDPReasonCodeUid" };
        /// <summary>
        /// Columns and attributes list the same nine names in the same order, so the property names
        /// equal the column names.
        /// </summary>
        private static readonly string[] columns = new string[] { "NCPDPReasonCodeUid", "ExternalID", "Code", "Description",  "ReasonCodeHierarchy", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] attributes = new string[] { "NCPDPReasonCodeUid", "ExternalID", "Code", "Description",  "ReasonCodeHierarchy", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] relations = new string[]{};
        /// <summary>
        /// The single unique index is named here, and GetUniqueIndexColumns resolves it to its
        /// columns.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{"IX_ListNCPDPReasonCode"};
        private static readonly string[] largeProperties = new string[]{};
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Wraps any given objects in a new typed list. A null input gives an empty list rather
        /// than an error.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<ListNCPDPReasonCode> aList = new EntityObjectList<ListNCPDPReasonCode>();
            if (list != null) aList.AddRange(list);
            return aList;
        }

        public override Type ObjectType
        {
            get { return(typeof(ListNCPDPReasonCode)); }
        }

        public override Type ObjectTypeList
        {
            get { return(typeof(EntityObjectList<ListNCPDPReasonCode>)); }
        }

        public override String TableName
        {
            get { return("ListNCPDPReasonCode"); }
        }

        public override String[] PrimaryKeyColumns 
        { 
            get { return(pkcolumns); } 
        } 
 
        public override String[] Columns 
        { 
            get { return(columns); } 
        } 
         
        public override String[] Attributes 
        { 
            get { return(attributes); } 
        } 
        
        public override String[] Relations 
        { 
            get { return(relations); } 
        } 
 
        public override String[] LargeProperties 
        { 
            get { return(largeProperties); } 
        }
 
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

		public override bool IsView
		{
			get { return false; }
		}
		
		public override bool IsUDFView
		{
			get { return false; }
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
            get { return null; }
        }
        
        public override String[] UniqueIndexes
        { 
            get { return(uniqueindexes); } 
        }

        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            switch(uniqueIndex)
            {
                // Uniqueness covers the pair of Code and ReasonCodeHierarchy, so the same Code may
                // repeat under different hierarchy values. Any other index name returns null.
                case "IX_ListNCPDPReasonCode": return(new String[]{"Code", "ReasonCodeHierarchy"});
                default: return null; 
            }
        }
         
        public override StringDictionary ExtendedProperties 
        { 
            get { return(extendedProperties); } 
        } 
 
        protected override System.Collections.IDictionary GetRelationInfos()
        {
          IDictionary relationInfos = new Hashtable(0);
          return relationInfos;
        }
 
        /// <summary>
        /// A new NewGuidPkInitializer is returned on each call, one for each new row's key.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Declares the DataTable columns in the same order as the columns array.
        /// DataColumn.AllowDBNull is already true by default, so columns without an explicit
        /// setting also accept DBNull in this table.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn dc = table.Columns.Add("NCPDPReasonCodeUid", typeof(System.Guid));
            dc.Unique = true;
            dc = table.Columns.Add("ExternalID", typeof(System.String));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Code", typeof(System.String));
            dc = table.Columns.Add("Description", typeof(System.String));
            dc = table.Columns.Add("ReasonCodeHierarchy", typeof(System.Int32));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Inactive", typeof(System.Boolean));
            dc = table.Columns.Add("UserDefined", typeof(System.Int16));
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            // Setting the primary key makes ADO.NET mark the key column unique and non-nullable.
            table.PrimaryKey = new DataColumn[]{ table.Columns["NCPDPReasonCodeUid"] };
        }
        
        public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive match against the column names.
            foreach (string column in columns) if (column == propName) return true;
            return false;
        }

        /// <summary>
        /// Six columns are reported as required, including LastModifiedDate, which IsComplete on
        /// the entity does not check. Unknown names return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "NCPDPReasonCodeUid" : return true; 
                case "Code" : return true; 
                case "Description" : return true; 
                case "Inactive" : return true; 
                case "UserDefined" : return true; 
                case "LastModifiedDate" : return true; 
            }
            return false;
        }
        
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
            }
            return false;
        }
        
        /// <summary>
        /// Maximum lengths apply only to the three string columns. Every other name returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID" : return 50 ; 
                case "Code" : return 16 ; 
                case "Description" : return 1024 ; 
            }
            return -1;
        }
        
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }

        /// <summary>
        /// 10 and 3 are the decimal digit counts of a 32-bit integer and a TINYINT (up to 255).
        /// Other columns return -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "ReasonCodeHierarchy" : return 10 ; 
                case "UserDefined" : return 3 ; 
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate" : return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

		/// <summary>
		/// Unknown names throw an ApplicationException here, while GetPropertyType falls back to
		/// the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "NCPDPReasonCodeUid" : return "UNIQUEIDENTIFIER";
				case "ExternalID" : return "VARCHAR";
				case "Code" : return "VARCHAR";
				case "Description" : return "VARCHAR";
				case "ReasonCodeHierarchy" : return "INTEGER";
				case "Inactive" : return "BIT";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedDate" : return "DATETIME";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		
		
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "NCPDPReasonCodeUid" : return typeof(System.Guid);
				case "ExternalID" : return typeof(System.String);
				case "Code" : return typeof(System.String);
				case "Description" : return typeof(System.String);
				case "ReasonCodeHierarchy" : return typeof(System.Int32);
				case "Inactive" : return typeof(System.Boolean);
				case "UserDefined" : return typeof(System.Int16);
				case "LastModifiedDate" : return typeof(System.DateTime);
				case "LastModifiedByUid" : return typeof(System.Guid);
				default: return base.GetPropertyType(propName);
			}
		}
	
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default : return null;
            }
        }
				
		/// <summary>
		/// No property has an XML root name, so every call throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#region constructor
        public ListNCPDPReasonCodeMap()
        {
        }
		#endregion
    }
}
