namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Neo.Core.Util;
    using Neo.Framework;
    using Neo.Core;

    /*--------------------------------------------------------------------------------
     * CLASS: JobHistoryRelation
     *
     * Usage: 
     * --------------------------------------------------------------------------------*/
    /// <summary>
	/// JobHistory class provides a strongly typed access to the record for TABLE object JobHistory
	/// This Class is not used directly when using the inheritance approach of EntityObject because
	/// this function is provided by the subclass.
	/// </summary>	
	[
System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]     
public class JobHistoryRelation: ObjectRelationBase<JobHistory>{ 
        /// <summary>
        /// Default constructor
        /// </summary>
        public JobHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
        /// <summary>
        /// Default constructor
        /// </summary>
        public JobHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}
        
        /// <summary>
        /// Returns a list containing copies of the relationship objects.  This will NOT
        /// add any items to the relationship and is optimized for read-only access.
        /// </summary>
        public IEntityObjectList<JobHistory> GetReadOnlyList()
        {
            // The list is created by the entity map factory so its concrete type matches
            // ObjectTypeList, which the cast relies on.
            IEntityObjectList<JobHistory> list =
              (IEntityObjectList<JobHistory>)ObjectContext.EntityMapFactory.CreateEntityList<JobHistory>();
            // Copies the related objects into the new list and marks it read-only, leaving the
            // relation itself unchanged.
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Copies the relation to a list and sorts it
        /// </summary>
        public IEntityObjectList<JobHistory> GetSortedList(string propName, SortDirection dir)
        {
            // Sorting works on a fresh copy, so the order of the underlying relation is not
            // changed.
            IEntityObjectList<JobHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<JobHistory>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Copies the relation to a list and sorts it
        /// </summary>
        public IEntityObjectList<JobHistory> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // With several property names, the first one is the primary sort key.
            IEntityObjectList<JobHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<JobHistory>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Copies the relation to a list and sorts it
        /// </summary>
        public IEntityObjectList<JobHistory> GetSortedList(IComparer comparer)
        {
            // The comparer is used as given; it must accept JobHistory objects.
            IEntityObjectList<JobHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<JobHistory>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
    /// <summary>
    /// Find an object JobHistory in the context given a specified format and parameters.
    /// The returned collection may be empty but is never null.
    /// </summary>
    /// <param name="qualifierFormat">
    /// A string with the search criteria.  This can be a simple qualifier such as
    /// "id=id1" or a complex one with sub clauses such as 
    /// "(retired=true or data>7) or (id=id1 or id=id2 or id=id3)".  The method first tries
    /// to replace any {index} tags with the corresponding parameter therefore some attempt
    /// should be made to sanitize input first.
    /// </param>
    /// <param name="parameters">
    /// The parameters to replace with {index}... syntax.
    /// </param>
    /// <returns>The collection of found objects</returns>
    /// <seealso cref="Qualifier" />
    public new IEntityObjectList<JobHistory> Find(string qualifierFormat, params object[] parameters)
    {
        // Hides the base Find only to return the typed list; the search itself is done by the base
        // class.
        return (IEntityObjectList<JobHistory>)base.Find(qualifierFormat, parameters);
    }
	}

    /*--------------------------------------------------------------------------------
     * CLASS: JobHistoryFactory
     *
     * Description: Used as a wrapper around the base factory implementation.
     * Usage: 
     * --------------------------------------------------------------------------------*/
	/// <summary>
    /// A factory class which provides a common interface for the "managers" and "finders" associated with
    /// the JobHistory EntityObject.  You should NEVER create an instance of 
    /// this object directly.  Instead, you should always get an instance of this object
    /// from the framework using the EntityObjectFactory method.
    /// </summary>	
	[
System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]     
public class JobHistoryFactory : ObjectFactoryTable<JobHistory>{
    /// <summary>
    /// Constructor.  Called only by the EntityObjectFactory method.
    /// </summary>
    public JobHistoryFactory(ObjectContext context) : base(context){}
    
        /// <summary>
        /// Creates a JobHistory object with the specified primary keys.
        /// </summary>
        public JobHistory CreateObject(System.Guid pkvalue)  
        {
            // The single Guid is wrapped in an array because the base factory takes keys as object
            // arrays, one entry per primary key column.
            return (JobHistory)base.CreateObject(new object[]{pkvalue});;
        }
		
        /// <summary>
        /// Replaces a JobHistory object with the specified primary keys.
        /// </summary>
        public JobHistory ReplaceObject(System.Guid arg0) 
        {
            // This goes through the base ReloadObject with the same one-element key array.
            return (JobHistory)base.ReloadObject(new object[]{arg0});;
        }     
		
    /// <summary>
    /// Finds a JobHistory object with the specified primary keys.
    /// Returns a null reference if the object cannot be found.
    /// </summary>
    public JobHistory FindObject(System.Guid arg0)  
    {
        // Returns null rather than throwing when no row matches.
        return (JobHistory)base.FindObject(new object[]{arg0});
    }
    
    /// <summary>
    /// Find an object JobHistory in the context given a qualifier.  The qualifier
    /// is created using a string.  The result will be an empty collection, but not 
    /// null, if no objects are found.  
	/// </summary>
    /// <param name="q">The qualifier to evaluate</param>
	/// <returns>The collection of found objects (can be empty)</returns>
	/// <seealso cref="Qualifier"/>
    public IEntityObjectList<JobHistory> Find(Qualifier q){
        return (IEntityObjectList<JobHistory>)base.Find(q);
    }
	
    /// <summary>
    /// Find an object JobHistory in the context given a specified format and parameters.
    /// The returned collection may be empty but is never null.
    /// </summary>
    /// <param name="qualifierFormat">
    /// A string with the search criteria.  This can be a simple qualifier such as
    /// "id=id1" or a complex one with sub clauses such as 
    /// "(retired=true or data>7) or (id=id1 or id=id2 or id=id3)".  The method first tries
    /// to replace any {index} tags with the corresponding parameter therefore some attempt
    /// should be made to sanitize input first.
    /// </param>
    /// <param name="parameters">
    /// The parameters to replace with {index}... syntax.
    /// </param>
    /// <returns>The collection of found objects</returns>
    /// <seealso cref="Qualifier" />
    public IEntityObjectList<JobHistory> Find(string qualifierFormat, params object[] parameters)
    {
        // Placeholders such as {0} are replaced before the qualifier is parsed, so parameter text
        // becomes part of the search expression.
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        return (IEntityObjectList<JobHistory>)base.Find(q);
    }
    
    /// <summary>
    /// Fetch stored procedure of JobHistory Find
    /// </summary>
    public IEntityObjectList<JobHistory> FetchEntityList(string sSPName, params object[] args)
    {
        // The stored procedure name and arguments are passed on as given and the result cast to
        // the typed list.
        return (IEntityObjectList<JobHistory>)base.FindStoredProcedure(sSPName, args);
    }
        
    /// <summary>
    /// Finds all objects of type JobHistory.
    /// </summary>                                               
    public IEntityObjectList<JobHistory> FindAllObjects()       
    {   
        // Returns every JobHistory the base factory can reach.
        return (IEntityObjectList<JobHistory>)base.FindAllObjects();
    }     
	
    /// <summary>
    /// Fetch stored procedure of JobHistory Find
    /// </summary>
    public IEntityObjectList<JobHistory> ReplaceEntityList(string sSPName, params object[] args)
    {
        // Goes through the context rather than this factory.
        return (IEntityObjectList<JobHistory>)base.Context.ReplaceEntityList(sSPName, args);
    }
        
    /// <summary>
    /// Find an object JobHistory in the context given a specified format and parameters.
    /// The returned collection may be empty but is never null.
    /// </summary>
    /// <param name="limit">
    /// The number of records to limit the result set to.
    /// </param>
    /// <param name="qualifierFormat">
    /// A string with the search criteria.  This can be a simple qualifier such as
    /// "id=id1" or a complex one with sub clauses such as 
    /// "(retired=true or data>7) or (id=id1 or id=id2 or id=id3)".  The method first tries
    /// to replace any {index} tags with the corresponding parameter therefore some attempt
    /// should be made to sanitize input first.
    /// </param>
    /// <param name="parameters">
    /// The parameters to replace with {index}... syntax.
    /// </param>
    /// <returns>The collection of found objects</returns>
    /// <seealso cref="Qualifier" />
    public IEntityObjectList<JobHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        // The limit caps the row count; the qualifier is built exactly as in Find.
        return (IEntityObjectList<JobHistory>)base.FindWithLimit(limit, q);
    }
}

    /*-----------------------------------------------------------------------------
	 * CLASS: JobHistoryMap
	 *
	 * Description: The definition of the mapping between the database and the object.
	 * --------------------------------------------------------------------------------*/
    /// <summary>
    /// Internal use only.
    /// </summary>
    [
System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]     
public class JobHistoryMap : EntityMap {
    /// <summary>
    /// Creates an Entity List from an IEnumerable.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
        // A null input yields an empty list rather than null.
        EntityObjectList<JobHistory> eols = new EntityObjectList<JobHistory>();
        if(list != null)     
            eols.AddRange(list);
        return eols;
    }
    public override Type ObjectType{
        get{ return typeof(JobHistory);}
    }
	
    public override Type ObjectTypeList{
        get{ return typeof(EntityObjectList<JobHistory>);}
    }	
	
    /* Just like an object that extends EntityObject needs an EntityMap to tell the framework
	 * information about the object, the EntityMap needs an ObjectFactory to be able to
	 * create and find actual objects.
	 */
	
	// Implements abstract method of EntityMap
	public override string TableName{
		// The table name is also used as the lock key and as the DataSet table name in
		// WriteRelations.
		get{ return "JobHistory"; }
	}

    // Implements abstract method of EntityMap
    public override string[] PrimaryKeyColumns{
		// Must stay in step with the primary key set in WriteBasicSchema.
		get{ return pkcolumns;}
	}
	    
    // Implements abstract method of EntityMap
	public override string[] Columns{
		get{ return columns;}
	}
        // Returns an array containing all properties in the code not just the 
   	// ones in this table
	public override string[] Attributes {
		// Attributes lists the same names as Columns, since this entity has no extra code-only
		// properties.
		get{ return attributes; }
	}
	
    // Implements abstract method of EntityMap
	public override string[] Relations{
        // The single relation name here must match the key added in GetRelationInfos.
        get{ return relations; }
	}
	
    public override string[] LargeProperties{
        get{ return largeProperties; }
    }
    //Returns the ClassMaps mappings if any, otherwise returns an empty Dictionary
    public override IDictionary<object, Type> ClassMaps{
        // classMaps is null, so no class mapping by column value is in effect; ClassMapColumn is
        // null to match.
        get{ return classMaps; }
    }
    public override bool IsView{
        get { return false; }
    }
    public override bool IsUDFView{
        get { return false; }
    }
    
    /// <summary>
    /// All three custom command flags are false, so insert, update and delete use the framework's
    /// standard commands.
    /// </summary>
    public override bool CustomUpdateCommand{
        get{       
            return false;
        }
    }
    public override bool CustomInsertCommand{
        get{       
            return false;
        }
    }
    public override bool CustomDeleteCommand{
        get{       
            return false;
        }
    }
    
    /// <summary>
    /// The empty suffix leaves the table name as given.
    /// </summary>
    public override string DatabaseSuffix{
        get{
            return "";
        }
    }
    
    public override string ClassMapColumn{
        get {
            return null;
        }
    }
    public override string[] UniqueIndexes{
        get { return uniqueindexes; }
    }
    public override string[] GetUniqueIndexColumns(string uniqueIndex){
        // Returns null for any index name, consistent with the empty uniqueindexes list.
        return null;
    }
    public override System.Collections.Specialized.StringDictionary ExtendedProperties{
        get{
            return extendedProperties;
        }
    }
    
    // -------- PROTECTED METHODS -------------------
	
    // Implements abstract method of EntityMap
	protected override IDictionary GetRelationInfos() {
		// Capacity 1 matches the single relation registered below.
		IDictionary relations = new Hashtable(1);
		// JobHistory is the child of JobSchedule; both sides join on JobScheduleUid.
		relations.Add(
		  "JobSchedule",
		  new RelationInfo (
              Factory,
			  typeof(JobSchedule),
              typeof(JobHistory),
			  "JobScheduleUid", "JobScheduleUid"
		  ));
		return relations;
	}
	
    /// <summary>
    /// Returns a new pk initializer.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
        // New rows receive a freshly generated Guid key.
        return new NewGuidPkInitializer();
    }
    
    /// <summary>
    /// Internal use only.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table){
        //Whenever possible we have taken the actual column type from the database.
        // However, for aliases we derive their types.           
        //<pk>
        DataColumn column =    table.Columns.Add("JobHistoryUid", typeof(System.Guid));	
        // The key column is marked unique so the DataTable rejects duplicate JobHistoryUid values
        // in memory.
        column.Unique = true;			
        //</pk>
        column =               table.Columns.Add("JobScheduleUid", typeof(System.Guid));	
        // Columns without AllowDBNull set true keep the DataColumn default, so the required ones
        // are those listed in IsRequired.
        column =               table.Columns.Add("DateStarted", typeof(System.DateTime));	
           column.AllowDBNull = true;
        column =               table.Columns.Add("DateEnded", typeof(System.DateTime));	
           column.AllowDBNull = true;
        // Status and NeedNotification are 16-bit integers, matching SMALLINT and precision 5
        // below.
        column =               table.Columns.Add("Status", typeof(System.Int16));	
           column.AllowDBNull = true;
        column =               table.Columns.Add("NeedNotification", typeof(System.Int16));	
           column.AllowDBNull = true;
        column =               table.Columns.Add("Inactive", typeof(Boolean));	
        // JobInfo is free text mapped to TEXT, with no maximum size reported.
        column =               table.Columns.Add("JobInfo", typeof(System.String));	
           column.AllowDBNull = true;
        column =               table.Columns.Add("AuditWorkflowLogUid", typeof(System.Guid));	
           column.AllowDBNull = true;
        column =               table.Columns.Add("LastModifiedDate", typeof(System.DateTime));	
        column =               table.Columns.Add("LastModifiedByUid", typeof(System.Guid));	
           column.AllowDBNull = true;
        
        // Must match pkcolumns; the framework looks rows up by this key.
        table.PrimaryKey = new DataColumn[]{table.Columns["JobHistoryUid"]};
    }
    
    /// <summary>
    /// Internal use only.
    /// </summary>
    protected override void WriteRelations(DataTable table){
        //Add any Relations to the main table
        if(table.DataSet.Relations["JobSchedule*JobHistory.JobScheduleUid"] == null && table.DataSet.Tables.Contains("JobSchedule")){
            // The relation is added only once and only when JobSchedule is already in the DataSet;
            // otherwise the step is skipped without error.
            DataRelation r = table.DataSet.Relations.Add("JobSchedule*JobHistory.JobScheduleUid", 
                table.DataSet.Tables["JobSchedule"].Columns["JobScheduleUid"],
                table.DataSet.Tables["JobHistory"].Columns["JobScheduleUid"]);
            // Key changes on the schedule are not pushed to history rows.
            r.ChildKeyConstraint.UpdateRule = Rule.None;
            // Deleting a schedule row in the DataSet also deletes its history rows.
            r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
        }
    }
    
    public override bool HasColumn(string propName){
        // A linear scan over the eleven column names; the match is case sensitive.
        foreach(string p in columns){ if(p == propName) return true; }
        return false;
    }
    
    /// <summary>
    /// These four properties match the columns that do not allow DBNull in WriteBasicSchema.
    /// </summary>
    public override bool IsRequired(string propName){
        switch(propName){
            case "JobHistoryUid":
                return true;
            case "JobScheduleUid":
                return true;
            case "Inactive":
                return true;
            case "LastModifiedDate":
                return true;
            default:
                return false;
        }
    }
    
    public override bool IsHidden(string propName){
        return false;
    }
    
    public override bool IsLargeProperty(string propName){
        return false;
    }

    public override int GetPropertyMaxSize(string propName){
        return -1;
    }

    public override int GetPropertyScale(string propName){
        return -1;
    }
    
    public override int GetPropertyPrecision(string propName){
        // Only the two SMALLINT columns report a precision, 5 digits; others return -1.
        switch(propName){
            case "Status":
                return 5;
            case "NeedNotification":
                return 5;
            default:
                return -1;
        }
    }
    
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName){
        // These three columns keep their full date and time.
        if(propName == "DateStarted") return DateTimeBehavior.Utc;
        if(propName == "DateEnded") return DateTimeBehavior.Utc;
        if(propName == "LastModifiedDate") return DateTimeBehavior.Utc;
        return DateTimeBehavior.None;
    }
    
    public override string GetPropertyTypeName(string propName){
        switch(propName){
            case "JobHistoryUid":
                 return "UNIQUEIDENTIFIER";
            case "JobScheduleUid":
                 return "UNIQUEIDENTIFIER";
            case "DateStarted":
                 return "DATETIME";
            case "DateEnded":
                 return "DATETIME";
            case "Status":
                 return "SMALLINT";
            case "NeedNotification":
                 return "SMALLINT";
            case "Inactive":
                 return "BIT";
            case "JobInfo":
                 return "TEXT";
            case "AuditWorkflowLogUid":
                 return "UNIQUEIDENTIFIER";
            case "LastModifiedDate":
                 return "DATETIME";
            case "LastModifiedByUid":
                 return "UNIQUEIDENTIFIER";
            default:
                // An unknown name throws here, unlike GetPropertyType, which defers to the base
                // class.
                throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
       
    public override Type GetPropertyType(string propName){
        switch(propName){
            case "JobHistoryUid":
                return typeof(System.Guid);
            case "JobScheduleUid":
                return typeof(System.Guid);
            case "DateStarted":
                return typeof(System.DateTime);
            case "DateEnded":
                return typeof(System.DateTime);
            case "Status":
                return typeof(System.Int16);
            case "NeedNotification":
                return typeof(System.Int16);
            case "Inactive":
                return typeof(System.Boolean);
            case "JobInfo":
                return typeof(System.String);
            case "AuditWorkflowLogUid":
                return typeof(System.Guid);
            case "LastModifiedDate":
                return typeof(System.DateTime);
            case "LastModifiedByUid":
                return typeof(System.Guid);
            default:
                // Names not listed fall back to the base class.
                return base.GetPropertyType(propName);
        }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName){
        // Only JobScheduleUid carries relation info; every other property returns null.
        if(propName == "JobScheduleUid") {
            return 
			new RelationInfo (
                Factory,
                typeof(JobSchedule),
                typeof(JobHistory),
	  			"JobScheduleUid", "JobScheduleUid");
        }
        return null;
    }
    
    public override string GetXmlPropertyRootName(string propName){
        // Always throws, since no property of this entity is mapped to XML.
        throw new System.ApplicationException("Unable to find property " + propName);
    }

    //private static fields and methods    
    private static readonly string[] pkcolumns = new string[]{"JobHistoryUid"};
    /// <summary>
    /// The order of names here sets the order used when the framework walks the columns; keep it in
    /// step with WriteBasicSchema.
    /// </summary>
    private static readonly string[] columns = new string[]{"JobHistoryUid", "JobScheduleUid", "DateStarted", "DateEnded", "Status", "NeedNotification", "Inactive", "JobInfo", "AuditWorkflowLogUid", "LastModifiedDate", "LastModifiedByUid"};
    private static readonly string[] attributes = new string[]{"JobHistoryUid", "JobScheduleUid", "DateStarted", "DateEnded", "Status", "NeedNotification", "Inactive", "JobInfo", "AuditWorkflowLogUid", "LastModifiedDate", "LastModifiedByUid"};
	private static readonly string[] relations = new string[]{ "JobSchedule"};
    private static readonly string[] uniqueindexes = new string[0];
    private static readonly string[] largeProperties = new string[0];
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    private static readonly IDictionary<object, Type> classMaps = null;
}
}
