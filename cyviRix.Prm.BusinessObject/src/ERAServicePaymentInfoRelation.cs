/*
 * Typed view of a named relation from one entity object to its ERAServicePaymentInfo objects,
 * built on ObjectRelationBase. Each list method asks the EntityMapFactory for a new empty typed
 * list, lets a base helper fill it, and returns it.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ERAServicePaymentInfoRelation : Neo.Framework.ObjectRelationBase<ERAServicePaymentInfo>
    {
        public ERAServicePaymentInfoRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
        /// <summary>
        /// The update and delete rules go straight to the base; the map uses Rule.None and
        /// Rule.Cascade for its child relations.
        /// </summary>
        public ERAServicePaymentInfoRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Creates a new list on each call; the base helper fills it and applies the read-only
        /// setting.
        /// </summary>
        public Neo.Core.IEntityObjectList<ERAServicePaymentInfo> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ERAServicePaymentInfo> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAServicePaymentInfo>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        public Neo.Core.IEntityObjectList<ERAServicePaymentInfo> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ERAServicePaymentInfo> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAServicePaymentInfo>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// A single direction applies to every property name passed.
        /// </summary>
        public Neo.Core.IEntityObjectList<ERAServicePaymentInfo> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ERAServicePaymentInfo> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAServicePaymentInfo>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Ordering comes entirely from the given comparer instead of property names.
        /// </summary>
        public Neo.Core.IEntityObjectList<ERAServicePaymentInfo> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ERAServicePaymentInfo> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ERAServicePaymentInfo>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// The base result is cast to the typed list; if the base returns a list of another type,
        /// the cast throws InvalidCastException.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ERAServicePaymentInfo> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ERAServicePaymentInfo>)base.Find(qualifierFormat, parameters);
        }
    }
} // end of namespace cyviRix.Prm.BusinessObject
