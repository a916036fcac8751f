/*
 * Typed wrapper over a relation from one entity to its ViewPersonInsurance objects. Each list
 * method asks the context's EntityMapFactory for a new, empty ViewPersonInsurance list and has the
 * base relation fill it, either as is, made read-only or sorted, so every call returns a new list
 * object. Find forwards a formatted query to the base relation and casts the result to the typed
 * list.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewPersonInsuranceRelation : ObjectRelationBase<ViewPersonInsurance>
    {
				public ViewPersonInsuranceRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        /// <summary>
        /// Takes the update and delete rules as System.Data.Rule values and passes them to the base
        /// relation unchanged.
        /// </summary>
        public ViewPersonInsuranceRelation(IEntityObject eo, string aRelation, global::System.Data.Rule updateRule, global::System.Data.Rule deleteRule )
            : base(eo, aRelation, updateRule, deleteRule )
        {
        }

        /// <summary>
        /// The list is created empty here, then filled and made read-only by the base call.
        /// </summary>
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> GetReadOnlyList()
        {
            IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> list = ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts on a single property; the array overload below sorts on several property names in
        /// one direction.
        /// </summary>
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> list = ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Ordering comes entirely from the caller's IComparer rather than from property names.
        /// </summary>
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> list = ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Forwards the format string and parameters to the base relation and casts the result to
        /// the typed list.
        /// </summary>
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewPersonInsurance>)base.Find(qualifierFormat, parameters);
        }

    }
}
