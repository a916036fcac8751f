/*
 * Describes the region table to the framework: column names and order, the single Guid primary
 * key, the SQL and CLR type of each column, required flags, size limits and date handling.
 * WriteBasicSchema builds the matching DataTable columns. GetRelationInfos and WriteRelations
 * define the link to the schedule table on FPLRegionUid, under the same relation name the entity
 * class registers. Lookups by property name use switch statements. For unknown names,
 * GetPropertyTypeName and GetXmlPropertyRootName throw, while GetPropertyType defers to the base
 * class.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListFPLRegionMap : EntityMap
	{	
		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<GarvivexListFPLRegion> result = new EntityObjectList<GarvivexListFPLRegion>();
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}
		public override Type ObjectType
		{
			get { return typeof(GarvivexListFPLRegion); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexListFPLRegion>); }
		}

		public override string TableName
		{
			get { return "GarvivexListFPLRegion"; }
		}

		/// <summary>
		/// This is the only key column; it matches table.PrimaryKey in WriteBasicSchema and is
		/// filled by NewGuidPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"FPLRegionUid"};
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns; 
			}
		}
		
		/// <summary>
		/// Columns and attributes list the same eight names in the same order as the properties of
		/// the entity class.
		/// </summary>
		private static readonly string[] columns = new string[] {"FPLRegionUid","ExternalID","Inactive","Name","Notes","UserDefined","LastModifiedByUid","LastModifiedDate"};
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		private static readonly string[] attributes = new string[] {"FPLRegionUid","ExternalID","Inactive","Name","Notes","UserDefined","LastModifiedByUid","LastModifiedDate"};
		public override string[] Attributes 
		{
			get
			{
		 		return attributes;
			}
		}

		private static readonly string[] relations = new string[] {"GarvivexListFPLScheduleFPLRegion"};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(1);
			// Both ends join on FPLRegionUid, and Rule.None for update and delete means no cascade
			// is configured. The key string must also appear in the Relations array and in the
			// entity constructor's AddRelation call.
			dict.Add("GarvivexListFPLScheduleFPLRegion", new RelationInfo(Factory, typeof(GarvivexListFPLRegion), typeof(GarvivexListFPLSchedule), "FPLRegionUid", "FPLRegionUid", Rule.None, Rule.None));
			return dict;
		}

		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties 
		{
			get
			{
		 		return largeProperties;
			}
		}

		/// <summary>
		/// With no unique indexes declared, GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};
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

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		
		/// <summary>
		/// Both this and ClassMapColumn are null, so no column selects a subclass per row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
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

		public override IPkInitializer GetPkInitializer()
		{
			// Each new entity key is a freshly generated Guid.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Columns not marked here keep the DataColumn default for AllowDBNull. Assigning
			// PrimaryKey below makes FPLRegionUid unique and non-null in the DataTable.
			col = table.Columns.Add("FPLRegionUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["FPLRegionUid"] };

		}

		protected override void WriteRelations(DataTable table)
		{
			
			// The relation is added only once, and only after the schedule table is already in the
			// DataSet. Adding the same name twice would throw, and the child column does not exist
			// until that table is written.
			if(table.DataSet.Relations["GarvivexListFPLRegion*GarvivexListFPLSchedule.FPLRegionUid"] == null && table.DataSet.Tables.Contains("GarvivexListFPLSchedule"))
			{
				DataRelation relation = table.DataSet.Relations.Add(
					"GarvivexListFPLRegion*GarvivexListFPLSchedule.FPLRegionUid", 
					table.DataSet.Tables["GarvivexListFPLRegion"].Columns["FPLRegionUid"], 
					table.DataSet.Tables["GarvivexListFPLSchedule"].Columns["FPLRegionUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// This is a linear, case-sensitive scan of the eight column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string column in Columns)
				if(column == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Five properties are required. LastModifiedDate is among them even though IsComplete in
		/// the entity does not check it.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "FPLRegionUid":
				case "Inactive":
				case "Name":
				case "UserDefined":
				case "LastModifiedDate":

					return true;
				default:
					return false;
				}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
				}
		}

		/// <summary>
		/// Only the two VARCHAR columns have a size, 25 and 50 characters; every other property
		/// returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID" :
					return 25;
				case "Name" :
					return 50;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// UserDefined is the only property with a precision; all others return -1.
				case "UserDefined" :
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate alone is marked None, and the entity's own accessors convert it to and
		/// from UTC. Every other name, including unknown ones, gets Utc.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate" :
					return Neo.Core.DateTimeBehavior.None;
				default :
					return Neo.Core.DateTimeBehavior.Utc;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType hands them to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "FPLRegionUid" :
					return "UNIQUEIDENTIFIER";
				case "ExternalID" :
					return "VARCHAR";
				case "Inactive" :
					return "BIT";
				case "Name" :
					return "VARCHAR";
				case "Notes" :
					return "TEXT";
				case "UserDefined" :
					return "TINYINT";
				case "LastModifiedByUid" :
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" :
					return "DATETIME";

				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "FPLRegionUid" :
					return typeof(System.Guid);
				case "ExternalID" :
					return typeof(System.String);
				case "Inactive" :
					return typeof(System.Boolean);
				case "Name" :
					return typeof(System.String);
				case "Notes" :
					return typeof(System.String);
				case "UserDefined" :
					return typeof(System.Int16);
				case "LastModifiedByUid" :
					return typeof(System.Guid);
				case "LastModifiedDate" :
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default:
					return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No property has an XML root name, so every call throws.
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
			public GarvivexListFPLRegionMap() {}
	}
}
