/*
 * Typed wrapper over a named relation from some entity to its ViewFinancialCenterClosing objects.
 * Each list getter creates a new typed list through the EntityMapFactory and has an
 * ObjectRelationBase helper copy the related objects into it, read-only or sorted. Find formats a
 * qualifier in the base class and casts the result.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using Neo.Core;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    #region Relations
    /// <summary>
    /// Relation collection typed to ViewFinancialCenterClosing.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFinancialCenterClosingRelation : ObjectRelationBase<ViewFinancialCenterClosing>
    {

        public ViewFinancialCenterClosingRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules go to the base unchanged.
        /// </summary>
        public ViewFinancialCenterClosingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Each call returns a new list filled by CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosing> GetReadOnlyList()
        {
            IEntityObjectList<ViewFinancialCenterClosing> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFinancialCenterClosing>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Copies into a new list sorted by one property in the given direction.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosing> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFinancialCenterClosing> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFinancialCenterClosing>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts on several property names, applied in array order.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosing> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFinancialCenterClosing> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFinancialCenterClosing>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts a new list with the supplied IComparer.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosing> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewFinancialCenterClosing> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFinancialCenterClosing>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Filters through the base with a formatted qualifier, then casts to the typed list.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosing> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewFinancialCenterClosing>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion
}
