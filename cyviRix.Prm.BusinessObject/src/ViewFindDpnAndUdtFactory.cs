using System;
using System.Runtime.CompilerServices;
using Neo.Framework;
using Neo.Core;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides access to <see cref="ViewFindDpnAndUdt"/> objects.  Each context has a unique instance of this class.
  /// </summary>
  [ExcludeFromCodeCoverage]
  // The class is derived from ObjectFactoryView<ViewFindDpnAndUdt> to inherit basic services
  public class ViewFindDpnAndUdtFactory : ObjectFactoryView<ViewFindDpnAndUdt>
  {

    /// <summary>
    /// Constructs a factory object in a database context.
    /// </summary>
    /// <param name="context">The database context.</param>
    public ViewFindDpnAndUdtFactory(ObjectContext context) : base(context)
    {
    }

    /// <summary>
    /// Reads the ViewFindDpnAndUdt with the given key from database, which replaces any
    /// instance with the same key that exists with <b>no</b> check.
    /// </summary>
    /// <param name="arg0">The key of the ViewFindDpnAndUdt to find.</param>
    /// <returns>The new object.</returns>
    public ViewFindDpnAndUdt ReplaceObject(Guid arg0)
    {
      // A one-element key array, because UId is the single key column.
      return ReloadObject(new object[] {arg0});
    }

    /// <summary>
    /// Try to find a ViewFindDpnAndUdt object with the given key. First the cache is searched, 
    /// if a ViewFindDpnAndUdt object is not found in cache a "SELECT" statement is performed. 
    /// </summary>
    /// <param name="arg0">The key of the object to find.</param>
    public ViewFindDpnAndUdt FindObject(Guid arg0)
    {
      // Checks the cache before issuing a SELECT on the key.
      return base.FindObject(new object[] {arg0});
    }

    /// <summary>
    /// Finds a list of ViewFindDpnAndUdt objects matching the given qualifier.
    /// </summary>
    /// <para>
    /// This method uses cache and refreshes all objects in the cache (except new or modified objects) with data 
    /// from the read rows.
    /// </para>
    /// <param name="q">The qualifier.</param>
    public IEntityObjectList<ViewFindDpnAndUdt> Find(Qualifier q)
    {
      return base.Find(q);
    }
    
    /// <summary>
    /// Finds a list of ViewFindDpnAndUdt matching the given qualifier.
    /// </summary>
    /// <para>
    /// This method creates a <see cref="Qualifier"/> by calling the <see cref="Qualifier.Format"/> method. 
    /// Then execute the qualifier WITHOUT checking the cache (but a cached object with same key are replaced). 
    /// </para>
    /// <param name="qualifierFormat">See documentation of the <see cref="Qualifier.Format"/> method.</param>
    /// <param name="parameters">See documentation of the <see cref="Qualifier.Format"/> method.</param>
    public IEntityObjectList<ViewFindDpnAndUdt> Find(string qualifierFormat, params object[] parameters)
    {
      // Builds the qualifier, then uses the qualifier overload.
      Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return Find(q);
    }
    
    /// <summary>
    /// Executes the stored procedure and returns an <see cref="IEntityObjectList{ViewFindDpnAndUdt}"/> list.
    /// This method is faster than FindStoredProcedure because SafeRead is faster then Read. This method first try
    /// to find objects in cache if they exist.
    /// </summary>
    public IEntityObjectList<ViewFindDpnAndUdt> FetchEntityList(string sSPName, params object[] args)
    {
      // Delegates to FindStoredProcedure; args are passed in order.
      return (IEntityObjectList<ViewFindDpnAndUdt>)base.FindStoredProcedure(sSPName, args);
    }

		/// <summary>
		/// Finds all objects of the type in the database and return them in an <see cref="IEntityObjectList{ViewFindDpnAndUdt}"/>.
		/// </summary>
		/// <returns>A list with ViewFindDpnAndUdt objects.</returns>        
		public IEntityObjectList<ViewFindDpnAndUdt> FindAllObjects()
		{
		  // Reads the whole view.
		  return (IEntityObjectList<ViewFindDpnAndUdt>)base.FindAllObjects();
		}

    /// <summary>
    /// Executes a stored procedure, replaces the existing objects in memory and returns a new list.
    /// </summary>
    /// <param name="sSPName">Name of Stored Procedure.</param>
    /// <param name="args">Arguments for Stored Procedure as name and value pair.</param>
    /// <remarks>
    /// Parameters for stored Procedure must be sent as called parameters like:
    /// <code>
    ///   FindStoredProcedure("spGetPermanentAddressesByPersonId", personId);
    /// </code>
    /// This method is somewhat stronger than SafeFindStoredProcedure since it also reloads the fetched entities 
    /// from database. This are difference between this method and SafeFindStoredProcedure.
    /// </remarks>
    public IEntityObjectList<ViewFindDpnAndUdt> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the context, replacing cached instances that have matching keys.
      return (IEntityObjectList<ViewFindDpnAndUdt>)Context.ReplaceEntityList(sSPName, args);
    }

  }

}
