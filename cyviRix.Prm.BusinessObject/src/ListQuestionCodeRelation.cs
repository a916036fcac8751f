/*
 * Typed wrapper for a collection of ListQuestionCode objects related to another entity through a
 * named relation. Each list method creates an empty typed list through
 * ObjectContext.EntityMapFactory, has a base helper copy the related objects into it, and returns
 * that list. The copy is made either read-only or sorted, so callers receive a new list rather
 * than the relation itself. Find passes the qualifier format and parameters to the base.
 */
#region Using directives

using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListQuestionCodeRelation : ObjectRelationBase<ListQuestionCode>
    {

        public ListQuestionCodeRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        { }

        /// <summary>
        /// The update and delete Rule values are passed unchanged to the base.
        /// </summary>
        public ListQuestionCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }


        #region List returning methods
        public IEntityObjectList<ListQuestionCode> GetReadOnlyList()
        {
            IEntityObjectList<ListQuestionCode> list = ObjectContext.EntityMapFactory.CreateEntityList<ListQuestionCode>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// The three GetSortedList overloads sort by one property name, by several property names,
        /// or by a caller-supplied IComparer. Each copies the related objects into a fresh list
        /// first.
        /// </summary>
        public IEntityObjectList<ListQuestionCode> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListQuestionCode> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListQuestionCode>();
            CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }

        public IEntityObjectList<ListQuestionCode> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListQuestionCode> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListQuestionCode>();
            CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }

        public IEntityObjectList<ListQuestionCode> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListQuestionCode> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListQuestionCode>();
            CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }



        public IEntityObjectList<ListQuestionCode> Find(string qualifierFormat, params object[] parameters)
        {
            // Uses as, so a base result of another type gives null instead of throwing.
            return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListQuestionCode>;
        }


        #endregion
    }
}
