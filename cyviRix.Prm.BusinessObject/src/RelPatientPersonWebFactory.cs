using Neo.Core;
#pragma warning disable

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides the object creation services for the RelPatientPersonWeb entity.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelPatientPersonWebFactory : ObjectFactoryTable<RelPatientPersonWeb>
  {
    /// <summary>
    /// Constructs a new instance of the RelPatientPersonWebFactory class.
    /// </summary>
    /// <param name="context">The context for which to use to store the objects.</param>
    public RelPatientPersonWebFactory(Neo.Core.ObjectContext context) : base(context) 
    {
    }
    #region CreateObject

    /// <summary>
    /// Returns a new instance of type <see cref="cyviRix.Prm.BusinessObject.RelPatientPersonWeb"/>.
    /// </summary>
    /// <param name="pkvalue">The primary key of the requested <see cref="cyviRix.Prm.BusinessObject.RelPatientPersonWeb"/>.</param>
    /// <returns>The newly created <see cref="cyviRix.Prm.BusinessObject.RelPatientPersonWeb"/> instance.</returns>
    public RelPatientPersonWeb CreateObject(System.Guid pkvalue)
    {
      // The key is wrapped in a one-element array because the base factory takes composite keys as
      // object arrays in primary key column order.
      return (RelPatientPersonWeb) CreateObject(new object[] {pkvalue});
    }
    #endregion

    #region ReplaceObject

    /// <summary>
    /// Replaces an instance of an object by clearing the primary key value for the purpose of copying a previous entity to a newly created one
    /// </summary>
    /// <param name="arg0">The old primary key to copy from</param>
    /// <returns>The newly created and copied entity</returns>
    public RelPatientPersonWeb ReplaceObject(System.Guid arg0)
    {
      // Delegates to the base reload with the old key, so what is cleared or copied is decided
      // there and not in this wrapper.
      return (RelPatientPersonWeb) ReloadObject(new object[] {arg0});
    } 
    #endregion

    #region FindObject

    /// <summary>
    /// This method performs a primary key search on the RelPatientPersonWeb table to find a RelPatientPersonWeb
    /// object.
    /// </summary>
    /// <returns>A RelPatientPersonWeb object found with the specified
    /// search criteria, or null if none found.</returns>
    public RelPatientPersonWeb FindObject(System.Guid arg0)
    {
      // Returns null rather than throwing when no row has this key, so callers must check the
      // result.
      return (RelPatientPersonWeb) FindObject(new object[] {arg0});
    }
    #endregion
    #region Find

    /// <summary>
    /// Finds a collection of RelPatientPersonWeb objects for a given qualifier.
    /// </summary>
    /// <param name="q">The qualifier to use for finding.</param>
    /// <returns>An <see cref="Neo.Core.IEntityObjectList"/> containing the results of the find.</returns>
    public IEntityObjectList<RelPatientPersonWeb> Find(Neo.Core.Qualifier q)
    {
      // Narrows the base result to the typed list so callers need no cast.
      return base.Find(q);
    }

    /// <summary>
    /// Finds a collection of RelPatientPersonWeb objects given a format and expression.
    /// <seealso cref="Neo.Core.Qualifier"/>
    /// </summary>
    /// <param name="qualifierFormat">The format specifying the qualifier criteria for the find.</param>
    /// <param name="parameters">The parameters specifying the qualifier criteria.</param>
    /// <returns>An <see cref="Neo.Core.IEntityObjectList"/> containing the results of the find.</returns>
    public IEntityObjectList<RelPatientPersonWeb> Find(string qualifierFormat, params object[] parameters)
    {
      // The parameters fill the placeholders in the format string in order, so their count and
      // order must match the format.
      var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
	#endregion
    #region Generated Stored Procedure Methods

    /// <summary>
    /// This method fetches a list of RelPatientPersonWeb objects
    /// using the specified Stored Procedure.
    /// </summary>
    /// <param name="sSPName">The name of the stored procedure to execute</param>
    /// <param name="args">parameters for the stored procedure</param>
    /// <returns>A RelPatientPersonWeb collection returned by the stored
    /// procedure</returns>
    public IEntityObjectList<RelPatientPersonWeb> FetchEntityList(string sSPName, params object[] args)
    {
      // The cast assumes the stored procedure returns rows shaped like this table; a result set of
      // another shape will not map to this type.
      return (IEntityObjectList<RelPatientPersonWeb>) FindStoredProcedure(sSPName, args);
    }
    /// <summary>
    /// Finds all RelPatientPersonWeb objects.
    /// </summary>
    /// <returns>An <see cref="Neo.Core.IEntityObjectList"/> containing all of the RelPatientPersonWeb objects.</returns>
    public IEntityObjectList<RelPatientPersonWeb> FindAllObjects()
    {
      // Loads every row of the table, so the cost grows with the table size.
      return (IEntityObjectList<RelPatientPersonWeb>) base.FindAllObjects();
    }

    /// <summary>
    /// This method executes a stored procedure on the server,
    /// clears all pre-existing RelPatientPersonWeb objects from the local
    /// collection, and returns a collection of RelPatientPersonWeb
    /// objects.
    /// </summary>
    /// <param name="sSPName">The name of the stored procedure to
    /// execute</param>
    /// <param name="args">Parameters for the stored procedure</param>
    /// <returns>The newly fetched RelPatientPersonWeb collection (cleared
    /// of all pre-existing RelPatientPersonWeb objects).</returns>
    public IEntityObjectList<RelPatientPersonWeb> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Unlike FetchEntityList, this goes through the context, which drops the objects already
      // loaded for this entity before filling the list with the procedure result.
      return (IEntityObjectList<RelPatientPersonWeb>) Context.ReplaceEntityList(sSPName, args);
    }
    #endregion

    #region FindWithLimit

    /// <summary>
    /// Finds a certain number of RelPatientPersonWeb objects for a given mqlQuery.
    /// </summary>
    /// <param name="limit">The maximum number of instances to retrieve.</param>
    /// <param name="qualifierFormat">The mqlQuery format used to construct the Where clause for the find.</param>
    /// <param name="parameters">The parameters for the mqlQuery.</param>
    /// <returns>An <see cref="Neo.Core.IEntityObjectList"/> containing a maximum number of objects.</returns>
    public IEntityObjectList<RelPatientPersonWeb> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      // The limit caps how many objects come back; which rows are kept beyond the limit is left to
      // the base query.
      var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<RelPatientPersonWeb>) FindWithLimit(limit, q);
    }

    #endregion
  }
}
