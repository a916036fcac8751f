/*
 * Typed wrapper for one named relation from an owning entity eo to
 * ViewProviderDefaultMedicationSIG rows. Each list method asks the EntityMapFactory for a new,
 * empty typed list, has the base fill it, and returns it, so every call produces a separate list.
 */
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewProviderDefaultMedicationSIGRelation: ObjectRelationBase<ViewProviderDefaultMedicationSIG>
    {
        public ViewProviderDefaultMedicationSIGRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes explicit update and delete rules to the base, in addition to the relation name.
        /// </summary>
        public ViewProviderDefaultMedicationSIGRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ViewProviderDefaultMedicationSIG> GetReadOnlyList()
        {
            IEntityObjectList<ViewProviderDefaultMedicationSIG> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderDefaultMedicationSIG>();
            // The list is filled first and then made read-only, so the caller gets a list it
            // cannot modify.
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        public IEntityObjectList<ViewProviderDefaultMedicationSIG> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewProviderDefaultMedicationSIG> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderDefaultMedicationSIG>();
            // Sorts by one property name in the given direction.
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        public IEntityObjectList<ViewProviderDefaultMedicationSIG> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewProviderDefaultMedicationSIG> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderDefaultMedicationSIG>();
            // Sorts by several property names in order, using the same direction for all of them.
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        public IEntityObjectList<ViewProviderDefaultMedicationSIG> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewProviderDefaultMedicationSIG> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewProviderDefaultMedicationSIG>();
            // The order comes from the caller's IComparer rather than from property names.
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        public new IEntityObjectList<ViewProviderDefaultMedicationSIG> Find(string qualifierFormat, params object[] parameters)
        {
            // Forwards the format and parameters to the base Find and casts the result to the
            // typed list.
            return (IEntityObjectList<ViewProviderDefaultMedicationSIG>)base.Find(qualifierFormat, parameters);
        }

    }
}
