/*
 * Typed collection for a relation whose members are ListRoom objects. Each list method asks the
 * EntityMapFactory for a new empty ListRoom list, has the base class copy the related objects into
 * it and then make it read-only or sort it, and returns that separate list. Find formats its
 * qualifier through the base class and casts the result.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListRoomRelation:ObjectRelationBase<ListRoom>
    {
		public ListRoomRelation(IEntityObject eo, string aRelation) 
		: base(eo, aRelation)		
		{
		}

		public ListRoomRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

        public IEntityObjectList<ListRoom> GetReadOnlyList()
        {
            // A fresh list is made on each call, so the returned list is separate from the
            // relation itself.
            IEntityObjectList<ListRoom> list = (IEntityObjectList<ListRoom>)ObjectContext.EntityMapFactory.CreateEntityList<ListRoom>();

            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<ListRoom> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListRoom> list = (IEntityObjectList<ListRoom>)ObjectContext.EntityMapFactory.CreateEntityList<ListRoom>();

            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names in the given direction.
        /// </summary>
        public IEntityObjectList<ListRoom> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListRoom> list = (IEntityObjectList<ListRoom>)ObjectContext.EntityMapFactory.CreateEntityList<ListRoom>();

            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// The given comparer decides the order.
        /// </summary>
        public IEntityObjectList<ListRoom> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListRoom> list = (IEntityObjectList<ListRoom>)ObjectContext.EntityMapFactory.CreateEntityList<ListRoom>();

            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the untyped base Find and only casts its result to the ListRoom list type.
        /// </summary>
        public new IEntityObjectList<ListRoom> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListRoom>)base.Find(qualifierFormat, parameters);
        }
    }
}
