/*
 * Gives typed access to the ListFormTitle entities reached through one named relation of an owning
 * entity object. Each list method creates a new empty typed list from the context's entity map
 * factory and has the base relation fill it, either read-only or sorted by property names or a
 * comparer. Find casts the base query result to the typed list.
 */
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A strongly-typed repository relation between the landlord and ListFormTitle entities
	/// </summary>
    [ExcludeFromCodeCoverage()]
    public partial class ListFormTitleRelation : ObjectRelationBase<ListFormTitle>
    {
        public ListFormTitleRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Also passes the update and delete rules on to the base relation; the shorter constructor
        /// leaves them to the base.
        /// </summary>
        public ListFormTitleRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ListFormTitle> GetReadOnlyList()
        {
            IEntityObjectList<ListFormTitle> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormTitle>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ListFormTitle> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListFormTitle> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormTitle>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ListFormTitle> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListFormTitle> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormTitle>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ListFormTitle> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListFormTitle> list = ObjectContext.EntityMapFactory.CreateEntityList<ListFormTitle>();
            CopyToListAndSort(list, comparer);
            return list;
        }

		public IEntityObjectList<ListFormTitle> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base result is not a typed ListFormTitle
			// list.
			return (IEntityObjectList<ListFormTitle>)base.Find(qualifierFormat, parameters);
		}
    }
}
