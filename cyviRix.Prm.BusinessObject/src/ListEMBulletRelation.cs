/*
 * Wraps ObjectRelationBase for a relation whose members are ListEMBullet entities, and adds
 * helpers that return the related objects in a list of their own. Each helper asks the
 * EntityMapFactory for a new empty ListEMBullet list. It then lets the base class copy the related
 * objects into it, either read-only or sorted by property names or a comparer, and returns that
 * list, so each call yields a separate list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ListEMBulletRelation : ObjectRelationBase<ListEMBullet>
	{
		public ListEMBulletRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) { }
		
		/// <summary>
		/// The update and delete rules are passed to the base constructor; the two-argument form
		/// leaves them to the base constructor.
		/// </summary>
		public ListEMBulletRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }

        public IEntityObjectList<ListEMBullet> GetReadOnlyList()
        {
            IEntityObjectList<ListEMBullet> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListEMBullet>();
            CopyToListAndMakeReadOnly(lst);
            return lst;
        }

        public IEntityObjectList<ListEMBullet> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListEMBullet> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListEMBullet>();
            CopyToListAndSort(lst, propName, dir);
            return lst;
        }

        public IEntityObjectList<ListEMBullet> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListEMBullet> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListEMBullet>();
            CopyToListAndSort(lst, propertyNames, dir);
            return lst;
        }

        public IEntityObjectList<ListEMBullet> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListEMBullet> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListEMBullet>();
            CopyToListAndSort(lst, comparer);
            return lst;
        }

		/// <summary>
		/// The base result is cast with as, so a list of another type comes back as null.
		/// </summary>
		public new IEntityObjectList<ListEMBullet> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListEMBullet>;
		}
		
	}
}
