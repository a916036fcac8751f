using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

// Name: ViewPatientProvidersMap
// Description: Neo Map class for ViewPatientProviders. Manages the connection between the BO and DB.

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Neo map for the read-only ViewPatientProviders view, keyed by all four of its columns, so
	/// each provider row of a patient is held in a context.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPatientProvidersMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// Always returns a typed list, even for null input, so callers never have to check for
			// a missing list.
			EntityObjectList<ViewPatientProviders> l = new EntityObjectList<ViewPatientProviders>();
			if(list != null)
				l.AddRange(list);
			return l;
		}
		
		#region Map

		// ObjectType
		public override System.Type ObjectType
		{
			get{ return typeof(cyviRix.Prm.BusinessObject.ViewPatientProviders); }
		}
		
		// ObjectTypeList
		public override System.Type ObjectTypeList
		{
			get{ return typeof(Neo.Framework.EntityObjectList<cyviRix.Prm.BusinessObject.ViewPatientProviders>); }
		}

		// Db Table Name
		public override string TableName
		{
			get{ return "ViewPatientProviders"; }
		}

		// Primary Keys
		private static readonly string[] pkcolumns = new string[]{"PatientUid","LastName","FristName","Role"};
		/// <summary>
		/// The key columns must match the primary key set in WriteBasicSchema, or DataTable merges
		/// will reject rows.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get{ return ViewPatientProvidersMap.pkcolumns; }
		}
		// Db Table Columns
		private static readonly string[] columns = new string[]{"PatientUid","LastName","FristName","Role"};
		/// <summary>
		/// Column and attribute names must stay in the same order and spelling as the view,
		/// including "FristName", since rows are read by name.
		/// </summary>
		public override string[] Columns
		{
			get{ return ViewPatientProvidersMap.columns; }
		}
		// Object Properties
		private static readonly string[] attributes = new string[]{"PatientUid","LastName","FristName","Role"};
		public override string[] Attributes
		{
			get{ return ViewPatientProvidersMap.attributes; }
		}
		// Object Relations
		private static readonly string[] relations = new string[]{};
		public override string[] Relations
		{
			get{ return ViewPatientProvidersMap.relations; }
		}
		// Large Properties
		private static readonly string[] largeProperties = new string[]{};
		public override string[] LargeProperties
		{
			get{ return ViewPatientProvidersMap.largeProperties; }
		}
		// Class Maps
		// Object with discriminator = classMapDiscriminator must have type = classMapType
		private static readonly IDictionary<object,System.Type> classMaps =  null;
		/// <summary>
		/// A null map means no discriminator column, so every row loads as ViewPatientProviders.
		/// </summary>
		public override IDictionary<object,System.Type> ClassMaps
		{
			get{ return ViewPatientProvidersMap.classMaps; }
		}

		// Is a view on the database
		public override bool IsView
		{
			// Marked as a view, and none of the custom insert, update or delete commands are set.
			get{ return true; }
		}
		
		// Is a user defined function
		public override bool IsUDFView
		{
			get{ return false; }
		}
		
		// Custom update command
		public override bool CustomUpdateCommand
		{
			get{ return false; }
		}
		
		// Custom insert command
		public override bool CustomInsertCommand
		{
			get{ return false; }
		}
		
		// Custom delete command
		public override bool CustomDeleteCommand
		{
			get{ return false; }
		}
		
		// Optional Name Suffix
		public override string DatabaseSuffix
		{
			get{ return ""; }
		}
		
		// Class map column used by this class
		public override string ClassMapColumn
		{
			get{ return null; }
		}
		
		// Unique indexes
		private static readonly string[] uniqueindexes = new string[]{};
		public override string[] UniqueIndexes
		{
			get{ return ViewPatientProvidersMap.uniqueindexes; }
		}
		
		/// <summary>
		/// There are no unique indexes, so no index name has columns to return.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}		

		// Extended properties for NeoOnRails
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return ViewPatientProvidersMap.extendedProperties; }
		}
		#endregion Map

		// Relation Information
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfo = new Hashtable(0);
			return relationInfo;
		}

		//Pk Initializer
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Supplies a fresh Guid key for any object created through this map.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		// Schema Write
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Schema
			// column: PatientUid
			DataColumn column = table.Columns.Add("PatientUid", typeof(System.Guid));

			// column: LastName
			column = table.Columns.Add("LastName", typeof(System.String));

			// column: FristName
			column = table.Columns.Add("FristName", typeof(System.String));
			// FristName and Role may be null, matching IsRequired; LastName, a key column, refuses
			// nulls once the key is set.
			column.AllowDBNull = true;

			// column: Role
			column = table.Columns.Add("Role", typeof(System.String));
			column.AllowDBNull = true;
			
			// Set Primary Key			
			table.PrimaryKey = new DataColumn[]{table.Columns["PatientUid"],table.Columns["LastName"],table.Columns["FristName"],table.Columns["Role"]};
			// The key makes its columns refuse nulls, so FristName and Role take them again here.
			table.Columns["FristName"].AllowDBNull = true;
			table.Columns["Role"].AllowDBNull = true;
		}

		/// <summary>
		/// Returns true if the map has the property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// Exact, case-sensitive match against the column names; "fristname" returns false.
			foreach(string c in columns)
			{
				if (c == propName)
					return true;
			}

			return false;
		}
		
		/// <summary>
		/// Is the attribute allowed to be null
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			// Only the key and LastName are required; any unknown name reports not required.
			switch(propName)
			{
				case "PatientUid":
					return true;
				case "LastName":
					return true;
				default:
					return false;
			}				
		}
		
		/// <summary>
		/// If a property is attribute and is hidden
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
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
		/// Returns the MaxSize for the property, returns -1 for no constraint
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Strings are limited to 50 characters; -1 means no limit, which covers the Guid key.
			switch(propName)
			{
				case "LastName":
					return 50;
				case "FristName":
					return 50;
				case "Role":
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
				default:
					return -1;
			}
		}
		
			
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Returns the Type of the database field corresponding to the propname
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PatientUid":
					return "UNIQUEIDENTIFIER"; 
				case "LastName":
					return "VARCHAR"; 
				case "FristName":
					return "VARCHAR"; 
				case "Role":
					return "VARCHAR"; 
				default:
					// Unknown names throw here, unlike GetPropertyType, which falls back to the
					// base class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}				
		}
		
		/// <summary>
		/// Returns the CLR Type of the attribute corresponding to the propname
		/// This is mostly done because some enums or constrained strings are represented
		/// by multiple types in order to make it easy to use the actual typed object.
		/// You can override this method to return alternative types.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PatientUid":
					return typeof(System.Guid);
				case "LastName":
					return typeof(System.String);
				case "FristName":
					return typeof(System.String);
				case "Role":
					return typeof(System.String);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns the corresponding relation information for a relation
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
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
			switch(propName)	
			{
				default:
				// No property has an XML root name, so every call throws.
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

	}
}
