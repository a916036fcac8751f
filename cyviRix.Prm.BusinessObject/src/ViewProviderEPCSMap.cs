using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Serves as the EntityMap class for the View named 'ViewProviderEPCS'.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewProviderEPCSMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// ProviderUid is the single key, and it must stay in step with the primary key set in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "ProviderUid" };
		/// <summary>
		/// Columns and attributes list the same names in the same order; renaming a view column
		/// means editing both arrays and every switch below.
		/// </summary>
		private static readonly string[] columns = new string[] { "ProviderUid", "AuthenticationUserName", "DEA", "FullName", "Inactive", "LastName", "FirstName", "ExternalID" };
		private static readonly string[] attributes = new string[] { "ProviderUid", "AuthenticationUserName", "DEA", "FullName", "Inactive", "LastName", "FirstName", "ExternalID" };
		/// <summary>
		/// The view exposes no relations, which is why GetRelationInfos returns an empty table.
		/// </summary>
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// A null class map, together with the null ClassMapColumn, means every row maps to the
		/// single ViewProviderEPCS type.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// <p>Creates an entity list from an enumerable set of entities.</p> 
		/// </summary>
		/// <example>
		/// <code>
		/// IEntityObjectList entityList = Maps.GetSingleTableMap("ViewProviderEPCS").CreateEntityList(entityCollection);
		/// </code>
		/// </example>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input gives an empty list rather than null.
			Neo.Framework.EntityObjectList<ViewProviderEPCS> entityList = new Neo.Framework.EntityObjectList<ViewProviderEPCS>();
			if (list != null) { entityList.AddRange(list); }
			return entityList;
		}

		/// <summary>
		/// The entity type name (e.g. [EntityObject]&lt;[Entity]&gt;) associated with this map.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ViewProviderEPCS); } }

		/// <summary>
		/// Returns the collection type name (e.g. [EntityObjectList]&lt;[Entity]&gt;) associated with this map.
		/// </summary>
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ViewProviderEPCS>); } }

		/// <summary>
		/// The table or view name that this entity object maps to in the database.
		/// </summary>
		public override string TableName { get { return "ViewProviderEPCS"; } }

		/// <summary>
		/// Returns the primary key columns. Treat any primary keys you get from this member as read only!
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Returns the columns for this Entity. Treat any columns you get from this member as read only!
		/// </summary>
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Returns the columns for this Entity.  Treat any attributes you get from this member as read only!
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// The relations directly exposed by this class.
		/// </summary>
		public override string[] Relations
		{
			get 
			{
				return relations; 
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}
		
		public override IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps; 
			}
		}

		/// <summary>
		/// Indicates whether this object is a View defined in the database or not.
		/// </summary>
		public override bool IsView { get { return true; } }

		/// <summary>
		/// Used for compatibility with EntityTypes.
		/// </summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Indicates whether there is a custom update defined for this entity or not.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// Indicates whether there is a custom insert defined for this entity or not.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// Indicates whether there is a custom delete defined for this entity or not.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// An empty suffix means the view name is used as it is.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// There are no unique indexes, so this returns null for any index name.
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Returns the relation infos. Treat any returned values as read only!
		/// </summary>
		protected override IDictionary  GetRelationInfos()
		{
			// Returns a new empty table on each call, so no caller can change shared state through
			// it.
			IDictionary entries = new Hashtable(0);
			return entries; 
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Supplies new Guid keys, although this view is read through the factory and not
			// inserted into here.
			return new Neo.Framework.NewGuidPkInitializer(); 
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			// ProviderUid is marked unique because it alone identifies a provider row.
			DataColumn col = table.Columns.Add("ProviderUid", System.Type.GetType("System.Guid"));
			col.Unique = true;
			col = table.Columns.Add("AuthenticationUserName", System.Type.GetType("System.String")); 
			col = table.Columns.Add("DEA", System.Type.GetType("System.String")); 
			col = table.Columns.Add("FullName", System.Type.GetType("System.String")); 
			// FullName may be null, and IsRequired reports it as optional to match.
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", System.Type.GetType("System.Boolean")); 
			col = table.Columns.Add("LastName", System.Type.GetType("System.String")); 
			col = table.Columns.Add("FirstName", System.Type.GetType("System.String")); 
			col = table.Columns.Add("ExternalID", System.Type.GetType("System.String")); 
			// ExternalID may also be null, and IsRequired reports it as optional as well.
			col.AllowDBNull = true;
			// The DataTable key must match pkcolumns, or row lookups by key will fail.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "ProviderUid" ] }; 
		}

		/// <summary>
		/// Indicates whether a particular property is maintained by this object instance.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			// Uses a case-sensitive linear scan, so "dea" does not match "DEA".
			foreach ( string p in this.Columns )
			{
				if ( p == propName ) { return true; }
			}
			return false;
		}

		/// <summary>
		/// Indicates whether this column is nullable or not.
		/// </summary>
		public override bool IsRequired( string propName ) 
		{
			// This must agree with the nullable columns in WriteBasicSchema: FullName and
			// ExternalID fall to the default and are optional.
			switch ( propName )
			{
				case "ProviderUid": return true;
				case "AuthenticationUserName": return true;
				case "DEA": return true;
				case "Inactive": return true;
				case "LastName": return true;
				case "FirstName": return true;
				default: return false;
			}
		}

		public override bool IsHidden( string propName ) 
		{
			switch ( propName )
			{				
				default: return false;
			}
		}

		public override bool IsLargeProperty( string propName )
		{
			switch ( propName )
			{				
				default: return false;
			}
		}

		/// <summary>
		/// Returns the max length of a type if it's a nvarchar.
		/// </summary>
		public override int GetPropertyMaxSize( string propName ) 
		{
			// Limits apply only to string columns; -1 means no limit, as for the Guid and bit
			// columns. Note that FullName is 225, not 255.
			switch ( propName )
			{
				case "AuthenticationUserName": return 255; 
				case "DEA": return 255; 
				case "FullName": return 225; 
				case "LastName": return 255; 
				case "FirstName": return 255; 
				case "ExternalID": return 25; 
				default: return -1;
			}
		}

		public override int GetPropertyScale( string propName ) 
		{
			switch ( propName )
			{
				default: return -1;
			}
		}

		public override int GetPropertyPrecision( string propName ) 
		{
			switch ( propName )
			{
				default: return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName ) 
		{ 
			switch ( propName )
			{
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName( string propName )
		{
			switch ( propName )
			{
				case "ProviderUid": return "UNIQUEIDENTIFIER"; 
				case "AuthenticationUserName": return "VARCHAR"; 
				case "DEA": return "VARCHAR"; 
				case "FullName": return "VARCHAR"; 
				case "Inactive": return "BIT"; 
				case "LastName": return "VARCHAR"; 
				case "FirstName": return "VARCHAR"; 
				case "ExternalID": return "VARCHAR"; 
				// Unknown names throw here, unlike GetPropertyType, which falls back to the base
				// class.
				default: throw new System.ApplicationException( "Unable to find property "+ propName );
			}
		}

		public override System.Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
				case "ProviderUid": return typeof( System.Guid );  
				case "AuthenticationUserName": return typeof( System.String );  
				case "DEA": return typeof( System.String );  
				case "FullName": return typeof( System.String );  
				case "Inactive": return typeof( System.Boolean );  
				case "LastName": return typeof( System.String );  
				case "FirstName": return typeof( System.String );  
				case "ExternalID": return typeof( System.String );  
				// Any name not listed is passed to the base map instead of throwing.
				default: return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// Returns the Relation Info for a given property i.e. if it was mapped with a specific RelationInfo.
		/// GetPropertyRelationInfo is essential to supporting delayed loading of relations and overriding of relation rules at runtime.
		/// Treat any returned values as read only!
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch ( propName )
			{
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName( string propName ) 
		{
			switch ( propName )
			{ 
				// No property has an XML root name, so this throws for every name.
				default: throw new System.ApplicationException( "Unable to find property "+ propName );
			}
		}

		
	}

}
