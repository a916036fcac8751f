/*
 * Describes the IcMessageLog table to the Neo entity framework: its name, its single Guid key, its
 * thirteen columns, and no relations, unique indexes or class maps. The column lists are static
 * arrays, and the same instances are handed back on every property read. WriteBasicSchema builds
 * the matching DataTable columns with .NET types. The per-property lookup methods give the
 * required flag, SQL type name, .NET type, maximum size, precision and date handling for each
 * column. Each lookup decides by exact, case-sensitive string comparison of the property name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object <b>IcMessageLogMap</b> represents Map class.<br />
	/// <br />
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class IcMessageLogMap : EntityMap
	{
        /// <summary>
        /// A null input yields an empty typed list instead of null, so callers can always enumerate
        /// the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<IcMessageLog> retVal = new EntityObjectList<IcMessageLog>();
            if(list!= null)
            {
                retVal.AddRange(list);
            }
            return retVal;
        }
        
        public override Type ObjectType
        {
            get { return typeof(IcMessageLog); }
        }

        
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<IcMessageLog>); }
        }

        public override string TableName
        {
            get{ return "IcMessageLog"; }
        }


        /// <summary>
        /// There is a single key column, which is why the factory-style key arrays elsewhere hold
        /// exactly one Guid.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "IcMessageLogUid" };
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// The order here matches attributes and the column order in WriteBasicSchema; HasColumn
        /// scans this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "IcMessageLogUid", "MessageObjectId", "SentDateTime", "RawSend", "RepliedDateTime", "HttpStatusCode", "RawReturn", "WebApiDirectory", "MessageCategory", "MessageName", "CallsLeftPerMinute", "DiagnosticMessage", "SuccessfullyTransmitted" };
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// This is identical to columns, so each property name is also its column name.
        /// </summary>
        private static readonly string[] attributes = new string[] { "IcMessageLogUid", "MessageObjectId", "SentDateTime", "RawSend", "RepliedDateTime", "HttpStatusCode", "RawReturn", "WebApiDirectory", "MessageCategory", "MessageName", "CallsLeftPerMinute", "DiagnosticMessage", "SuccessfullyTransmitted" };
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

		/// <summary>
		/// There are no relations, so GetRelationInfos returns an empty table and
		/// GetPropertyRelationInfo returns null for any name.
		/// </summary>
		private static readonly string[] relations = new string[0];

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

        private static readonly string[] largeProperties = new string[0];

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// This is null rather than an empty dictionary, and ClassMapColumn is also null, so no
        /// subtype mapping applies.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        public override IDictionary<object, Type> ClassMaps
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
			get{ return false; }
		}

		public override bool CustomInsertCommand
		{
			get{ return false; }
		}

		public override bool CustomDeleteCommand
		{
			get{ return false; }
		}

		public override string DatabaseSuffix
		{
			get{ return ""; }
		}
		public override string ClassMapColumn
		{
			get{return null;}
		}
				
		private static readonly string[] uniqueindexes = new string[0];
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
        /// <summary>
        /// This returns null for any index name, which is consistent with the empty uniqueindexes
        /// array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
			return null;
        }

        private static readonly StringDictionary extendedProperties = new StringDictionary();
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

		protected override IDictionary GetRelationInfos()		
		{			
			IDictionary retVal = new Hashtable(0);
			return retVal;
		}

		/// <summary>
		/// Each new entity gets a fresh Guid for IcMessageLogUid, so callers need not assign the
		/// key.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// SentDateTime and RawSend get no explicit AllowDBNull setting. Their requiredness is
		/// reported by IsRequired, not enforced by this schema.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("IcMessageLogUid", typeof(System.Guid)).Unique = true;
			table.Columns.Add("MessageObjectId", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("SentDateTime", typeof(System.DateTime));
			table.Columns.Add("RawSend", typeof(System.String));
			table.Columns.Add("RepliedDateTime", typeof(System.DateTime)).AllowDBNull = true;
			table.Columns.Add("HttpStatusCode", typeof(System.Int32)).AllowDBNull = true;
			table.Columns.Add("RawReturn", typeof(System.String)).AllowDBNull = true;
			table.Columns.Add("WebApiDirectory", typeof(System.String)).AllowDBNull = true;
			table.Columns.Add("MessageCategory", typeof(System.String)).AllowDBNull = true;
			table.Columns.Add("MessageName", typeof(System.String)).AllowDBNull = true;
			table.Columns.Add("CallsLeftPerMinute", typeof(System.Int32)).AllowDBNull = true;
			table.Columns.Add("DiagnosticMessage", typeof(System.String)).AllowDBNull = true;
			table.Columns.Add("SuccessfullyTransmitted", typeof(System.Boolean)).AllowDBNull = true;
		
			// The key is set only after the columns exist, because it looks the column up by name;
			// a missing column would yield a null entry.
			table.PrimaryKey = new DataColumn[] { table.Columns["IcMessageLogUid"] };
		}

		#region utitlity methods
		/// <summary>
		/// This is a linear, case-sensitive scan. For example, "rawsend" returns false, and so does
		/// a null name.
		/// </summary>
		public override bool HasColumn(string propName)
		{
            foreach(string col in columns)
            {
                if(col == propName) return true;
            }
			return false;
		}

        /// <summary>
        /// Exactly three properties are required: the key, SentDateTime and RawSend. Every other
        /// name, known or unknown, returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
            
            case "IcMessageLogUid" :
                return true;
            
            case "SentDateTime" :
                return true;
            
            case "RawSend" :
                return true;
            
            default :
                return false;
            }        
        }

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			default : return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{	
			switch(propName)
			{
			default : return false;
			}
		}

		/// <summary>
		/// -1 means no size limit is recorded. Only the three VARCHAR columns report a size, 100
		/// each.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{

			case "WebApiDirectory":
				return 100;

			case "MessageCategory":
				return 100;

			case "MessageName":
				return 100;

			default :
				return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{			
			default :
				return -1;
			}
		}

		/// <summary>
		/// Only the two INTEGER columns report a precision, 10; every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{

			case "HttpStatusCode":
				return 10;

			case "CallsLeftPerMinute":
				return 10;

			default :
				return -1;
			}
		}

		
		/// <summary>
		/// Both date columns return the combined Utc and Local flags, and any other name returns
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			if (propName == "SentDateTime") return DateTimeBehavior.Utc|DateTimeBehavior.Local;
			if (propName == "RepliedDateTime") return DateTimeBehavior.Utc|DateTimeBehavior.Local;
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// An unknown name throws ApplicationException, whereas GetPropertyType hands unknown names
		/// to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{				
			switch(propName)
			{

			case "IcMessageLogUid":
				return "UNIQUEIDENTIFIER";

			case "MessageObjectId":
				return "UNIQUEIDENTIFIER";

			case "SentDateTime":
				return "DATETIME";

			case "RawSend":
				return "TEXT";

			case "RepliedDateTime":
				return "DATETIME";

			case "HttpStatusCode":
				return "INTEGER";

			case "RawReturn":
				return "TEXT";

			case "WebApiDirectory":
				return "VARCHAR";

			case "MessageCategory":
				return "VARCHAR";

			case "MessageName":
				return "VARCHAR";

			case "CallsLeftPerMinute":
				return "INTEGER";

			case "DiagnosticMessage":
				return "TEXT";

			case "SuccessfullyTransmitted":
				return "BIT";
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// The types here mirror those in WriteBasicSchema, so a change to one should be made in
		/// both.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{		
			switch(propName)
			{

			case "IcMessageLogUid":
				 return typeof(System.Guid);

			case "MessageObjectId":
				 return typeof(System.Guid);

			case "SentDateTime":
				 return typeof(System.DateTime);

			case "RawSend":
				 return typeof(System.String);

			case "RepliedDateTime":
				 return typeof(System.DateTime);

			case "HttpStatusCode":
				 return typeof(System.Int32);

			case "RawReturn":
				 return typeof(System.String);

			case "WebApiDirectory":
				 return typeof(System.String);

			case "MessageCategory":
				 return typeof(System.String);

			case "MessageName":
				 return typeof(System.String);

			case "CallsLeftPerMinute":
				 return typeof(System.Int32);

			case "DiagnosticMessage":
				 return typeof(System.String);

			case "SuccessfullyTransmitted":
				 return typeof(System.Boolean);
			default : return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{		
			switch(propName)
			{
			default: return null;
			}
		}
		
		/// <summary>
		/// This throws for every name, including the thirteen known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		#endregion		
	}	

}
