using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
		/// A factory for the RelObservationProcedure entities.
	/// </summary>
  [ExcludeFromCodeCoverage]
  public class RelObservationProcedureFactory : ObjectFactoryTable<RelObservationProcedure>
  {
    /// <summary>
    /// Constructs the factory with the given context.
    /// </summary>
    public RelObservationProcedureFactory(ObjectContext context) : base(context)
    {
    }

    /// <summary>
		/// Returns the RelObservationProcedure with the given primary key value.
    /// </summary>
    /// <exception cref="Neo.Core.EntityObjectNotFoundException">if an object with the given key does not exist.</exception>
		public RelObservationProcedure CreateObject(Guid pkvalue)
    {
			// The object cast selects the base overload and avoids recursing into this Guid
			// version.
			return CreateObject((object)pkvalue) as RelObservationProcedure;
    }
		/// <summary>
		/// Reloads the object with the given pkvalue from the database. 
		/// The object's extension/attribute table may or may not be reloaded.  
		/// All changes made to the object's properties that are not saved to the database will be lost.
		/// </summary>
		public RelObservationProcedure ReplaceObject(Guid arg0)
    {
			// Unsaved changes on the cached object are lost on reload.
			return base.ReloadObject(arg0) as RelObservationProcedure;
    }

    /// <summary>
		/// Finds the object with the given primary key.
    /// </summary>
		/// <returns>The object with the given key; or null if no such object is found.</returns>
		public RelObservationProcedure FindObject(Guid arg0)
    {
			// A missing key gives null, unlike CreateObject.
			return base.FindObject((object)arg0) as RelObservationProcedure;
    }

		/// <summary>
		/// Selects the table and returns the entities that match the given qualifier.
		/// </summary>
		public IEntityObjectList<RelObservationProcedure> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<RelObservationProcedure>;
		}
		
		/// <summary>
		/// Selects the table and returns the entities that match the given qualifier.
		/// </summary>
		/// <param name="qualifierFormat">A qualification string where each extracted placeholder is substituted with its corresponding element from the parameters array.</param>
		/// <param name="parameters">An array of values used to format the qualification string.</param>
		/// <returns>A non-null list.</returns>
		public IEntityObjectList<RelObservationProcedure> Find(string qualifierFormat, params object[] parameters)
		{			
			// Placeholders in qualifierFormat are filled from parameters in order.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<RelObservationProcedure>;
		}
		
		/// <summary>
		/// Executes the given stored procedure with the given parameters.
		/// </summary>
		/// <returns>A non-null list of RelObservationProcedure objects.</returns>
		public IEntityObjectList<RelObservationProcedure> FetchEntityList(string sSPName, params object[] args)
		{
			return FindStoredProcedure(sSPName, args) as IEntityObjectList<RelObservationProcedure>;
		}
		
		/// <summary>
		/// Finds all entities
		/// </summary>
		/// <returns>A non-null list.</returns>
		public IEntityObjectList<RelObservationProcedure> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<RelObservationProcedure>;
		}

		/// <summary>
		/// Executes the given stored procedure with the given parameters to reload/invalidate the relevant EntityObjects and returns a EntityObjectList of the objects found/invalidated.
		/// </summary>
		/// <returns>A non-null read-only list.</returns>
		public IEntityObjectList<RelObservationProcedure> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Reloads or invalidates matching objects in the shared context, not just in this
			// factory.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<RelObservationProcedure>;
		}

		/// <summary>
		/// Selects the table and returns the entities that match the given qualifier.
		/// </summary>
		/// <param name="limit">Maximum number of objects to return</param>
		/// <param name="qualifierFormat">A qualification string where each extracted placeholder is substituted with its corresponding element from the parameters array.</param>
		/// <param name="parameters">An array of values used to format the qualification string.</param>
		/// <returns>A non-null read-only list.</returns>
		public IEntityObjectList<RelObservationProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps the rows returned; the qualifier is built as in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q) as IEntityObjectList<RelObservationProcedure>;
		}
  }
}
