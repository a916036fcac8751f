/*
 * Maps the DynamicLaunchParameter entity onto a view that has a Guid key column Id and a string
 * column Value, and gives typed access to its rows. DynamicLaunchParameterFactory wraps the
 * untyped lookups of its ObjectFactoryView base (key lookup, qualifier queries, stored procedure
 * calls and full loads) and casts each result to DynamicLaunchParameter or its list type.
 * DynamicLaunchParameterMap describes the schema that the framework reads: the table name, the key
 * and column arrays, SQL type names, CLR types and size limits. It also builds the in-memory
 * DataTable columns in WriteBasicSchema. The map's static arrays are shared by every map instance.
 */
#region Using Directives

using System;
using System.Collections; 
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util; 

#endregion

namespace cyviRix.Prm.BusinessObject {
	///<summary>
	/// Factory for DynamicLaunchParameter."
	///</summary>
	#region Entity Factory DynamicLaunchParameter
	
	[ExcludeFromCodeCoverage]
	public class DynamicLaunchParameterFactory : ObjectFactoryView<DynamicLaunchParameter> {
		
		#region Constructors and Factories
		
		
		///<summary>
		/// Constructor
		///</summary>
		public DynamicLaunchParameterFactory(ObjectContext context) : base(context) {}

		
		#endregion Constructors and Factories

		#region Create Methods



		#endregion Create Methods

		#region Replace Methods
		/// <summary>
		/// Finds and replaces the DynamicLaunchParameter for a given primary key
		/// 
		/// </summary>
		public DynamicLaunchParameter ReplaceObject(Guid arg0) {
			// Passes the key to the base ReloadObject and returns its result unchanged. Unlike
			// FindObject there is no cast, so the base call must already yield the typed object.
			return ReloadObject(arg0);
		}
		

		#endregion Replace Methods

		#region Find Methods
		
		/// <summary>
		/// Finds a DynamicLaunchParameter for a given primary key
		/// 
		/// </summary>
		public new DynamicLaunchParameter FindObject(Guid arg0) {
			// The as cast yields null instead of throwing when the base lookup finds nothing or
			// returns another type, so callers must check for null.
			return base.FindObject(arg0) as DynamicLaunchParameter;
		}
		
		public new IEntityObjectList<DynamicLaunchParameter> Find(Qualifier q) {
			return base.Find(q);
		}
		
		public new IEntityObjectList<DynamicLaunchParameter> Find(string qualifierFormat, params object[] parameters){
			// Builds a Qualifier from the format string and its arguments, then runs the same
			// query path as Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<DynamicLaunchParameter> FetchEntityList(string sSPName, params object[] args){
			// Runs the named stored procedure with the given arguments. The explicit cast throws
			// InvalidCastException if the base returns a list that is not typed for
			// DynamicLaunchParameter.
			return (IEntityObjectList<DynamicLaunchParameter>)base.FindStoredProcedure(sSPName, args);
		}
		
		public new IEntityObjectList<DynamicLaunchParameter> FindAllObjects() {
			// Loads every row of the view, and the cast narrows the untyped base list as in
			// FetchEntityList.
			return (IEntityObjectList<DynamicLaunchParameter>)base.FindAllObjects();
		}

		public new IEntityObjectList<DynamicLaunchParameter> ReplaceEntityList(string sSPName, params object[] args) {
			// Calls ReplaceEntityList on the factory's ObjectContext instead of a base factory
			// method, and casts the result as FetchEntityList does.
			return (IEntityObjectList<DynamicLaunchParameter>) base.Context.ReplaceEntityList(sSPName, args);
		}
		

		#endregion Find Methods

		#region FindWithLimit Methods

		
		#endregion FindWithLimit Methods

		#region Cross Context Methods 
		#endregion Cross Context Methods

		#region Data Links Methods 
		#endregion Data Links Methods
	}
	#endregion

	///<summary>
	/// EntityMap for DynamicLaunchParameter.
	///</summary>
	#region Entity Map 
	
	[ExcludeFromCodeCoverage]
	public class DynamicLaunchParameterMap : EntityMap {
	
		#region LinkTableMaps
		#endregion LinkTableMaps

