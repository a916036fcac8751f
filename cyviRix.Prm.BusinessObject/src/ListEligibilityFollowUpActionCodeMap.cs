using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// An map class for an object that defines how the properties on ListEligibilityFollowupActionCode map to a database
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListEligibilityFollowUpActionCodeMap : EntityMap 
	{
		/// <summary>
		/// Tools call this method to generically instantiate an object list.
    	/// </summary>
    	/// <param name="list"></param>
    	/// <returns></returns>
    	public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
		// A null list gives an empty typed list rather than null.
		EntityObjectList<ListEligibilityFollowUpActionCode> entityList = new EntityObjectList<ListEligibilityFollowUpActionCode>();
		if( list != null )
			entityList.AddRange( list );
		return entityList;
		}

		/// <summary>
		/// Get the type of the ListEligibilityFollowUpActionCode object.
    	/// </summary>
    	public override Type ObjectType
    	{
    	get { return typeof( ListEligibilityFollowUpActionCode ); }
    	}

		/// <summary>
		/// Get the type of the objects list.
    	/// </summary>
    	public override Type ObjectTypeList
    	{
    	get { return typeof( EntityObjectList<ListEligibilityFollowUpActionCode> ); }
    	}

		/// <summary>
		/// Get the name of the table where these are saved.
    	/// </summary>
    	public override string TableName
		{
		 	get { return "ListEligibilityFollowUpActionCode"; }
		}

		/// <summary>
		/// Get the primary key column.
    	/// </summary>
    	public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// A single Guid column forms the key; GetPkInitializer fills it with a new Guid for each
		/// new object.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ListEligibilityFollowupActionCodeUid" };		/// <summary>
		/// Get all the columns
    	/// </summary>
    	public override string[] Columns
    	{
			 get { return columns; }
		}

		/// <summary>
		/// Columns and attributes list the same names in the same order, so each property name is
		/// also its column name.
		/// </summary>
		private static readonly string[] columns = new string[] { "ListEligibilityFollowupActionCodeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedByDate" };		/// <summary>
		/// Get all the attributes in prop names
    	/// </summary>
    	public override string[] Attributes
    	{
			 get { return attributes; }
		}

		/// <summary>
		/// Keep this array in step with columns whenever a column is added or renamed.
		/// </summary>
		private static readonly string[] attributes = new string[] { "ListEligibilityFollowupActionCodeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedByDate" };		/// <summary>
		/// Get all the relations in prop names
    	/// </summary>
    	public override string[] Relations
    	{
			 get { return relations; }
		}

		private static readonly string[] relations = new string[] { };		/// <summary>
		/// Get all the unique indexes of this object.
    	/// </summary>
    	public override string[] UniqueIndexes
    	{
			 get { return uniqueindexes; }
		}
		/// <summary>
		/// Gets a list of columns that make up the unique index provided
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			// No unique indexes are declared, so every index name, including null, yields null.
			switch( uniqueIndex )
				{
				default:
					return null;
				}
		}
		private static readonly string[] uniqueindexes = new string[] {  };		/// <summary>
		/// Get the large properties.
    	/// </summary>
    	public override string[] LargeProperties
    	{
			 get { return largeProperties; }
		}

		private static readonly string[] largeProperties = new string[] {  };		/// <summary>
		/// Get all the extended properties.
    	/// </summary>
    	public override StringDictionary ExtendedProperties
    	{
			 get { return extendedProperties; }
		}

		private static readonly StringDictionary extendedProperties = new StringDictionary();        /// <summary>
		/// The maps for subclasses to this map
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;		/// <summary>
		/// Get the subclasses for this class mapping
    	/// </summary>
    	public override IDictionary<object, Type> ClassMaps
    	{
    		// Null means no subclass maps, so only this one type is mapped to the table.
    		get { return classMaps; }
    	}

		/// <summary>
		/// Indicates if the object is a database view or regular object.
    	/// </summary>
    	public override bool IsView { get { return false; } }

		/// <summary>
		/// Determines whether the object is a user defined function.
    	/// </summary>
    	public override bool IsUDFView {  get { return false; } }

		/// <summary>
		/// Indicates if the object has a custom update sql command.
    	/// </summary>
    	public override bool CustomUpdateCommand {  get { return false; } }
		/// <summary>
		/// Indicates if the object has a custom insert sql command.
    	/// </summary>
    	public override bool CustomInsertCommand {  get { return false; } }
		/// <summary>
		/// Indicates if the object has a custom delete sql command.
    	/// </summary>
    	public override bool CustomDeleteCommand {  get { return false; } }

        /// <summary>
        /// Extra suffix to the database (sql azure federated database needs the federation expression here)
        /// </summary>
        public override string DatabaseSuffix { get { return "";  } }

        /// <summary>
		/// Indicates if the object should use a column and value to map the class to the db even if the code only maps one subobj
		/// </summary>
		public override string ClassMapColumn {  get { return null; } }

		/// <summary>
		/// Has logic to retrieve the correct relationship.
    	/// </summary>
    	/// <returns></returns>
    	protected override IDictionary GetRelationInfos()
		{
		// No relations exist, so the relation table is always empty.
		IDictionary hash = new Hashtable(0);
		return hash;
		}

		/// <summary>
		/// Returns a primary key initializer that creates a new Guid.
    	/// </summary>
    	/// <returns></returns>
    	public override IPkInitializer GetPkInitializer()
		{
		return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Add the columns of this object to the table.
    	/// </summary>
    	/// <param name="table"></param>
    	protected override void WriteBasicSchema( DataTable table )
		{
		DataColumn col;

		col = table.Columns.Add( "ListEligibilityFollowupActionCodeUid", typeof(System.Guid) );
		// Setting the primary key below also makes this column unique and non-null; Unique is set
		// here as well so the column carries the constraint on its own.
		col.Unique = true;

		col = table.Columns.Add( "ExternalID", typeof(string) );
		// Nullable columns here are exactly the ones IsRequired reports as not required:
		// ExternalID, Notes and LastModifiedByUid.
		col.AllowDBNull = true;

		col = table.Columns.Add( "Inactive", typeof(bool) );

		col = table.Columns.Add( "Name", typeof(string) );

		col = table.Columns.Add( "ANSICode", typeof(string) );

		col = table.Columns.Add( "Notes", typeof(string) );
		col.AllowDBNull = true;

		// TINYINT holds 0 to 255, which a short covers without overflow, while a byte-sized .NET
		// type is not used; GetPropertyType and GetPropertyPrecision must agree with this choice.
		col = table.Columns.Add( "UserDefined", typeof(short) );

		col = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
		col.AllowDBNull = true;

		col = table.Columns.Add( "LastModifiedByDate", typeof(System.DateTime) );

		// The primary key is set only after every column exists, and it looks the key column up by
		// name, so this name must stay identical to the one in pkcolumns and in the Columns.Add
		// call above.
		table.PrimaryKey = new DataColumn[] { table.Columns[ "ListEligibilityFollowupActionCodeUid" ] };

		}
		/// <summary>
		/// Has the given property.
    	/// </summary>
    	/// <param name="propName"></param>
    	/// <returns></returns>
    	public override bool HasColumn( string propName )
		{
     		// The comparison is ordinal and case-sensitive, so "name" is not found while "Name"
     		// is.
     		foreach( string col in columns )
     		{
     			if( col == propName )
     				return true;
     		}
     		return false;
     	}

     	/// <summary>
		/// Is this property required?
    	/// </summary>
    	/// <param name="propName"></param>
    	/// <returns></returns>
    	public override bool IsRequired( string propName )
     	{
		switch(propName)
			{
			case "ListEligibilityFollowupActionCodeUid":
				return true;
			case "Inactive":
				return true;
			case "Name":
				return true;
			case "ANSICode":
				return true;
			case "UserDefined":
				return true;
			case "LastModifiedByDate":
				return true;
			default:
				return false;
			}
      	}

		/// <summary>
		/// Should this property be hidden from the end user?
    	/// </summary>
    	/// <param name="propName"></param>
    	/// <returns></returns>
    	public override bool IsHidden( string propName )
		{
		// No property is hidden from the end user.
		return false;
		}

		/// <summary>
		/// Is this property a large property?
    	/// </summary>
    	/// <param name="propName"></param>
    	/// <returns></returns>
    	public override bool IsLargeProperty( string propName )
		{
		// No property is treated as large, matching the empty largeProperties array.
		return false;
		}

		/// <summary>
		/// Get the maximum size of this property.
    	/// </summary>
    	/// <param name="propName"></param>
    	/// <returns></returns>
    	public override int GetPropertyMaxSize( string propName )
		{
		switch(propName)
			{
			case "ExternalID":
				// These sizes are the VARCHAR lengths from GetPropertyTypeName; for example a Name
				// longer than 100 characters exceeds its column.
				return 25;
			case "Name":
				return 100;
			case "ANSICode":
				return 10;
			default:
				// -1 means no maximum size is declared, which covers non-string columns and the
				// TEXT column Notes.
				return -1;
			}
		}

		/// <summary>
		/// Get the maximum scale of this property.
    	/// </summary>
    	/// <param name="propName"></param>
    	/// <returns></returns>
    	public override int GetPropertyScale( string propName )
		{
		switch(propName)
			{
			default:
				// No scaled numeric columns exist, so every property reports -1.
				return -1;
			}
		}

		/// <summary>
		/// Get the maximum precision of this property.
    	/// </summary>
    	/// <param name="propName"></param>
    	/// <returns></returns>
    	public override int GetPropertyPrecision( string propName )
		{
		switch(propName)
			{
			case "UserDefined":
				// Three digits is enough for the TINYINT maximum of 255.
				return 3;
			default:
				return -1;
			}
		}

		/// <summary>
		/// Get the DateTime behavior of this property.
    	/// </summary>
    	/// <param name="propName"></param>
    	/// <returns></returns>
    	public override DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
		switch(propName)
			{
			case "LastModifiedByDate":
				// Only LastModifiedByDate is stored without time zone conversion; every other date
				// property would be treated as UTC by the default branch.
				return DateTimeBehavior.None;
			default:
				return DateTimeBehavior.Utc;
			}
		}

		/// <summary>
		/// Get the TSQL type of this property.
    	/// </summary>
    	/// <param name="propName"></param>
    	/// <returns></returns>
    	public override string GetPropertyTypeName( string propName )
     	{
		switch(propName)
			{
			case "ListEligibilityFollowupActionCodeUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Inactive":
				return "BIT";
			case "Name":
				return "VARCHAR";
			case "ANSICode":
				return "VARCHAR";
			case "Notes":
				return "TEXT";
			case "UserDefined":
				return "TINYINT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedByDate":
				return "DATETIME";
			default:
				// An unknown name throws here, whereas GetPropertyType hands unknown names to the
				// base class, so the two methods differ on unlisted properties.
				throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Get the type of this property.
    	/// </summary>
    	/// <param name="propName"></param>
    	/// <returns></returns>
    	public override Type GetPropertyType( string propName )
     	{
		switch(propName)
			{
			case "ListEligibilityFollowupActionCodeUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(string);
			case "Inactive":
				return typeof(bool);
			case "Name":
				return typeof(string);
			case "ANSICode":
				return typeof(string);
			case "Notes":
				return typeof(string);
			case "UserDefined":
				return typeof(short);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedByDate":
				return typeof(System.DateTime);
			default:
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Get the relation info for this property.  Will return null if the property is not a relation
    	/// </summary>
    	/// <param name="propName"></param>
    	/// <returns></returns>
    	public override RelationInfo GetPropertyRelationInfo( string propName )
     	{
		switch(propName)
			{
			}
		// With no relations declared, every property name returns null.
		return null;
		}

    	public override string GetXmlPropertyRootName(string propName)
     	{
		// No property of this object has an XML root name, so every call throws, whatever name is
		// passed.
		throw new ApplicationException("Unable to find property " + propName);
		}

	}
}
