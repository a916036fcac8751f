/*
 * Wraps a named relation from one owning entity to NDD_SearchDosingSuggestionsSigs rows and hands
 * out typed copies of it. Each list method asks EntityMapFactory for a new empty list, fills it
 * through a base copy helper, and returns it. Every call therefore yields a separate list object,
 * and sorting one copy leaves the relation and other copies in their own order.
 */
using Neo.Core;
using System.Data;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class NDD_SearchDosingSuggestionsSigsRelation : ObjectRelationBase<NDD_SearchDosingSuggestionsSigs>
    {
        #region Constructor

        public NDD_SearchDosingSuggestionsSigsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules go straight to the base along with the owner and the
        /// relation name.
        /// </summary>
        public NDD_SearchDosingSuggestionsSigsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        #endregion

        public IEntityObjectList<NDD_SearchDosingSuggestionsSigs> GetReadOnlyList()
        {
            IEntityObjectList<NDD_SearchDosingSuggestionsSigs> aList = ObjectContext.EntityMapFactory.CreateEntityList<NDD_SearchDosingSuggestionsSigs>();
            // The base helper copies the related objects into the new list and makes it read-only
            // before the caller receives it.
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }
        public IEntityObjectList<NDD_SearchDosingSuggestionsSigs> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<NDD_SearchDosingSuggestionsSigs> aList = ObjectContext.EntityMapFactory.CreateEntityList<NDD_SearchDosingSuggestionsSigs>();
            // Sorts the copy by one property in the given direction. The overloads below take
            // several property names or an IComparer instead.
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }
        public IEntityObjectList<NDD_SearchDosingSuggestionsSigs> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<NDD_SearchDosingSuggestionsSigs> aList = ObjectContext.EntityMapFactory.CreateEntityList<NDD_SearchDosingSuggestionsSigs>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }
        public IEntityObjectList<NDD_SearchDosingSuggestionsSigs> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<NDD_SearchDosingSuggestionsSigs> aList = ObjectContext.EntityMapFactory.CreateEntityList<NDD_SearchDosingSuggestionsSigs>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }
        public new IEntityObjectList<NDD_SearchDosingSuggestionsSigs> Find(string qualifierFormat, params object[] parameters)
        {
            // Casts the base result, so an InvalidCastException follows if it is not a list of
            // this entity type.
            return (IEntityObjectList<NDD_SearchDosingSuggestionsSigs>)base.Find(qualifierFormat, parameters);
        }
    }
}
