/*
 * Describes the HL7IdMap table to the entity framework: its columns, its primary key, its relation
 * to HL7Partner, its DataTable schema and per-column metadata such as required flags, SQL type
 * names and maximum sizes. The column and relation lists are static arrays shared by every
 * instance, and the property getters return those same arrays. WriteBasicSchema builds the columns
 * and key of a DataTable. WriteRelations then links that table to an HL7Partner table in the same
 * DataSet when one is present. The entity class draws its HL7Partner relation info from this map,
 * and its IsComplete check uses the same five columns that IsRequired lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7IdMapMap : EntityMap
	{
        private static readonly string[] pkcolumns =
			new string[]{ "HL7IdMapUid"};

		/// <summary>
		/// The order here matches the columns added in WriteBasicSchema, and this is the list
		/// HasColumn searches.
		/// </summary>
		private static readonly string[] columns =
			new string[]{ "HL7IdMapUid", 
"HL7PartnerUid", 
"MapType", 
"ExternalId", 
"InternalUid", 
"LastModifiedByUid", 
"LastModifiedDate"};

		/// <summary>
		/// Holds the same names as columns, since every attribute maps to a column of the same
		/// name.
		/// </summary>
		private static readonly string[] attributes =
			new string[]{ "HL7IdMapUid", 
"HL7PartnerUid", 
"MapType", 
"ExternalId", 
"InternalUid", 
"LastModifiedByUid", 
"LastModifiedDate"};

		/// <summary>
		/// The only relation is the parent HL7Partner, keyed by HL7PartnerUid as set up in
		/// GetRelationInfos and WriteRelations.
		/// </summary>
		private static readonly string[] relations =
			new string[]{ "HL7Partner"};

		private static readonly string[] uniqueindexes =
			new string[]{ };

		private static readonly string[] largeProperties =
			new string[]{ };

		private static readonly StringDictionary extendedProperties =
			new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<HL7IdMap> all = new EntityObjectList<HL7IdMap>();
			// A null source gives an empty list; otherwise the items are appended through the
			// collection's AddRange.
			if (list != null) ((EntityObjectCollection<HL7IdMap>)all).AddRange(list);
			return all;
		}

        public override Type ObjectType
		{
			get
			{
				return typeof(HL7IdMap);
			}
		}

        public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<HL7IdMap>);
			}
		}

        public override string TableName
		{
			get
			{
				return "HL7IdMap";
			}
		}

        public override String[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

        public override String[] Columns
		{
			get
			{
				return columns;
			}
		}
				
        public override String[] Attributes
        {
            get { return attributes; }
        }

        public override String[] Relations
        {
            get { return relations; }
        }

        public override String[] LargeProperties
        {
            get { return largeProperties; }
        }

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			// The capacity of 1 fits the single HL7Partner entry, whose RelationInfo pairs the
			// HL7PartnerUid columns of both tables, matching the DataRelation built in
			// WriteRelations.
			IDictionary retVal = new System.Collections.Hashtable(1);
			 retVal.Add("HL7Partner", new RelationInfo(Factory, typeof(HL7Partner),typeof(HL7IdMap),"HL7PartnerUid","HL7PartnerUid"));
			return retVal;
		}

		public override IPkInitializer GetPkInitializer()
		{
			 return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema (DataTable table)
		{
			DataColumn column;
            column = table.Columns.Add("HL7IdMapUid", typeof(System.Guid));
            column.Unique  = true;
            column = table.Columns.Add("HL7PartnerUid", typeof(System.Guid));
            column = table.Columns.Add("MapType", typeof(string));
            column = table.Columns.Add("ExternalId", typeof(string));
            column = table.Columns.Add("InternalUid", typeof(System.Guid));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime)); column.AllowDBNull = true;
            // Setting PrimaryKey also makes HL7IdMapUid non-nullable in the DataTable. The other
            // required columns keep the DataColumn default that allows DBNull, so only IsComplete
            // and IsRequired enforce them.
            table.PrimaryKey = new DataColumn[]{table.Columns["HL7IdMapUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
            // The name check keeps the relation from being added twice, and the relation is added
            // only when an HL7Partner table is already in the same DataSet.
            if (table.DataSet.Relations["HL7Partner*HL7IdMap.HL7PartnerUid"] == null)
            if (table.DataSet.Tables.Contains("HL7Partner"))
			{
				DataRelation relation = table.DataSet.Relations.Add("HL7Partner*HL7IdMap.HL7PartnerUid", 
					table.DataSet.Tables["HL7Partner"].Columns["HL7PartnerUid"],
					table.DataSet.Tables["HL7IdMap"].Columns["HL7PartnerUid"]);
					// Rule.None means updates or deletes of a partner row are not cascaded to its
					// map rows.
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		
		public override bool HasColumn(string propName)
		{
			foreach(string str in columns)
			{
				// This is an exact, case-sensitive match, so only column names are accepted and
				// the relation name HL7Partner is not.
				if(str == propName) return true;
			}
			return false;
		}
		
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
                // These are the same five columns that IsComplete checks; every other name,
                // including unknown ones, counts as optional.
                case "HL7IdMapUid": return true;
                case "HL7PartnerUid": return true;
                case "MapType": return true;
                case "ExternalId": return true;
                case "InternalUid": return true;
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
		
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
                // These are the character limits for the two VARCHAR columns; every other name,
                // including unknown ones, gives -1.
                case "MapType": return 50;
                case "ExternalId": return 25;
			}
            return -1;
		}
		
		public override int GetPropertyScale(string propName)
		{
            return -1;
		}
		
		public override int GetPropertyPrecision(string propName)
		{
            return -1;
		}

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "LastModifiedDate": return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
                case "HL7IdMapUid": return "UNIQUEIDENTIFIER";
                case "HL7PartnerUid": return "UNIQUEIDENTIFIER";
                case "MapType": return "VARCHAR";
                case "ExternalId": return "VARCHAR";
                case "InternalUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
			}
            // Unknown names throw here, while GetPropertyType falls back to the base class and
            // GetPropertyRelationInfo returns null.
            throw new ApplicationException("Unable to find property " + propName);
		}
				
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
                case "HL7IdMapUid": return typeof(System.Guid);
                case "HL7PartnerUid": return typeof(System.Guid);
                case "MapType": return typeof(string);
                case "ExternalId": return typeof(string);
                case "InternalUid": return typeof(System.Guid);
                case "LastModifiedByUid": return typeof(System.Guid);
                case "LastModifiedDate": return typeof(System.DateTime);
			default:
				return base.GetPropertyType(propName);
				}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
                // Keyed by the foreign key column rather than the relation name, this builds a new
                // RelationInfo with the same arguments as in GetRelationInfos on each call.
                case "HL7PartnerUid": return new RelationInfo(Factory, typeof(HL7Partner),typeof(HL7IdMap),"HL7PartnerUid","HL7PartnerUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
            // Throws for every property name.
            throw new ApplicationException("Unable to find property " + propName);
		}

		public override string DatabaseSuffix { get { return ""; }}
		
		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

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
	}
}
