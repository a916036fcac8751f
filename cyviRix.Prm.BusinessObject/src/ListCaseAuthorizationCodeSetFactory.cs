using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the factory used to create ListCaseAuthorizationCodeSet objects.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListCaseAuthorizationCodeSetFactory : ObjectFactoryTable<ListCaseAuthorizationCodeSet>
    {
	    /// <summary>
	    /// Constructs the factory from an object context.
	    /// </summary>
	    public ListCaseAuthorizationCodeSetFactory(ObjectContext context) : base(context) {
	    }
        /// <summary>
        /// Creates an entity from a primary key
        /// </summary>
        /// <param name="pkvalue">primary key of type uniqueidentifier</param>
	    public ListCaseAuthorizationCodeSet CreateObject(System.Guid pkvalue) {
		    // The key is passed as a one-element array, matching the single
		    // CaseAuthorizationCodeSetUid key column.
		    return base.CreateObject(new Object[]{pkvalue});
	    }
        /// <summary>
        /// Replaces an existing entity in the object context.
        /// </summary>
	    public ListCaseAuthorizationCodeSet ReplaceObject(System.Guid arg0) {
		    // This reloads the entity from the database, replacing the instance held in the
		    // context rather than creating a new one.
		    return base.ReloadObject(new Object[]{arg0});
	    }
        /// <summary>
        /// Finds an entity by its primary key.
        /// </summary>
        /// <param name="arg0">uniqueidentifier primary key</param>
        public ListCaseAuthorizationCodeSet FindObject(System.Guid arg0)
        {
		    // The cast fails only if the base lookup returns another type; a key that is not found
		    // gives whatever the base returns, which is cast through as is.
		    return (ListCaseAuthorizationCodeSet) base.FindObject(new Object[]{arg0});
	    }
        /// <summary>
        /// Executes a named query using a Neo.Framework.Qualifier.  
        /// </summary>
        /// <param name="q"> A Qualifier object used to determine which objects are returned.</param>	 	
	    public IEntityObjectList<ListCaseAuthorizationCodeSet> Find(Qualifier q) { 
		    return (IEntityObjectList<ListCaseAuthorizationCodeSet>) base.Find(q);
	    }
        /// <summary>
        /// Executes a named query using a formatted qualifier string.  
        /// </summary>
        /// <param name="qualifierFormat"> A string to to format into a Qualifier object used to determine which objects are returned. See Qualifier.Format(string, args[])</param>
        /// <param name="parameters"> An array of objects used to format the qualifierFormat. See Neo.Core.Qualifier.Format(String, Object[]). </param>		
	    public IEntityObjectList<ListCaseAuthorizationCodeSet> Find(string qualifierFormat, params Object[] parameters) {
		    // Values are supplied as Qualifier.Format parameters instead of being built into the
		    // string, so the text and the values stay apart.
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		    return (IEntityObjectList<ListCaseAuthorizationCodeSet>) base.Find(q);
	    }
        /// <summary>
        /// Fetches a stored procedure using the name of the stored procedure and the required arguments.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure.</param>
        /// <param name="args">The list of arguments expeced by the procedure.</param>
	    public IEntityObjectList<ListCaseAuthorizationCodeSet> FetchEntityList(string sSPName, params Object[] args) {
		    // The procedure's rows must fit the ListCaseAuthorizationCodeSet columns, or the cast
		    // to the typed list does not hold.
		    return (IEntityObjectList<ListCaseAuthorizationCodeSet>) base.FindStoredProcedure(sSPName, args);
	    }
        /// <summary>
        /// Returns a typed EntityObjectList of all ListCaseAuthorizationCodeSet objects.
        /// </summary>
	    public IEntityObjectList<ListCaseAuthorizationCodeSet> FindAllObjects() {
		    return (IEntityObjectList<ListCaseAuthorizationCodeSet>) base.FindAllObjects();
	    }
        /// <summary>
        /// Refreshes an EntityObjectList by name 
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure.</param> 
        /// <param name="args">The list of arguments expeced by the procedure.</param>
	    public IEntityObjectList<ListCaseAuthorizationCodeSet> ReplaceEntityList(string sSPName, params Object[] args) {
		    // This goes through the context rather than the factory, so the list stored under this
		    // procedure name is replaced by a fresh fetch.
		    return (IEntityObjectList<ListCaseAuthorizationCodeSet>) base.Context.ReplaceEntityList(sSPName, args);
	    }
        
        /// <summary>
        /// Executes a named query using a formatted qualifier string with a limit that restricts the number of rows returned from the database.  
        /// </summary>
        /// <param name="limit"> An integer value specifying the number of rows to return from the database.</param>
        /// <param name="qualifierFormat"> A string to to format into a Qualifier object used to determine which objects are returned. See Qualifier.Format(string, args[])</param>
        /// <param name="parameters"> An array of objects used to format the qualifierFormat. See Neo.Core.Qualifier.Format(String, Object[]). </param>		
	    public IEntityObjectList<ListCaseAuthorizationCodeSet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
		    Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		    // The limit caps the rows read from the database, so objects past that count are never
		    // loaded into the context.
		    return (IEntityObjectList<ListCaseAuthorizationCodeSet>) base.FindWithLimit(limit, q);
	    }
    }
}
