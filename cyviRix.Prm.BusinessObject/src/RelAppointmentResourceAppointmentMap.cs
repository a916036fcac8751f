namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core.Util;
    using System.Collections;
    using Neo.Core;
    using Neo.Framework;
    using System.Collections.Specialized;
    using System.Collections.Generic;

	/// <summary>
	/// Represents the class that creates aligned information and behavior for the management of 
	/// the <see cref="T:RelAppointmentResourceAppointment"/> class and its underlying data storage.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAppointmentResourceAppointmentMap : EntityMap
	{
		/// <summary>
		/// The single key column; the factory's Guid overloads depend on there being only one.
		/// </summary>
		private static readonly string[] pkcolumns = { "RelAppointmentResourceAppointmentUid" };
		/// <summary>
		/// Order and names must match the DataColumns added in WriteBasicSchema; HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = { "RelAppointmentResourceAppointmentUid", "ResourceAppointmentUid", "AppointmentUid", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = { "RelAppointmentResourceAppointmentUid", "ResourceAppointmentUid", "AppointmentUid", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Names must match the keys in GetRelationInfos and the names the entity passes to
		/// AddRelation.
		/// </summary>
		private static readonly string[] relations = { "ResourceAppointment", "Appointment", "ViewResourceAppointmentRelAppointmentResourceAppointment" };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// This method returns a new empty <see cref="IEntityObjectList" />.
		/// </summary>
		/// <returns>A non-null value.</returns>
		/// <param name="list">An enumerable list of RelAppointmentResourceAppointment objects to prepopulate the returned list with. May be null.</param>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null list gives an empty list, never null.
			var typedEntityList = new EntityObjectList<RelAppointmentResourceAppointment>();
			if (list != null)
			{
				typedEntityList.AddRange(list);
			}
			return typedEntityList;
		}
		/// <summary>
		/// The type of the object that this EntityMap exists to "map".
		/// </summary>
		/// <value>A non-null value.</value>
		public override Type ObjectType
		{
			get {return typeof(RelAppointmentResourceAppointment);}
		}
		/// <summary>
		/// The default type of a collection of RelAppointmentResourceAppointment objects.
		/// </summary>
		/// <value>A non-null value.</value>
		public override Type ObjectTypeList
		{
			get {return typeof(Neo.Framework.EntityObjectList<RelAppointmentResourceAppointment>);}
		}
		/// <summary>
		/// The name of the table that is mapped to the RelAppointmentResourceAppointment object.
		/// </summary>
		/// <value>A non-null string value.</value> 
		public override string TableName
		{
			get {return "RelAppointmentResourceAppointment";}
		}
		/// <summary>
		/// A list of names of the columns that make up the primary key, if there is one.
		/// </summary>
		/// <value>A non-null string array value.</value> 
		public override string[] PrimaryKeyColumns
		{
			get	{return pkcolumns;}
		}
		/// <summary>
		/// A list of names of columns which exist in the underlying data source.
		/// </summary>
		/// <value>A non-null string array value.</value> 
		public override string[] Columns
		{
			get {return columns;}
		}
		/// <summary>
		/// A list of names of attributes or properties found in the underlying object.
		/// </summary>
		/// <value>A non-null string array value.</value> 
		public override string[] Attributes
		{
			get {return attributes;}
		}
		/// <summary>
		/// A list of names of relationships to other types of objects that are supported by this data object.
		/// </summary>
		/// <value>A non-null string array value.</value> 
		public override string[] Relations
		{
			get {return relations;}
		}
		/// <summary>
		/// A list of properties that by default, when loaded from the database, 
		/// are represented in the underlying RelAppointmentResourceAppointment object with null values. 
		/// </summary>
		/// <value>A non-null string array value.</value> 
		public override string[] LargeProperties
		{
			get { return largeProperties;}
		}
		/// <summary>
		/// Not supported as of yet.
		/// </summary>
		/// <value>Null value.</value>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps;}
		}
		/// <summary>
		/// Is the RelAppointmentResourceAppointment object mapped to an actual table?
		/// </summary>
		/// <value>False</value>
		public override bool IsView
		{
			get {return false;}
		}
		/// <summary>
		/// Is the RelAppointmentResourceAppointment object mapped to a "user-defined database function view" in SQL Server 2000?
		/// </summary>
		/// <value>False</value>
		public override bool IsUDFView
		{
			get	{return false;}
		}
		/// <summary>
		/// False if this is a view and the view mapping is not readonly, or if this is a table that cannot be updated for some reason.
		/// </summary>
		/// <value>False</value>
		public override bool CustomUpdateCommand
		{
			get {return false;}
		}
		/// <summary>
		/// False if this is a view and the view mapping is not readonly, or if this is a table that cannot be inserted for some reason.
		/// </summary>
		/// <value>False</value>
		public override bool CustomInsertCommand
		{
			get {return false;}
		}
		/// <summary>
		/// False if this is a view and the view mapping is not readonly, or if this is a table that cannot be deleted for some reason.
		/// This flag will interact with the AllowDelete flag and the Qualifier passed to the Save* object method to
		/// determine whether a specific row and database table supports deletion.
		/// </summary>
		/// <value>False</value>
		public override bool CustomDeleteCommand
		{
			get {return false;}
		}
		/// <summary>
		/// A suffix used to differentiate similar Entity objects against different data sources.
		/// </summary>
		/// <value>An empty string.</value>
		public override string DatabaseSuffix
		{
			get {return "";}
		}
		/// <summary>
		/// Not supported as of yet.
		/// </summary>
		/// <value>Null value.</value>
		public override string ClassMapColumn
		{
			get {return null;}
		}
		/// <summary>
		/// A list of all the unique indexes known about in the database.
		/// </summary>
		/// <value>An array of strings.</value>
		public override string[] UniqueIndexes
		{
			get{return uniqueindexes;}
		}
		/// <summary>
		/// A list of distinct column names that are used in the specified unique index.
		/// </summary>
		/// <param name="uniqueIndex">The unique index name to search for.</param>
		/// <returns>Null.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		/// <summary>
		/// Additional information provided at design-time about key-value pairs that are not readily represented during code-generation.
		/// </summary>
		/// <value>A key-value pair that may be empty but not null.</value>
		public override StringDictionary ExtendedProperties
		{
			get {return extendedProperties;}
        }

        //-------------------------------------------------------------
        // All of the table's relations are defined...
        //-------------------------------------------------------------
		protected override IDictionary GetRelationInfos()
		{
			// Two of the three relations point at Appointment; they are told apart by the foreign
			// key column, ResourceAppointmentUid or AppointmentUid.
			IDictionary rels = new Hashtable(3);
			rels.Add("ResourceAppointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelAppointmentResourceAppointment), "AppointmentUid", "ResourceAppointmentUid"));
			rels.Add("Appointment", new RelationInfo(Factory, typeof(Appointment), typeof(RelAppointmentResourceAppointment), "AppointmentUid", "AppointmentUid"));
			// Here this table is the parent and ViewResourceAppointment the child, the reverse
			// direction of the other two relations.
			rels.Add("ViewResourceAppointmentRelAppointmentResourceAppointment", new RelationInfo(Factory, typeof(RelAppointmentResourceAppointment),typeof(ViewResourceAppointment), "RelAppointmentResourceAppointmentUid", "RelAppointmentResourceAppointmentUid", System.Data.Rule.None, System.Data.Rule.None));
			return rels;
		}
		/// <summary>
		/// Creates a new instance of a primary key initializer for this type of entity.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys are Guids, in line with the constructor filling
			// RelAppointmentResourceAppointmentUid with Guid.NewGuid().
			return new NewGuidPkInitializer();
		}
		/// <summary>
		/// Constructs a new DataTable schema based on the columns and column types defined in this EntityMap.
		/// </summary>
		/// <param name="table">The DataTable to extend with a schema.</param>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn dc;
			dc = table.Columns.Add("RelAppointmentResourceAppointmentUid", typeof(System.Guid));
			// Setting Unique on the key column makes the DataTable reject a second row with the
			// same key before the primary key is assigned.
			dc.Unique = true;
			dc = table.Columns.Add("ResourceAppointmentUid", typeof(System.Guid));
			dc = table.Columns.Add("AppointmentUid", typeof(System.Guid));
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// Only the last column added gets AllowDBNull set explicitly, so it applies to
			// LastModifiedByUid alone.
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			// Must be set after the column exists; Find by key on the DataTable depends on it.
			table.PrimaryKey = new DataColumn[] {table.Columns["RelAppointmentResourceAppointmentUid"]};
		}
		/// <summary>
		/// Constructs the relationships between this schema and another.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// The name check makes this method safe to call more than once per DataSet; adding a
			// relation name twice would throw.
			if(table.DataSet.Relations["Appointment*RelAppointmentResourceAppointment.ResourceAppointmentUid"] == null)
			{
				// The relation can only be added once the Appointment table is present in the same
				// DataSet; if it is missing, it is skipped with no error.
				if(table.DataSet.Tables.Contains("Appointment"))
				{
					DataRelation relation;
					relation = table.DataSet.Relations.Add("Appointment*RelAppointmentResourceAppointment.ResourceAppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelAppointmentResourceAppointment"].Columns["ResourceAppointmentUid"]);
					// Rule.None means changing or deleting an Appointment row does not cascade to
					// link rows in memory.
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
			if(table.DataSet.Relations["Appointment*RelAppointmentResourceAppointment.AppointmentUid"] == null)
			{
				if(table.DataSet.Tables.Contains("Appointment"))
				{
					DataRelation relation;
					relation = table.DataSet.Relations.Add("Appointment*RelAppointmentResourceAppointment.AppointmentUid", table.DataSet.Tables["Appointment"].Columns["AppointmentUid"], table.DataSet.Tables["RelAppointmentResourceAppointment"].Columns["AppointmentUid"]);
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
			// Relation in the other direction, added only when the ViewResourceAppointment table
			// has been loaded into the DataSet.
			if(table.DataSet.Relations["RelAppointmentResourceAppointment*ViewResourceAppointment.RelAppointmentResourceAppointmentUid"] == null)
			{
				if(table.DataSet.Tables.Contains("ViewResourceAppointment"))
				{
					DataRelation relation;
					relation = table.DataSet.Relations.Add("RelAppointmentResourceAppointment*ViewResourceAppointment.RelAppointmentResourceAppointmentUid", table.DataSet.Tables["RelAppointmentResourceAppointment"].Columns["RelAppointmentResourceAppointmentUid"], table.DataSet.Tables["ViewResourceAppointment"].Columns["RelAppointmentResourceAppointmentUid"]);
					relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
		}
		/// <summary>
		/// Provides a quick lookup table method to spare DataRow value exceptions.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns>True if the property is supported by this entity.</returns>
		public override bool HasColumn(string propName)
		{
			// A linear scan over five names, which costs nothing at this size.
			foreach (string col in columns)
				if (col == propName) return true;
			return false;
		}
		/// <summary>
		/// Provides a quick lookup table method to spare DataRow value exceptions.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns>True if the property is required to have a non-null value.</returns>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelAppointmentResourceAppointmentUid": return true; 
				case "ResourceAppointmentUid": return true; 
				case "AppointmentUid": return true; 
				// Required even though the entity normally fills it; the constructor sets it only
				// for rows created in memory.
				case "LastModifiedDate": return true; 
				case "LastModifiedByUid": return false; 
				default:
					return false;
			}

		}
		/// <summary>
		/// Provides a quick lookup method for supporting hidden flags for a specific property.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns>True if the property is hidden.</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}
		/// <summary>
		/// Provides a check for properties that by default are not loaded with a data object
		/// from the underlying data source.
		/// </summary>
		/// <param name="propName">The name of the property to check against the large properties list.</param>
		/// <returns>True if the property is considered large and is unloaded by default.</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
		/// <summary>
		/// Provides a quick lookup table method to spare DataRow value exceptions.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns>Returns -1 if the property has no specified size.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "RelAppointmentResourceAppointmentUid": return -1;
				case "ResourceAppointmentUid": return -1;
				case "AppointmentUid": return -1;
				case "LastModifiedDate": return -1;
				case "LastModifiedByUid": return -1;
				default: return -1;
			}
		}
		/// <summary>
		/// Provides a quick lookup table method to spare DataRow value exceptions.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns>Returns -1 if the property has no specified scale.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				case "RelAppointmentResourceAppointmentUid": return -1;
				case "ResourceAppointmentUid": return -1;
				case "AppointmentUid": return -1;
				case "LastModifiedDate": return -1;
				case "LastModifiedByUid": return -1;
				default: return -1;
			}
		}
		/// <summary>
		/// Provides a quick lookup table method to spare DataRow value exceptions.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns>Returns -1 if the property has no specified precision.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "RelAppointmentResourceAppointmentUid": return -1;
				case "ResourceAppointmentUid": return -1;
				case "AppointmentUid": return -1;
				case "LastModifiedDate": return -1;
				case "LastModifiedByUid": return -1;
				default: return -1;
			}
		}
		/// <summary>
		/// Provides a quick lookup table method to spare DataRow value exceptions.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns>Returns NotASpecialDateTimeValue if the property is not date or time related.</returns>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
            switch(propName)
			{
				// Marks this column as the last-modified timestamp for the framework's date
				// handling.
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Provides a quick lookup table method to spare DataRow value exceptions.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns>The default column type.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelAppointmentResourceAppointmentUid": return "UNIQUEIDENTIFIER";
				case "ResourceAppointmentUid": return "UNIQUEIDENTIFIER";
				case "AppointmentUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				default:
					// Unlike the other lookups, an unknown name throws here instead of falling
					// back to a default.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Provides a quick lookup table method to spare DataRow value exceptions.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns>The default value type.</returns>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelAppointmentResourceAppointmentUid": return typeof(System.Guid);
				case "ResourceAppointmentUid": return typeof(System.Guid);
				case "AppointmentUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				// Unknown names are passed on to the base map instead of throwing.
				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Provides a quick lookup table method to spare DataRow value exceptions.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns>The RelationInfo or null if a relationship is not supported from the property.</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// A new RelationInfo is built on every call; it describes the same links as the
				// entries in GetRelationInfos.
				case "ResourceAppointmentUid": return new RelationInfo(Factory, typeof(Appointment), typeof(RelAppointmentResourceAppointment), "AppointmentUid", "ResourceAppointmentUid");
				case "AppointmentUid": return new RelationInfo(Factory, typeof(Appointment), typeof(RelAppointmentResourceAppointment), "AppointmentUid", "AppointmentUid");
				default:
					return null;
			}
		}
		/// <summary>
		/// Provides a quick lookup table method to spare DataRow value exceptions.
		/// </summary>
		/// <param name="propName">The name of a property.</param>
		/// <returns>No value; an exception is always thrown.</returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// No property of this entity has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
