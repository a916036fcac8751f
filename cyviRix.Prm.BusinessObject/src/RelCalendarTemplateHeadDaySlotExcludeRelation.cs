using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Helps in setting and getting objects in a one-to-many relationship.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelCalendarTemplateHeadDaySlotExcludeRelation : ObjectRelationBase<RelCalendarTemplateHeadDaySlotExclude>
    {

        /// <summary>
        /// Create a new instance of <see cref="RelCalendarTemplateHeadDaySlotExcludeRelation"/> given an EntityObject instance and the name of the relation to be used.
        /// </summary>
        /// <param name="eo">An EntityObject instance to be related.</param>
        /// <param name="aRelation">A relation id in <see cref="RelCalendarTemplateHeadDaySlotExcludeRelation"/> object.</param>
        public RelCalendarTemplateHeadDaySlotExcludeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Create a new instance of <see cref="RelCalendarTemplateHeadDaySlotExcludeRelation"/> given an <see cref="IEntityObject"/> instance and the name of the relation to be used.
        /// </summary>
        /// <param name="eo">An EntityObject instance to be related.</param>
        /// <param name="aRelation">A relation id in <see cref="RelCalendarTemplateHeadDaySlotExcludeRelation"/> object.</param>
        /// <param name="updateRule">Update rule to apply to columns in the relation</param>
        /// <param name="deleteRule">Delete rule to apply to columns in the relation</param>
        public RelCalendarTemplateHeadDaySlotExcludeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
          : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns a detached copy of the related objects that cannot be changed, so callers cannot
        /// alter the relation through it.
        /// </summary>
        public IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> GetReadOnlyList()
        {
            IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCalendarTemplateHeadDaySlotExclude>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Each GetSortedList overload copies into a new list and sorts it; the relation's own
        /// order is left untouched.
        /// </summary>
        public IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCalendarTemplateHeadDaySlotExclude>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several properties in turn, all in the same direction.
        /// </summary>
        public IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCalendarTemplateHeadDaySlotExclude>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCalendarTemplateHeadDaySlotExclude>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// This method returns a list of <see cref="RelCalendarTemplateHeadDaySlotExclude"/> objects given the search parameters.
        /// </summary>
        /// <param name="qualifierFormat">Search conditions in a format that is appropiate for extension of Neo</param> 
        /// <param name="parameters">An array of values corresponding to the specified qualifier format</param>
        /// <returns>The list of <see cref="RelCalendarTemplateHeadDaySlotExclude"/> objects that meet the qualifier condition.</returns>
        public IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast relies on the base Find returning a list typed for this entity.
            return (IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude>)base.Find(qualifierFormat, parameters);
        }
    }
}
