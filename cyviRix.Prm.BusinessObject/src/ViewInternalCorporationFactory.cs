/*
 * Loads ViewInternalCorporation objects for an ObjectContext. Each method hands its work to the
 * ObjectFactoryView base class or to the context and returns the result as the typed object or
 * list. A single Guid key is packed into a one-element array, matching the map's one primary key
 * column, CorporationUid.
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
 /// base class for ViewInternalCorporation factory
 /// </summary>
 [ExcludeFromCodeCoverage]
 public class ViewInternalCorporationFactory : ObjectFactoryView<ViewInternalCorporation>
 {
  public ViewInternalCorporationFactory( ObjectContext context ) : base( context )
  {
  }

  #region custom factory methods
  public ViewInternalCorporation ReplaceObject(System.Guid arg0)
  {
   // Goes through base ReloadObject with the key, so the object is fetched again from the source
   // rather than only looked up.
   return base.ReloadObject(new object[] { arg0});
  }
  public ViewInternalCorporation FindObject(System.Guid arg0)
  {
   return base.FindObject(new object[] { arg0 });
  }
  public IEntityObjectList<ViewInternalCorporation> Find(Qualifier q)
  {
   return base.Find(q);
  }
  public IEntityObjectList<ViewInternalCorporation> Find(string qualifierFormat, params object[] parameters)
  {
   // Builds the Qualifier from the format string and its parameters, then searches exactly as
   // Find(Qualifier) does.
   Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
   return base.Find(qualifier);
  }

  public IEntityObjectList<ViewInternalCorporation> FetchEntityList(string sSPName, params object[] args)
  {
   // The cast throws InvalidCastException if the stored procedure's result is not a list of this
   // entity type.
   return (IEntityObjectList<ViewInternalCorporation>) base.FindStoredProcedure( sSPName, args);
  }
  public IEntityObjectList<ViewInternalCorporation> FindAllObjects()
  {
   return base.FindAllObjects();
  }

  public IEntityObjectList<ViewInternalCorporation> ReplaceEntityList(string sSPName, params object[] args)
  {
    // Goes through the context instead of the factory base; the same cast rule as FetchEntityList
    // applies.
    return (IEntityObjectList<ViewInternalCorporation>) Context.ReplaceEntityList(sSPName, args);
  }

  #endregion

 }
}
