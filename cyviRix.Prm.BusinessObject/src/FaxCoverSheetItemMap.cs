/*
 * Describes the FaxCoverSheetItem table to the framework: column, key and relation names, each
 * column's SQL type, CLR type, precision and required flag, and how to build the in-memory
 * DataTable and its DataRelations. The static arrays are shared by every instance and returned
 * directly by the properties. GetRelationInfos and GetPropertyRelationInfo describe the same two
 * foreign keys, FaxCoverSheetUid to ListFaxCoverSheet and FaxCoverSheetGroupUid to
 * ListFaxCoverSheetGroup. WriteRelations needs this table's columns, which WriteBasicSchema adds.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Data;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	#region FaxCoverSheetItemMap

	[ExcludeFromCodeCoverage]
	public class FaxCoverSheetItemMap : EntityMap
	{
		#region members
		private static readonly string[] pkcolumns = new string[] { "FaxCoverSheetItemUid"};
		/// <summary>
		/// The columns and attributes arrays hold the same nine names in the same order as the
		/// columns added in WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] { "FaxCoverSheetItemUid", "FaxCoverSheetGroupUid", "FaxCoverSheetUid", "DefaultCoverSheet", "Inactive", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = new string[] { "FaxCoverSheetItemUid", "FaxCoverSheetGroupUid", "FaxCoverSheetUid", "DefaultCoverSheet", "Inactive", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = new string[] { "FaxCoverSheet", "FaxCoverSheetGroup"};
		private static readonly string[] uniqueindexes = Array.Empty<string>();
		private static readonly string[] largeProperties = Array.Empty<string>();
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// This stays null because the map has no inheritance mapping; ClassMapColumn also returns
		/// null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion //members

		#region EntityMap properties
		/// <summary>
		/// A null input gives an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<FaxCoverSheetItem> aList = new EntityObjectList<FaxCoverSheetItem>();
			if (list != null) 
			{
				aList.AddRange(list);
			}
			return aList;
		}

		// The type of one of these objects
		public override Type ObjectType
		{
			get { return typeof(FaxCoverSheetItem); }
		}
		// A list with the objects of this type
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<FaxCoverSheetItem>); }
		}
		// The name of the table this maps to
		public override String TableName
		{
			get { return @"FaxCoverSheetItem"; }
		}
		// An array of the names of the primary key columns, these columns cannot be null
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		// An array with all the columns in this map, does not include alias columns
		public override String[] Columns
		{
			get { return columns; }
		}
		// An array with all attributes in this map, includes alias columns
		public override String[] Attributes
		{
			get { return attributes; }
		}
		// An array with all the relations, this does not include aliases
		public override String[] Relations
		{
			get { return relations; }
		}
		// An array with all the large columns
		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}
		// Class Maps
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		// Is it a view
		public override Boolean IsView
		{
			get { return false; }
		}
		// Is it a UDFView
		public override Boolean IsUDFView
		{
			get { return false; }
		}
		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}
		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}
		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}
		// The Suffix when in multiple database mode
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		// Link for table inheritance mapping
		public override String ClassMapColumn
		{
			get { return null; }
		}
		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for any name; UniqueIndexes is empty.
		/// </summary>
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}
		#endregion //EntityMap properties 
		
		#region EntityMap Extended properties
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion //EntityMap Extended properties 
		
		public FaxCoverSheetItemMap() : base() 
		{
		}	
		#region Relation Methods

		/// <summary>
		/// The keys are the relation names the entity constructor passes to GetRelationInfo. Each
		/// entry pairs a parent column with the same-named column in this table.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			Hashtable map = new Hashtable(2);
			
			//FaxCoverSheet
			map.Add(@"FaxCoverSheet",
				new RelationInfo(Factory, 
				typeof(ListFaxCoverSheet), 
				typeof(FaxCoverSheetItem),
				@"FaxCoverSheetUid", @"FaxCoverSheetUid"));

			//FaxCoverSheetGroup
			map.Add(@"FaxCoverSheetGroup",
				new RelationInfo(Factory, 
				typeof(ListFaxCoverSheetGroup), 
				typeof(FaxCoverSheetItem),
				@"FaxCoverSheetGroupUid", @"FaxCoverSheetGroupUid"));
			return map;
		}
		#endregion //Relation Methods
		
		#region SchemaGenerator members
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// DataColumn defaults AllowDBNull to true, so the boolean, integer and date columns also
		/// accept DBNull in the DataTable. Setting PrimaryKey at the end makes the key column
		/// non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			System.Data.DataColumn col;
			
			col = table.Columns.Add("FaxCoverSheetItemUid", typeof(System.Guid));
			col.Unique = true;
		
			col = table.Columns.Add("FaxCoverSheetGroupUid", typeof(System.Guid));
			col.AllowDBNull = true;		
			col = table.Columns.Add("FaxCoverSheetUid", typeof(System.Guid));
			col.AllowDBNull = true;		
			col = table.Columns.Add("DefaultCoverSheet", typeof(System.Boolean));
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;		
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[] { table.Columns["FaxCoverSheetItemUid"]  };
		}
		protected override void WriteRelations(DataTable table)
		{
			System.Data.DataRelation relation;

			// Each relation is added only once per DataSet, and only when the parent table is
			// already in it; otherwise it is skipped without error.
			if (table.DataSet.Relations["ListFaxCoverSheet*FaxCoverSheetItem.FaxCoverSheetUid"] == null 
				&& table.DataSet.Tables.Contains("ListFaxCoverSheet"))
			{
				relation = table.DataSet.Relations.Add("ListFaxCoverSheet*FaxCoverSheetItem.FaxCoverSheetUid", 
					table.DataSet.Tables["ListFaxCoverSheet"].Columns["FaxCoverSheetUid"], 
					table.DataSet.Tables["FaxCoverSheetItem"].Columns["FaxCoverSheetUid"]);
				// UpdateRule None means a change to the parent key is not pushed to child items.
				// DeleteRule Cascade removes a parent's child items from the DataSet when that
				// parent row is deleted.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}			
			if (table.DataSet.Relations["ListFaxCoverSheetGroup*FaxCoverSheetItem.FaxCoverSheetGroupUid"] == null 
				&& table.DataSet.Tables.Contains("ListFaxCoverSheetGroup"))
			{
				relation = table.DataSet.Relations.Add("ListFaxCoverSheetGroup*FaxCoverSheetItem.FaxCoverSheetGroupUid", 
					table.DataSet.Tables["ListFaxCoverSheetGroup"].Columns["FaxCoverSheetGroupUid"], 
					table.DataSet.Tables["FaxCoverSheetItem"].Columns["FaxCoverSheetGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}			
		}
		#endregion

		#region ObjectMap
		/// <summary>
		/// The check is an ordinal, case-sensitive comparison against the nine column names, so
		/// relation names return false.
		/// </summary>
		public override Boolean HasColumn(String propName) 
		{
			foreach (String colName in Columns) 
			{
				if (colName == propName) 
				{ 
					return true; 
				}
			}
			return false;
		}
		/// <summary>
		/// The required set matches the columns the entity constructor defaults; the three Guid
		/// link columns are optional.
		/// </summary>
		public override Boolean IsRequired(String propName) 
		{
			switch (propName) 
			{
				case "FaxCoverSheetItemUid" : return true;
				case "DefaultCoverSheet" : return true;
				case "Inactive" : return true;
				case "DisplayOrder" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
				default: 
					return false;
			}
		}

		public override Boolean IsHidden(String propName) 
		{
			switch (propName) 
			{
				default: 
					return false;
			}
		}

		public override Boolean IsLargeProperty(String propName) 
		{
			switch (propName) 
			{
				default: 
					return false;
			}
		}

		public override Int32 GetPropertyMaxSize(String propName) 
		{
			switch (propName) 
			{
				default: 
					return  -1;
			}
		}


		public override Int32 GetPropertyScale(String propName) 
		{
			switch (propName) 
			{
				default: 
					return  -1;
			}
		}
		

		/// <summary>
		/// Precision 10 covers Int32's ten digits (2,147,483,647), and 3 covers a TINYINT's 0 to
		/// 255, even though that column maps to Int16.
		/// </summary>
		public override Int32 GetPropertyPrecision(String propName) 
		{
			switch (propName) 
			{
				case "DisplayOrder" : return 10;
				case "UserDefined" : return 3;
				default: 
					return  -1;
			}
		}

		
		/// <summary>
		/// Both paths return None, so LastModifiedDate gets no special date behaviour from the map.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName) 
		{
		    switch (propName)
		    {
		        case "LastModifiedDate":
		        {
		            return DateTimeBehavior.None;
		        }
		    }
		   return DateTimeBehavior.None;

		}

		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType defers to the base class.
		/// </summary>
		public override String GetPropertyTypeName(String propName) 
		{
			switch (propName) 
			{
				case "FaxCoverSheetItemUid" : return @"UNIQUEIDENTIFIER";
				case "FaxCoverSheetGroupUid" : return @"UNIQUEIDENTIFIER";
				case "FaxCoverSheetUid" : return @"UNIQUEIDENTIFIER";
				case "DefaultCoverSheet" : return @"BIT";
				case "Inactive" : return @"BIT";
				case "DisplayOrder" : return @"INTEGER";
				case "UserDefined" : return @"TINYINT";
				case "LastModifiedByUid" : return @"UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return @"DATETIME";
				default: 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(String propName) 
		{
		    switch (propName)
		    {
		        case "FaxCoverSheetItemUid":
		        {
		            return typeof(System.Guid);
		        }
		        case "FaxCoverSheetGroupUid":
		        {
		            return typeof(System.Guid);
		        }
		        case "FaxCoverSheetUid":
		        {
		            return typeof(System.Guid);
		        }
		        case "DefaultCoverSheet":
		        {
		            return typeof(System.Boolean);
		        }
		        case "Inactive":
		        {
		            return typeof(System.Boolean);
		        }
		        case "DisplayOrder":
		        {
		            return typeof(System.Int32);
		        }
		        case "UserDefined":
		        {
		            return typeof(System.Int16);
		        }
		        case "LastModifiedByUid":
		        {
		            return typeof(System.Guid);
		        }
		        case "LastModifiedDate":
		        {
		            return typeof(System.DateTime);
		        }
		        default:
		            return base.GetPropertyType(propName);
		    }
		}

		/// <summary>
		/// The method is keyed by foreign-key column name rather than relation name, and it builds
		/// a new RelationInfo on every call, matching the entries in GetRelationInfos.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(String propName) 
		{
		    switch (propName)
		    {
		        case "FaxCoverSheetUid":
		        {
					return  new RelationInfo(Factory, 
						typeof(ListFaxCoverSheet), 
						typeof(FaxCoverSheetItem),
						@"FaxCoverSheetUid", @"FaxCoverSheetUid");
		        }
		        case "FaxCoverSheetGroupUid":
		        {
					return  new RelationInfo(Factory, 
						typeof(ListFaxCoverSheetGroup), 
						typeof(FaxCoverSheetItem),
						@"FaxCoverSheetGroupUid", @"FaxCoverSheetGroupUid");
		        }
		        default:
		            return null;
		    }
		}
		
	
		/// <summary>
		/// Throws for every name, since no property has an XML root name.
		/// </summary>
		public override System.String GetXmlPropertyRootName(String propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion //ObjectMap
	}
	#endregion //FaxCoverSheetItemMap
}
