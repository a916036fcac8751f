using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
	{
    ///<summary>
    ///The class ListPracticeFormFactory manages all database access for objects of ListPracticeForm
    ///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListPracticeFormFactory : ObjectFactoryTable<ListPracticeForm>
		{
			/// <summary>
			/// The context passed here is where loaded and created objects are kept and looked up.
			/// </summary>
			public ListPracticeFormFactory(ObjectContext context): base(context) {}

			/// <summary>
			/// Used to create a new ListPracticeForm type object
			/// </summary>
			/// <returns>ListPracticeForm</returns>
			public ListPracticeForm CreateObject(Guid pkvalue)
			{
				// The key is wrapped in a one-element array because the table has a single primary
				// key column, PracticeFormUid.
				return base.CreateObject(new object[] { pkvalue }) as ListPracticeForm;
			}

			/// <summary>
			/// Used to overwrite an instance of ListPracticeForm
			/// </summary>
			/// <param name="arg0">passed to the framework to uniquely load an object instance</param>
			public ListPracticeForm ReplaceObject(Guid arg0)
			{
				// Reloads the row for this key, overwriting the in-memory copy, unlike FindObject.
				return base.ReloadObject(new object[] { arg0 }) as ListPracticeForm;
			}

			/// <summary>
			/// Used to load an instance of ListPracticeForm from the database
			/// </summary>
			/// <param name="arg0">passed to the framework to uniquely load an object instance</param>
			public ListPracticeForm FindObject(Guid arg0)
			{
				// The as-cast yields null rather than throwing when the base lookup returns
				// something that is not a ListPracticeForm.
				return base.FindObject(arg0) as ListPracticeForm;
			}
		
		    /// <summary>
		    /// Creates additional ListPracticeForm using parameters specific to this class
		    /// </summary>
		    /// <param name="q">The qualifier type to use or a expression used to filter results.</param>
		    /// <returns>ListPracticeForm</returns>
		    new public IEntityObjectList<ListPracticeForm> Find(Qualifier q)
		    {
				// The new modifier hides the base Find so callers get the typed list without
				// casting.
				return base.Find(q);
		    }


		    /// <summary>
		    /// Creates additional ListPracticeForm using parameters specific to this class
		    /// </summary>
		    /// <param name="qualifierFormat">A format string used to filter results, token replacements: {classname.prop}</param>
		    /// <param name="parameters">Replaces tokens w/ parameters</param>
		    /// <returns>ListPracticeForm</returns>
		    public IEntityObjectList<ListPracticeForm> Find(string qualifierFormat, params object[] parameters)
		    {
		        // Define a qualifier to perform filter operations on object of ListPracticeForm
		        Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			    // Tokens of the form {classname.prop} in the format string are replaced by the
			    // parameters before the query runs.
			    return base.Find (q);
            }

			
			/// <summary>
			/// Fetch a list of ListPracticeForm based on a List of Stored Procedure Parameters.
			/// </summary>
			/// <param name="sSPName">Stored procedure name to execute.</param>
			/// <param name="args">The parameter list to populate the stored procedure with.</param>
			/// <returns>ListPracticeForm objects as a collection in EntityObjectList format</returns>
			public IEntityObjectList<ListPracticeForm> FetchEntityList(string sSPName, params object[] args )
			{
				// The stored procedure must return rows shaped like ListPracticeForm, since its
				// result is cast to this typed list.
				return  (IEntityObjectList<ListPracticeForm>) FindStoredProcedure(sSPName, args);
			}

			/// <summary>
			/// Finds all items of type ListPracticeForm.
			/// </summary>
			/// <returns>ListPracticeForm objects as a collection in EntityObjectList format</returns>
			public IEntityObjectList<ListPracticeForm> FindAllObjects()
			{
				// Loads every row in the table with no filter, so the cost grows with the table.
				return  (IEntityObjectList<ListPracticeForm>) base.FindAllObjects();
			}

			/// <summary>
			/// Executes a query returning all ListPracticeForm entities 
			/// 		using the specified query as a base and overwriting existing entities if they exist.
			/// </summary>
			/// <param name="sSPName">The Query to utilize to load the entity.</param>
			/// <param name="args">The arguments to the Query</param>
			/// <returns>ListPracticeForm objects as a collection in EntityObjectList format</returns>
			public IEntityObjectList<ListPracticeForm> ReplaceEntityList(string sSPName, params object[] args )
			{
				// Unlike FetchEntityList, entities already in the context are overwritten by the
				// query's rows.
				return  (IEntityObjectList<ListPracticeForm>) Context.ReplaceEntityList(sSPName, args);
			}
		
		    /// <summary>
		    /// Retrieves a collection of ListPracticeForm
		    /// </summary>
		    /// <param name="limit">Limit how many results will be returned</param>
		    /// <param name="qualifierFormat">A format string used to filter results, token replacements: {classname.prop}</param>
		    /// <param name="parameters">Replaces tokens w/ parameters</param>
		    /// <returns>IEntityObjectList<ListPracticeForm></returns>
		    public IEntityObjectList<ListPracticeForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		    {
		        // Define a qualifier to perform filter operations on object of ListPracticeForm
		        Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			    // The limit caps how many rows come back; the qualifier is built the same way as
			    // in Find.
			    return (IEntityObjectList<ListPracticeForm>) base.FindWithLimit(limit, q);
            }
        
    }
}
