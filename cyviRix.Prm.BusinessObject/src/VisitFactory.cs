namespace cyviRix.Prm.BusinessObject
{
	using System;
	
	using Neo.Core;
	using Neo.Framework;
	
	/// <summary>
	/// Factory to create Visit object
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitFactory : ObjectFactoryTable<Visit>
	{
		/// <summary>
		/// Initializes a new instance of the VisitFactory class.
		/// </summary> 
		public VisitFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Creates a new object.
		/// </summary> 
		public Visit CreateObject(System.Guid pkvalue)
		{
			// The Guid is boxed to object because the base factory takes the primary key untyped.
			return base.CreateObject((object) pkvalue);
		}
		
		/// <summary>
		/// Reload a new object.
		/// </summary>  
		public Visit ReplaceObject(Guid arg0)
		{
			// This reloads the object through the base ReloadObject, even though the method is
			// named ReplaceObject.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Returns the object with the specified identifier
		/// </summary>
		/// <returns>The object with the specified identifier</returns>
		public Visit FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		
		/// <summary>
		/// Performs a query given a qualifier filter. 
		/// </summary>
		/// <param name="q">The qualifier to apply</param>
		/// <returns>The set of objects matching the query</returns>
		public IEntityObjectList<Visit> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Performs a query given a qualifier filter. 
		/// </summary>
		/// <param name="qualifierFormat">The qualifier to apply</param>
		/// <param name="parameters">The query parameters</param>
		/// <returns>The set of objects matching the query</returns>
		public IEntityObjectList<Visit> Find(string qualifierFormat, params object[] parameters)
		{ 
			// The format string and its parameters are built into a Qualifier first, so that this
			// overload and the one taking a Qualifier share the same base query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

				/// <summary>
		/// Call a stored procedure 
		/// </summary>
		/// <param name="sSPName">The SP name</param>
		/// <param name="args">A list of arguments, for proper argument ordering consult the SP parameter list.
		/// Null arguments denote a skipped argument in the SP parameter list</param>
		/// <returns>The set of objects matching the resulting query</returns>
		public IEntityObjectList<Visit> FetchEntityList(string sSPName, params object[] args)
		{
			// The arguments are passed on in the given order to fill the procedure's parameter
			// list, and a null stands for a skipped parameter. The cast assumes the procedure
			// returns rows that map to Visit.
			return ((IEntityObjectList<Visit>)(base.FindStoredProcedure(sSPName, args)));
		}
		
		/// <summary>
		/// Finds all the Visit objects in the database.
		/// </summary>
		/// <returns>The set of objects matching the resulting query</returns>
		public IEntityObjectList<Visit> FindAllObjects()
		{
			return ((IEntityObjectList<Visit>)(base.FindAllObjects()));
		}
		
		/// <summary>
		/// Replace an Entity List with the stored procedure provided.
		/// </summary>
		/// <param name="sSPName">The SP name.</param>
		/// <param name="args">A list of arguments, for proper argument ordering consult the SP parameter
		/// list. Null arguments denote a skipped argument in the SP parameter list</param>
		/// <returns>The set of objects matching the resulting query.</returns>
		public IEntityObjectList<Visit> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the shared object context instead of the factory, so the list it
			// returns comes from the context's replace path.
			return ((IEntityObjectList<Visit>)(base.Context.ReplaceEntityList(sSPName, args)));
		}

		/// <summary>
		/// Perform a query with a limited number of maximum items returned
		/// </summary>
		/// <param name="limit">Limits the query result to the specified number of items.</param>
		/// <param name="qualifierFormat">The Qualifier Format</param>
		/// <param name="parameters">The query parameters</param>
		/// <returns>The set of objects matching the resulting query</returns>
		public IEntityObjectList<Visit> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit applies only to how many rows this query returns, and has no effect on how
			// the qualifier is built.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return ((IEntityObjectList<Visit>)(base.FindWithLimit(limit, q)));
		}
	}
}
