/*
 * Typed factory for ListScanner objects keyed by a single Guid. Each method wraps its arguments
 * for the generic ObjectFactoryTable base, or for the ObjectContext in ReplaceEntityList, and
 * casts the returned untyped list to IEntityObjectList<ListScanner>. Qualifier strings are first
 * turned into a Qualifier with Qualifier.Format.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ListScannerFactory : ObjectFactoryTable<ListScanner>
  {
    public ListScannerFactory(ObjectContext context)
      : base(context)
    {
    }


    // method to get single item based on key
#region Factory single method for table ListScanner
    public ListScanner CreateObject(System.Guid pkvalue)
    {
      // One-element key array because ScannerUid is the only primary key column in ListScannerMap.
      return base.CreateObject(new object[] {pkvalue});
    }

    public ListScanner ReplaceObject(System.Guid arg0)
    {
      // ReplaceObject is served by the base ReloadObject.
      return base.ReloadObject(new object[] {arg0});
    }
#endregion

    public ListScanner FindObject(System.Guid arg0)
    {
      return base.FindObject(new object[] { arg0 });
    }

    public IEntityObjectList<ListScanner> Find(Qualifier q)
    {
      return base.Find(q);
    }

    public IEntityObjectList<ListScanner> Find(string qualifierFormat, params object[] parameters)
    {

      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    public IEntityObjectList<ListScanner> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<ListScanner>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<ListScanner> FindAllObjects()
    {
      return (IEntityObjectList<ListScanner>)base.FindAllObjects();
    }

    public IEntityObjectList<ListScanner> ReplaceEntityList(string sSPName, params object[] args)
    {
      // Goes through the context rather than the factory base, then casts the result.
      return (IEntityObjectList<ListScanner>)this.Context.ReplaceEntityList(sSPName, args);
    }

    public IEntityObjectList<ListScanner> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<ListScanner>)base.FindWithLimit(limit, q);
    }
  }
}
