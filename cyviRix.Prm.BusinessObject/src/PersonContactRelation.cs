/*
 * Gives typed access to PersonContact entities on top of the Neo persistence framework.
 * PersonContactRelation narrows a generic object relation: each list method gets an empty
 * PersonContact list from ObjectContext's entity map factory, then lets the base class copy the
 * related objects into it, either read-only or sorted. PersonContactFactory wraps a single Guid
 * key in the one-element array its table-factory base expects. It also casts base query results to
 * PersonContact lists.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
[ExcludeFromCodeCoverage]
   public class PersonContactRelation : ObjectRelationBase<PersonContact>
   {

               public PersonContactRelation(IEntityObject eo, string aRelation)
               : base(eo, aRelation)
               {}

               public PersonContactRelation(IEntityObject eo, string aRelation,
               System.Data.Rule updateRule, System.Data.Rule deleteRule)
               : base(eo, aRelation, updateRule, deleteRule)
               {}


               /// <summary>
               /// The new list is filled and frozen by the base copy, so callers get a separate
               /// read-only list rather than the relation itself.
               /// </summary>
               public new IEntityObjectList<PersonContact> GetReadOnlyList()
                   {
                   IEntityObjectList<PersonContact> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonContact>();
                                 base.CopyToListAndMakeReadOnly(list);
                                 return list;
                   }

               /// <summary>
               /// Sorting is applied to the freshly created list handed to the base, by one
               /// property name in the given direction.
               /// </summary>
               public new  IEntityObjectList<PersonContact> GetSortedList(string propName, SortDirection dir)
                   {
                   IEntityObjectList<PersonContact> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonContact>();
                                 base.CopyToListAndSort(list, propName, dir);
                                 return list;
                   }

             /// <summary>
             /// Overload for several sort properties; the whole name array is passed to the base
             /// unchanged.
             /// </summary>
             public new IEntityObjectList<PersonContact> GetSortedList(string[] propertyNames, SortDirection dir)
                  {
                  IEntityObjectList<PersonContact> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonContact>();
                                 base.CopyToListAndSort(list, propertyNames, dir);
                                 return list;
                  }
 

         /// <summary>
         /// Ordering is left entirely to the supplied non-generic IComparer.
         /// </summary>
         public new IEntityObjectList<PersonContact> GetSortedList(System.Collections.IComparer comparer)
             {
             IEntityObjectList<PersonContact> list = ObjectContext.EntityMapFactory.CreateEntityList<PersonContact>();
                           base.CopyToListAndSort(list, comparer);
                           return list;
             }

         /// <summary>
         /// Hides the base Find only to return a typed list; the cast throws InvalidCastException
         /// if the base result is not a PersonContact list.
         /// </summary>
         new public IEntityObjectList<PersonContact> Find(string qualifierFormat, params object[] parameters)
            {
            return (IEntityObjectList<PersonContact>)base.Find(qualifierFormat, parameters);

            }
       }

   [ExcludeFromCodeCoverage]
   public class PersonContactFactory : ObjectFactoryTable<PersonContact>
   {
       public PersonContactFactory(ObjectContext context) : base(context) {}

       

       /// <summary>
       /// The key is a single Guid, so CreateObject(g) becomes base.CreateObject(new object[] { g
       /// }) to match the base's array-of-key-values signature.
       /// </summary>
       public PersonContact CreateObject(System.Guid pkvalue) {
                   return base.CreateObject(new object[] {pkvalue});
                   }

       /// <summary>
       /// Despite its name, this delegates to the base ReloadObject with the one-element key array.
       /// </summary>
       public new PersonContact ReplaceObject(System.Guid arg0) {
                      return base.ReloadObject(new object[] {arg0});
                      }

       public new PersonContact FindObject(System.Guid arg0) {
                   return base.FindObject(new object[] {arg0});
                   }

   
       public new IEntityObjectList<PersonContact> Find(Qualifier q)
           {
               return base.Find(q);
           }

           /// <summary>
           /// The format and parameters are first built into a Qualifier, then run through the same
           /// base Find as the Qualifier overload.
           /// </summary>
           public IEntityObjectList<PersonContact> Find(string qualifierFormat, params object[] parameters)
           {
               Qualifier q = Qualifier.Format(qualifierFormat, parameters);
           return base.Find(q); } 
       public IEntityObjectList<PersonContact> FetchEntityList(string sSPName, params object[] args) {
                       return (IEntityObjectList<PersonContact>) base.FindStoredProcedure(sSPName, args);
                       }
       public new IEntityObjectList<PersonContact> FindAllObjects() {
                       return (IEntityObjectList<PersonContact>) base.FindAllObjects();
                       }

       /// <summary>
       /// Unlike the other finders, this calls Context.ReplaceEntityList instead of a base factory
       /// method, then casts the result.
       /// </summary>
       public IEntityObjectList<PersonContact> ReplaceEntityList(string sSPName, params object[] args)
       {
           return (IEntityObjectList<PersonContact>)Context.ReplaceEntityList(sSPName, args);
       }
       /// <summary>
       /// Builds the Qualifier the same way as Find and passes the limit through to the base.
       /// </summary>
       public new IEntityObjectList<PersonContact> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
              {
              Qualifier q = Qualifier.Format(qualifierFormat, parameters);
              return (IEntityObjectList<PersonContact>)base.FindWithLimit(limit, q);
                  } 
   		}
}
