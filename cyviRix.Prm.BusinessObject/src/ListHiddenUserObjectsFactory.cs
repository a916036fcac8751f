/*
 * Typed lookup and creation front end for ListHiddenUserObjects entities, built on
 * ObjectFactoryTable. Each public method makes one call on the base factory or its ObjectContext
 * and adapts the shapes on either side. Going in, a single Guid key is wrapped in the one-element
 * object array the base expects. Coming back, an untyped list is cast to the typed list interface.
 * The string-format overloads first build a Qualifier with Qualifier.Format and then run the same
 * base query as the Qualifier overload.
 */
namespace cyviRix.Prm.BusinessObject
{
   using System;
   using System.Data.SqlClient;
   using Neo.Core;
   using Neo.Framework;
   using System.Diagnostics.CodeAnalysis;
   
   [ExcludeFromCodeCoverage]
   public class ListHiddenUserObjectsFactory : ObjectFactoryTable<ListHiddenUserObjects>
   {
      public ListHiddenUserObjectsFactory(ObjectContext context) : base(context)
      {
      }
   
      public ListHiddenUserObjects CreateObject(Guid pkvalue)
      {
         // The array holds exactly one value because RowUid is the only primary key column.
         return base.CreateObject(new object[] { pkvalue });
      }
   
      /// <summary>
      /// Calls the base ReloadObject with the key in a one-element array; there is no separate
      /// replace operation behind it.
      /// </summary>
      public ListHiddenUserObjects ReplaceObject(Guid arg0)
      {
         return base.ReloadObject(new object[] { arg0 });
      }
   
      public ListHiddenUserObjects FindObject(Guid arg0)
      {
         return base.FindObject(new object[] {arg0});
      }
   
      public IEntityObjectList<ListHiddenUserObjects> Find(Qualifier q)
      {
         return base.Find(q);
      }
   
      public IEntityObjectList<ListHiddenUserObjects> Find(string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return base.Find(q);
      }
      
      public IEntityObjectList<ListHiddenUserObjects> FetchEntityList(string sSPName, params object[] args)
      {
         // The cast throws InvalidCastException if the base returns a list that is not typed for
         // ListHiddenUserObjects.
         return (IEntityObjectList<ListHiddenUserObjects>)base.FindStoredProcedure(sSPName, args);
      }
   
      public IEntityObjectList<ListHiddenUserObjects> FindAllObjects()
      {
         return (IEntityObjectList<ListHiddenUserObjects>)base.FindAllObjects();
      }
   
      public IEntityObjectList<ListHiddenUserObjects> ReplaceEntityList(string sSPName, params object[] args)
      {
         // Goes through the shared ObjectContext rather than this factory, so which entity type
         // comes back depends only on what the context builds for the procedure; the cast fails if
         // it is another type.
         return (IEntityObjectList<ListHiddenUserObjects>)base.Context.ReplaceEntityList(sSPName, args);
      }
      
      public IEntityObjectList<ListHiddenUserObjects> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         // The qualifier is formatted before the limit is applied, so the limit caps the rows that
         // match.
         return (IEntityObjectList<ListHiddenUserObjects>)base.FindWithLimit(limit, q);
      }
   }
}
