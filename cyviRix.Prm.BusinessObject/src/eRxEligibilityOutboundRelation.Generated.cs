/*
 * Wraps a named relation of one entity object, typed to eRxEligibilityOutbound, on top of
 * ObjectRelationBase. Each list method asks ObjectContext.EntityMapFactory for a new empty typed
 * list and has the base copy the relation's members into it, either made read-only or sorted. It
 * then returns that list, so each call gives the caller a separate list. Find passes its format
 * and parameters to the base and casts the result.
 */
using System.Collections;
using System.Data;
using System.Security;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject 
{
    [ExcludeFromCodeCoverage ] 
    public class eRxEligibilityOutboundRelation : ObjectRelationBase<eRxEligibilityOutbound> 
    { 
        /// <summary>
        /// The owning entity and relation name go to the base unchanged.
        /// </summary>
        public eRxEligibilityOutboundRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
        { 
        } 
 
        /// <summary>
        /// This overload also passes the update and delete rules through to the base unchanged.
        /// </summary>
        public eRxEligibilityOutboundRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
   base(eo, aRelation, updateRule, deleteRule) 
        { 
        } 
 
        /// <summary>
        /// Declared new to hide the base method with a typed return; the list is filled and then
        /// made read-only by the base.
        /// </summary>
        public new IEntityObjectList<eRxEligibilityOutbound> GetReadOnlyList()
        {
            IEntityObjectList<eRxEligibilityOutbound> list = (IEntityObjectList<eRxEligibilityOutbound>)ObjectContext.EntityMapFactory.CreateEntityList<eRxEligibilityOutbound>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts on a single property name in the given direction.
        /// </summary>
        public new IEntityObjectList<eRxEligibilityOutbound> GetSortedList(string propName, SortDirection dir) 
        { 
      IEntityObjectList<eRxEligibilityOutbound> list = (IEntityObjectList<eRxEligibilityOutbound>)ObjectContext.EntityMapFactory.CreateEntityList<eRxEligibilityOutbound>(); 
      CopyToListAndSort(list, propName, dir); 
      return list; 
        }

         /// <summary>
         /// Passes several property names to the base sort in one direction.
         /// </summary>
         public new IEntityObjectList<eRxEligibilityOutbound> GetSortedList(string[] propertyNames, SortDirection dir) 
        { 
      IEntityObjectList<eRxEligibilityOutbound> list = (IEntityObjectList<eRxEligibilityOutbound>)ObjectContext.EntityMapFactory.CreateEntityList<eRxEligibilityOutbound>(); 
      CopyToListAndSort(list, propertyNames, dir); 
      return list; 
        }

        /// <summary>
        /// Ordering comes entirely from the supplied comparer.
        /// </summary>
        public new IEntityObjectList<eRxEligibilityOutbound> GetSortedList(System.Collections.IComparer comparer) 
        { 
      IEntityObjectList<eRxEligibilityOutbound> list = (IEntityObjectList<eRxEligibilityOutbound>)ObjectContext.EntityMapFactory.CreateEntityList<eRxEligibilityOutbound>(); 
      CopyToListAndSort(list, comparer); 
    return list; 
   } 
         
         /// <summary>
         /// Declared new so the base result, which is not rebuilt into a new list, comes back typed
         /// through a cast.
         /// </summary>
         public new IEntityObjectList<eRxEligibilityOutbound> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<eRxEligibilityOutbound>)base.Find(qualifierFormat, parameters);
        }
    }
}
