/*
 * Gives typed access to eCRMessageTracking rows stored in a table and describes that table to the
 * framework. eCRMessageTrackingFactory wraps its ObjectFactoryTable base: it creates objects by
 * Guid key, finds them by key, qualifier, stored procedure or row limit, and casts each result to
 * eCRMessageTracking or its list type. eCRMessageTrackingMap lists the eight columns with their
 * SQL type names, CLR types and size limits, marks the three date columns as UTC, and names eCRUid
 * as the Guid primary key. It also builds matching DataTable columns in WriteBasicSchema. The
 * map's static arrays are shared by every map instance.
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
	/// Factory for eCRMessageTracking."
	///</summary>
	#region Entity Factory 
	
	[ExcludeFromCodeCoverage]
	public class eCRMessageTrackingFactory : ObjectFactoryTable<eCRMessageTracking> {
		
		#region Constructors and Factories
		
		
		///<summary>
		/// Constructor
		///</summary>
		public eCRMessageTrackingFactory(ObjectContext context) : base(context) {}

		
		#endregion Constructors and Factories

		#region Create Methods

		/// <summary>
		/// Creates a eCRMessageTracking."
		/// </summary>
		/// <returns></returns>
		public eCRMessageTracking CreateObject(System.Guid pkvalue) {
			// Passes the caller's key to the base CreateObject; no key is generated here.
			return base.CreateObject(pkvalue);
		}

		#endregion Create Methods

		#region Replace Methods
		/// <summary>
		/// Finds and replaces the eCRMessageTracking for a given primary key
		/// 
		/// </summary>
		public eCRMessageTracking ReplaceObject(System.Guid arg0) {
			// Returns the base ReloadObject result for the key without a cast.
			return ReloadObject(arg0);
		}
		

		#endregion Replace Methods

		#region Find Methods
		
		/// <summary>
		/// Finds a eCRMessageTracking for a given primary key
		/// 
		/// </summary>
		public new eCRMessageTracking FindObject(System.Guid arg0) {
			// Yields null instead of throwing when the base lookup finds nothing or returns
			// another type.
			return base.FindObject(arg0) as eCRMessageTracking;
		}
		
		public new IEntityObjectList<eCRMessageTracking> Find(Qualifier q) {
			return base.Find(q);
		}
		
		public new IEntityObjectList<eCRMessageTracking> Find(string qualifierFormat, params object[] parameters){
			// Formats the qualifier from the string and arguments, then queries the same way as
			// Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<eCRMessageTracking> FetchEntityList(string sSPName, params object[] args){
			// The cast throws InvalidCastException if the stored procedure result is not a list
			// typed for eCRMessageTracking.
			return (IEntityObjectList<eCRMessageTracking>)base.FindStoredProcedure(sSPName, args);
		}
		
		public new IEntityObjectList<eCRMessageTracking> FindAllObjects() {
			// Loads every row of the table, and the cast narrows the untyped base list.
			return (IEntityObjectList<eCRMessageTracking>)base.FindAllObjects();
		}

		public new IEntityObjectList<eCRMessageTracking> ReplaceEntityList(string sSPName, params object[] args) {
			// Calls ReplaceEntityList on the factory's ObjectContext instead of a base factory
			// method, and casts the result like the other list methods.
			return (IEntityObjectList<eCRMessageTracking>) base.Context.ReplaceEntityList(sSPName, args);
		}
		

		#endregion Find Methods

		#region FindWithLimit Methods

		public new IEntityObjectList<eCRMessageTracking> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			// Builds the qualifier as Find does, passes the row limit unchanged to the base
			// FindWithLimit, and casts the base result to the typed list.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eCRMessageTracking>) base.FindWithLimit(limit, q);
		}
		
		#endregion FindWithLimit Methods

		#region Cross Context Methods 
		#endregion Cross Context Methods

		#region Data Links Methods 
		#endregion Data Links Methods
	}
	#endregion

	///<summary>
	/// EntityMap for eCRMessageTracking.
	///</summary>
	#region Entity Map 
	
	[ExcludeFromCodeCoverage]
	public class eCRMessageTrackingMap : EntityMap {
	
		#region LinkTableMaps
		#endregion LinkTableMaps

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			// A null input yields an empty typed list rather than an exception.
			IEntityObjectList entityList = new EntityObjectList<eCRMessageTracking>();
			if(list != null) {
				entityList.AddRange(list);
			}
			return entityList;
		} 

		#region Abstract Properties
		
		public override Type ObjectType { get { return typeof(eCRMessageTracking); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<eCRMessageTracking>); } }
		
		public override string TableName  { get { return "eCRMessageTracking"; } }

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } } 

        public override string[] Columns { get { return columns; } }
        public override string[] Attributes{get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }
		
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		
    	/// <summary>
    	/// The entity is backed by a table rather than a view, which fits the factory deriving from
    	/// ObjectFactoryTable and offering CreateObject.
    	/// </summary>
    	public override bool IsView { get { return false; } }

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
		/// returns null for every name.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable(0);
			return relationInfos;
		}
		#endregion
		#region Public Methods

		/// <summary>
		/// New keys are Guids from NewGuidPkInitializer, which matches the Guid type of eCRUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		} 

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c = null;
			
        	// Assigning eCRUid as PrimaryKey below also makes it disallow nulls, so every row
        	// needs a distinct non-null key. All other columns accept DBNull.
        	c = table.Columns.Add("eCRUid", typeof(Guid));
					   c.Unique = true;
			c = table.Columns.Add("ObjectUid", typeof(Guid));
			c.AllowDBNull = true;
			c = table.Columns.Add("SourceTable", typeof(string));
			c.AllowDBNull = true;
			c = table.Columns.Add("RawMessage", typeof(string));
			c.AllowDBNull = true;
			// The date columns hold UTC values, as GetPropertyDateTimeBehavior reports and the
			// entity's date setters store.
			c = table.Columns.Add("DateAdded", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("DateUpdated", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			c.AllowDBNull = true;
			c = table.Columns.Add("LastModifiedUid", typeof(Guid));
			c.AllowDBNull = true;
			
            table.PrimaryKey = new DataColumn[] { table.Columns["eCRUid"] };

		}
			
		public override bool HasColumn(string propName) {
			// Compares strings with ==, so the match is ordinal and case-sensitive: "ecruid" does
			// not match "eCRUid".
			foreach(string column in Columns) {
				if ( column == propName ) {
					return true;
				}
			}
			return false;
		} 
		
		public override bool IsRequired(string propName) {
			switch(propName) {
				// Only the key is required, which matches every other column allowing DBNull in
				// WriteBasicSchema.
				case "eCRUid" : return true;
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
				// SourceTable is limited to 100, and every other name gets -1, including the TEXT
				// column RawMessage.
				case "SourceTable": return 100;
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
				// Marks the three date columns as UTC, the form the entity setters convert to. All
				// other names get DateTimeBehavior.None.
				case "DateAdded": return DateTimeBehavior.Utc;
				case "DateUpdated": return DateTimeBehavior.Utc;
				case "LastModifiedDate": return DateTimeBehavior.Utc;

			}
    		return DateTimeBehavior.None;
    	} 
    
		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "eCRUid": return "UNIQUEIDENTIFIER";
				case "ObjectUid": return "UNIQUEIDENTIFIER";
				case "SourceTable": return "VARCHAR";
				case "RawMessage": return "TEXT";
				case "DateAdded": return "DATETIME";
				case "DateUpdated": return "DATETIME";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedUid": return "UNIQUEIDENTIFIER";
				// Unknown names throw ApplicationException here, whereas GetPropertyType hands
				// them to the base implementation.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "eCRUid": return typeof(Guid);
				case "ObjectUid": return typeof(Guid);
				case "SourceTable": return typeof(string);
				case "RawMessage": return typeof(string);
				case "DateAdded": return typeof(DateTime);
				case "DateUpdated": return typeof(DateTime);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedUid": return typeof(Guid);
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
				// No property has an XML root name, so every call throws ApplicationException.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
		#region Static Constructor
		
    	/// <summary>
    	/// These arrays are static and shared across map instances. Columns and attributes list the
    	/// same eight names in the same order, with eCRUid first.
    	/// </summary>
    	private static readonly string[] pkcolumns = new string[] {
			"eCRUid"};
		
		private static readonly string[] columns = new string[] {
			"eCRUid","ObjectUid","SourceTable","RawMessage","DateAdded","DateUpdated","LastModifiedDate","LastModifiedUid"};

		private static readonly string[] attributes = new string[] {
			"eCRUid","ObjectUid","SourceTable","RawMessage","DateAdded","DateUpdated","LastModifiedDate","LastModifiedUid"};
		
		private static readonly string[] relations = new string[] { };
		
		private static readonly string[] uniqueindexes = new string[] {  }; 

		private static readonly string[] largeProperties = new string[] {  }; 
		
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		private static readonly IDictionary<object, Type> classMaps = null;
		
		
 		#endregion Static Constructor
	}
	#endregion
}