		/// <summary>
		/// Wraps the given objects in a new list typed for DynamicLaunchParameter. A null input
		/// yields an empty list rather than an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			IEntityObjectList entityList = new EntityObjectList<DynamicLaunchParameter>();
			if(list != null) {
				entityList.AddRange(list);
			}
			return entityList;
		} 

		#region Abstract Properties
		
		public override Type ObjectType { get { return typeof(DynamicLaunchParameter); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<DynamicLaunchParameter>); } }
		
		public override string TableName  { get { return "DynamicLaunchParameter"; } }

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } } 

        public override string[] Columns { get { return columns; } }
        public override string[] Attributes{get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }
		
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		
    	/// <summary>
    	/// Marks the entity as backed by a view, which fits the factory deriving from
    	/// ObjectFactoryView and offering no create method.
    	/// </summary>
    	public override bool IsView { get { return true; } }

		public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } } 

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { 
			return null; 
		}

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#endregion
		
		#region Protected Methods
		/// <summary>
		/// No relations are defined, so an empty table is returned, and GetPropertyRelationInfo
		/// likewise returns null for every name.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		#endregion
		#region Public Methods

		/// <summary>
		/// New keys are Guids from NewGuidPkInitializer, which matches the Guid type of Id.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		} 

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c = null;
			
        	// Id is marked unique here. Assigning it as PrimaryKey below also makes the column
        	// disallow nulls, so every row needs a distinct non-null Id.
        	c = table.Columns.Add("Id", typeof(Guid));
					   c.Unique = true;
			// Value may be DBNull in the DataTable, which agrees with IsRequired returning true
			// only for Id.
			c = table.Columns.Add("Value", typeof(string));
			c.AllowDBNull = true;
			
            table.PrimaryKey = new DataColumn[] { table.Columns["Id"] };

		}
			
		public override bool HasColumn(string propName) {
			// Compares strings with ==, so the match is ordinal and case-sensitive: "id" does not
			// match "Id".
			foreach(string column in Columns) {
				if ( column == propName ) {
					return true;
				}
			}
			return false;
		} 
		
		public override bool IsRequired(string propName) {
			switch(propName) {
				case "Id" : return true;
				default: break;
			}
			return false;
		} 

		public override bool IsHidden(string propName){
			switch(propName) {
				default: break;
			}
			return false;
		} 

		public override bool IsLargeProperty(string propName) {
			switch(propName) {
				default: break;
			}
			return false;
		} 


		public override int GetPropertyMaxSize(string propName) {
			switch ( propName ) {
				// Value is unbounded text, so its limit is Int32.MaxValue. Every other name,
				// including Id, gets -1.
				case "Value": return Int32.MaxValue;
			}
			return -1;
		} 

		public override int GetPropertyScale(string propName) {
			switch ( propName ) {
			
			}
			return -1;
		} 

		public override int GetPropertyPrecision(string propName) {
			switch ( propName ) {
			
			}
			return -1;
		} 

    	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
    		switch ( propName ) {

			}
    		return DateTimeBehavior.None;
    	} 
    
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "Id": return "UNIQUEIDENTIFIER";
				case "Value": return "LONGVARCHAR";
				// Unknown names throw ApplicationException here, whereas GetPropertyType hands
				// them to the base implementation.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "Id": return typeof(Guid);
				case "Value": return typeof(string);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				default: return null;
			}
		}

		public override string GetXmlPropertyRootName(string propName) {
			switch(propName) {
				// No property has an XML root name, so every call throws ApplicationException,
				// including for Id and Value.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
		#region Static Constructor
		
    	/// <summary>
    	/// The key and column name arrays are static, so all map instances return the same array
    	/// objects. Columns and attributes list the same two names in the same order.
    	/// </summary>
    	private static readonly string[] pkcolumns = new string[] {
			"Id"};
		
		private static readonly string[] columns = new string[] {
			"Id","Value"};

		private static readonly string[] attributes = new string[] {
			"Id","Value"};
		
		private static readonly string[] relations = new string[] { };
		
		private static readonly string[] uniqueindexes = new string[] {  }; 

		private static readonly string[] largeProperties = new string[] {  }; 
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		private static readonly IDictionary<object, Type> classMaps = null;
		
		
 		#endregion Static Constructor
	}
	#endregion
}
