/*
 * Loads ViewJobHistoryReport objects for an ObjectContext. Each method hands its work to the
 * ObjectFactoryView base class or to the context and returns the result as the typed object or
 * list. A single Guid argument is packed into a one-element key array for the key-based lookups.
 */
#region namespaces

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

#pragma warning disable CS1591

namespace cyviRix.Prm.BusinessObject
{
 /// <summary>
 /// base class for ViewJobHistoryReport factory
 /// </summary>
 [ExcludeFromCodeCoverage]
 public class ViewJobHistoryReportFactory : ObjectFactoryView<ViewJobHistoryReport>
 {
  public ViewJobHistoryReportFactory( ObjectContext context ) : base( context )
  {
  }

  #region custom factory methods
  public ViewJobHistoryReport ReplaceObject(System.Guid arg0)
  {
   // Goes through base ReloadObject with the key, so the object is fetched again from the source
   // rather than only looked up.
   return base.ReloadObject(new object[] { arg0});
  }
  public ViewJobHistoryReport FindObject(System.Guid arg0)
  {
   return base.FindObject(new object[] { arg0 });
  }
  public IEntityObjectList<ViewJobHistoryReport> Find(Qualifier q)
  {
   return base.Find(q);
  }
  public IEntityObjectList<ViewJobHistoryReport> Find(string qualifierFormat, params object[] parameters)
  {
   // Builds the Qualifier from the format string and its parameters, then searches exactly as
   // Find(Qualifier) does.
   Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
   return base.Find(qualifier);
  }

  public IEntityObjectList<ViewJobHistoryReport> FetchEntityList(string sSPName, params object[] args)
  {
   // The cast throws InvalidCastException if the stored procedure's result is not a list of this
   // entity type.
   return (IEntityObjectList<ViewJobHistoryReport>) base.FindStoredProcedure( sSPName, args);
  }
  public IEntityObjectList<ViewJobHistoryReport> FindAllObjects()
  {
   return base.FindAllObjects();
  }

  public IEntityObjectList<ViewJobHistoryReport> ReplaceEntityList(string sSPName, params object[] args)
  {
    // Goes through the context instead of the factory base; the same cast rule as FetchEntityList
    // applies.
    return (IEntityObjectList<ViewJobHistoryReport>) Context.ReplaceEntityList(sSPName, args);
  }

  #endregion

 }
}
