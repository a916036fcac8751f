/*
 * Gives VisitSmartChart rows a typed lookup and load API on top of the Neo ObjectFactoryTable.
 * Single-object calls wrap the Guid primary key in a one-element object array, and query calls
 * either take a Qualifier or build one with Qualifier.Format. List results are cast to
 * IEntityObjectList<VisitSmartChart>, which throws InvalidCastException if the base returns
 * another list type.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using Neo.Core;
  using Neo.Framework;

  using cyviRix.Prm.BusinessObject;

  [ExcludeFromCodeCoverage]
  public class VisitSmartChartFactory : ObjectFactoryTable<VisitSmartChart>
  {
    public VisitSmartChartFactory(ObjectContext context)
        : base(context)
    {
      //Nothing
    }

    public VisitSmartChart CreateObject(Guid pkvalue)
    {
      return this.CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// Maps straight to the base ReloadObject for the given primary key.
    /// </summary>
    public VisitSmartChart ReplaceObject(Guid arg0)
    {
      return base.ReloadObject(new object[] { arg0 });
    }

    public VisitSmartChart FindObject(Guid
    arg0)
    {
      return base.FindObject(new object[] { arg0 });
    }

    public IEntityObjectList<VisitSmartChart> Find(Qualifier q)
    {
      return base.Find(q);
    }

    public IEntityObjectList<VisitSmartChart> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<VisitSmartChart>)base.Find(q);
    }

    
    /// <summary>
    /// Runs the named stored procedure through the base FindStoredProcedure, passing args unchanged
    /// and in order.
    /// </summary>
    public IEntityObjectList<VisitSmartChart> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<VisitSmartChart>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<VisitSmartChart> FindAllObjects()
    {
      return (IEntityObjectList<VisitSmartChart>)base.FindAllObjects();
    }

    public IEntityObjectList<VisitSmartChart> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<VisitSmartChart>)base.Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// The qualifier is formatted first; then the limit and the built Qualifier go to the base
    /// FindWithLimit together.
    /// </summary>
    public IEntityObjectList<VisitSmartChart> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<VisitSmartChart>)base.FindWithLimit(limit, q);
    }

  }
}
