/*
 * Wraps the generic table factory with members typed for ListLabBillCode. Each method forwards to
 * the base class or the context and casts the result. Key-based calls take the single Guid key;
 * ReplaceObject reloads by that key, and FindObject wraps it in a one-element array. Query calls
 * build a Qualifier from a format string and parameters, while FetchEntityList and
 * ReplaceEntityList run a named stored procedure. FindWithLimit passes the row cap through with
 * the qualifier.
 */
namespace cyviRix.Prm.BusinessObject
{
 using System;
 using Neo.Core;
 using Neo.Core.Util;
 using Neo.Framework;
 [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
 public class ListLabBillCodeFactory : ObjectFactoryTable<ListLabBillCode>
 {
  public ListLabBillCodeFactory(ObjectContext context) : base(context)
  {
  }

  public ListLabBillCode CreateObject(System.Guid pkvalue) 
  {  return base.CreateObject(pkvalue) as ListLabBillCode; }

  public ListLabBillCode ReplaceObject(System.Guid arg0)
  {
   return base.ReloadObject(arg0) as ListLabBillCode;
  }

  public ListLabBillCode FindObject(System.Guid arg0)
  { 
   return (ListLabBillCode)FindObject(new Object[]	{ arg0 }); 
  }

  public IEntityObjectList<ListLabBillCode> Find(Qualifier q)
  {
   return base.Find(q);
  }

  public IEntityObjectList<ListLabBillCode> Find( string qualifierFormat, params object[] parameters)
  {
   Qualifier q = Qualifier.Format(qualifierFormat, parameters);
   return base.Find(q);
  }

  public IEntityObjectList<ListLabBillCode> FetchEntityList(string sSPName, params object[] args)
  {
   return (IEntityObjectList<ListLabBillCode>)(FindStoredProcedure(sSPName, args));
  }

  public IEntityObjectList<ListLabBillCode> FindAllObjects()
  { 
   return (IEntityObjectList<ListLabBillCode>)base.FindAllObjects();
  }

  public IEntityObjectList<ListLabBillCode> ReplaceEntityList(string sSPName, params object[] args) 
  {
   return (IEntityObjectList<ListLabBillCode>)Context.ReplaceEntityList(sSPName, args);
  }
  public IEntityObjectList<ListLabBillCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
  {
   Qualifier q = Qualifier.Format(qualifierFormat, parameters);
   return (IEntityObjectList<ListLabBillCode>)base.FindWithLimit(limit, q);
  }
 }
}
