using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Serves as the EntityMap class for the View named 'ViewProviderHMRules'.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewProviderHMRulesMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A rule row is identified by rule and provider together, so the same rule may appear once
		/// for each provider.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "HMRuleUid", "ProviderUid" };
		/// <summary>
		/// The Columns and Attributes arrays must match in names and order, and must match each
		/// switch below.
		/// </summary>
		private static readonly string[] columns = new string[] { "HMRuleUid", "Name", "Inactive", "ProviderUid" };
		private static readonly string[] attributes = new string[] { "HMRuleUid", "Name", "Inactive", "ProviderUid" };
		private static readonly string[] relations = new string[] { };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// <p>Creates an entity list from an enumerable set of entities.</p> 
		/// </summary>
		/// <example>
		/// <code>
		/// IEntityObjectList entityList = Maps.GetSingleTableMap("ViewProviderHMRules").CreateEntityList(entityCollection);
		/// </code>
		/// </example>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input gives an empty list.
			Neo.Framework.EntityObjectList<ViewProviderHMRules> entityList = new Neo.Framework.EntityObjectList<ViewProviderHMRules>();
			if (list != null) { entityList.AddRange(list); }
			return entityList;
		}

		/// <summary>
		/// The entity type name (e.g. [EntityObject]&lt;[Entity]&gt;) associated with this map.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ViewProviderHMRules); } }

		/// <summary>
		/// Returns the collection type name (e.g. [EntityObjectList]&lt;[Entity]&gt;) associated with this map.
		/// </summary>
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ViewProviderHMRules>); } }

		/// <summary>
		/// The table or view name that this entity object maps to in the database.
		/// </summary>
		public override string TableName { get { return "ViewProviderHMRules"; } }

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

		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// A null class map column means every row maps to ViewProviderHMRules.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// There are no unique indexes, so this returns null for any name.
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
			// Returns a new empty table on each call because the view exposes no relations.
			IDictionary entries = new Hashtable(0);
			return entries; 
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer(); 
		}
		
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = table.Columns.Add("HMRuleUid", System.Type.GetType("System.Guid"));
			col = table.Columns.Add("Name", System.Type.GetType("System.String")); 
			col = table.Columns.Add("Inactive", System.Type.GetType("System.Boolean")); 
			col = table.Columns.Add("ProviderUid", System.Type.GetType("System.Guid"));
			// The key order here must match pkcolumns and the argument order of the factory's
			// FindObject.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "HMRuleUid" ], table.Columns[ "ProviderUid" ] }; 
		}

		/// <summary>
		/// Indicates whether a particular property is maintained by this object instance.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			// Case-sensitive exact match against the column names.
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
			// Every column in this view is required.
			switch ( propName )
			{
				case "HMRuleUid": return true;
				case "Name": return true;
				case "Inactive": return true;
				case "ProviderUid": return true;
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
			switch ( propName )
			{
				// Only Name has a length limit (100); every other column returns -1.
				case "Name": return 100; 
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
				case "HMRuleUid": return "UNIQUEIDENTIFIER"; 
				case "Name": return "VARCHAR"; 
				case "Inactive": return "BIT"; 
				case "ProviderUid": return "UNIQUEIDENTIFIER"; 
				// Unknown names throw here, while GetPropertyType falls back to the base class.
				default: throw new System.ApplicationException( "Unable to find property "+ propName );
			}
		}

		public override System.Type GetPropertyType( string propName )
		{
			switch ( propName )
			{
				case "HMRuleUid": return typeof( System.Guid );  
				case "Name": return typeof( System.String );  
				case "Inactive": return typeof( System.Boolean );  
				case "ProviderUid": return typeof( System.Guid );  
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
