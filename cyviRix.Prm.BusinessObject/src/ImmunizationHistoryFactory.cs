/*
 * Gives callers typed access to ImmunizationHistory records through an ObjectContext. Every method
 * hands its work to the ObjectFactoryTable base, or, for ReplaceEntityList, to the base's Context,
 * and returns the result as an ImmunizationHistory or a list of them. The text-based finders first
 * build a Qualifier from the format string and its arguments, then search with it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
public class ImmunizationHistoryFactory : ObjectFactoryTable<ImmunizationHistory>
{
   public ImmunizationHistoryFactory(ObjectContext context) 
      : base(context)
   {
   }

   public ImmunizationHistory CreateObject(System.Guid pkvalue)
   {
      return base.CreateObject(pkvalue);
   }

   public ImmunizationHistory ReplaceObject(System.Guid arg0)
   {
      // This passes the same key on to the base ReloadObject, not to CreateObject or FindObject.
      return base.ReloadObject(arg0);
   }

   public ImmunizationHistory FindObject(System.Guid arg0)
   {
      return base.FindObject(arg0);
   }

   public IEntityObjectList<ImmunizationHistory> Find(Qualifier q)
   {
      return base.Find(q);
   }

   /// <summary>
   /// Just write the qualifier just like where clause in the TSQL. Example q= "ID > 20"
   /// </summary>
   /// <param name="qualifierFormat"></param>
   /// <param name="parameters"></param>
   /// <returns></returns>
   public IEntityObjectList<ImmunizationHistory> Find(String qualifierFormat, params object[] parameters)
   {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
   }

   public IEntityObjectList<ImmunizationHistory> FetchEntityList(string sSPName, params object[] args)
   {
      // The explicit cast does not convert anything; it throws InvalidCastException if the base
      // returns some other list type.
      return (IEntityObjectList<ImmunizationHistory>)base.FindStoredProcedure(sSPName, args);
   }

   public IEntityObjectList<ImmunizationHistory> FindAllObjects()
   {
      return (IEntityObjectList<ImmunizationHistory>)base.FindAllObjects();
   }

   public IEntityObjectList<ImmunizationHistory> ReplaceEntityList(string sSPName, params object[] args)
   {
      // Unlike the other list methods, this one goes through the shared Context instead of the
      // factory base.
      return (IEntityObjectList<ImmunizationHistory>)base.Context.ReplaceEntityList(sSPName, args);
   }

   public IEntityObjectList<ImmunizationHistory> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
   {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      // The Qualifier is built the same way as in Find, and limit is passed to the base unchanged.
      return (IEntityObjectList<ImmunizationHistory>)base.FindWithLimit(limit, q);
   }



}
}
