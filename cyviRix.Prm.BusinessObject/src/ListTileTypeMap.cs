/*
 * Describes the ListTileType table to the Neo mapping layer: its column names, key, SQL types,
 * sizes, required flags and its single link to ListTileConfiguration. The static arrays back the
 * override properties. WriteBasicSchema builds the DataTable's columns and primary key.
 * WriteRelations adds the foreign-key relation only when the ListTileConfiguration table is
 * already in the same DataSet. GetRelationInfos supplies the relation entry that ListTileTypeBase
 * looks up by name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Maps the ListTileType table; its one relation is the parent side of the link to
	/// ListTileConfiguration.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListTileTypeMap : EntityMap {
		/// <summary>
		/// TileTypeUid is the only key column, and WriteBasicSchema sets the same column as the
		/// DataTable's primary key.
		/// </summary>
		private static readonly string[] pkcolumns = 
			{"TileTypeUid"}
		;

		/// <summary>
		/// HasColumn scans this array, so a property missing from it reports false even if it
		/// exists on the entity.
		/// </summary>
		private static readonly string[] columns = 
			{"TileTypeUid", "Name", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"}
		;

		private static readonly string[] attributes = 
			{"TileTypeUid", "Name", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"}
		;

		/// <summary>
		/// This name must match the key added in GetRelationInfos and the string ListTileTypeBase
		/// passes to GetRelationInfo and AddRelation.
		/// </summary>
		private static readonly string[] relations = 
			{"ListTileConfigurationTileType"}
		;

		private static readonly string[] uniqueindexes = {
		}
		;

		private static readonly string[] largeProperties = {
		}
		;

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// ClassMaps returns this null, which matches the null ClassMapColumn.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// Returns a list on every path, empty when list is null, so callers need not test the
			// result for null.
			EntityObjectList<ListTileType> moList = new EntityObjectList<ListTileType>();
			if (list != null)
			{
				moList.AddRange(list);
			}
			return moList;
		}


		public override Type ObjectType{get{ return typeof(ListTileType);}}
		public override Type ObjectTypeList{get{ return typeof(EntityObjectList<ListTileType>);}}
		public override string TableName{get{ return "ListTileType";}}
		public override string[] PrimaryKeyColumns{get{ return pkcolumns;}}
		public override string[] Columns{get{ return columns;}}
		public override string[] Attributes{get{ return attributes;}}
		public override string[] Relations{get{ return relations;}}
		public override string[] LargeProperties{get{ return largeProperties;}}
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps{get{ return classMaps;}}
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand	{	get	{ return false; } }
		public override bool CustomInsertCommand	{	get	{ return false; } }
		public override bool CustomDeleteCommand	{	get	{ return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get  { return null;} }
		public override string[] UniqueIndexes{ get{ return uniqueindexes;} }
    
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null rather than an empty array; with uniqueindexes empty, there is no index
			// name to resolve.
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity is one because the table has exactly one relation.
			System.Collections.IDictionary dict = new Hashtable(1);
        // Neither update nor delete propagate to configurations, matching the DataSet relation
        // written below.
        dict.Add("ListTileConfigurationTileType", new RelationInfo(this.Factory, typeof(ListTileType), typeof(ListTileConfiguration), "TileTypeUid", "TileTypeUid", Rule.None, Rule.None));
			return dict;
		}
		
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		
		protected override void WriteBasicSchema(DataTable table)
		{
      DataColumn col;
			// DataColumn allows DBNull by default, so columns without an AllowDBNull line still
			// accept it at the DataTable level. Which values are required is reported by
			// IsRequired instead.
			col = table.Columns.Add("TileTypeUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("Name", typeof(String));
			col = table.Columns.Add("Inactive", typeof(Boolean));
			col = table.Columns.Add("UserDefined", typeof(Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// Assigning PrimaryKey also makes TileTypeUid non-null and unique in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns["TileTypeUid"] };
		}
    protected override void WriteRelations(DataTable table)
    {
      System.Data.DataRelation relListTileConfigurationTileType;
      // Shares its name with the relation ListTileConfigurationMap writes, so only the first of
      // the two maps to run creates it.
      if (table.DataSet.Relations["ListTileType*ListTileConfiguration.TileTypeUid"] == null && table.DataSet.Tables.Contains("ListTileConfiguration"))
      {
        // The three-argument Add also creates a foreign-key constraint, so ChildKeyConstraint is
        // set when the two rules below are assigned.
        relListTileConfigurationTileType = table.DataSet.Relations.Add("ListTileType*ListTileConfiguration.TileTypeUid", table.DataSet.Tables["ListTileType"].Columns["TileTypeUid"], table.DataSet.Tables["ListTileConfiguration"].Columns["TileTypeUid"]);
        relListTileConfigurationTileType.ChildKeyConstraint.UpdateRule = Rule.None;
        relListTileConfigurationTileType.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }


		public override bool HasColumn(string propName)
		{
			// Uses ordinal, case-sensitive string equality, so "name" returns false while "Name"
			// returns true.
			foreach( string col in Columns )
			{
				if( col == propName )
				{
					return true;
				}
			}
			return false;
		}	
    
		public override bool IsRequired(string propName)
		{
			switch(propName) {
				case "TileTypeUid":
					return (bool)true;
				case "Name":
					return (bool)true;
				case "Inactive":
					return (bool)true;
				case "UserDefined":
					return (bool)true;
				// LastModifiedDate is required here even though the entity's IsComplete does not
				// check it. LastModifiedByUid is absent, matching its explicit AllowDBNull.
				case "LastModifiedDate":
					return (bool)true;
				default:
					return false;
			}
		}
		
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				// Return true for each read-only field
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				// Check to see if the specified property is a large field
				default: 
					return false;
			}
		}
		
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// 256 is the VARCHAR length of Name; the other columns report no limit.
				case "Name":
					return (int)256;
				default: 
					// Any name other than Name, including unknown names, gets -1.
					return -1;
			}  
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default: 
					// Every property, known or not, reports scale -1.
					return -1;
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "UserDefined":
					// Precision is 3 digits because TINYINT values go up to 255.
					return (short)3;
				default: 
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					// Only LastModifiedDate keeps its time part. Every other name, including
					// non-date columns and unknown names, falls through to DateOnly. The entity
					// converts this column between UTC and local time, so it needs the time kept.
					return Neo.Core.DateTimeBehavior.None;
				default: 
					return Neo.Core.DateTimeBehavior.DateOnly;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "TileTypeUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					// The SQL type is TINYINT, but the DataTable column and the entity property
					// are Int16, which covers the whole 0–255 range.
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default: 
					// Unknown names throw here, whereas GetPropertyType hands them on to the base
					// class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "TileTypeUid":
					return typeof(Guid);
				case "Name":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default: 
					return base.GetPropertyType(propName);;
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Returns null for every name, including the relation name
			// ListTileConfigurationTileType.
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including the six mapped columns.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
