using System;
using System.Runtime.CompilerServices;
using Neo.Framework;
using Neo.Core;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Provides access to <see cref="ViewFindDocumentBatchPQRS"/> objects.  Each context has a unique instance of this class.
  /// </summary>
  [ExcludeFromCodeCoverage]
  // The class is derived from ObjectFactoryView<ViewFindDocumentBatchPQRS> to inherit basic services
  public class ViewFindDocumentBatchPQRSFactory : ObjectFactoryView<ViewFindDocumentBatchPQRS>
  {

    /// <summary>
    /// Constructs a factory object in a database context.
    /// </summary>
    /// <param name="context">The database context.</param>
    public ViewFindDocumentBatchPQRSFactory(ObjectContext context) : base(context)
    {
    }

    /// <summary>
    /// Reads the ViewFindDocumentBatchPQRS with the given key from database, which replaces any
    /// instance with the same key that exists with <b>no</b> check.
    /// </summary>
    /// <param name="arg0">The key of the ViewFindDocumentBatchPQRS to find.</param>
    /// <returns>The new object.</returns>
    public ViewFindDocumentBatchPQRS ReplaceObject(Guid arg0)
    {
      // The key is wrapped in a one-element array because the view has a single primary key
      // column, DocumentBatchUid.
      return ReloadObject(new object[] {arg0});
    }

    /// <summary>
    /// Try to find a ViewFindDocumentBatchPQRS object with the given key. First the cache is searched, 
    /// if a ViewFindDocumentBatchPQRS object is not found in cache a "SELECT" statement is performed. 
    /// </summary>
    /// <param name="arg0">The key of the object to find.</param>
    public ViewFindDocumentBatchPQRS FindObject(Guid arg0)
    {
      // Same single-element key shape as ReplaceObject, but served from the cache when possible.
      return base.FindObject(new object[] {arg0});
    }

    /// <summary>
    /// Finds a list of ViewFindDocumentBatchPQRS objects matching the given qualifier.
    /// </summary>
    /// <para>
    /// This method uses cache and refreshes all objects in the cache (except new or modified objects) with data 
    /// from the read rows.
    /// </para>
    /// <param name="q">The qualifier.</param>
    public IEntityObjectList<ViewFindDocumentBatchPQRS> Find(Qualifier q)
    {
      return base.Find(q);
    }
    
    /// <summary>
    /// Finds a list of ViewFindDocumentBatchPQRS matching the given qualifier.
    /// </summary>
    /// <para>
    /// This method creates a <see cref="Qualifier"/> by calling the <see cref="Qualifier.Format"/> method. 
    /// Then execute the qualifier WITHOUT checking the cache (but a cached object with same key are replaced). 
    /// </para>
    /// <param name="qualifierFormat">See documentation of the <see cref="Qualifier.Format"/> method.</param>
    /// <param name="parameters">See documentation of the <see cref="Qualifier.Format"/> method.</param>
    public IEntityObjectList<ViewFindDocumentBatchPQRS> Find(string qualifierFormat, params object[] parameters)
    {
      // The format string and parameters are turned into a qualifier first, then passed to the
      // qualifier overload.
      Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return Find(q);
    }
    
    /// <summary>
    /// Executes the stored procedure and returns an <see cref="IEntityObjectList{ViewFindDocumentBatchPQRS}"/> list.
    /// This method is faster than FindStoredProcedure because SafeRead is faster then Read. This method first try
    /// to find objects in cache if they exist.
    /// </summary>
    public IEntityObjectList<ViewFindDocumentBatchPQRS> FetchEntityList(string sSPName, params object[] args)
    {
      // Despite the name, this delegates to FindStoredProcedure; args go to the procedure in the
      // order given.
      return (IEntityObjectList<ViewFindDocumentBatchPQRS>)base.FindStoredProcedure(sSPName, args);
    }

		/// <summary>
		/// Finds all objects of the type in the database and return them in an <see cref="IEntityObjectList{ViewFindDocumentBatchPQRS}"/>.
		/// </summary>
		/// <returns>A list with ViewFindDocumentBatchPQRS objects.</returns>        
		public IEntityObjectList<ViewFindDocumentBatchPQRS> FindAllObjects()
		{
		  // Reads every row of the view, so the cost grows with the view size.
		  return (IEntityObjectList<ViewFindDocumentBatchPQRS>)base.FindAllObjects();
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
    public IEntityObjectList<ViewFindDocumentBatchPQRS> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the context rather than the factory base, so cached instances with matching
      // keys are replaced by reloaded ones.
      return (IEntityObjectList<ViewFindDocumentBatchPQRS>)Context.ReplaceEntityList(sSPName, args);
    }

  }

}
