/*
 * Presents the ViewInsurancePlanProviderInNetworkStatus objects related to one owner entity under
 * a named relation as typed lists. Each list method asks the EntityMapFactory for a fresh empty
 * typed list and fills it with a base-class copy helper. Every call therefore returns a new list,
 * and sorting it does not reorder the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using Neo;
    using Neo.Core;
    using Neo.Framework;
    
    [ExcludeFromCodeCoverage]
    public class ViewInsurancePlanProviderInNetworkStatusRelation : ObjectRelationBase<ViewInsurancePlanProviderInNetworkStatus>
    {
        #region Constructors

        public ViewInsurancePlanProviderInNetworkStatusRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        { }
        /// <summary>
        /// Also passes System.Data.Rule values for update and delete through to the base class.
        /// </summary>
        public ViewInsurancePlanProviderInNetworkStatusRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }

        #endregion

        #region As IEntityObjectList

        /// <summary>
        /// The returned copy is made read-only by CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> GetReadOnlyList()
        {
            IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePlanProviderInNetworkStatus>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts the copy by one property name in the given direction; the overloads below take
        /// several names or an IComparer.
        /// </summary>
        public IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePlanProviderInNetworkStatus>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePlanProviderInNetworkStatus>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewInsurancePlanProviderInNetworkStatus>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        #endregion

        #region Relational Qualifiers

        #region Find

        /// <summary>
        /// Casts the base class's untyped result to the typed list interface.
        /// </summary>
        public IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewInsurancePlanProviderInNetworkStatus>)base.Find(qualifierFormat, parameters);
        }
        #endregion
        #endregion
    }
}
