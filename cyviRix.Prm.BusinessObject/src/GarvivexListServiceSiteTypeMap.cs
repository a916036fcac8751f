/*
 * Describes the GarvivexListServiceSiteType table to the mapping layer: its name, four columns and
 * their types, its single Guid primary key and its one relation to ListServiceSiteType. The static
 * arrays back the column, attribute and relation lists. The same names recur in GetRelationInfos,
 * WriteBasicSchema, WriteRelations and the per-property switches, so a column change has to be
 * made in each of them. WriteBasicSchema builds the in-memory DataTable, and WriteRelations links
 * it to the ListServiceSiteType table when that table is in the same DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class GarvivexListServiceSiteTypeMap : EntityMap
	{ 
        /// <summary>
        /// Returns an empty typed list when list is null, so this never returns null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
			EntityObjectList<GarvivexListServiceSiteType> newList = new EntityObjectList<GarvivexListServiceSiteType>();
	        if (list != null)
	        {
	            newList.AddRange(list);
	        }
			return newList;
        }

		public override Type ObjectType
		{
			get { return typeof(GarvivexListServiceSiteType); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexListServiceSiteType>); }
		}

		public override string TableName
		{
			get { return "GarvivexListServiceSiteType"; }
		}        
        
        /// <summary>
        /// One key column, which is why the factory builds one-element key arrays and
        /// GetPkInitializer hands out a new-Guid initializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "ServiceSiteTypeUid" }; 

		private static readonly string[] columns = new string[] { "ServiceSiteTypeUid", "TypeOfBill", "LastModifiedDate", "LastModifiedByUid" }; 
        
        private static readonly string[] attributes = new string[] { "ServiceSiteTypeUid", "TypeOfBill", "LastModifiedDate", "LastModifiedByUid" }; 
        
        private static readonly string[] relations = new string[] { "ServiceSiteType" };

		public override string[] PrimaryKeyColumns { get { return pkcolumns; }}

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		private static readonly string[] uniqueindexes = new string[] {  }; 
                
		private static readonly string[] largeProperties = new string[] {  }; 

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		        
		/// <summary>
		/// ClassMaps returns this field directly, so callers get null rather than an empty
		/// dictionary.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null; 

		public override string[] LargeProperties { get { return largeProperties; } }        

		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }
		
		public override bool IsUDFView { get { return false; } }
		
		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Capacity 1 matches the single name in relations; the key ServiceSiteType is the name the
        /// entity's constructor looks up with GetRelationInfo.
        /// </summary>
        protected override IDictionary GetRelationInfos()
		{
        	System.Collections.IDictionary table = new System.Collections.Hashtable(1);  
			
			table.Add("ServiceSiteType", new RelationInfo(Factory, typeof(GarvivexListServiceSiteType), typeof(ListServiceSiteType), "ServiceSiteTypeUid", "ServiceSiteTypeUid", System.Data.Rule.None, System.Data.Rule.Cascade));
			
			return table;
		}

        /// <summary>
        /// New keys come from a fresh Guid, the same kind of value the entity constructor writes
        /// when the key is DBNull.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

		/// <summary>
		/// Only TypeOfBill and LastModifiedByUid set AllowDBNull explicitly. Making
		/// ServiceSiteTypeUid the primary key on the last line also makes it non-null, in addition
		/// to unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			
			column = table.Columns.Add("ServiceSiteTypeUid", typeof(System.Guid));
            column.Unique = true;
            
			column = table.Columns.Add("TypeOfBill", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			table.PrimaryKey = new DataColumn[] { table.Columns["ServiceSiteTypeUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			// Both checks guard the Add below: the relation is added only once per DataSet, and
			// only when ListServiceSiteType is already in it. Without them, the Add would fail on
			// a duplicate name or a missing table.
			if (table.DataSet.Relations["GarvivexListServiceSiteType*ListServiceSiteType.ServiceSiteTypeUid"] == null && table.DataSet.Tables.Contains("ListServiceSiteType") )
			{
			    // This table's column is the parent and ListServiceSiteType's is the child, so the
			    // Cascade delete rule removes child rows when a row here is deleted.
			    DataRelation relation = table.DataSet.Relations.Add( "GarvivexListServiceSiteType*ListServiceSiteType.ServiceSiteTypeUid",
			    table.DataSet.Tables["GarvivexListServiceSiteType"].Columns["ServiceSiteTypeUid"], 
			    table.DataSet.Tables["ListServiceSiteType"].Columns["ServiceSiteTypeUid"] );
			    relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			    relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;			    
			}
		}        

		public override bool HasColumn(string propName)
		{
			foreach(string c in columns)
			{
				if (c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Matches the two columns the entity constructor fills on creation; TypeOfBill and
		/// LastModifiedByUid are optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			return (propName == "ServiceSiteTypeUid") ? true 
			: (propName == "LastModifiedDate") ? true 
			: false;
		}

        public override bool IsHidden(string propName)
        {
            return false;
        }
        
        public override bool IsLargeProperty(string propName)
        {
			return (false);
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// TypeOfBill is limited to 5; every other name, including unknown ones, gets -1.
			return (propName == "TypeOfBill") ? 5 : -1; 
		}

		public override int GetPropertyScale(string propName)
		{
			return (-1);
		}

		public override int GetPropertyPrecision(string propName)
		{
			return (-1);
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Only LastModifiedDate is UTC, in line with the entity's getter and setter, which
			// convert it to and from local time.
			return (propName == "LastModifiedDate") ? DateTimeBehavior.Utc : DateTimeBehavior.Local;
		}

		/// <summary>
		/// Unlike GetPropertyType, which falls back to the base class, an unknown name throws here.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
			
				case "ServiceSiteTypeUid":
					return "UNIQUEIDENTIFIER";
			
				case "TypeOfBill":
					return "VARCHAR";
			
				case "LastModifiedDate":
					return "DATETIME";
			
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{ 
			switch(propName)
			{ 
			
				case "ServiceSiteTypeUid":
					return typeof(System.Guid);
			
				case "TypeOfBill":
					return typeof(string);
			
				case "LastModifiedDate":
					return typeof(System.DateTime);
			
				case "LastModifiedByUid":
					return typeof(System.Guid);
													
				default:
					return base.GetPropertyType(propName);
			} 
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
            { 
				default:
					return null;
            } 
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
        
	}
}
