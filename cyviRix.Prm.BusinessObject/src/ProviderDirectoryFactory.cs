using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory over the ProviderDirectory table; each method wraps the primary key or
	/// qualifier in the object array or Qualifier the untyped base methods expect.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ProviderDirectoryFactory : Neo.Framework.ObjectFactoryTable<ProviderDirectory>
	{
		public ProviderDirectoryFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Creates a new ProviderDirectory in the database and instantiates it.
		/// </summary>
		/// <param name="pkvalue">The primary key to use to uniquely identify the object. </param>
		/// <returns>The new ProviderDirectory.</returns>
		public ProviderDirectory CreateObject(Guid pkvalue)
		{
			// The key is passed in as a one-element array because the base API takes composite
			// keys; the table's key is the single ProviderDirectoryUid column.
			return base.CreateObject( new object[] {pkvalue} );
		}

		/// <summary>
		/// Replaces the data in the store with the data for the specified primary key and re-instantiates the object with the new store data.  
		/// </summary>
		/// <param name="arg0">The primary key to use to uniquely identify the object. </param>
		/// <returns>The refreshed ProviderDirectory object.</returns>
		public ProviderDirectory ReplaceObject(Guid arg0)
		{
			// Although named ReplaceObject, this calls ReloadObject, so the store's data for this
			// key overwrites the in-memory object.
			return base.ReloadObject( new object[] { arg0 } );
		}

		/// <summary>
		/// Finds the ProviderDirectory object with the supplied primary key.
		/// Returns null if the object is not in the store.
		/// </summary>
		/// <param name="arg0">The primary key value to use to retrieve the object. </param>
		/// <returns>The requested ProviderDirectory object or null if it isn't found.</returns>
		public ProviderDirectory FindObject(System.Guid arg0)
		{
			// The Guid is boxed into an object array so that this call binds to the base overload
			// and not back to this method.
			return FindObject( new object[] { arg0 } );
		}

		/// <summary>
		/// Finds ProviderDirectory objects in the database.
		/// </summary>
		/// <param name="q">The qualifier to use in the query</param>
		/// <returns>An IEntityObjectList containing ProviderDirectory objects.</returns>
		public IEntityObjectList<ProviderDirectory> Find( Qualifier q )
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds ProviderDirectory objects based purely on the qualifier.
		/// </summary>
		/// <param name=" qualifierFormat">The format string.  Behaves in the same way as String.Format syntax</param>
		/// <param name=" parameters">An array of objects to use as parameters when qualifierFormat is passed to Qualifier.Format().  These objects will be added directly as parameters</param>		
		/// <returns>An IEntityObjectList containing ProviderDirectory objects.</returns>
		public IEntityObjectList<ProviderDirectory> Find(string qualifierFormat, params object[] parameters)
		{
			// Values in parameters go in as query parameters and are not spliced into the text, so
			// only qualifierFormat shapes the query.
			Qualifier q = Qualifier.Format(  qualifierFormat, parameters );
			return base.Find(q);
		}

		/// <summary>
		/// Fetch a list of entities from the database by calling a stored procedure. 
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure</param>
		/// <param name="args">The arguments of the stored procedure</param>
		/// <returns>An IEntityObjectList containing ProviderDirectory objects.</returns>
		public IEntityObjectList<ProviderDirectory> FetchEntityList(String sSPName, params object[] args)
		{
			// The cast only holds when the procedure returns rows of this table's shape.
			return (IEntityObjectList<ProviderDirectory>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Finds all ProviderDirectory objects in the database.
		/// </summary>
		/// <returns>An IEntityObjectList containing all ProviderDirectory objects.</returns>
		public IEntityObjectList<ProviderDirectory> FindAllObjects()
		{
			return(IEntityObjectList<ProviderDirectory>)base.FindAllObjects();
		}

        /// <summary>
        /// Replaces a list of entities by calling a stored procedure. 
        /// </summary>
        public IEntityObjectList<ProviderDirectory> ReplaceEntityList(String sSPName, params object[] args)
        {
            // This goes through the context, not the table factory, so the result is whatever list
            // the context builds for the procedure; the cast requires it to hold ProviderDirectory
            // rows.
            return (IEntityObjectList<ProviderDirectory>)Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
		/// Finds ProviderDirectory objects in the database based purely on the qualifier, with a limit.
		/// </summary>
		/// <param name="limit">The maximum amount of items to return in the list</param>
		/// <param name=" qualifierFormat">The format string.  Behaves in the same way as String.Format syntax</param>
		/// <param name=" parameters">An array of objects to use as parameters when qualifierFormat is passed to Qualifier.Format().  These objects will be added directly as parameters</param>		
		/// <returns>An IEntityObjectList containing ProviderDirectory objects.</returns>
		public IEntityObjectList<ProviderDirectory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The format string is parsed exactly as in Find, and limit caps the number of rows
			// returned.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ProviderDirectory>)base.FindWithLimit(limit, q);
		}
	}
	
}
