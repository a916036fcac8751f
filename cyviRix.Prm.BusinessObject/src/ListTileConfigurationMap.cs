/*
 * Describes how ListTileConfiguration entities map onto the ListTileConfiguration table: its
 * single Guid key, its nine columns, their types and whether each is required, and its relations.
 * Every answer comes from static arrays or fixed switch cases. WriteBasicSchema builds the
 * DataTable columns and key. WriteRelations then links that table to the ListTileType,
 * ListUIConfiguration and UserTileConfiguration tables already in the same DataSet.
 * GetRelationInfos and GetPropertyRelationInfo describe the same foreign keys at entity level, so
 * a change to a key column has to be made in the arrays, both schema methods and every switch
 * together.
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
	/// Holds no per-instance state apart from the inherited Factory used for relation infos, so the
	/// map's answers are the same for every instance.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListTileConfigurationMap : EntityMap {
		/// <summary>
		/// One Guid key column; WriteBasicSchema sets it as the DataTable primary key and
		/// GetPkInitializer supplies its values.
		/// </summary>
		private static readonly string[] pkcolumns = 
			{"TileConfigurationUid"}
		;

		/// <summary>
		/// Same names and order as attributes, so each property name is also its column name, which
		/// HasColumn and the switch statements below rely on.
		/// </summary>
		private static readonly string[] columns = 
			{"TileConfigurationUid", "UIConfigurationUid", "TileTypeUid", "Data", "DisplayOrder", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"}
		;

		private static readonly string[] attributes = 
			{"TileConfigurationUid", "UIConfigurationUid", "TileTypeUid", "Data", "DisplayOrder", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate"}
		;

		/// <summary>
		/// Must list exactly the keys GetRelationInfos adds; in the first two this entity is the
		/// child, in the third it is the parent.
		/// </summary>
		private static readonly string[] relations = 
			{"TileType", "UIConfiguration", "UserTileConfigurationTileConfiguration"}
		;

		/// <summary>
		/// Empty, so UniqueIndexes reports none and GetUniqueIndexColumns returns null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = {
		}
		;

		private static readonly string[] largeProperties = {
		}
		;

		/// <summary>
		/// Returned by ExtendedProperties as this same static instance, so an entry added through
		/// that property is seen by every map of this type.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Left null, like ClassMapColumn, and ClassMaps returns it as is, so callers receive null
		/// rather than an empty dictionary.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Builds a typed ListTileConfiguration list from any entity sequence; a null input gives
		/// an empty list rather than an exception.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<ListTileConfiguration> moList = new EntityObjectList<ListTileConfiguration>();
			if (list != null)
			{
				moList.AddRange(list);
			}
			return moList;
		}


		public override Type ObjectType{get{ return typeof(ListTileConfiguration);}}
		public override Type ObjectTypeList{get{ return typeof(EntityObjectList<ListTileConfiguration>);}}
		public override string TableName{get{ return "ListTileConfiguration";}}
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
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		/// <summary>
		/// Builds a new Hashtable on each call, keyed by the names in relations. The first two
		/// entries use the constructor without rules; the third, where this entity is the parent of
		/// UserTileConfiguration, passes Rule.None for updates and Rule.Cascade for deletes, the
		/// same rules WriteRelations puts on the matching DataSet relation.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dict = new Hashtable(3);
        dict.Add("TileType", new RelationInfo(this.Factory, typeof(ListTileType), typeof(ListTileConfiguration), "TileTypeUid", "TileTypeUid"));
        dict.Add("UIConfiguration", new RelationInfo(this.Factory, typeof(ListUIConfiguration), typeof(ListTileConfiguration), "UIConfigurationUid", "UIConfigurationUid"));
        dict.Add("UserTileConfigurationTileConfiguration", new RelationInfo(this.Factory, typeof(ListTileConfiguration), typeof(UserTileConfiguration), "TileConfigurationUid", "TileConfigurationUid", Rule.None, Rule.Cascade));
			return dict;
		}
		
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }
		
		/// <summary>
		/// Adds the columns in the order of the columns array, with CLR types matching
		/// GetPropertyType; UserDefined is a short here although GetPropertyTypeName reports
		/// TINYINT.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
      DataColumn col;
			col = table.Columns.Add("TileConfigurationUid", typeof(Guid));
			col.Unique = true;
      col = table.Columns.Add("UIConfigurationUid", typeof(Guid));
      col = table.Columns.Add("TileTypeUid", typeof(Guid));
      col = table.Columns.Add("Data", typeof(string));
      // Data and LastModifiedByUid are the two properties IsRequired reports as optional, and the
      // only ones marked nullable here.
      col.AllowDBNull = true;
      col = table.Columns.Add("DisplayOrder", typeof(int));
      col = table.Columns.Add("Inactive", typeof(bool));
      col = table.Columns.Add("UserDefined", typeof(short));
      col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			// Making this column the primary key also makes it unique and non-null, so a second
			// row with the same TileConfigurationUid fails with a ConstraintException while
			// constraints are enforced.
			table.PrimaryKey = new DataColumn[] { table.Columns["TileConfigurationUid"] };
		}
    /// <summary>
    /// Needs the table to already belong to a DataSet, since every branch reads table.DataSet. Each
    /// relation is named Parent*Child.Column and is added only if no relation of that name exists
    /// and the other table is present. Calling this again therefore creates no duplicates, and a
    /// relation skipped because its other table was missing is added on a later call once that
    /// table is there.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      System.Data.DataRelation relListTileType;
      if (table.DataSet.Relations["ListTileType*ListTileConfiguration.TileTypeUid"] == null && table.DataSet.Tables.Contains("ListTileType"))
      {
        relListTileType = table.DataSet.Relations.Add("ListTileType*ListTileConfiguration.TileTypeUid", table.DataSet.Tables["ListTileType"].Columns["TileTypeUid"], table.DataSet.Tables["ListTileConfiguration"].Columns["TileTypeUid"]);
        // Rule.None for both rules: changing or deleting a ListTileType row does not cascade to
        // its tile rows.
        relListTileType.ChildKeyConstraint.UpdateRule = Rule.None;
        relListTileType.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      System.Data.DataRelation relListUIConfiguration;
      if (table.DataSet.Relations["ListUIConfiguration*ListTileConfiguration.UIConfigurationUid"] == null && table.DataSet.Tables.Contains("ListUIConfiguration"))
      {
        relListUIConfiguration = table.DataSet.Relations.Add("ListUIConfiguration*ListTileConfiguration.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["ListTileConfiguration"].Columns["UIConfigurationUid"]);
        relListUIConfiguration.ChildKeyConstraint.UpdateRule = Rule.None;
        // Deleting a ListUIConfiguration row deletes its ListTileConfiguration rows in the
        // DataSet.
        relListUIConfiguration.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      System.Data.DataRelation relListTileConfigurationUserTileConfiguration;
      // Here ListTileConfiguration is the parent, so the presence check is on the child table,
      // UserTileConfiguration.
      if (table.DataSet.Relations["ListTileConfiguration*UserTileConfiguration.TileConfigurationUid"] == null && table.DataSet.Tables.Contains("UserTileConfiguration"))
      {
        relListTileConfigurationUserTileConfiguration = table.DataSet.Relations.Add("ListTileConfiguration*UserTileConfiguration.TileConfigurationUid", table.DataSet.Tables["ListTileConfiguration"].Columns["TileConfigurationUid"], table.DataSet.Tables["UserTileConfiguration"].Columns["TileConfigurationUid"]);
        relListTileConfigurationUserTileConfiguration.ChildKeyConstraint.UpdateRule = Rule.None;
        // Deleting a tile configuration row deletes its UserTileConfiguration rows, so one
        // ListUIConfiguration delete can cascade through tile rows down to user tile rows.
        relListTileConfigurationUserTileConfiguration.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
    }


		/// <summary>
		/// Exact, case-sensitive linear search of Columns; null or an unknown name gives false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string col in Columns )
			{
				if( col == propName )
				{
					return true;
				}
			}
			return false;
		}	
    
		/// <summary>
		/// Seven of the nine columns are required; Data, LastModifiedByUid and any unknown name
		/// give false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName) {
				case "TileConfigurationUid":
					return (bool)true;
				case "UIConfigurationUid":
					return (bool)true;
				case "TileTypeUid":
					return (bool)true;
				case "DisplayOrder":
					return (bool)true;
				case "Inactive":
					return (bool)true;
				case "UserDefined":
					return (bool)true;
				case "LastModifiedDate":
					return (bool)true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// No property is hidden; every name, known or not, gives false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				// Return true for each read-only field
				default:
					return false;
			}
		}

		/// <summary>
		/// Matches the empty largeProperties array: every name gives false.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				// Check to see if the specified property is a large field
				default: 
					return false;
			}
		}
		
		/// <summary>
		/// -1 for every name, including the string column Data.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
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
		
		/// <summary>
		/// Only the two numeric columns have a precision, DisplayOrder 10 and UserDefined 3; the
		/// short 3 is widened to int on return. Every other name, known or not, gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return (int)10;
				case "UserDefined":
					return (short)3;
				default: 
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate gives DateTimeBehavior.None; every other name, including non-date
		/// columns and unknown names, falls through to DateOnly.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None;
				default: 
					return Neo.Core.DateTimeBehavior.DateOnly;
			}
		}
		
		/// <summary>
		/// Gives the database type name of each column. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "TileConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "UIConfigurationUid":
					return "UNIQUEIDENTIFIER";
				case "TileTypeUid":
					return "UNIQUEIDENTIFIER";
				case "Data":
					return "TEXT";
				case "DisplayOrder":
					return "INTEGER";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default: 
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// These CLR types must match the DataColumn types in WriteBasicSchema; names not listed
		/// defer to the base implementation.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "TileConfigurationUid":
					return typeof(Guid);
				case "UIConfigurationUid":
					return typeof(Guid);
				case "TileTypeUid":
					return typeof(Guid);
				case "Data":
					return typeof(string);
				case "DisplayOrder":
					return typeof(int);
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

		/// <summary>
		/// Covers only the two foreign key columns, with the same arguments as the matching
		/// GetRelationInfos entries, and builds a new RelationInfo on each call. Every other name,
		/// TileConfigurationUid included, gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "TileTypeUid") {
				return new RelationInfo(this.Factory, typeof(ListTileType), typeof(ListTileConfiguration), "TileTypeUid", "TileTypeUid");
			}
			if (propName == "UIConfigurationUid") {
				return new RelationInfo(this.Factory, typeof(ListUIConfiguration), typeof(ListTileConfiguration), "UIConfigurationUid", "UIConfigurationUid");
			}
			return null;
		}

		/// <summary>
		/// Throws ApplicationException for every name, known columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
