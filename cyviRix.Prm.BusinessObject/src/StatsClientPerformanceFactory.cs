/*
 * Loads, creates and queries StatsClientPerformance entities through the base table factory, using
 * a single Guid primary key. Each key is wrapped in an object array for the base calls, and format
 * strings are turned into Qualifiers. Results from stored procedures and limited queries are cast
 * to the typed list.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  ///<summary>
  ///This object refers to the table.
  ///StatsClientPerformance
  ///</summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class StatsClientPerformanceFactory : ObjectFactoryTable<StatsClientPerformance>
  {
    public StatsClientPerformanceFactory(ObjectContext context) : base(context)
    {
    }

    public StatsClientPerformance  CreateObject( Guid  pkvalue)
    {
        // The base class takes primary keys as object arrays, so the single Guid is wrapped in a
        // one-element array.
        return base.CreateObject(new object[] { pkvalue });
    }

    public StatsClientPerformance  ReplaceObject(Guid arg0)
    {
       // Replacing reloads the object with this key through ReloadObject.
       return base.ReloadObject(new object[] { arg0});
    }
    public StatsClientPerformance FindObject(Guid arg0)
    {
        return base.FindObject(new object[] {arg0});
    }
    public IEntityObjectList<StatsClientPerformance>  Find (Qualifier q)
    {
      return base.Find(q);
    }
    public IEntityObjectList<StatsClientPerformance>  Find (string qualifierFormat, params object[] parameters)
    {
      // Qualifier.Format fills the parameters into the format string to build the qualifier passed
      // to the base Find.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    public IEntityObjectList<StatsClientPerformance> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<StatsClientPerformance>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<StatsClientPerformance> FindAllObjects()
    {
        return base.FindAllObjects();
    }

    public IEntityObjectList<StatsClientPerformance> ReplaceEntityList(string sSPName, params object[] args)
    {
        // This call goes through the object context rather than the base factory, and its result
        // is cast to the typed list.
        return (IEntityObjectList<StatsClientPerformance>)base.Context.ReplaceEntityList(sSPName, args);
    }

    public IEntityObjectList<StatsClientPerformance> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
    {
        Qualifier q = Qualifier.Format(qualifierFormat, parameters);
        // The limit and the formatted qualifier are passed together to the base FindWithLimit.
        return (IEntityObjectList<StatsClientPerformance>)base.FindWithLimit(limit, q);
    }
  }
}
