/*
 * Wraps a named relation from an owning entity to ViewFindMessageSubTypesPatientMessages objects
 * and hands out typed lists of its members. Each accessor creates a new list through the context's
 * EntityMapFactory and has an ObjectRelationBase helper fill it. The caller gets that newly
 * created list rather than the relation object itself.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindMessageSubTypesPatientMessagesRelation : ObjectRelationBase<ViewFindMessageSubTypesPatientMessages>
    {
        public ViewFindMessageSubTypesPatientMessagesRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }


        /// <summary>
        /// The update and delete rules are System.Data.Rule values passed unchanged to the base.
        /// </summary>
        public ViewFindMessageSubTypesPatientMessagesRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// A new list is created on each call before the base fills it and makes it read-only.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> arr = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMessageSubTypesPatientMessages>();
            CopyToListAndMakeReadOnly(arr);
            return arr;
        }

        /// <summary>
        /// Sorts by one property name in the given direction. The two overloads below take several
        /// names or a custom IComparer and follow the same create-then-fill steps.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> arr = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMessageSubTypesPatientMessages>();
            CopyToListAndSort(arr, propName, dir);
            return arr;
        }

        public Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> arr = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMessageSubTypesPatientMessages>();
            CopyToListAndSort(arr, propertyNames, dir);
            return arr;
        }

        public Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> arr = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMessageSubTypesPatientMessages>();
            CopyToListAndSort(arr, comparer);
            return arr;
        }

        /// <summary>
        /// Hides the base Find; the explicit cast throws InvalidCastException if the base returns a
        /// list of another type.
        /// </summary>
        new public Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ViewFindMessageSubTypesPatientMessages>)base.Find(qualifierFormat, parameters);
        }
    }
}
