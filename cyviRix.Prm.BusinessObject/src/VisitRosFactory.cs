/*
 * Gives VisitRos rows a typed lookup and load API on top of the Neo ObjectFactoryTable:
 * single-object calls wrap the Guid primary key in a one-element object array, and query calls
 * take a Qualifier or build one with Qualifier.Format. List results are cast to
 * IEntityObjectList<VisitRos>.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using Neo.Core;
  using Neo.Framework;

  using cyviRix.Prm.BusinessObject;

  [ExcludeFromCodeCoverage]
  public class VisitRosFactory : ObjectFactoryTable<VisitRos>
  {
    public VisitRosFactory(ObjectContext context)
        : base(context)
    {
      //Nothing
    }

    public VisitRos CreateObject(Guid pkvalue)
    {
      return this.CreateObject(new object[] { pkvalue });
    }

    /// <summary>
    /// Maps straight to the base ReloadObject for the given primary key.
    /// </summary>
    public VisitRos ReplaceObject(Guid arg0)
    {
      return base.ReloadObject(new object[] { arg0 });
    }

    public VisitRos FindObject(Guid
    arg0)
    {
      return base.FindObject(new object[] { arg0 });
    }

    public IEntityObjectList<VisitRos> Find(Qualifier q)
    {
      return base.Find(q);
    }

    public IEntityObjectList<VisitRos> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<VisitRos>)base.Find(q);
    }

    
    public IEntityObjectList<VisitRos> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<VisitRos>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<VisitRos> FindAllObjects()
    {
      return (IEntityObjectList<VisitRos>)base.FindAllObjects();
    }

    /// <summary>
    /// Runs the stored procedure through the shared ObjectContext rather than the factory. The cast
    /// throws InvalidCastException if the returned list is not a VisitRos list.
    /// </summary>
    public IEntityObjectList<VisitRos> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<VisitRos>)base.Context.ReplaceEntityList(sSPName, args);
    }

    public IEntityObjectList<VisitRos> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<VisitRos>)base.FindWithLimit(limit, q);
    }

  }
}
