using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///  Provides object-oriented access to a single record from the "ViewUserDefinedTemplate" table or one of its subclasses.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserDefinedTemplateBase : EntityObject<ViewUserDefinedTemplate>
	{
		/// <summary>
		/// </summary>
		public ViewUserDefinedTemplateBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// ensure required initial values are available
			bool _bIsInitializing = this.IsCreated;
		}

		// Class Properties.
		/// <summary>
		/// Gets the unique ID for this object.
		/// </summary>
		public virtual Guid UserDefinedTemplateUid { get { return GetRowValue<Guid>("UserDefinedTemplateUid", false); } }

		/// <summary>
		/// Gets the external ID for this object.
		/// </summary>
		public virtual System.String ExternalID { get { return GetRowValue<System.String>("ExternalID", false); } }

		/// <summary>
		/// Gets the Name for this object.
		/// </summary>
		public virtual System.String Name { get { return GetRowValue<System.String>("Name"); } }

		/// <summary>
		/// Gets the Notes for this object.
		/// </summary>
		public virtual System.String Notes { get { return GetRowValue<System.String>("Notes", false); } }

		/// <summary>
		/// Gets the UserDefinedControlGroupUid for this object.
		/// </summary>
		public virtual Guid UserDefinedControlGroupUid { get { return GetRowValue<Guid>("UserDefinedControlGroupUid", false); } }

		/// <summary>
		/// Gets the UserDefinedControlGroupName for this object.
		/// </summary>
		public virtual System.String UserDefinedControlGroupName { get { return GetRowValue<System.String>("UserDefinedControlGroupName"); } }

		/// <summary>
		/// Gets the Layout for this object.
		/// </summary>
		public virtual System.String Layout { get { return GetRowValue<System.String>("Layout", false); } }

		/// <summary>
		/// Gets the Inactive for this object.
		/// </summary>
		public virtual System.Boolean Inactive { get { return GetRowValue<System.Boolean>("Inactive"); } }

		/// <summary>
		/// Gets the UserDefined for this object.
		/// </summary>
		public virtual System.Int16 UserDefined { get { return GetRowValue<System.Int16>("UserDefined"); } }

		/// <summary>
		/// Gets the LastModifiedByUid for this object.
		/// </summary>
		public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid", false); } }

		/// <summary>
		/// Gets the LastModifiedDate for this object.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { get { DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate"); return (dt==DateTime.MinValue?dt:dt.ToLocalTime()); } }

		/// <summary>
		/// Checks if the corresponding Value is null in the Database
		/// </summary>
		/// <param name="propName">The name of the property to check</param>
		public override bool IsDBNullValue(string propName)
		{
			// The column read runs under the context's read lock keyed by the table name, so the
			// row is not inspected while another thread holds the write lock for the same table.
			// Names outside the known columns report false rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
				switch (propName) {
					case "UserDefinedTemplateUid":
						return this.Row["UserDefinedTemplateUid"]==DBNull.Value;
					case "ExternalID":
						return this.Row["ExternalID"]==DBNull.Value;
					case "Name":
						return this.Row["Name"]==DBNull.Value;
					case "Notes":
						return this.Row["Notes"]==DBNull.Value;
					case "UserDefinedControlGroupUid":
						return this.Row["UserDefinedControlGroupUid"]==DBNull.Value;
					case "UserDefinedControlGroupName":
						return this.Row["UserDefinedControlGroupName"]==DBNull.Value;
					case "Layout":
						return this.Row["Layout"]==DBNull.Value;
					case "Inactive":
						return this.Row["Inactive"]==DBNull.Value;
					case "UserDefined":
						return this.Row["UserDefined"]==DBNull.Value;
					case "LastModifiedByUid":
						return this.Row["LastModifiedByUid"]==DBNull.Value;
					case "LastModifiedDate":
						return this.Row["LastModifiedDate"]==DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Checks if all values are not null in the DataRow
		/// </summary>
		public override bool IsComplete
		{
			get {
				// Only the columns that the schema does not mark AllowDBNull are checked; a row
				// missing any one of them counts as incomplete. LastModifiedDate is not part of
				// this check even though IsRequired reports it as required.
				return this.Row["UserDefinedTemplateUid"]!=DBNull.Value&&this.Row["Name"]!=DBNull.Value&&this.Row["UserDefinedControlGroupName"]!=DBNull.Value&&this.Row["Inactive"]!=DBNull.Value&&this.Row["UserDefined"]!=DBNull.Value;
			}
		}

		/// <summary>
		/// Gets a property by name. This does not require knowing the type of the
		/// object you are accessing. Use of this method will have a slight performance
		/// degradation versus using a static property directly.
		/// </summary>
		/// <param name="propName">The name of the property to retrieve.</param>
		/// <returns>The value of the property.</returns>
		/// <exception cref="ApplicationException">If the property does not exist.</exception>
		public override object GetProperty( string propName )
		{
			// Nullable columns are checked against DBNull first so callers get null instead of the
			// typed default. The Guid columns UserDefinedTemplateUid, UserDefinedControlGroupUid
			// and LastModifiedByUid skip that check and always return whatever the typed getter
			// gives.
			switch( propName )
			{
				case "UserDefinedTemplateUid":
					return this.UserDefinedTemplateUid;

				case "ExternalID":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.ExternalID;

				case "Name":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.Name;

				case "Notes":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.Notes;

				case "UserDefinedControlGroupUid":
					return this.UserDefinedControlGroupUid;

				case "UserDefinedControlGroupName":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.UserDefinedControlGroupName;

				case "Layout":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.Layout;

				case "Inactive":
					// Value types are boxed here, so a null row value and a false value can be
					// told apart by the caller.
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.Inactive;

				case "UserDefined":
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.UserDefined;

				case "LastModifiedByUid":
					return this.LastModifiedByUid;

				case "LastModifiedDate":
					// A non-null date goes through the LastModifiedDate getter and so comes back
					// converted to local time; DateTime.MinValue is passed through unconverted.
					if( this.Row[propName] == DBNull.Value )
						return null;
					else
						return this.LastModifiedDate;

				// Unknown names fall to the base implementation, so the error behaviour for a bad
				// name is whatever the base class defines.
				default:
				{
					// return the base object, which most likely
					// will throw an exception, but at least we
					// tried.

					return base.GetProperty( propName );
				}
			}
		}
	}

	/// <summary>
	/// Summary description for ViewUserDefinedTemplateRelation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserDefinedTemplateRelation : ObjectRelationBase<ViewUserDefinedTemplate>
	{
		/// <summary>
		/// </summary>
		public ViewUserDefinedTemplateRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation )
		{
		}

		/// <summary>
		/// </summary>
		public ViewUserDefinedTemplateRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule )
		{
		}

		/// <summary>
		/// Gets an IEntityObjectList{ViewUserDefinedTemplate} containing the related ViewUserDefinedTemplate objects.
		/// </summary>
		public IEntityObjectList<ViewUserDefinedTemplate> GetReadOnlyList()
		{
			// A fresh list is created from the entity map factory on every call, so each caller
			// gets its own list and changes to one list do not affect another.
			IEntityObjectList<ViewUserDefinedTemplate> list = (IEntityObjectList<ViewUserDefinedTemplate>)ObjectContext.EntityMapFactory.CreateEntityList<ViewUserDefinedTemplate>();

			// The copied list is made read-only, so callers that need to add or remove items must
			// build their own list.
			this.CopyToListAndMakeReadOnly( list );

			return list;
		}

		/// <summary>
		/// Gets a sorted IEntityObjectList{ViewUserDefinedTemplate} containing the related ViewUserDefinedTemplate objects.
		/// </summary>
		/// <param name="propName">The property to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		public IEntityObjectList<ViewUserDefinedTemplate> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ViewUserDefinedTemplate> list = (IEntityObjectList<ViewUserDefinedTemplate>)ObjectContext.EntityMapFactory.CreateEntityList<ViewUserDefinedTemplate>();

			// Sorting happens on the copy; the relation's own ordering is left unchanged.
			this.CopyToListAndSort( list, propName, dir );

			return list;
		}

		/// <summary>
		/// Gets a sorted IEntityObjectList{ViewUserDefinedTemplate} containing the related ViewUserDefinedTemplate objects.
		/// </summary>
		/// <param name="propertyNames">The properties to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		public IEntityObjectList<ViewUserDefinedTemplate> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ViewUserDefinedTemplate> list = (IEntityObjectList<ViewUserDefinedTemplate>)ObjectContext.EntityMapFactory.CreateEntityList<ViewUserDefinedTemplate>();

			this.CopyToListAndSort( list, propertyNames, dir );

			return list;
		}

		/// <summary>
		/// Gets a sorted IEntityObjectList{ViewUserDefinedTemplate} containing the related ViewUserDefinedTemplate objects.
		/// </summary>
		/// <param name="comparer">A custom class implementing the IComparer interface.</param>
		public IEntityObjectList<ViewUserDefinedTemplate> GetSortedList( System.Collections.IComparer comparer )
		{
			IEntityObjectList<ViewUserDefinedTemplate> list = (IEntityObjectList<ViewUserDefinedTemplate>)ObjectContext.EntityMapFactory.CreateEntityList<ViewUserDefinedTemplate>();

			this.CopyToListAndSort( list, comparer );

			return list;
		}

		/// <summary>
		/// Finds the related objects that meet the criteria specified.
		/// </summary>
		/// <param name="qualifierFormat">A qualifier string where substitution parameters are bounded by curly-braces.</param>
		/// <param name="parameters">The values of the substitution parameters.</param>
		public IEntityObjectList<ViewUserDefinedTemplate> Find( string qualifierFormat, params object[] parameters )
		{
			// The base result is cast to the typed list; this relies on the entity map creating
			// EntityObjectList of this type.
			return (IEntityObjectList<ViewUserDefinedTemplate>)base.Find( qualifierFormat, parameters );
		}
	}

	/// <summary>
	/// Factory methods for creating and finding ViewUserDefinedTemplate.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserDefinedTemplateFactory : ObjectFactoryView<ViewUserDefinedTemplate>
	{
		/// <summary>
		/// </summary>
		public ViewUserDefinedTemplateFactory( ObjectContext context ) : base( context )
		{
		}
	
		/// <summary>
		/// Replaces the ViewUserDefinedTemplate with the matching identity after refreshing the object from the database.
		/// </summary>
		public ViewUserDefinedTemplate ReplaceObject( Guid arg0 )
		{
			// ReloadObject refreshes the row from the database and replaces the cached instance
			// rather than returning the existing one.
			return base.ReloadObject( arg0 );
		}
	
		/// <summary>
		/// Return the ViewUserDefinedTemplate with the matching identity.
		/// </summary>
		public ViewUserDefinedTemplate FindObject( Guid arg0 )
		{
			// The key is wrapped in an array because the base lookup takes the primary key values
			// in PrimaryKeyColumns order; this map has one key column.
			return base.FindObject( new object[] { arg0 } );
		}
	
		/// <summary>
		/// Finds the ViewUserDefinedTemplate objects that meet the criteria specified.
		/// </summary>
		public IEntityObjectList<ViewUserDefinedTemplate> Find( Qualifier q )
		{
			return base.Find( q );
		}
	
		/// <summary>
		/// Finds the ViewUserDefinedTemplate objects that meet the criteria specified.
		/// </summary>
		public IEntityObjectList<ViewUserDefinedTemplate> Find( string qualifierFormat, params object[] parameters )
		{
			// Curly-brace placeholders in the format are filled from the parameters in order.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
	
		/// <summary>
		/// Fetches ViewUserDefinedTemplate objects from a stored procedure.
		/// </summary>
		public IEntityObjectList<ViewUserDefinedTemplate> FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewUserDefinedTemplate>) this.FindStoredProcedure(  sSPName, args );
		}
	
		/// <summary>
		/// Gets all the objects from the View or Table.
		/// </summary>
		public IEntityObjectList<ViewUserDefinedTemplate> FindAllObjects()
		{
			return (IEntityObjectList<ViewUserDefinedTemplate>) base.FindAllObjects();
		}
	
		/// <summary>
		/// Gets the entities of the view after refreshing the data from the database.
		/// </summary>
		public IEntityObjectList<ViewUserDefinedTemplate> ReplaceEntityList( string sSPName, params object[] args )
		{
			// This goes through the context rather than this factory, so it re-reads the stored
			// procedure result and replaces entities already held in the context.
			return (IEntityObjectList<ViewUserDefinedTemplate>) base.Context.ReplaceEntityList( sSPName, args );
		}
	}
}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewUserDefinedTemplateMap.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserDefinedTemplateMap : EntityMap
	{
		/// <summary>
		/// </summary>
		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<ViewUserDefinedTemplate> ret = new EntityObjectList<ViewUserDefinedTemplate>();

			// A null source yields an empty list rather than null.
			if ( list != null )
				((EntityObjectCollection<ViewUserDefinedTemplate>) ret).AddRange( list );

			return ret;
		}


		/// <summary>
		/// The ViewUserDefinedTemplate Type this class maps to.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(ViewUserDefinedTemplate); }
		}

		/// <summary>
		/// The EntityObjectList Type this class maps to.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewUserDefinedTemplate>); }
		}

		/// <summary>
		/// Gets the name of the table the ObjectType maps to.
		/// </summary>
		public override string TableName
		{
			get { return "ViewUserDefinedTemplate"; }
		}

		/// <summary>
		/// Must stay in step with the PrimaryKey set in WriteBasicSchema and with the key
		/// FindObject passes.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "UserDefinedTemplateUid" };

		/// <summary>
		/// Gets the names of the columns that constitute the primary key of
		/// the table that ObjectType maps to.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get {
				return pkcolumns;
			}
		}


		/// <summary>
		/// The order and spelling here must match the property names used in GetProperty,
		/// IsDBNullValue and WriteBasicSchema; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"UserDefinedTemplateUid","ExternalID","Name","Notes","UserDefinedControlGroupUid","UserDefinedControlGroupName","Layout","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};

		/// <summary>
		/// Gets the properties (excluding relation properties) of the class that map to columns.
		/// </summary>
		public override string[] Columns
		{
			get {
				return columns;
			}
		}

		private static readonly string[] attributes = new string[] {"UserDefinedTemplateUid","ExternalID","Name","Notes","UserDefinedControlGroupUid","UserDefinedControlGroupName","Layout","Inactive","UserDefined","LastModifiedByUid","LastModifiedDate"};

		/// <summary>
		/// Gets the properties (excluding relation properties) of the class.
		/// </summary>
		public override string[] Attributes
		{
			get {
				return attributes;
			}
		}

		private static readonly string[] relations = new string[] { };

		/// <summary>
		/// Gets the properties of the class that map to relations from one object to one or more related objects.
		/// </summary>
		public override string[] Relations
		{
			get {
				return relations;
			}
		}

		/// <summary>
		/// Provides an instance of IPkInitializer to populate primary key columns with initial values for a new record.
		/// </summary>
		/// <returns>An IPkInitializer used to provide primary key values, or null to use the default initializer.</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// A new Guid is generated for the key column of any newly created record.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Sets up the basic schema for the class that will be inherited by all subclasses
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(DataTable table)
		{
			// Columns without an AllowDBNull line keep the DataColumn default, which allows null
			// too; only Unique on the key column adds a constraint beyond the primary key.
			DataColumn column;
			column = table.Columns.Add( "UserDefinedTemplateUid", typeof( System.Guid ) );
			// Unique is set explicitly on the key column; the primary key assigned below would
			// require uniqueness as well.
			column.Unique = true;
			column = table.Columns.Add( "ExternalID", typeof( System.String ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "Name", typeof( System.String ) );
			column = table.Columns.Add( "Notes", typeof( System.String ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "UserDefinedControlGroupUid", typeof( System.Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "UserDefinedControlGroupName", typeof( System.String ) );
			column = table.Columns.Add( "Layout", typeof( System.String ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "Inactive", typeof( System.Boolean ) );
			column = table.Columns.Add( "UserDefined", typeof( System.Int16 ) );
			column = table.Columns.Add( "LastModifiedByUid", typeof( System.Guid ) );
			column.AllowDBNull = true;
			column = table.Columns.Add( "LastModifiedDate", typeof( System.DateTime ) );

			// The primary key must be set after the column is added, since it refers to the column
			// by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["UserDefinedTemplateUid"] };
		}

		/// <summary>
		/// Indicates whether the object has a property by the name specified.
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		/// <returns>True if the property exists, false otherwise.</returns>
		public override bool HasColumn( string propName )
		{
			// This is a linear, case-sensitive scan; "name" does not match "Name".
			foreach (string s in columns)
				if (s == propName) return true;
			return false;
		}

		/// <summary>
		/// Indicates whether the property specified is required.
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		/// <returns>True if the property is required, false otherwise.</returns>
		public override bool IsRequired( string propName )
		{
			switch(propName) {
				case "UserDefinedTemplateUid":
					return true;
				case "Name":
					return true;
				case "UserDefinedControlGroupName":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				// LastModifiedDate is reported as required here but is not checked by IsComplete
				// in ViewUserDefinedTemplateBase.
				case "LastModifiedDate":
					return true;
				default :
					return false;
			}
		}

		/// <summary>
		/// Indicates whether the property specified should be hidden from logging, auditing and ui bindings.
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		/// <returns>True if the property is hidden, false otherwise.</returns>
		public override bool IsHidden( string propName )
		{
			return false;
		}

		/// <summary>
		/// Indicates whether the property specified is a large property (BLOB, Image, Text, etc).
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		/// <returns>True if the property is a LargeProperty, false otherwise.</returns>
		public override bool IsLargeProperty( string propName )
		{
			return false;
		}

		private static readonly string[] largeProperties = new string[] { };

		/// <summary>
		/// Returns an array of strings that represent the names of large properties
		/// </summary>
		public override string[] LargeProperties
		{
			get {
				return largeProperties;
			}
		}

		/// <summary>
		/// Returns the materialized data type of the string representation specified
		///  <see cref="IDataTypeProvider.GetPropertyType"/> for more information.
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		public override int GetPropertyMaxSize( string propName )
		{
			// Sizes apply to the VARCHAR columns; -1 means no size is given, which covers the
			// TEXT, Guid, numeric and date columns.
			switch( propName )
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;
				case "UserDefinedControlGroupName":
					return 100;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Returns the materialized data scale of the string representation specified
		///  <see cref="IDataTypeProvider.GetPropertyType"/> for more information.
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		public override int GetPropertyScale( string propName )
		{
			switch( propName )
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns the materialized data precision of the string representation specified
		///  <see cref="IDataTypeProvider.GetPropertyType"/> for more information.
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		public override int GetPropertyPrecision( string propName )
		{
			switch( propName )
			{
				case "UserDefined":
					// Precision 3 fits the TINYINT range of 0 to 255, stored here in an Int16.
					return 3;

				default:
					return -1;
			}
		}

		/// <summary>
		/// <see cref="IDateTimeBehavior"/>
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch( propName )
			{
				case "LastModifiedDate":
					// Saved as UTC and read back as local; the LastModifiedDate getters also call
					// ToLocalTime on non-minimum values.
					return DateTimeBehavior.Utc;

				default:
					return DateTimeBehavior.Local;
			}
		}

		/// <summary>
		/// Returns the materialized data type of the string representation specified
		///  <see cref="IDataTypeProvider.GetPropertyTypeName"/> for more information.
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "UserDefinedTemplateUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefinedControlGroupUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefinedControlGroupName":
					return "VARCHAR";
				case "Layout":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";

				default:
					// Unlike GetPropertyType, an unknown name throws here instead of deferring to
					// the base class.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the materialized data type of the string representation specified
		///  <see cref="IDataTypeProvider.GetPropertyType"/> for more information.
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		public override Type GetPropertyType( string propName )
		{
			switch( propName )
			{
				case "UserDefinedTemplateUid":
					return typeof( System.Guid );
				case "ExternalID":
					return typeof( System.String );
				case "Name":
					return typeof( System.String );
				case "Notes":
					return typeof( System.String );
				case "UserDefinedControlGroupUid":
					return typeof( System.Guid );
				case "UserDefinedControlGroupName":
					return typeof( System.String );
				case "Layout":
					return typeof( System.String );
				case "Inactive":
					return typeof( System.Boolean );
				case "UserDefined":
					return typeof( System.Int16 );
				case "LastModifiedByUid":
					return typeof( System.Guid );
				case "LastModifiedDate":
					return typeof( System.DateTime );

				default:
					return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// Returns the RelationInfo for the specified property and entity
		/// This could be a table we inherit from and not this table so do not 
 		/// assume that look up table=based on this object type.
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		/// <returns>RelationInfo if available, null if none.</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			return null;
		}

		///<summary>
		///Returns a cached hashtable that contains the RelationInfo for each property in this object 
		///</summary>
		protected override IDictionary GetRelationInfos()
		{
			// This view has no relations, so the table is empty; capacity 0 matches that.
			IDictionary ret = new Hashtable( 0 );

			return ret;
		}

		/// <summary>
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		/// <returns>The name of the attribute associated with a column if available, null otherwise.</returns>
		public override string GetXmlPropertyRootName( string propName )
		{
			// No property of this view has an XML root name, so every call throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] uniqueindexes = new string[] { };

		/// <summary>
		/// Get a list of indexes that constitute a uniqueness constraint
		/// All non-null values for the set of columns returned must be distinct per row in the database
		/// </summary>
		public override string[] UniqueIndexes
		{
			get {
				return uniqueindexes;
			}
		}

		/// <summary>
		/// </summary>
		/// <param name="propName">The name of the property to evaluate.</param>
		/// <returns>The columns being indexed for the uniqueness constraint</returns>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		/// <summary>
		/// Gets the extended properties for the table the ObjectType maps to, if available.
		///  <see cref="INeoExtendTable"/> for more information.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Null marks the map as not polymorphic; ClassMapColumn is null to match.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Gets the hash of the class map if polymorphic, null otherwise.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Gets a value indicating whether the related table is a view.
		/// </summary>
		public override bool IsView
		{
			// Marks the source as a view; IsUDFView stays false because this one is read by a
			// plain view factory, not a user defined function.
			get { return true; }
		}

		/// <summary>
		/// Gets a value indicating whether the underlying datasource for this class is a user defined function view.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// Indicates whether this object defines or overrides the normal update command (Update_{TableName}).
		/// When true, the command name will be Update{TableName}_{objName} and the create method will be called.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether this object defines or overrides the normal insert command (Insert_{TableName}).
		/// When true, the command name will be Insert{TableName}_{objName} and the create method will be called.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Indicates whether this object defines or overrides the normal delete command (Delete_{TableName}).
		/// When true, the command name will be Delete{TableName}_{objName} and the create method will be called.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		///  Gets a string that indicates the column used to determine the actual class.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
	}
}
