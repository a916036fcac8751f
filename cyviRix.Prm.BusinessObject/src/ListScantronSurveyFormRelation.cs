/*
 * Typed wrapper over ObjectRelationBase for a relation whose members are ListScantronSurveyForm
 * entities. The relation is identified by an owning entity and a relation name, optionally with
 * update and delete rules. Each list method asks ObjectContext.EntityMapFactory for a new empty
 * typed list, passes it to a base helper that fills it, and returns that list.
 */
using System.Data;
using System.Collections;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListScantronSurveyFormRelation : ObjectRelationBase<ListScantronSurveyForm>
    {
        public ListScantronSurveyFormRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public ListScantronSurveyFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The returned list is a separate instance obtained from the map factory. The base helper
        /// fills it and makes it read-only.
        /// </summary>
        public IEntityObjectList<ListScantronSurveyForm> GetReadOnlyList()
        {
            var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronSurveyForm>();
            CopyToListAndMakeReadOnly(newList);
            return newList;
        }

        /// <summary>
        /// Sorts by a single property name in the given direction.
        /// </summary>
        public IEntityObjectList<ListScantronSurveyForm> GetSortedList(string propName, SortDirection dir)
        {
            var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronSurveyForm>();
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }

        /// <summary>
        /// Same as the single-name overload, but several property names are handed to the base
        /// sort.
        /// </summary>
        public IEntityObjectList<ListScantronSurveyForm> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronSurveyForm>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        /// <summary>
        /// Ordering comes entirely from the supplied IComparer.
        /// </summary>
        public IEntityObjectList<ListScantronSurveyForm> GetSortedList(IComparer comparer)
        {
            var newList = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronSurveyForm>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }

        /// <summary>
        /// Filtering is done by the base Find, whose result is cast to the typed list; a result of
        /// any other list type throws InvalidCastException.
        /// </summary>
        public IEntityObjectList<ListScantronSurveyForm> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListScantronSurveyForm>)base.Find(qualifierFormat, parameters); 
        }
    }
}
