/*
 * Wraps a named relation from one entity to provider-search view entities and hands out typed
 * lists of the related objects. Each list method asks the context's entity map factory for a new,
 * empty typed list and lets the base class fill it. As a result, callers get a separate list on
 * every call.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewFindProviderAndMedicalServicesProviderRelation : ObjectRelationBase<ViewFindProviderAndMedicalServicesProvider>
    {
        public ViewFindProviderAndMedicalServicesProviderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// The update and delete rules are passed to the base along with the owning entity and the
        /// relation name; the shorter constructor omits them.
        /// </summary>
        public ViewFindProviderAndMedicalServicesProviderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
             : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ViewFindProviderAndMedicalServicesProvider> GetReadOnlyList()
        {
            IEntityObjectList<ViewFindProviderAndMedicalServicesProvider> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderAndMedicalServicesProvider>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// Sorts on a single property in the given direction.
        /// </summary>
        public IEntityObjectList<ViewFindProviderAndMedicalServicesProvider> GetSortedList(string propName, SortDirection dir)
        {
            var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderAndMedicalServicesProvider>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        /// <summary>
        /// Sorts on several properties at once, all in the single given direction; the comparer
        /// overload below lets the caller define the order instead.
        /// </summary>
        public IEntityObjectList<ViewFindProviderAndMedicalServicesProvider> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderAndMedicalServicesProvider>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        public IEntityObjectList<ViewFindProviderAndMedicalServicesProvider> GetSortedList(IComparer comparer)
        {
            var aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProviderAndMedicalServicesProvider>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        /// <summary>
        /// Hides the base Find with new so that callers get the typed list interface instead of the
        /// base return type.
        /// </summary>
        public new IEntityObjectList<ViewFindProviderAndMedicalServicesProvider> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewFindProviderAndMedicalServicesProvider>)base.Find(qualifierFormat, parameters);
        }
    }
}
