/*
 * Gives typed access to the generic table factory for HmUserStatus. Each method packs its
 * arguments the way the base expects, with a single Guid key wrapped into a one-element object
 * array or a format string turned into a Qualifier, and casts the untyped result back to
 * HmUserStatus types. The stored-procedure methods pass the procedure name and arguments straight
 * through.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo;
  using Neo.Framework;
  using System;
  [ExcludeFromCodeCoverage]
  public class HmUserStatusFactory : ObjectFactoryTable<HmUserStatus>
  {
    public HmUserStatusFactory(ObjectContext context) : base(context) { }

    public HmUserStatus CreateObject(global::System.Guid pkvalue) { return base.CreateObject(new object[] { pkvalue }); }
    /// <summary>
    /// Reloads the object with the given key through ReloadObject and returns the refreshed
    /// instance.
    /// </summary>
    public HmUserStatus ReplaceObject(global::System.Guid arg0) { return (HmUserStatus)base.ReloadObject(new object[] { arg0 }); }
    public HmUserStatus FindObject(global::System.Guid arg0)
    {
      return (HmUserStatus)base.FindObject(new object[] { arg0 });
    }

    public IEntityObjectList<HmUserStatus> Find(Qualifier q)
    {
      return base.Find(q);
    }

    public IEntityObjectList<HmUserStatus> Find(string qualifierFormat, params object[] parameters)
    {
      // Qualifier.Format fills the parameters into the format string, as in Find above but without
      // a row limit.
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }
    public IEntityObjectList<HmUserStatus> FetchEntityList(String sSPName, params object[] args)
    {
      return (IEntityObjectList<HmUserStatus>)this.FindStoredProcedure(sSPName, args);
    }
    public IEntityObjectList<HmUserStatus> FindAllObjects()
    {
      return (IEntityObjectList<HmUserStatus>)base.FindAllObjects();
    }
    public IEntityObjectList<HmUserStatus> ReplaceEntityList(String sSPName, params object[] args)
    {
      // Unlike the other methods, this goes through the context rather than the factory itself.
      return (IEntityObjectList<HmUserStatus>)base.Context.ReplaceEntityList(sSPName, args);
    }
    public IEntityObjectList<HmUserStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<HmUserStatus>)base.FindWithLimit(limit, q);
    }
  }
}
