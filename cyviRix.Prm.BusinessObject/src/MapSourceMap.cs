namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    ///  MapSource map.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MapSourceMap : EntityMap 
    {
        /// <summary>
        /// A single-column key. GetPkInitializer fills it with a new Guid when the record is
        /// created, so callers do not supply it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "MapSourceUid" };
        /// <summary>
        /// Database column order for the MapSource table. Keep this list, attributes,
        /// WriteBasicSchema and both type switches in step when a column is added or renamed.
        /// HasColumn searches only this list.
        /// </summary>
        private static readonly string[] columns = new string[] { "MapSourceUid", "ExternalID", "Name", "FindTableFromUid", "FindTableToUid", "MapDirection", "UserDefined", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] attributes = new string[] { "MapSourceUid", "ExternalID", "Name", "FindTableFromUid", "FindTableToUid", "MapDirection", "UserDefined", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// Each name must match a key returned by GetRelationInfos. FindTableTo and FindTableFrom
        /// both point at ListFindTable through different columns.
        /// </summary>
        private static readonly string[] relations = new string[] { "FindTableTo", "FindTableFrom", "MapItemMapSource" };
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null because ClassMapColumn is null and this entity has no dynamic subclasses.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        #region EntityMap Implementation

        /// <summary>
        /// Creates a List of objects
        /// </summary>
        /// <param name="list">list of object to add to the typed list</param>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input gives an empty typed list rather than null, so callers can always
            // enumerate the result.
            EntityObjectList<MapSource> eoList = new EntityObjectList<MapSource>();
            if (list != null)
            {
                ((EntityObjectCollection<MapSource>)eoList).AddRange(list);
            }
            return eoList;
        }
        
        /// <summary>
        /// Entity type
        /// </summary>
        public override Type ObjectType //virtual 
        {
            get { return typeof(MapSource); }
        }

        /// <summary>
        /// Entity list type
        /// </summary>
        public override Type ObjectTypeList //virtual
        { 
            get { return typeof(EntityObjectList<MapSource>); }
        }

        /// <summary>
        /// the main targeted table in the database for this entity
        /// </summary>
        public override string TableName  //virtual
        {
            get { return @"MapSource"; }
        }
        
        /// <summary>
        /// Primary key columns of this entity
        /// </summary>
        public override string[] PrimaryKeyColumns // virtual
        {
            get { return pkcolumns; }
        }
        
        /// <summary>
        /// Array of columns for this entity
        /// </summary>
        public override string[] Columns //virtual
        {
            get { return columns; }
        }
        
        /// <summary>
        /// Array of attributes for this entity
        /// </summary>
        public override string[] Attributes  //virtual
        {
            get { return attributes; }
        }
        
        /// <summary>
        /// Array of relations for this entity
        /// </summary>
        public override string[] Relations //virtual 
        {
            get { return relations; }
        }

		/// <summary>
		/// Array of large properties for this entity
		/// </summary>
		public override string[] LargeProperties //virtual 
		{
			get { return largeProperties; }
		}

        /// <summary>
        /// dictionary of entity class name contained in the entity file
        /// </summary>
        public override IDictionary<object, Type> ClassMaps //virtual 
        {
            get { return classMaps; }
        }

        /// <summary>
        /// true if this entity is implemented upon a database view
        /// </summary>
        public override bool IsView //virtual 
        {
            get { return false; }
        }

        /// <summary>
        /// True if this entity is implemented with a table UDF
        /// </summary>
        public override bool IsUDFView //virtual
        {
            get { return false; }
        }
        
        /// <summary>
        /// true if update command is customized
        /// </summary>
        public override bool CustomUpdateCommand //virtual 
        {
            get { return false; }
        }
        
        /// <summary>
        /// true if insert command is customized
        /// </summary>
        public override bool CustomInsertCommand //virtual 
        {
            get { return false; }
        }

        /// <summary>
        /// true if delete command is customized
        /// </summary>
        public override bool CustomDeleteCommand //virtual 
        {
            get { return false; }
        }

		///<summary>
		///Suffix to be added to the name of the class 
		///</summary>
		public override string DatabaseSuffix //virtual 
		{
			get { return ""; }
		}
        
        /// <summary>
        /// describes the column that is associated with a dynamic class map
        /// </summary>
        public override string ClassMapColumn //virtual
        {
            get { return null; }
        }
        
        /// <summary>
        /// Returns the Unique Indexes for this entity
        /// </summary>
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }
        
        /// <summary>
        /// Returns the array of columns for that unique index
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

		/// <summary>
		/// Returns the Extended Properties for this entity
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
            get { return extendedProperties; }
		}

		#endregion

		#region Custom code for this entity.
		#region Relation info

