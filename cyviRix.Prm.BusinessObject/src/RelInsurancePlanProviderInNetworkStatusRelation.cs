/*
 * Gives typed access to a related collection of RelInsurancePlanProviderInNetworkStatus objects,
 * reached from the entity eo through the named relation. Each list method creates a new typed list
 * through EntityMapFactory, fills it with one of the base class's copy helpers, and returns it, so
 * every call gives a separate list. Find forwards to the base and casts its result to the typed
 * list.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelInsurancePlanProviderInNetworkStatusRelation : ObjectRelationBase<RelInsurancePlanProviderInNetworkStatus>
    {
        public RelInsurancePlanProviderInNetworkStatusRelation(IEntityObject eo, string aRelation):base(eo, aRelation){}
        /// <summary>
        /// Passes the update and delete rules to the base. The other constructor supplies none.
        /// </summary>
        public RelInsurancePlanProviderInNetworkStatusRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule):base(eo, aRelation, updateRule, deleteRule){}
        /// <summary>
        /// The base's CopyToListAndMakeReadOnly fills the new list and makes it read-only.
        /// </summary>
        public IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> GetReadOnlyList() {
            IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> sortedEntityList = ObjectContext.EntityMapFactory.CreateEntityList<RelInsurancePlanProviderInNetworkStatus>() as IEntityObjectList<RelInsurancePlanProviderInNetworkStatus>;
            CopyToListAndMakeReadOnly(sortedEntityList);
            return sortedEntityList;
        }
        /// <summary>
        /// Orders the copy by one property in the given direction.
        /// </summary>
        public IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> sortedEntityList = ObjectContext.EntityMapFactory.CreateEntityList<RelInsurancePlanProviderInNetworkStatus>() as IEntityObjectList<RelInsurancePlanProviderInNetworkStatus>;
            CopyToListAndSort(sortedEntityList, propName, dir);
            return sortedEntityList;
        }
        /// <summary>
        /// Orders the copy by several properties in the given direction.
        /// </summary>
        public IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> sortedEntityList = ObjectContext.EntityMapFactory.CreateEntityList<RelInsurancePlanProviderInNetworkStatus>() as IEntityObjectList<RelInsurancePlanProviderInNetworkStatus>;
            CopyToListAndSort(sortedEntityList, propertyNames, dir);
            return sortedEntityList;
        }
        /// <summary>
        /// Ordering is left to the caller's comparer.
        /// </summary>
        public IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> GetSortedList(IComparer comparer) {
            IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> sortedEntityList = ObjectContext.EntityMapFactory.CreateEntityList<RelInsurancePlanProviderInNetworkStatus>() as IEntityObjectList<RelInsurancePlanProviderInNetworkStatus>;
            CopyToListAndSort(sortedEntityList, comparer);
            return sortedEntityList;
        }
        /// <summary>
        /// The base takes the format and parameters directly. Only the cast to the typed list is
        /// added here.
        /// </summary>
        public new IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> Find( string qualifierFormat, params object[] parameters ) {
            return (IEntityObjectList<RelInsurancePlanProviderInNetworkStatus>)base.Find(qualifierFormat, parameters);
        }
    }
    
}
