/************************************************
 * Auto Generated - DO NOT CHANGE
 */
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using System.Data;
using System.Data.SqlTypes;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed relation from an entity object to ViewSuperbillPayerCurrentCarrier entities, wrapping
    /// the base relation's list operations so callers get strongly typed lists.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewSuperbillPayerCurrentCarrierRelation : ObjectRelationBase<ViewSuperbillPayerCurrentCarrier>
    {
        public ViewSuperbillPayerCurrentCarrierRelation(IEntityObject eo, string aRelation) : 
            base(eo, aRelation)
        {
        }

        /// <summary>
        /// Also passes the update and delete rules to the base relation, which the two-argument
        /// constructor leaves to the base's defaults.
        /// </summary>
        public ViewSuperbillPayerCurrentCarrierRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
            base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Each call creates a new list from the object context's entity map factory and has the
        /// base helper fill it, so repeated calls return separate list instances.
        /// </summary>
        public IEntityObjectList<ViewSuperbillPayerCurrentCarrier> GetReadOnlyList()
        {
            IEntityObjectList<ViewSuperbillPayerCurrentCarrier> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayerCurrentCarrier>();
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ViewSuperbillPayerCurrentCarrier> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewSuperbillPayerCurrentCarrier> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayerCurrentCarrier>();
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Overload that passes several property names to the base sort helper as one array.
        /// </summary>
        public IEntityObjectList<ViewSuperbillPayerCurrentCarrier> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewSuperbillPayerCurrentCarrier> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayerCurrentCarrier>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts with a caller-supplied non-generic comparer instead of property names.
        /// </summary>
        public IEntityObjectList<ViewSuperbillPayerCurrentCarrier> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewSuperbillPayerCurrentCarrier> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillPayerCurrentCarrier>();
            base.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Hides the base Find to give a typed result; the cast yields null if the base returns
        /// null and throws InvalidCastException if it returns a list of another type.
        /// </summary>
        public new IEntityObjectList<ViewSuperbillPayerCurrentCarrier> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewSuperbillPayerCurrentCarrier>)base.Find(qualifierFormat, parameters);
        }
    }
}