/// <summary>
/// Two relations share the same parent type and parent column, FindTableUid. Only the child column
/// tells FindTableTo apart from FindTableFrom, so swapping those arguments would silently swap the
/// direction of the map.
/// </summary>
protected override IDictionary GetRelationInfos()
{
    IDictionary dict = new Hashtable(3);
    dict.Add("FindTableTo", new RelationInfo(Factory, typeof(ListFindTable), typeof(MapSource), "FindTableUid", "FindTableToUid"));
    dict.Add("FindTableFrom", new RelationInfo(Factory, typeof(ListFindTable), typeof(MapSource), "FindTableUid", "FindTableFromUid"));
    // Unlike the two lookup relations, MapSource is the parent here and each MapItem is a child
    // through MapSourceUid. Rule.None means deleting or rekeying a map source does not cascade to
    // its map items.
    dict.Add("MapItemMapSource", new RelationInfo(Factory, typeof(MapSource), typeof(MapItem), "MapSourceUid", "MapSourceUid", Rule.None, Rule.None));
    return dict;
}

#endregion

		/// <summary>
		/// Returns the primary key initializer for this entity
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}
		#endregion

		#region Extra EntityMap members for Schema Generation

		#region Schema Members
		/// <summary>
		/// Writes out the normalized schema for this entity 
		/// </summary>
		/// <param name="table"> the table to write the schema to </param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			// Only the key and the columns that follow without AllowDBNull = true reject nulls.
			// This matches the required set in IsRequired, except LastModifiedByUid, which is
			// nullable and not required.
			column = table.Columns.Add(@"MapSourceUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add(@"ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"Name", typeof(string));
			column = table.Columns.Add(@"FindTableFromUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"FindTableToUid", typeof(Guid));
			column.AllowDBNull = true;
			// Stored as TINYINT with precision 3 in the SQL type info but held as Int16 here. This
			// keeps the full 0 to 255 TINYINT range, which a signed byte could not hold.
			column = table.Columns.Add(@"MapDirection", typeof(Int16));
			column = table.Columns.Add(@"UserDefined", typeof(Int16));
			column = table.Columns.Add(@"Notes", typeof(string));
			column.AllowDBNull = true;
			// Inactive is required, so a soft-deleted row keeps its record and sets this flag
			// instead of leaving it null.
			column = table.Columns.Add(@"Inactive", typeof(bool));
			column = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			// The key is set last, after every column exists. The Unique flag above already
			// guarantees no duplicate MapSourceUid values.
			table.PrimaryKey = new DataColumn[]{table.Columns[@"MapSourceUid"]};
		}

		/// <summary>
		/// Writes out the relations for this entity 
		/// </summary>
		/// <param name="table"> the current table </param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Each relation is added only if it is not already present and the parent table has
			// been loaded. This lets the schema be written in any table order, and calling it
			// twice does not throw a duplicate-relation error.
			if (table.DataSet.Relations[@"ListFindTable*MapSource.FindTableToUid"] == null && table.DataSet.Tables.Contains(@"ListFindTable"))
			{
				relation = table.DataSet.Relations.Add(@"ListFindTable*MapSource.FindTableToUid", table.DataSet.Tables[@"ListFindTable"].Columns[@"FindTableUid"], table.DataSet.Tables[@"MapSource"].Columns[@"FindTableToUid"]);
				// Rule.None turns off cascading in the DataSet, so changing or deleting a
				// ListFindTable row leaves dangling FindTableToUid values rather than updating or
				// removing map sources.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations[@"ListFindTable*MapSource.FindTableFromUid"] == null && table.DataSet.Tables.Contains(@"ListFindTable"))
			{
				relation = table.DataSet.Relations.Add(@"ListFindTable*MapSource.FindTableFromUid", table.DataSet.Tables[@"ListFindTable"].Columns[@"FindTableUid"], table.DataSet.Tables[@"MapSource"].Columns[@"FindTableFromUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// Here the check is on MapItem, the child table, because MapSource is the parent of
			// this relation.
			if (table.DataSet.Relations[@"MapSource*MapItem.MapSourceUid"] == null && table.DataSet.Tables.Contains(@"MapItem"))
			{
				relation = table.DataSet.Relations.Add(@"MapSource*MapItem.MapSourceUid", table.DataSet.Tables[@"MapSource"].Columns[@"MapSourceUid"], table.DataSet.Tables[@"MapItem"].Columns[@"MapSourceUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion
		#region General Meta Data Functions

		/// <summary>
		/// Returns true if the given property is a column in the database
		/// </summary>
		/// <param name="propName"> The property to test for being a column </param>
		public override bool HasColumn(string propName)
		{
			// The comparison is ordinal and case-sensitive, so "name" is not treated as a column.
			foreach (string columnName in columns)
			{
				if (columnName == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns true if the given property is required
		/// </summary>
		/// <param name="propName"> the property to test for being required </param>
		public override bool IsRequired(string propName)
		{
			// Must agree with the non-nullable columns in WriteBasicSchema. Any name not listed,
			// including unknown names, counts as optional.
			switch (propName)
			{
				case "MapSourceUid":
					return true;
				case "Name":
					return true;
				case "MapDirection":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true if the given property is marked as hidden
		/// </summary>
		/// <param name="propName"> the property to test for being marked as hidden </param>
		public override bool IsHidden(string propName)
		{
            return false;
		}

        /// <summary>
        /// Returns true if the given property is marked as a large property
        /// </summary>
        /// <param name="propName"> the property to test for being marked as large </param>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

		#region Precision, Scale, MaxSize Implementations

		/// <summary>
		/// Returns the maximum size (if the property is specified in the mapfile) of the property or -1 if
		/// the property does not have a maximum size property
		/// </summary>
		/// <param name="propName"> the property name to test </param>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Sizes are in characters for VARCHAR columns. For example, an ExternalID of 26
				// characters exceeds the 25 limit. Notes is TEXT and returns -1, meaning it has no
				// maximum.
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
			}
			return -1;
		}

		/// <summary>
		/// Returns the scale (if the property is specified in the mapfile) of the property or -1 if
		/// the property does not have a scale property
		/// </summary>
		/// <param name="propName"> the property name to test </param>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the precision (if the property is specified in the mapfile) of the property or -1 if
		/// the property does not have a precision property
		/// </summary>
		/// <param name="propName"> the property name to test </param>
		public override int GetPropertyPrecision(string propName)
		{
			// A precision of 3 covers TINYINT values up to 255, the widest value that type can
			// hold.
			switch (propName)
			{
				case "MapDirection":
					return 3;
				case "UserDefined":
					return 3;
			}
			return -1;
		}
		#endregion
       #region DateTimeBehaviors
       
        /// <summary>
        /// Returns the date time behavior (if the property is specified in the mapfile) of the property 
        /// </summary>
        /// <param name="propName"> the name of the property we are testing </param>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// The framework stamps LastModifiedDate whenever the record is updated, which is why
			// the column can be required without callers setting it.
			if (propName == "LastModifiedDate")
			{
				return DateTimeBehavior.None;
			}
		 return DateTimeBehavior.None;
		}
       #endregion

		#region Property Types

		/// <summary>
		/// Returns the sql property type as a string.
		/// </summary>
		/// <param name="propName"> the name of the property we wish to test </param>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MapSourceUid":
					return @"UNIQUEIDENTIFIER";
				case "ExternalID":
					return @"VARCHAR";
				case "Name":
					return @"VARCHAR";
				case "FindTableFromUid":
					return @"UNIQUEIDENTIFIER";
				case "FindTableToUid":
					return @"UNIQUEIDENTIFIER";
				case "MapDirection":
					return @"TINYINT";
				case "UserDefined":
					return @"TINYINT";
				case "Notes":
					return @"TEXT";
				case "Inactive":
					return @"BIT";
				case "LastModifiedDate":
					return @"DATETIME";
				case "LastModifiedByUid":
					return @"UNIQUEIDENTIFIER";
			}
			// Unlike GetPropertyType, which falls back to the base class, an unknown name here
			// throws. Every entry in columns must therefore have a case in this switch.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Returns the System.Type property type of the given property as a string.
		/// </summary>
		/// <param name="propName"> the name of the property we wish to test </param>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "MapSourceUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "FindTableFromUid":
					return typeof(Guid);
				case "FindTableToUid":
					return typeof(Guid);
				case "MapDirection":
					return typeof(short);
				case "UserDefined":
					return typeof(short);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
			}
			return base.GetPropertyType(propName);
		}
		#endregion

		/// <summary>
		/// Returns the relation info for the given foreign key property, or null if there is none
		/// </summary>
		/// <param name="propName"> the name of the property we wish to test </param>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the two lookup keys have relation info. MapSourceUid returns null even though
			// MapItem references it, because that relation is described from the parent side in
			// GetRelationInfos. LastModifiedByUid also has no relation here.
			if (propName == "FindTableToUid")
			{
				return new RelationInfo(Factory, typeof(ListFindTable), typeof(MapSource), @"FindTableUid", @"FindTableToUid");
			}
			if (propName == "FindTableFromUid")
			{
				return new RelationInfo(Factory, typeof(ListFindTable), typeof(MapSource), @"FindTableUid", @"FindTableFromUid");
			}
			return null;
		}

		/// <summary>
		/// Not supported yet
		/// </summary>
		/// <param name="propName"> the name of the property we wish to test </param>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This always throws, whatever the property name, so callers must not rely on XML root
			// names for this entity.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion
		#endregion
	}
}
