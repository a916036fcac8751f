using Neo.Core;
#pragma warning disable

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides the object creation services for the RelPatientProgram entity.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RelPatientProgramFactory : ObjectFactoryTable<RelPatientProgram>
  {
    /// <summary>
    /// Constructs a new instance of the RelPatientProgramFactory class.
    /// </summary>
    /// <param name="context">The context for which to use to store the objects.</param>
    public RelPatientProgramFactory(Neo.Core.ObjectContext context) : base(context) 
    {
    }
    #region CreateObject

    /// <summary>
    /// Returns a new instance of type <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram"/>.
    /// </summary>
    /// <param name="pkvalue">The primary key of the requested <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram"/>.</param>
    /// <returns>The newly created <see cref="cyviRix.Prm.BusinessObject.RelPatientProgram"/> instance.</returns>
    public RelPatientProgram CreateObject(System.Guid pkvalue)
    {
      // The key is wrapped in a one-element array because the base factory takes keys as object
      // arrays in primary key column order.
      return (RelPatientProgram) CreateObject(new object[] {pkvalue});
    }
    #endregion

    #region ReplaceObject

    /// <summary>
    /// Replaces an instance of an object by clearing the primary key value for the purpose of copying a previous entity to a newly created one
    /// </summary>
    /// <param name="arg0">The old primary key to copy from</param>
    /// <returns>The newly created and copied entity</returns>
    public RelPatientProgram ReplaceObject(System.Guid arg0)
    {
      // Delegates to the base reload with the old key, so what is cleared or copied is decided
      // there.
      return (RelPatientProgram) ReloadObject(new object[] {arg0});
    } 
    #endregion

    #region FindObject

    /// <summary>
    /// This method performs a primary key search on the RelPatientProgram table to find a RelPatientProgram
    /// object.
    /// </summary>
    /// <returns>A RelPatientProgram object found with the specified
    /// search criteria, or null if none found.</returns>
    public RelPatientProgram FindObject(System.Guid arg0)
    {
      // Returns null when no row has this key, so callers must check the result.
      return (RelPatientProgram) FindObject(new object[] {arg0});
    }
    #endregion
    #region Find

    /// <summary>
    /// Finds a collection of RelPatientProgram objects for a given qualifier.
    /// </summary>
    /// <param name="q">The qualifier to use for finding.</param>
    /// <returns>An <see cref="Neo.Core.IEntityObjectList"/> containing the results of the find.</returns>
    public IEntityObjectList<RelPatientProgram> Find(Neo.Core.Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Finds a collection of RelPatientProgram objects given a format and expression.
    /// <seealso cref="Neo.Core.Qualifier"/>
    /// </summary>
    /// <param name="qualifierFormat">The format specifying the qualifier criteria for the find.</param>
    /// <param name="parameters">The parameters specifying the qualifier criteria.</param>
    /// <returns>An <see cref="Neo.Core.IEntityObjectList"/> containing the results of the find.</returns>
    public IEntityObjectList<RelPatientProgram> Find(string qualifierFormat, params object[] parameters)
    {
      // The parameters fill the placeholders in the format string in order, so their count and
      // order must match the format.
      var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
	#endregion
    #region Generated Stored Procedure Methods

    /// <summary>
    /// This method fetches a list of RelPatientProgram objects
    /// using the specified Stored Procedure.
    /// </summary>
    /// <param name="sSPName">The name of the stored procedure to execute</param>
    /// <param name="args">parameters for the stored procedure</param>
    /// <returns>A RelPatientProgram collection returned by the stored
    /// procedure</returns>
    public IEntityObjectList<RelPatientProgram> FetchEntityList(string sSPName, params object[] args)
    {
      // The cast assumes the procedure returns rows shaped like this table.
      return (IEntityObjectList<RelPatientProgram>) FindStoredProcedure(sSPName, args);
    }
    /// <summary>
    /// Finds all RelPatientProgram objects.
    /// </summary>
    /// <returns>An <see cref="Neo.Core.IEntityObjectList"/> containing all of the RelPatientProgram objects.</returns>
    public IEntityObjectList<RelPatientProgram> FindAllObjects()
    {
      return (IEntityObjectList<RelPatientProgram>) base.FindAllObjects();
    }

    /// <summary>
    /// This method executes a stored procedure on the server,
    /// clears all pre-existing RelPatientProgram objects from the local
    /// collection, and returns a collection of RelPatientProgram
    /// objects.
    /// </summary>
    /// <param name="sSPName">The name of the stored procedure to
    /// execute</param>
    /// <param name="args">Parameters for the stored procedure</param>
    /// <returns>The newly fetched RelPatientProgram collection (cleared
    /// of all pre-existing RelPatientProgram objects).</returns>
    public IEntityObjectList<RelPatientProgram> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the context, which drops the objects already loaded for this entity before
      // filling the list with the procedure result.
      return (IEntityObjectList<RelPatientProgram>) Context.ReplaceEntityList(sSPName, args);
    }
    #endregion

    #region FindWithLimit

    /// <summary>
    /// Finds a certain number of RelPatientProgram objects for a given mqlQuery.
    /// </summary>
    /// <param name="limit">The maximum number of instances to retrieve.</param>
    /// <param name="qualifierFormat">The mqlQuery format used to construct the Where clause for the find.</param>
    /// <param name="parameters">The parameters for the mqlQuery.</param>
    /// <returns>An <see cref="Neo.Core.IEntityObjectList"/> containing a maximum number of objects.</returns>
    public IEntityObjectList<RelPatientProgram> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      // The limit caps how many objects come back; which rows are kept is left to the base query.
      var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<RelPatientProgram>) FindWithLimit(limit, q);
    }

    #endregion
  }
}
