/*
 * Gives callers typed access to eEnrollmentsOutbound entities in an ObjectContext by wrapping the
 * generic ObjectFactoryTable base. Methods keyed by a single Guid wrap it in a one-element object
 * array, which is the key form the base methods take. String queries are turned into a Qualifier
 * with Qualifier.Format before the call is passed on. List results are cast back to
 * IEntityObjectList<eEnrollmentsOutbound>.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
  [ExcludeFromCodeCoverage]
  public class eEnrollmentsOutboundFactory : ObjectFactoryTable<eEnrollmentsOutbound> {

    public eEnrollmentsOutboundFactory(ObjectContext context) : base(context) {}

    public eEnrollmentsOutbound CreateObject(System.Guid pkvalue) {
      return base.CreateObject(new Object[] {pkvalue});
    }

    /// <summary>
    /// Despite its name, this reloads rather than replaces: the key is handed to the base
    /// ReloadObject.
    /// </summary>
    public eEnrollmentsOutbound ReplaceObject(System.Guid arg0) {
      return base.ReloadObject(new Object[] {arg0});
    }

    public eEnrollmentsOutbound FindObject(System.Guid arg0) {
      return (eEnrollmentsOutbound)base.FindObject(new Object[] { arg0 });
    }

    public IEntityObjectList<eEnrollmentsOutbound> Find(Qualifier q) {
      return base.Find(q);
    }

    public IEntityObjectList<eEnrollmentsOutbound> Find(String qualifierFormat, params Object[] parameters) {
      Qualifier _q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(_q);
    }

    public IEntityObjectList<eEnrollmentsOutbound> FetchEntityList(string sSPName, params object[] args) {
      return (IEntityObjectList<eEnrollmentsOutbound>)base.FindStoredProcedure(sSPName, args);
    }

    public IEntityObjectList<eEnrollmentsOutbound> FindAllObjects() {
      return (IEntityObjectList<eEnrollmentsOutbound>)base.FindAllObjects();
    }

    public IEntityObjectList<eEnrollmentsOutbound> ReplaceEntityList(string sSPName, params object[] args) {
      // Unlike the other list methods, this goes through the shared Context rather than the
      // factory base, passing the stored procedure name and arguments on unchanged.
      return (IEntityObjectList<eEnrollmentsOutbound>)Context.ReplaceEntityList(sSPName, args);
    }

    public IEntityObjectList<eEnrollmentsOutbound> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
      Qualifier _q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<eEnrollmentsOutbound>)base.FindWithLimit(limit, _q);
    }
  }
}
