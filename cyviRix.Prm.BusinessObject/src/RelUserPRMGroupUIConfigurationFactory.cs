using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides methods for creating, replacing, or finding objects that wrap rows of the 
	/// RelUserPRMGroupUIConfiguration database table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelUserPRMGroupUIConfigurationFactory : ObjectFactoryTable<RelUserPRMGroupUIConfiguration>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RelUserPRMGroupUIConfigurationFactory"/> class.
		/// </summary>
		/// <param name="context"></param>
		public RelUserPRMGroupUIConfigurationFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates a new <see cref="RelUserPRMGroupUIConfiguration" /> based on values in the database. If the values are already in the
		/// object context, the existing object will be updated.
		/// </summary>
		/// <param name="pkvalue">The primary key to use to load the object.</param>
		/// <returns>A RelUserPRMGroupUIConfiguration that represents the object you are querying for. 
		/// Null is returned if no RelUserPRMGroupUIConfiguration exist for the primary key specified.</returns>
		public RelUserPRMGroupUIConfiguration CreateObject(System.Guid pkvalue)
		{
			// Passes the Guid key to the base. An object already in the context is updated from
			// the database values, as the summary above states.
			return  base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Replaces a <see cref="RelUserPRMGroupUIConfiguration" /> based on values in the database. If the values are already in the
		/// object context, the existing object will be replaced.
		/// </summary>
		/// <param name="arg0">The primary key to use to load the object.</param>
		/// <returns>A RelUserPRMGroupUIConfiguration that represents the object you are querying for. 
		/// Null is returned if no RelUserPRMGroupUIConfiguration exist for the primary key specified.</returns>
		public RelUserPRMGroupUIConfiguration ReplaceObject(System.Guid arg0)
		{
			// Delegates to `ReloadObject`, so an object already in the context is replaced by the
			// database copy.
			return (RelUserPRMGroupUIConfiguration)base.ReloadObject(arg0);
		}

		/// <summary>
		/// First checks the <see cref="Neo.Core.ObjectContext" /> to find a <see cref="RelUserPRMGroupUIConfiguration" /> that matches,
		/// then loads from the database if one is not found.
		/// </summary>
		/// <param name="arg0">The primary key that will be used to lookup the object.</param>
		/// <returns><see langword="null" /> if no RelUserPRMGroupUIConfiguration objects exist in the database or in the context.</returns>
		/// <exception cref="System.ApplicationException">When the count of how many RelUserPRMGroupUIConfiguration 
		/// exceeds 0 in the database.</exception>
		public RelUserPRMGroupUIConfiguration FindObject(System.Guid arg0)
		{
			// Checks the context first, then the database. The cast fails if the base returns
			// another type.
			return (RelUserPRMGroupUIConfiguration)base.FindObject(arg0);
		}

		/// <summary>
		/// Finds all RelUserPRMGroupUIConfiguration objects in the database only using the qualifier alone.
		/// The qualifier parameter can be composed of many as well as nested levels using QualifierOperators.
		/// for example rootedTruck.EmployeeNo = [242966121] && rootedTruck.LineTypeUid = [66716860]
		/// Note: Objects will not be return objects that have been edited or added in memory. This only works for PK qualifiers.
		/// For other types of qualifiers use Find method.
		/// </summary>
		/// <param name="q">The qualifier to use to search the database with only primary keys.</param>
		/// <returns>An array of RelUserPRMGroupUIConfiguration that are in the database that match the qualifier, 
		/// if none exist an array of length 0 will be returned.</returns>
		public IEntityObjectList<RelUserPRMGroupUIConfiguration> Find(Qualifier q)
		{
			// Returns database rows only; changes made in memory are not reflected.
			return (IEntityObjectList<RelUserPRMGroupUIConfiguration>)base.Find(q);
		}

		/// <summary>
		/// Finds all RelUserPRMGroupUIConfiguration that match the qualifier parameters.
		/// The qualifierFormat can be composed of many as well as nested levels using the and &amp; and or | operators.
		/// For example "Person.LastName = [{0}] &amp; Person.FirstName = [{1}]".
		/// Note: Objects may get returned that have been added or edited that don't meet the requirements 
		/// because those options can modify existing objects that don't meet the requirements of the query.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier to use to search the database.</param>
		/// <param name="parameters">The parameters that will fill out the format.</param>
		/// <returns>An array of RelUserPRMGroupUIConfiguration that are in the database that match the qualifier, 
		/// if none exist an array of length 0 will be returned.</returns>
		public IEntityObjectList<RelUserPRMGroupUIConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			// Fills the format with the parameters first, then runs the database-only
			// `Find(Qualifier)`. This is unlike the relation's `Find`, which also covers objects
			// held in memory.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		/// <summary>
		/// Executes a stored procedure and returns the list of objects it should.
		/// </summary>
		/// <param name="sSPName">The name stored procedure to execute.</param>
		/// <param name="args">The parameters to pass to the stored procedure.  This does not include the @.</param>
		/// <returns>An object that is an abstraction of stored procedure that just returned the TableA objects.</returns>
		public IEntityObjectList<RelUserPRMGroupUIConfiguration> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result is cast to this entity's list, so the procedure must
			// return rows of this table.
			return (IEntityObjectList<RelUserPRMGroupUIConfiguration>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Finds all RelUserPRMGroupUIConfiguration in the database.
		/// Note: Objects will not be return objects that have been edited or added in memory.
		/// </summary>
		/// <returns>An array of RelUserPRMGroupUIConfiguration that are in the database that match the qualifier, 
		/// if none exist an array of length 0 will be returned.</returns>
		public IEntityObjectList<RelUserPRMGroupUIConfiguration> FindAllObjects()
		{
			// Loads every row of the table, skipping in-memory additions and edits.
			return (IEntityObjectList<RelUserPRMGroupUIConfiguration>) base.FindAllObjects();
		}

		/// <summary>
		/// Executes a stored procedure and returns the list of objects it should.
		/// </summary>
		/// <param name="sSPName">The name stored procedure to execute.</param>
		/// <param name="args">The parameters to pass to the stored procedure.  This does not include the @.</param>
		/// <returns>An object that is an abstraction of stored procedure that just returned the TableA objects.</returns>
		public IEntityObjectList<RelUserPRMGroupUIConfiguration> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, replacing the objects already
			// held for the rows returned.
			return (IEntityObjectList<RelUserPRMGroupUIConfiguration>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds many RelUserPRMGroupUIConfiguration at a time.
		/// The qualifierFormat can be composed of many as well as nested levels using the and &amp; and or | operators.
		/// For example "Person.LastName = [{0}] &amp; Person.FirstName = [{1}]".
		/// </summary>
		/// <param name="limit">The number of objects to find.</param>
		/// <param name="qualifierFormat">The qualifier to use to search the database.</param>
		/// <param name="parameters">The parameters that will fill out the format.</param>
		/// <returns>An array of RelUserPRMGroupUIConfiguration that are in the database that match the qualifier, 
		/// if none exist an array of length 0 will be returned.</returns>
		public IEntityObjectList<RelUserPRMGroupUIConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built the same way as in `Find`. The limit caps how many objects
			// come back.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelUserPRMGroupUIConfiguration>) base.FindWithLimit(limit, q);
		}
	}
}
