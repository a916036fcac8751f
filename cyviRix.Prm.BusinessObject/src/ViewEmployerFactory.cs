namespace cyviRix.Prm.BusinessObject
{
  using System;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;
  using System.Data.Common;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// BusinessObject.ViewEmployer object factory view.  Provides access to the objects
  /// in the database.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ViewEmployerFactory : ObjectFactoryView<ViewEmployer>
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="context">The object context.</param>
    public ViewEmployerFactory(ObjectContext context)
      : base(context)
    {
    }



    /// <summary>
    /// Return a new instance of a ViewEmployer.
    /// </summary>
    /// <returns>The object that was found</returns>
    public ViewEmployer ReplaceObject(System.Guid arg0)
    {
      // This reloads by primary key rather than creating a new object, so the result replaces the
      // cached copy in the context.
      return base.ReloadObject(new object[] { arg0 });
    } // ReplaceObject


    /// <summary>
    /// Get an object with the specified primary key.
    /// </summary>
    /// <returns>The object that was found</returns>
    public ViewEmployer FindObject(System.Guid arg0)
    {
      // The key array holds only CorporationUid, which is the single primary-key column in the
      // map.
      return base.FindObject(new object[] { arg0 });
    } // FindObject


    /// <summary>
    /// Find objects using a Qualifier containing literal values.  Consider using the other
    /// version, Find(string qualifierFormat, params object[] parameters), that allows format characters.
    /// See documentation for Neo.Core.Qualifier.ToString for examples.  DO NOT USE SINGLE QUOTES.
    /// </summary>
    /// <param name="q">The query expression</param>
    /// <returns>An InstanceList containing the results</returns>
    public IEntityObjectList<ViewEmployer> Find(Qualifier q)
    {
      return base.Find(q);
    } // Find


    /// <summary>
    /// Find objects using a canonical qualifier format string and an array of values
    /// to substitue into the parameters.  Example:
    /// <code>
    /// IInstanceList list = Find("LastName like #");
    /// </code>
    /// </summary>
    /// <param name="qualifierFormat">The qualifier format string</param>
    /// <param name="parameters">The values to substitute into the format string</param>
    /// <returns>An InstanceList containing the results</returns>
    public IEntityObjectList<ViewEmployer> Find(string qualifierFormat, params object[] parameters)
    {
      // The parameters are substituted into the format by Qualifier.Format, so literal values do
      // not have to be embedded in the string.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    } // Find


    /// <summary>
    /// Find objects using a stored procedure.  The stored procedure must return
    /// rows of matching type.
    /// </summary>
    /// <param name="sSPName">The stored procedure name</param>
    /// <param name="args">The names-value pairs which specify the parameter values</param>
    /// <returns>The list of results</returns>
    public IEntityObjectList<ViewEmployer> FetchEntityList(string sSPName, params object[] args)
    {
      // The stored procedure must return rows shaped like the ViewEmployer schema; the cast does
      // not check the columns.
      return (IEntityObjectList<ViewEmployer>)(object)base.FindStoredProcedure(sSPName, args);
    } // FetchEntityList


    /// <summary>
    /// Return all ViewEmployer instances in the system.  BEWARE:
    /// this method has the potential to return a lot of data.
    /// </summary>
    /// <returns>The list of objects</returns>
    public IEntityObjectList<ViewEmployer> FindAllObjects()
    {
      // There is no filter or limit; every row in the view is loaded.
      return (IEntityObjectList<ViewEmployer>)(object)base.FindAllObjects();
    } // FindAllObjects


    /// <summary>
    /// Return ViewEmployer instances as the result of a stored procedure call.
    /// This method will return a NEW object that COMPLETELY REPLACES the object
    /// in the Context.  Any references to this objects should be reaquired.
    /// </summary>
    /// <returns>The list of objects</returns>
    public IEntityObjectList<ViewEmployer> ReplaceEntityList(string sSPName, params object[] args)
    {
      // This goes straight to the context, so any references callers already hold become out of
      // date.
      return (IEntityObjectList<ViewEmployer>)(object)Context.ReplaceEntityList(sSPName, args);
    } // ReplaceEntityList
  }
}
