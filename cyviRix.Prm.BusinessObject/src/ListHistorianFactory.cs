/*
 * Typed lookup and creation entry point for ListHistorian entities, on top of ObjectFactoryTable.
 * Single-Guid lookups are wrapped into the key array the base takes. Format-string queries are
 * turned into a Qualifier with Qualifier.Format before the base query runs. Untyped list results
 * from the base or from the ObjectContext are cast to the typed list interface, and the cast
 * throws InvalidCastException if the list holds another type.
 */
namespace cyviRix.Prm.BusinessObject
{
   using System;
   using System.Data.SqlClient;
   using Neo.Core;
   using Neo.Framework;
   using System.Diagnostics.CodeAnalysis;
   
   [ExcludeFromCodeCoverage]
   public class ListHistorianFactory : ObjectFactoryTable<ListHistorian>
   {
      public ListHistorianFactory(ObjectContext context) : base(context)
      {
      }
   
      public ListHistorian CreateObject(System.Guid pkvalue)
      {
         // One-element key array, matching the single Guid primary key.
         return base.CreateObject(new object[] { pkvalue });
      }
   
      public ListHistorian ReplaceObject(System.Guid arg0)
      {
         // The key is passed to the base ReloadObject in a one-element array.
         return base.ReloadObject(new object[] { arg0 });
      }
   
      public ListHistorian FindObject(System.Guid arg0)
      {
         return base.FindObject(new object[] {arg0});
      }
   
      public IEntityObjectList<ListHistorian> Find(Qualifier q)
      {
         return base.Find(q);
      }
   
      public IEntityObjectList<ListHistorian> Find(string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return base.Find(q);
      }
      
      public IEntityObjectList<ListHistorian> FetchEntityList(string sSPName, params object[] args)
      {
         return (IEntityObjectList<ListHistorian>)base.FindStoredProcedure(sSPName, args);
      }
   
      public IEntityObjectList<ListHistorian> FindAllObjects()
      {
         return (IEntityObjectList<ListHistorian>)base.FindAllObjects();
      }
   
      public IEntityObjectList<ListHistorian> ReplaceEntityList(string sSPName, params object[] args)
      {
         // Resolved through the context rather than this factory, so the returned type depends on
         // what the context builds for the procedure.
         return (IEntityObjectList<ListHistorian>)base.Context.ReplaceEntityList(sSPName, args);
      }
      
      public IEntityObjectList<ListHistorian> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         // The limit is applied to the formatted qualifier's matches.
         return (IEntityObjectList<ListHistorian>)base.FindWithLimit(limit, q);
      }
   }
}
