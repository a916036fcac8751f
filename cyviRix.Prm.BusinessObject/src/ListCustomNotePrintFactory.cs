/*
 * Gives typed access to ListCustomNotePrint objects keyed by Guid within one object context. Each
 * method forwards to the base table factory or to the context and casts untyped results to
 * ListCustomNotePrint lists. The string-format queries first become a Qualifier through
 * Qualifier.Format and then go through the Qualifier overload.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class ListCustomNotePrintFactory : ObjectFactoryTable<ListCustomNotePrint>
   {
      public ListCustomNotePrintFactory(ObjectContext context) : base(context)
      { 
      }
      
      public new ListCustomNotePrint CreateObject(Guid pkvalue)
      {
         return base.CreateObject(pkvalue);
      }

      /// <summary>
      /// Forwards to the base ReloadObject for the given primary key.
      /// </summary>
      public new ListCustomNotePrint ReplaceObject(Guid arg0)
      {
         return base.ReloadObject(arg0);
      }

      public ListCustomNotePrint FindObject(Guid arg0)
      {
         return base.FindObject(arg0);
      }
      
      public IEntityObjectList<ListCustomNotePrint> Find(Qualifier q)
      {
         return base.Find(q);
      }

      public IEntityObjectList<ListCustomNotePrint> Find(string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Qualifier.Format(qualifierFormat,parameters);
         return Find(q);
      }

      public IEntityObjectList<ListCustomNotePrint> FetchEntityList(string sSPName, params object[] args)
      {
         return (IEntityObjectList<ListCustomNotePrint>)(base.FindStoredProcedure(sSPName, args));
      }

      public IEntityObjectList<ListCustomNotePrint> FindAllObjects() 
      {
         return (IEntityObjectList<ListCustomNotePrint>)(base.FindAllObjects());
      }

      /// <summary>
      /// Runs through the context rather than the factory base, using the named stored procedure
      /// and its arguments.
      /// </summary>
      public IEntityObjectList<ListCustomNotePrint> ReplaceEntityList(string sSPName, params object[] args)
      {
         return (IEntityObjectList<ListCustomNotePrint>)Context.ReplaceEntityList(sSPName, args);
      }

      /// <summary>
      /// The formatted qualifier is built the same way as in Find, then passed with the limit to
      /// the base FindWithLimit.
      /// </summary>
      public IEntityObjectList<ListCustomNotePrint> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
      {
         Qualifier q = Qualifier.Format(qualifierFormat,parameters);
         return (IEntityObjectList<ListCustomNotePrint>)(FindWithLimit(limit,q));
      }
   }
}
