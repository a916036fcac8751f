namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;


	using Neo.Core;
	using Neo.Framework;

	
	/// <summary>
	/// Typed factory for RelCacheMachineProvider, keyed by the single Guid CacheMachineProviderUid.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelCacheMachineProviderFactory : ObjectFactoryTable<RelCacheMachineProvider>
	{
		public RelCacheMachineProviderFactory(ObjectContext context): base(context){}


		/// <summary>
		/// The key array must match the single primary key column.
		/// </summary>
		public RelCacheMachineProvider CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{				pkvalue});
		}
		

		/// <summary>
		/// Named Replace, but it reloads the object with this key from the database.
		/// </summary>
		public RelCacheMachineProvider ReplaceObject(System.Guid arg0 )
		{
			return base.ReloadObject(new object[]{arg0 });
		}

		/// <summary>
		/// Looks up one object by its Guid key.
		/// </summary>
		public RelCacheMachineProvider FindObject(System.Guid arg0 )
		{
			return base.FindObject(new object[]{arg0 });
		}
		

		public IEntityObjectList<RelCacheMachineProvider> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Finds a list of objects that match the provided criteria.  The string given is a format string with the remaining paramters being used to create the qualifier.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format string, ex. "NAME={0} and FIRSTNAME={1}"</param>
		/// <param name="parameters">The qualifier parameters, MUST match the number of expected paramaters in the format string</param>
		/// <returns>A list of objects that match the given criteria</returns>
		public IEntityObjectList<RelCacheMachineProvider> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier newQualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(newQualifier);
		}
		
		/// <summary>
		/// Executes the named stored procedure with the arguments provided.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure as defined in the database</param>
		/// <param name="args">Arguments to pass to the stored procedure.</param>
		/// <returns>A list of objects created from the result of the executed stored procedure.</returns>
		public IEntityObjectList<RelCacheMachineProvider> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCacheMachineProvider>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Finds a list of objects that match all the records returned by the Pk View
		/// </summary>
		/// <returns>A list of objects that match the given criteria.</returns>
		public IEntityObjectList<RelCacheMachineProvider> FindAllObjects()
		{
			// The cast assumes the base result is a typed list of this entity.
			return (IEntityObjectList<RelCacheMachineProvider>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Reloads an object list with the provided query.  To be used sparingly, this method is exposed to allow you re-initialize an object list without
		/// creating a new instance of a factory for a particular object type.  This will drop all existing objects in the list, re-initializing it to
		/// the query provided.
		/// </summary>
		/// <param name="sSPName">The stored procedure name to execute against the database</param>
		/// <param name="args">The arguments to pass to said stored procedure</param>
		/// <returns>A list of objects matching the query provided that have been reloaded from the database</returns>
		public new IEntityObjectList<RelCacheMachineProvider> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCacheMachineProvider>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds a list of objects that match the provided criteria.  The string given is a format string with the remaining paramters being used to create the qualifier.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format string, ex. "NAME={0} and FIRSTNAME={1}"</param>
		/// <param name="limit">The number of records to retrieve</param>
		/// <param name="parameters">The qualifier parameters, MUST match the number of expected paramaters in the format string</param>
		/// <returns>A list of objects that match the given criteria, limited by the provided value</returns>
		public IEntityObjectList<RelCacheMachineProvider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier the same way Find does, then caps the number of rows at limit.
			Qualifier newQualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelCacheMachineProvider>)base.FindWithLimit(limit, newQualifier);
		}
	}
}
