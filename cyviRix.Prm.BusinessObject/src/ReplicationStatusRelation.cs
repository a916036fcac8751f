/*
 * Describes the ReplicationStatus entity to the Neo object framework through three classes.
 * ReplicationStatusRelation and ReplicationStatusFactory mostly pass calls to their Neo base
 * classes and cast the untyped results to IEntityObjectList<ReplicationStatus>, so callers get
 * typed lists and objects. ReplicationStatusMap holds the table's metadata as static arrays,
 * switch statements and DataTable schema code: 36 columns, a single Guid key, one relation to
 * ListCacheMachine, and per-property sizes, precisions and types. The same column names appear in
 * the columns and attributes arrays, WriteBasicSchema and several switches, so a column change has
 * to be made in every one of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
/// <summary>
/// Typed wrapper over ObjectRelationBase. Each list method asks ObjectContext.EntityMapFactory for
/// a new empty list, then lets a base helper copy the related objects into it, so every call
/// returns a separate list.
/// </summary>
[ExcludeFromCodeCoverage]
public class ReplicationStatusRelation : Neo.Framework.ObjectRelationBase<ReplicationStatus> {

    public ReplicationStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    /// <summary>
    /// Same as the constructor above, but also passes update and delete rules of type
    /// System.Data.Rule to the base class.
    /// </summary>
    public ReplicationStatusRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
    /// <summary>
    /// Returns a new list on every call. CopyToListAndMakeReadOnly fills it and makes it read-only.
    /// </summary>
    public IEntityObjectList<ReplicationStatus> GetReadOnlyList() {
        var readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationStatus>(); // returns IEntityObjectList
		CopyToListAndMakeReadOnly(readOnlyList);
		return readOnlyList;
    }                
    /// <summary>
    /// Sorts by a single property name in the given direction. The sorting is done by the base
    /// helper, not here.
    /// </summary>
    public IEntityObjectList<ReplicationStatus> GetSortedList(string propName, SortDirection dir) {
        var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationStatus>();	
		CopyToListAndSort(sortedList, propName, dir);
		return sortedList;
    }
	
    /// <summary>
    /// Overload that sorts by several property names, passed to the base helper as they are.
    /// </summary>
    public IEntityObjectList<ReplicationStatus> GetSortedList(string[] propertyNames, SortDirection dir) {
        var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationStatus>();	
		CopyToListAndSort(sortedList, propertyNames, dir);
		return sortedList;
    }
    /// <summary>
    /// Overload for a non-generic IComparer. The comparer receives the objects as plain object
    /// values.
    /// </summary>
    public IEntityObjectList<ReplicationStatus> GetSortedList(IComparer comparer) {
        var sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ReplicationStatus>();	
		CopyToListAndSort(sortedList, comparer);
		return sortedList;
    }              
    /// <summary>
    /// Hides the base Find with "new" only to change the return type. The cast throws
    /// InvalidCastException if the base result is not the typed list at runtime.
    /// </summary>
    public new IEntityObjectList<ReplicationStatus> Find(string qualifierFormat, params object[] parameters) {
        return (IEntityObjectList<ReplicationStatus>)base.Find(qualifierFormat, parameters);
    }
}

/// <summary>
/// Typed factory for ReplicationStatus rows. Key lookups wrap the single Guid key in a one-element
/// object array, which matches the one entry in the map's PrimaryKeyColumns.
/// </summary>
[ExcludeFromCodeCoverage]
public class ReplicationStatusFactory : Neo.Framework.ObjectFactoryTable<ReplicationStatus> {
  public ReplicationStatusFactory(Neo.Core.ObjectContext context) : base(context) {}

  public ReplicationStatus CreateObject(Guid pkvalue)
  {
	// The base method takes key values as an object array. There is one element because the table
	// has exactly one key column, ReplicationStatusUid.
	return base.CreateObject(new Object[] {pkvalue});
  }                 
                      
  public ReplicationStatus ReplaceObject(Guid arg0)
  {
	// Delegates to base ReloadObject with the key, not to a method named Replace.
	return base.ReloadObject(new object[] {arg0});
  } 
  public ReplicationStatus FindObject(Guid arg0)
  {
	// If the base returns null, the reference cast also yields null, so callers must check for
	// null.
	return (ReplicationStatus)base.FindObject(new Object[] {arg0});
  } 
  public new IEntityObjectList<ReplicationStatus> Find(Qualifier q)
  {
	return (IEntityObjectList<ReplicationStatus>)base.Find(q);
  }

  /// <summary>
  /// Builds a Qualifier from the format string and its parameters with Qualifier.Format, then runs
  /// the same base Find as the overload above.
  /// </summary>
  public IEntityObjectList<ReplicationStatus> Find(string qualifierFormat, params object[] parameters)
  {
	Qualifier q = Qualifier.Format(qualifierFormat, parameters);
    return (IEntityObjectList<ReplicationStatus>)base.Find(q);
  }

  public new IEntityObjectList<ReplicationStatus> FetchEntityList(string sSPName, params object[] args) {
    // Goes through FindStoredProcedure, passing the procedure name and arguments unchanged, and
    // casts the result to the typed list.
    return (IEntityObjectList<ReplicationStatus>)base.FindStoredProcedure(sSPName, args);
  }
  public new IEntityObjectList<ReplicationStatus> FindAllObjects()
  {
	  return (IEntityObjectList<ReplicationStatus>)base.FindAllObjects();
  }

  public new IEntityObjectList<ReplicationStatus> ReplaceEntityList(string sSPName, params object[] args) {
    // Unlike the other lookups, this one calls the context's ReplaceEntityList rather than a
    // factory base method.
    return (IEntityObjectList<ReplicationStatus>)base.Context.ReplaceEntityList(sSPName, args);
  }

  public new IEntityObjectList<ReplicationStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
  {
    // Formats the qualifier the same way as Find, then passes the limit to base FindWithLimit as
    // it is.
    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
    return (IEntityObjectList<ReplicationStatus>)base.FindWithLimit(limit, q);
  }
}

/// <summary>
/// Static metadata for the ReplicationStatus table. Its arrays are static readonly and shared by
/// every instance of the map.
/// </summary>
[ExcludeFromCodeCoverage]
public class ReplicationStatusMap : Neo.Framework.EntityMap {
	/// <summary>
	/// A null input gives an empty list, never null. The cast to the concrete EntityObjectList is
	/// needed to reach AddRange.
	/// </summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
		IEntityObjectList eoList = new EntityObjectList<ReplicationStatus>();
		if (list != null) {
			((EntityObjectList<ReplicationStatus>)eoList).AddRange(list);
		}

		return eoList;
	}
	
    public override Type ObjectType {
	    get {
    		return typeof(ReplicationStatus);
  	 }
    }
    
    /// <summary>
    /// The concrete list type, the same type that CreateEntityList creates.
    /// </summary>
    public override Type ObjectTypeList {
	    get {
    		return typeof(EntityObjectList<ReplicationStatus>);
  	 }
    }
	
	/// <summary>
	/// This name is also the table key that WriteRelations looks up in the DataSet.
	/// </summary>
	public override string TableName {
		get {
			return "ReplicationStatus";
		}
	}

	/// <summary>
	/// A single key column, which is why the factory's object arrays have one element.
	/// </summary>
	private static readonly string[] pkcolumns = new string[]{
		"ReplicationStatusUid"};
	public override string[] PrimaryKeyColumns {
      get { return pkcolumns; }
    }
    
	/// <summary>
	/// The order here matches the order in which WriteBasicSchema adds the columns. HasColumn
	/// searches this array.
	/// </summary>
	private static readonly string[] columns = new string[]{
"ReplicationStatusUid", "InitialReplicationCompletedDate", "LogonAt", "ConnectionStatus", "UploadStartAt", "PatientsToUpload", "MessagesToUpload", "UploadPending", "UploadFailures", "UploadFailureDetail", "UploadTotal", "UploadTableInProgress", "LastCopiedObjectInUploadTableInProgress", "UploadStatus", "UploadProgressXML", "LastUploadCompletedFailures", "LastUploadCompletedDate", "DownloadStartAt", "PatientsToDownload", "MessagesToDownload", "DownloadPending", "DownloadFailures", "DownloadFailureDetail", "DownloadTotal", "DownloadTableInProgress", "LastCopiedObjectInDownloadTableInProgress", "DownloadStatus", "DownloadProgressXML", "LastDownloadCompletedFailures", "LastDownloadCompletedDate", "MasterServerURI", "CacheServerURI", "ServerConfigXML", "FirstInstallDate", "LastModifiedByUid", "LastModifiedDate"};
	public override string[] Columns {
      get { return columns; }
    }
	
	/// <summary>
	/// Same names in the same order as columns. Every column is exposed as an attribute of the same
	/// name.
	/// </summary>
	private static readonly string[] attributes = new string[]{
"ReplicationStatusUid", "InitialReplicationCompletedDate", "LogonAt", "ConnectionStatus", "UploadStartAt", "PatientsToUpload", "MessagesToUpload", "UploadPending", "UploadFailures", "UploadFailureDetail", "UploadTotal", "UploadTableInProgress", "LastCopiedObjectInUploadTableInProgress", "UploadStatus", "UploadProgressXML", "LastUploadCompletedFailures", "LastUploadCompletedDate", "DownloadStartAt", "PatientsToDownload", "MessagesToDownload", "DownloadPending", "DownloadFailures", "DownloadFailureDetail", "DownloadTotal", "DownloadTableInProgress", "LastCopiedObjectInDownloadTableInProgress", "DownloadStatus", "DownloadProgressXML", "LastDownloadCompletedFailures", "LastDownloadCompletedDate", "MasterServerURI", "CacheServerURI", "ServerConfigXML", "FirstInstallDate", "LastModifiedByUid", "LastModifiedDate"};
	public override string[] Attributes {
      get { return attributes; }
    }
	
	/// <summary>
	/// The one relation name. It is the same key that GetRelationInfos stores in its Hashtable.
	/// </summary>
	private static readonly string[] relations = new string[]{"ReplicationStatus"};
	public override string[] Relations {
      get { return relations; }
    }
	
	/// <summary>
	/// No unique indexes, and GetUniqueIndexColumns below returns null for any index name.
	/// </summary>
	private static readonly string[] uniqueindexes = new string[0];
	public override string[] UniqueIndexes {
		get { return uniqueindexes; }
	}

	public override string[] GetUniqueIndexColumns(string uniqueIndex) {
		return null;
	}

	private static readonly string[] largeProperties = new string[0];
	public override string[] LargeProperties {
	  get { return largeProperties; }
	}
	
	/// <summary>
	/// A single mutable StringDictionary shared through the static field. Any entry added to it is
	/// seen by every map instance.
	/// </summary>
	private static readonly StringDictionary extendedProperties = new StringDictionary();
    public override StringDictionary ExtendedProperties {
      get { return extendedProperties; }
    }
					
    /// <summary>
    /// Builds a new Hashtable on each call with its one entry. ReplicationStatusUid is the parent
    /// column and ListCacheMachine.CacheMachineUid the child, with update rule None and delete rule
    /// Cascade, matching WriteRelations.
    /// </summary>
    protected override IDictionary GetRelationInfos() {
		IDictionary rels = new System.Collections.Hashtable(1); 
		rels.Add("ReplicationStatus", new RelationInfo(Factory, typeof(ReplicationStatus), typeof(ListCacheMachine), "ReplicationStatusUid", "CacheMachineUid", System.Data.Rule.None, System.Data.Rule.Cascade)); 
		return rels;
    }
    
    /// <summary>
    /// Null, like ClassMapColumn below, so no class-map column is defined for this table.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
    public override IDictionary<object, Type> ClassMaps {
      get {
        return classMaps;
      }
    }
	
    public override bool IsView {
      get { return false; }
    }
	
	public override bool IsUDFView {
      get { return false; }
    }
	   
	public override bool CustomUpdateCommand {
      get { return false; }
    }
	   
	public override bool CustomInsertCommand {
      get { return false; }
    }
	   
	public override bool CustomDeleteCommand {
      get { return false; }
    }

	public override string DatabaseSuffix {
      get { return ""; }
    }

    public override string ClassMapColumn {
      get { return null; }
    }       
	
	/// <summary>
	/// Returns a new NewGuidPkInitializer on each call, used for the Guid key column.
	/// </summary>
	public override IPkInitializer GetPkInitializer() {
		return new NewGuidPkInitializer();
	}
    
    /// <summary>
    /// Adds the 36 columns in the same order as the columns array. Every column except the key and
    /// LastModifiedDate has AllowDBNull set to true, and the primary key is set last, after its
    /// column exists.
    /// </summary>
    protected override void WriteBasicSchema(System.Data.DataTable table) {
      System.Data.DataColumn col;
      
      
      // Marked unique here. Setting it as the PrimaryKey below also makes it non-nullable under
      // System.Data's rules.
      col = table.Columns.Add("ReplicationStatusUid", typeof(System.Guid));
      col.Unique = true;
    
      col = table.Columns.Add("InitialReplicationCompletedDate", typeof(System.DateTime));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("LogonAt", typeof(System.DateTime));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("ConnectionStatus", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("UploadStartAt", typeof(System.DateTime));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("PatientsToUpload", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("MessagesToUpload", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("UploadPending", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("UploadFailures", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("UploadFailureDetail", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("UploadTotal", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("UploadTableInProgress", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("LastCopiedObjectInUploadTableInProgress", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("UploadStatus", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("UploadProgressXML", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("LastUploadCompletedFailures", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("LastUploadCompletedDate", typeof(System.DateTime));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("DownloadStartAt", typeof(System.DateTime));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("PatientsToDownload", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("MessagesToDownload", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("DownloadPending", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("DownloadFailures", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("DownloadFailureDetail", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("DownloadTotal", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("DownloadTableInProgress", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("LastCopiedObjectInDownloadTableInProgress", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("DownloadStatus", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("DownloadProgressXML", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("LastDownloadCompletedFailures", typeof(int));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("LastDownloadCompletedDate", typeof(System.DateTime));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("MasterServerURI", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("CacheServerURI", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("ServerConfigXML", typeof(string));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("FirstInstallDate", typeof(System.DateTime));
      col.AllowDBNull = true; 
    
      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      col.AllowDBNull = true; 
    
      // AllowDBNull is not set here, so it keeps the DataColumn default. That it is required is
      // reported by IsRequired, not by this schema.
      col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
    	
    
      // Setting the primary key needs the column already in table.Columns. That is why this step
      // comes after all the Add calls.
      table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ReplicationStatusUid"]};
    }
    
    /// <summary>
    /// Adds the relation only if it is not already in the DataSet and the ListCacheMachine table is
    /// present. If that table is added later, nothing is created unless this runs again.
    /// table.DataSet must not be null.
    /// </summary>
    protected override void WriteRelations(System.Data.DataTable table) {
		if (table.DataSet.Relations["ReplicationStatus*ListCacheMachine.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ListCacheMachine")) {
			// The parent column is taken from the DataSet's "ReplicationStatus" table by name, not
			// from the table argument. The child is ListCacheMachine.CacheMachineUid.
			System.Data.DataRelation relation = table.DataSet.Relations.Add("ReplicationStatus*ListCacheMachine.CacheMachineUid", table.DataSet.Tables["ReplicationStatus"].Columns["ReplicationStatusUid"], 
				table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"]); 

			// Relations.Add creates a foreign key constraint by default, and its rules are set
			// here. For example, deleting a parent row with Uid G also deletes every
			// ListCacheMachine row whose CacheMachineUid is G. Changing a key does not cascade.
			relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
		}
    }
		
   /// <summary>
   /// A linear, case-sensitive scan of the columns array using ==. For example, "LogonAt" returns
   /// true but "logonat" returns false.
   /// </summary>
   public override bool HasColumn(string propName) {
		foreach (string col in columns) {
			if (col==propName) return true;
		}
		return false;
    } 

    /// <summary>
    /// Only the key and LastModifiedDate are required. Any other name, including an unknown one,
    /// returns false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
		switch (propName) {
		case "ReplicationStatusUid":
			return true;
			
		case "LastModifiedDate":
			return true;
			
		default:
			return false;
		}
    }

    public override bool IsHidden(string propName) {
		return false;
    }  
    
    public override bool IsLargeProperty(string propName) {
		return false;
    }

    /// <summary>
    /// Gives sizes only for the VARCHAR properties: 255 for the table-name columns, 256 for the
    /// last-copied-object columns, 1024 for the URIs. Everything else, including TEXT and XML
    /// strings, returns -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
		switch (propName) {
		case "UploadTableInProgress":
			return 255;
			
		case "LastCopiedObjectInUploadTableInProgress":
			return 256;
			
		case "DownloadTableInProgress":
			return 255;
			
		case "LastCopiedObjectInDownloadTableInProgress":
			return 256;
			
		case "MasterServerURI":
			return 1024;
			
		case "CacheServerURI":
			return 1024;
			
			default:
				return -1;
		}
    }

    /// <summary>
    /// No property has a scale, so -1 is returned for every name.
    /// </summary>
    public override int GetPropertyScale(string propName) 
    {
		return -1;
    }

    /// <summary>
    /// Each of the twelve Int32 properties returns precision 10. Every other name, including dates
    /// and strings, returns -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName) 
    {
		switch (propName) {
		case "PatientsToUpload":
			return 10;
		
		case "MessagesToUpload":
			return 10;
		
		case "UploadPending":
			return 10;
		
		case "UploadFailures":
			return 10;
		
		case "UploadTotal":
			return 10;
		
		case "LastUploadCompletedFailures":
			return 10;
		
		case "PatientsToDownload":
			return 10;
		
		case "MessagesToDownload":
			return 10;
		
		case "DownloadPending":
			return 10;
		
		case "DownloadFailures":
			return 10;
		
		case "DownloadTotal":
			return 10;
		
		case "LastDownloadCompletedFailures":
			return 10;
		
			default:
				return -1;
		}
    }
    
    /// <summary>
    /// All eight DateTime properties are DateOnly. For example, LogonAt keeps only its date part,
    /// and only non-date or unknown names get None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
		switch (propName) {
		case "InitialReplicationCompletedDate":
			return DateTimeBehavior.DateOnly;
			
		case "LogonAt":
			return DateTimeBehavior.DateOnly;
			
		case "UploadStartAt":
			return DateTimeBehavior.DateOnly;
			
		case "LastUploadCompletedDate":
			return DateTimeBehavior.DateOnly;
			
		case "DownloadStartAt":
			return DateTimeBehavior.DateOnly;
			
		case "LastDownloadCompletedDate":
			return DateTimeBehavior.DateOnly;
			
		case "FirstInstallDate":
			return DateTimeBehavior.DateOnly;
			
		case "LastModifiedDate":
			return DateTimeBehavior.DateOnly;
			
		default:
			return DateTimeBehavior.None;
		}
    }
    
    /// <summary>
    /// Returns the database type name for each column. An unknown name throws ApplicationException,
    /// whereas GetPropertyType below falls back to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName) 
    {
		switch (propName) {
		case "ReplicationStatusUid":
			return "UNIQUEIDENTIFIER";
			
		case "InitialReplicationCompletedDate":
			return "DATETIME";
			
		case "LogonAt":
			return "DATETIME";
			
		case "ConnectionStatus":
			return "TEXT";
			
		case "UploadStartAt":
			return "DATETIME";
			
		case "PatientsToUpload":
			return "INTEGER";
			
		case "MessagesToUpload":
			return "INTEGER";
			
		case "UploadPending":
			return "INTEGER";
			
		case "UploadFailures":
			return "INTEGER";
			
		case "UploadFailureDetail":
					// The four failure-detail and progress columns and ServerConfigXML are typed
					// XML here but map to System.String in GetPropertyType.
					return "XML";
		
		case "UploadTotal":
			return "INTEGER";
			
		case "UploadTableInProgress":
			return "VARCHAR";
			
		case "LastCopiedObjectInUploadTableInProgress":
			return "VARCHAR";
			
		case "UploadStatus":
			return "TEXT";
			
		case "UploadProgressXML":
					return "XML";
		
		case "LastUploadCompletedFailures":
			return "INTEGER";
			
		case "LastUploadCompletedDate":
			return "DATETIME";
			
		case "DownloadStartAt":
			return "DATETIME";
			
		case "PatientsToDownload":
			return "INTEGER";
			
		case "MessagesToDownload":
			return "INTEGER";
			
		case "DownloadPending":
			return "INTEGER";
			
		case "DownloadFailures":
			return "INTEGER";
			
		case "DownloadFailureDetail":
					return "XML";
		
		case "DownloadTotal":
			return "INTEGER";
			
		case "DownloadTableInProgress":
			return "VARCHAR";
			
		case "LastCopiedObjectInDownloadTableInProgress":
			return "VARCHAR";
			
		case "DownloadStatus":
			return "TEXT";
			
		case "DownloadProgressXML":
					return "XML";
		
		case "LastDownloadCompletedFailures":
			return "INTEGER";
			
		case "LastDownloadCompletedDate":
			return "DATETIME";
			
		case "MasterServerURI":
			return "VARCHAR";
			
		case "CacheServerURI":
			return "VARCHAR";
			
		case "ServerConfigXML":
					return "XML";
		
		case "FirstInstallDate":
			return "DATETIME";
			
		case "LastModifiedByUid":
			return "UNIQUEIDENTIFIER";
			
		case "LastModifiedDate":
			return "DATETIME";
			
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
		}
    }

    /// <summary>
    /// Returns the CLR type matching each schema column in WriteBasicSchema. An unknown name is
    /// passed to base.GetPropertyType instead of throwing.
    /// </summary>
    public override Type GetPropertyType(string propName) 
    {
		switch (propName) {
		case "ReplicationStatusUid":
			return typeof(System.Guid);
			
		case "InitialReplicationCompletedDate":
			return typeof(System.DateTime);
			
		case "LogonAt":
			return typeof(System.DateTime);
			
		case "ConnectionStatus":
			return typeof(System.String);
			
		case "UploadStartAt":
			return typeof(System.DateTime);
			
		case "PatientsToUpload":
			return typeof(System.Int32);
			
		case "MessagesToUpload":
			return typeof(System.Int32);
			
		case "UploadPending":
			return typeof(System.Int32);
			
		case "UploadFailures":
			return typeof(System.Int32);
			
		case "UploadFailureDetail":
			return typeof(System.String);
			
		case "UploadTotal":
			return typeof(System.Int32);
			
		case "UploadTableInProgress":
			return typeof(System.String);
			
		case "LastCopiedObjectInUploadTableInProgress":
			return typeof(System.String);
			
		case "UploadStatus":
			return typeof(System.String);
			
		case "UploadProgressXML":
			return typeof(System.String);
			
		case "LastUploadCompletedFailures":
			return typeof(System.Int32);
			
		case "LastUploadCompletedDate":
			return typeof(System.DateTime);
			
		case "DownloadStartAt":
			return typeof(System.DateTime);
			
		case "PatientsToDownload":
			return typeof(System.Int32);
			
		case "MessagesToDownload":
			return typeof(System.Int32);
			
		case "DownloadPending":
			return typeof(System.Int32);
			
		case "DownloadFailures":
			return typeof(System.Int32);
			
		case "DownloadFailureDetail":
			return typeof(System.String);
			
		case "DownloadTotal":
			return typeof(System.Int32);
			
		case "DownloadTableInProgress":
			return typeof(System.String);
			
		case "LastCopiedObjectInDownloadTableInProgress":
			return typeof(System.String);
			
		case "DownloadStatus":
			return typeof(System.String);
			
		case "DownloadProgressXML":
			return typeof(System.String);
			
		case "LastDownloadCompletedFailures":
			return typeof(System.Int32);
			
		case "LastDownloadCompletedDate":
			return typeof(System.DateTime);
			
		case "MasterServerURI":
			return typeof(System.String);
			
		case "CacheServerURI":
			return typeof(System.String);
			
		case "ServerConfigXML":
			return typeof(System.String);
			
		case "FirstInstallDate":
			return typeof(System.DateTime);
			
		case "LastModifiedByUid":
			return typeof(System.Guid);
			
		case "LastModifiedDate":
			return typeof(System.DateTime);
			
			default:
				return base.GetPropertyType(propName);
		}
    }
    
    /// <summary>
    /// Returns null for every property. The ListCacheMachine link is described only through
    /// GetRelationInfos and WriteRelations.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName) 
    {
		return null;
	}
    
    /// <summary>
    /// Throws for every name, including the properties typed XML in GetPropertyTypeName.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName) 
    {
		throw new System.ApplicationException("Unable to find property " + propName);
    }
  }
}
