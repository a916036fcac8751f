using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlTypes;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	
	/// <summary>
	/// Map for the read-only ViewClearinghouseInactive view. The columns, attributes, schema,
	/// type-name and type switches all list the same fourteen names, so a column added or renamed
	/// here has to change in every one of them.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewClearinghouseInactiveMap : Neo.Framework.EntityMap 
	{
		/// <summary> 
		/// Creates a new list of type EntityObjectList
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list )
		{
			// A null argument gives an empty list rather than a null, so callers can always
			// enumerate the result.
			EntityObjectList<ViewClearinghouseInactive> entList = new EntityObjectList<ViewClearinghouseInactive>();
			if (list != null) 
			{
                entList.AddRange(list);
            }
            return entList;
		}

		/// <summary>
		/// ElectronicPayerUid is the sole key, and WriteBasicSchema marks that same column unique
		/// and primary.
		/// </summary>
		private static readonly string[] pkcolumns = { "ElectronicPayerUid" };
		/// <summary> 
		/// The type of the underlying object
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ViewClearinghouseInactive);  } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewClearinghouseInactive>);  } }
		/// <summary> 
		/// Logical name of the table that data is stored in
		/// </summary>
		public override string TableName { get { return "ViewClearinghouseInactive"; } }
		/// <summary> 
		/// Logical name of the the primary key columns of the table
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// HasColumn searches this array with an exact, case-sensitive match, so "clearinact" and
		/// "clearinghousename" have to keep their lowercase spelling.
		/// </summary>
		private static readonly string[] columns = { "ElectronicPayerUid", "ClaimClearingHouseUid", "ClearingHousePayerID", "PayerOrgID", "ExternalID", "Inactive", "Name", "Notes", "RegistrationRequired", "UserDefined", "LastModifiedDate", "clearinact", "clearinghousename", "IsEligibility" };

   		/// <summary> 
		/// Logical name of the columns of the table that are available for access
		/// </summary>
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Nothing is hidden, so this matches columns entry for entry and IsHidden always returns
		/// false.
		/// </summary>
		private static readonly string[] attributes = { "ElectronicPayerUid", "ClaimClearingHouseUid", "ClearingHousePayerID", "PayerOrgID", "ExternalID", "Inactive", "Name", "Notes", "RegistrationRequired", "UserDefined", "LastModifiedDate", "clearinact", "clearinghousename", "IsEligibility" };

   		/// <summary> 
		/// Logical name of the columns of the table that are not hidden
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		private static readonly string[] relations = { };

   		/// <summary> 
		/// Logical name of the table of relations
		/// </summary>
		public override string[] Relations { get { return relations; } }

		private static readonly string[] uniqueindexes = { };
		private static readonly string[] largeProperties = { };

		/// <summary> 
		/// Used to specify large properties that should not be loaded by default in queries
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// No subclass maps exist, so this stays null and ClassMapColumn returns null along with
		/// it.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary> 
		/// A dictionary of subclasses names to their respective EntityMap types
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Determines if this object can be written to
		/// </summary>
		public override bool IsView { get { return true; } }

		/// <summary>
		/// Determines if this is a user defined view that contains extra fields on a specific table
		/// </summary>
		public override bool IsUDFView { get { return false; } }
			
		/// <summary>
		/// Allows for a custom-coded update command to override the default update command
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
			
		/// <summary>
		/// Allows for a custom-coded insert command to override the default insert command
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
			
		/// <summary>
		/// Allows for a custom-coded delete command to override the default delete command
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }			

		/// <summary>
		/// Appended to the table name when accessing the database
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }


		/// <summary> 
		/// Used for generating a hash on the client object. Column used in the "Order By" clause.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary> 
		/// Returns unique indexes
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary> 
		/// Returns the columns for the specified index
		/// </summary>
		/// <remarks>The value should be included in UniqueIndexes for this to work</remarks>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// There are no unique indexes, so no index name has columns to return.
			return null;
		}

		/// <summary>
		/// Unlike the print-queue map, this map sets extended properties, including an explicit
		/// IsUDFView entry that agrees with the IsUDFView override.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary 
		{
			{"IsUDFView","false"},
			{"javaName","ViewClearinghouseInactive"}
		};

		/// <summary>
		/// Returns string/value pairs defining any custom properites for the table
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary> 
		/// Lazily computes and returns the relation information
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			// The view has no relations, so an empty table is returned, and
			// GetPropertyRelationInfo returns null for every name.
			IDictionary ht = new Hashtable( 0 );

			return ht;
		}

		/// <summary> 
		/// Returns the primary key initializer for the defined columns of the underlying type
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// A new-GUID initializer is returned although IsView is true and no custom insert
			// command exists.
			return new NewGuidPkInitializer();
		}
            
		/// <summary> 
		/// Writes the schema for this maps underlying type to the specified DataTable  
		/// </summary>           
		protected override void WriteBasicSchema( System.Data.DataTable table )
		{
			DataColumn column;
			column = table.Columns.Add("ElectronicPayerUid", typeof(System.Guid));
			// Unique is set on the key before PrimaryKey is assigned at the end of the method, and
			// both refer to this same column.
			column.Unique = true;
			column = table.Columns.Add("ClaimClearingHouseUid", typeof(System.Guid));
			column = table.Columns.Add("ClearingHousePayerID", typeof(string));
			column = table.Columns.Add("PayerOrgID", typeof(string));
			column = table.Columns.Add("ExternalID", typeof(string));
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Notes", typeof(string));
			column = table.Columns.Add("RegistrationRequired", typeof(string));
			column = table.Columns.Add("UserDefined", typeof(string));
			// LastModifiedDate is stored as a string, and GetPropertyTypeName and GetPropertyType
			// also report it as VARCHAR and string, so any change of type has to touch all three.
			column = table.Columns.Add("LastModifiedDate", typeof(string));
			column = table.Columns.Add("clearinact", typeof(bool));
			column = table.Columns.Add("clearinghousename", typeof(string));
			column = table.Columns.Add("IsEligibility", typeof(bool));
			// Setting the primary key last means every column already exists when the key is
			// looked up by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["ElectronicPayerUid"] };
		}
			
		/// <summary>
		/// Returns true if the specified property exists for the defined type
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// This is a linear scan over fourteen names, and a null propName matches nothing and
			// returns false.
			foreach(string column in columns)
			{
				if ( column == propName )
					return true;
			}
			return false;
		}

		/// <summary>
		/// Determines if the specified property is required for the defined columns type
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				// Every listed column is reported as required, even though WriteBasicSchema never
				// changes AllowDBNull for any of them.
				case "ElectronicPayerUid":
					return true;
				case "ClaimClearingHouseUid":
					return true;
				case "ClearingHousePayerID":
					return true;
				case "PayerOrgID":
					return true;
				case "ExternalID":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "Notes":
					return true;
				case "RegistrationRequired":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				case "clearinact":
					return true;
				case "clearinghousename":
					return true;
				case "IsEligibility":
					return true;
			}
			// A name that is not a column is reported as not required rather than rejected.
			return false;
		}

		/// <summary>
		/// Determines if the specified property is hidden for the defined type
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Determines if the specified property is large for the defined type
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Returns the maximum size of the specifed property
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				// Every VARCHAR column reports the same maximum of 20, including Notes and Name.
				case "ClearingHousePayerID":
					return 20;
				case "PayerOrgID":
					return 20;
				case "ExternalID":
					return 20;
				case "Name":
					return 20;
				case "Notes":
					return 20;
				case "RegistrationRequired":
					return 20;
				case "UserDefined":
					return 20;
				case "LastModifiedDate":
					return 20;
				case "clearinghousename":
					return 20;
			}
			// Non-string columns and unknown names both return -1.
			return -1;
		}

		/// <summary>
		/// Returns the scale of the specifed property
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Returns the precision of the specifed property
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
			}
			return -1;
		}

		/// <summary>
		/// Returns the DateTime behavior of the specifed property
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the database type name of the specifed property
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ElectronicPayerUid":
					return "UNIQUEIDENTIFIER";
				case "ClaimClearingHouseUid":
					return "UNIQUEIDENTIFIER";
				case "ClearingHousePayerID":
					return "VARCHAR";
				case "PayerOrgID":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "VARCHAR";
				case "RegistrationRequired":
					return "VARCHAR";
				case "UserDefined":
					return "VARCHAR";
				case "LastModifiedDate":
					return "VARCHAR";
				case "clearinact":
					return "BIT";
				case "clearinghousename":
					return "VARCHAR";
				case "IsEligibility":
					return "BIT";
				default: 
					// An unknown name throws here, while GetPropertyType defers to the base class
					// instead.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the type of the specified property
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ElectronicPayerUid":
					return typeof(Guid);
				case "ClaimClearingHouseUid":
					return typeof(Guid);
				case "ClearingHousePayerID":
					return typeof(string);
				case "PayerOrgID":
					return typeof(string);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "RegistrationRequired":
					return typeof(string);
				case "UserDefined":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(string);
				case "clearinact":
					return typeof(bool);
				case "clearinghousename":
					return typeof(string);
				case "IsEligibility":
					return typeof(bool);
				default: 
					// An unknown name falls through to the base map's lookup rather than throwing.
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the relation information for the specified property
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
			}
			return null;
		}

		/// <summary>
		/// Returns the name of the xml element that corresponds to the root of the defined object type
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{

			// This always throws, because the view has no XML root properties for any name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		
	}
}
