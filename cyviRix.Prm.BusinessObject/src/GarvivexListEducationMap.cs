namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	
	/// <summary>
	/// Represents the map of an EntityObject for GarvivexListEducation.  Use this object to query metadata about entity objects
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexListEducationMap : EntityMap
	{
		/// <summary>
		/// The primary key is the single Guid column EducationUid; WriteBasicSchema and the key
		/// initializer rely on this.
		/// </summary>
		private static readonly string[] pkcolumns = {"EducationUid"};
		/// <summary>
		/// Columns and attributes hold the same eight names in the same order; HasColumn searches
		/// this array, so a name missing here is reported as absent.
		/// </summary>
		private static readonly string[] columns = {"EducationUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] attributes = {"EducationUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
		private static readonly string[] relations = { };
		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		 /// <summary>
		 /// Null because this table has no single-table class hierarchy; ClassMapColumn returns
		 /// null to match.
		 /// </summary>
		 private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty list rather than null, so callers can always enumerate the
		/// result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<GarvivexListEducation> l = new EntityObjectList<GarvivexListEducation>();
			if (list != null)
				((EntityObjectCollection<GarvivexListEducation>)l).AddRange(list);
			return l;
		}

		/// <summary>
		/// Gets the generated object
		/// </summary>
		public  override Type ObjectType
		{
			get
			{
				return typeof(GarvivexListEducation);
			}
		}
		
		/// <summary>
		///  This type of object to expect to find in the Object Cache for a List
		/// </summary>
		public override Type  ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<GarvivexListEducation>);
			}
		}
		
		/// <summary>
		///  Name of the table associated with this object, not necessarily the primary/primary table
		/// </summary>
		public  override string TableName
		{
			get
			{
				return "GarvivexListEducation";
			}
		}
		
		/// <summary>
		/// List of columns that make up the primary key for this object
		/// </summary>
		public  override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		
		/// <summary>
		/// List of columns that make up this object
		/// </summary>
		public  override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		
		/// <summary>
		/// List of attributes that make up this object
		/// </summary>
		public  override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		
		/// <summary>
		/// List of relations that make up this object
		/// </summary>
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		/// <summary>
		/// List of large properties of this object
		/// </summary>
		public  override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// For class-hierarchies that use a single table, this field will hold a mapping in the table row between the value and the type.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Whether or not this object maps to a view
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Whether or not this object maps to a UDF view
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// True if this object has a custom update command associated with it.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// True if this object has a custom insert command associated with it.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// True if this object has a custom delete command associated with it.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// DatabaseSuffix of this object.
		/// Used to build the final object database name (ObjectSourceName) that will be used to query the database.
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// For class-hierarchies that use a single table, this field will hold the name of the field which determines the class type.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Gets a list of unique indexes. This does not include the primary key.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Returns a list of columns for a unique index.
		/// </summary>
		/// <param name="uniqueIndex">name of the unique index</param>
		/// <returns>array of column names</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			 return null; 
		}

		/// <summary>
		/// Extended properties for this object.
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Inheritable method for generated classes to extend this IDictionary of RelationInfo's.  Most people should not need to override this method.
		/// </summary>
		/// <returns><c>IDictionary</c> of RelationInfo objects</returns>
		protected override IDictionary GetRelationInfos()
		{
			  Hashtable infos = new Hashtable( 0 );
			  return infos;
		}

		/// <summary>
		/// Gets the PkInitializer of this type.
		/// </summary>
		/// <returns>a pk initializer for this type</returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid key, so CreateObject callers do not need to generate one
			// themselves.
			return new NewGuidPkInitializer();
		}


		/// <summary>
		/// Generated type-safe object method for the table this EntityObject maps to
		/// </summary>
		/// <param name="table">the table on which to add columns needed for this type</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn myColumn;

			myColumn = table.Columns.Add("EducationUid", typeof( Guid ));
			// Unique plus the PrimaryKey set at the end means a duplicate EducationUid in the
			// DataTable throws a ConstraintException.
			myColumn.Unique = true;

			myColumn = table.Columns.Add("ExternalID", typeof( String ));
			// Only ExternalID, Notes and LastModifiedByUid allow DBNull here, which matches the
			// columns IsRequired leaves out.
			myColumn.AllowDBNull = true;

			myColumn = table.Columns.Add("Inactive", typeof( Boolean ));

			myColumn = table.Columns.Add("Name", typeof( String ));

			myColumn = table.Columns.Add("Notes", typeof( String ));
			myColumn.AllowDBNull = true;

			myColumn = table.Columns.Add("UserDefined", typeof( Int16 ));

			myColumn = table.Columns.Add("LastModifiedByUid", typeof( Guid ));
			myColumn.AllowDBNull = true;

			myColumn = table.Columns.Add("LastModifiedDate", typeof( DateTime ));

			// The key is set after all columns are added because it refers to EducationUid by
			// name.
			table.PrimaryKey = new DataColumn[] { table.Columns["EducationUid"] };
		}

		/// <summary>
		/// Returns true if a property exists for this entity.
		/// </summary>
		/// <param name="propName">name of a property</param>
		/// <returns>true if the property name represents a column in the table associated with this type. For views, ones that are read only are considered columns as well for this method.</returns>
		public override bool HasColumn(string propName)
		{
			// The comparison is ordinal and case-sensitive, so "name" does not match "Name".
			foreach(string column in columns) 
				if (column == propName) 
					return true; 
			return false;
		}

		/// <summary>
		/// Returns true if a property is required for this entity object
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>true if the database column disallows nulls</returns>
		public override bool IsRequired(string propName)
		{
			// These five columns are the ones WriteBasicSchema leaves non-nullable; keep both
			// lists in step.
			switch (propName)
			{
				case "EducationUid":
					return true;			
				case "Inactive":
					return true;			
				case "Name":
					return true;			
				case "UserDefined":
					return true;			
				case "LastModifiedDate":
					return true;			
				default:
					return false;			
			}
		}

		/// <summary>
		/// Returns if a property is hidden from the user
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>whether or not to show this property to the user.</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns if a property is a large property 
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>true if the property is a large property</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the max size of a string property
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>max size of the property</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Limits are counted in characters: ExternalID takes 25 and Name takes 50. Other
			// properties return -1, meaning no limit is set here.
			switch (propName)
			{
				case "ExternalID":
					return 25;			
				case "Name":
					return 50;			
				default:
					return -1;			
			}
		}

		/// <summary>
		/// Returns the scale of a decimal database property
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>the scale of the property</returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the precision of a decimal database property
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>the precision of the property</returns>
		public override int GetPropertyPrecision(string propName)
		{
			// UserDefined is reported with precision 3 and type TINYINT, even though its .NET type
			// is Int16.
			if (propName == "UserDefined")
				return 3;			
			return -1;
		}

		/// <summary>
		/// The DateTimeBehavior of a member.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>the DateTimeBehavior of the member</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Marks LastModifiedDate to be stamped automatically on modification; every other
			// column returns None.
			if (propName == "LastModifiedDate")
				return DateTimeBehavior.None;			
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the Type of the property
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>the system type of the property</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "EducationUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unknown names throw here, whereas GetPropertyType falls back to the base
					// class for them.
					throw new ApplicationException( "Unable to find property " + propName );			
			
			}
		}

		/// <summary>
		/// Returns the Type of the property
		/// </summary>
		/// <param name="propName">name of the property</param>
		/// <returns>the system type of the property</returns>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{				
				case "EducationUid":
					return typeof( Guid );
				case "ExternalID":
					return typeof( String );
				case "Inactive":
					return typeof( Boolean );
				case "Name":
					return typeof( String );
				case "Notes":
					return typeof( String );
				case "UserDefined":
					return typeof( Int16 );
				case "LastModifiedByUid":
					return typeof( Guid );
				case "LastModifiedDate":
					return typeof( DateTime );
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
			switch (propName)
			{				
				default:
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}


	}//end of class
}
