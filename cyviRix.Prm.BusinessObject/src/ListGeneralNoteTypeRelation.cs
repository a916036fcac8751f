/*
 * Typed collection for the ListGeneralNoteType objects reached through one named relation of an
 * owning entity. Each list method asks the EntityMapFactory for a new, empty typed list and has
 * the base copy the related objects into it, either made read-only or sorted. The caller therefore
 * gets a separate list rather than the relation itself.
 */
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Collections.Generic;
using System.Collections;


using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListGeneralNoteTypeRelation : ObjectRelationBase<ListGeneralNoteType>
    {
        public ListGeneralNoteTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes update and delete rules through to the base; the two-argument constructor passes
        /// none.
        /// </summary>
        public ListGeneralNoteTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public new IEntityObjectList<ListGeneralNoteType> GetReadOnlyList()
		{
			IEntityObjectList<ListGeneralNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListGeneralNoteType>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ListGeneralNoteType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListGeneralNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListGeneralNoteType>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public new IEntityObjectList<ListGeneralNoteType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListGeneralNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListGeneralNoteType>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public new IEntityObjectList<ListGeneralNoteType> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListGeneralNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListGeneralNoteType>();
			CopyToListAndSort(list, comparer); 
			return list;
		}
		
		public new IEntityObjectList<ListGeneralNoteType> Find(string qualifierFormat, params object[] parameters)
		{
			// Only casts the base result; parsing the qualifier format is left to the base.
			return (IEntityObjectList<ListGeneralNoteType>) base.Find(qualifierFormat, parameters);
		}
    }
}
