/*
 * Typed view of a relation whose target entities are ListObservationOrderResultStatus rows, built
 * from the owning entity and the relation name, with optional update and delete rules. Each list
 * method first creates a new empty typed list through EntityMapFactory. The base class then copies
 * the related entities into it and makes it read-only or sorts it. Sorting can be by one property,
 * by several properties or by a comparer. Callers therefore get a separate list object on every
 * call.
 */
using System;
using System.Data; 
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    ///<summary>
    ///Summary description for ListObservationOrderResultStatusRelation.
    ///</summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListObservationOrderResultStatusRelation : Neo.Framework.ObjectRelationBase<ListObservationOrderResultStatus>
    {
		///<summary>
		/// Constructor for Foreign Key Relation
		///</summary>
        public ListObservationOrderResultStatusRelation(Neo.Core.IEntityObject eo, string aRelation)  : base(eo, aRelation) {}

		///<summary>
		/// Constructor for Foreign Key Relation with additional info on update rule and delete rule
		///</summary>
		public ListObservationOrderResultStatusRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        public new IEntityObjectList<ListObservationOrderResultStatus> GetReadOnlyList()
        {
			IEntityObjectList<ListObservationOrderResultStatus> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListObservationOrderResultStatus>();
			CopyToListAndMakeReadOnly(result);
			return result;
        }
        public new IEntityObjectList<ListObservationOrderResultStatus> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
			IEntityObjectList<ListObservationOrderResultStatus> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListObservationOrderResultStatus>();
			CopyToListAndSort(result,propName,dir);
			return result;
        }
        /// <summary>
        /// Every listed property is sorted with the single direction dir.
        /// </summary>
        public new IEntityObjectList<ListObservationOrderResultStatus> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
			IEntityObjectList<ListObservationOrderResultStatus> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListObservationOrderResultStatus>();
			CopyToListAndSort(result,propertyNames,dir);
			return result;
        }
        /// <summary>
        /// The comparer alone decides the order.
        /// </summary>
        public new IEntityObjectList<ListObservationOrderResultStatus> GetSortedList(System.Collections.IComparer comparer)
        {
			IEntityObjectList<ListObservationOrderResultStatus> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListObservationOrderResultStatus>();
			CopyToListAndSort(result,comparer);
			return result;
        }
		
        public new IEntityObjectList<ListObservationOrderResultStatus> Find(string qualifierFormat, params Object[] parameters)
        {
            // The qualifier text and parameters go to the base Find, and the result is cast to the
            // typed list.
            return (IEntityObjectList<ListObservationOrderResultStatus>) base.Find(qualifierFormat, parameters);
        }	
    }
}
