using System.Data;
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;

    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    ///     object relation class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindTableMFUHideRelation : ObjectRelationBase<ViewFindTableMFUHide>
    {
        /// <summary>
        ///     creates a new object rel
        /// </summary>
        /// <param name="eo">the object that owns this relation</param>
        public ViewFindTableMFUHideRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        ///     creates a new relation with the specified rules.
        /// </summary>
        /// <param name="eo">object that owns this relation</param>
        /// <param name="updateRule">update rule</param>
        /// <param name="deleteRule">delete rule</param>
        public ViewFindTableMFUHideRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, 
            aRelation, updateRule, deleteRule)
        {
        }

        #region Implementation

        /// <summary>
        ///     Returns a read only list.
        /// </summary>
        public IEntityObjectList<ViewFindTableMFUHide> GetReadOnlyList()
        {
            // The list is built by the context's map factory, so it has the list type that
            // ViewFindTableMFUHideMap declares.
            IEntityObjectList<ViewFindTableMFUHide> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTableMFUHide>();
            // The related objects are copied into a new list before it is made read-only, so the
            // relation itself can still change afterwards.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        ///     Sorts a property and then returns the list.
        /// </summary>
        /// <param name="propName">Property to sort on</param>
        /// <param name="dir">direction to sort</param>
        /// <returns>the related objects sorted correctly</returns>
        public IEntityObjectList<ViewFindTableMFUHide> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFindTableMFUHide> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTableMFUHide>();
            // Sorting happens on the copy, so the order of the relation's own collection is left
            // as it was.
            CopyToListAndSort(list, propName, dir);

            return list;
        }

        /// <summary>
        ///     Sorts a property and then returns the list.
        /// </summary>
        /// <param name="propertyNames">Properties to sort on</param>
        /// <param name="dir">direction to sort</param>
        /// <returns>the related objects sorted correctly</returns>
        public IEntityObjectList<ViewFindTableMFUHide> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFindTableMFUHide> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTableMFUHide>();
            // With several property names, they are passed on together with a single direction for
            // all of them.
            CopyToListAndSort(list, propertyNames, dir);

            return list;
        }


        /// <summary>
        ///     Sorts a property and then returns the list.
        /// </summary>
        /// <param name="comparer">object to sort with</param>
        /// <returns>the related objects sorted correctly</returns>
        public IEntityObjectList<ViewFindTableMFUHide> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewFindTableMFUHide> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindTableMFUHide>();
            // The comparer works on the copied entities, so it must accept ViewFindTableMFUHide
            // instances.
            CopyToListAndSort(list, comparer);

            return list;
        }


        /// <summary>
        ///     Returns objects given a qualifier format and fills params accordingly.
        /// </summary>
        /// <param name="qualifierFormat">String format</param>
        /// <param name="parameters">The params</param>
        /// <returns>The objects that match the format.</returns>
        public new IEntityObjectList<ViewFindTableMFUHide> Find(string qualifierFormat, params object[] parameters)
        {
            // The new modifier hides the base Find, and the cast assumes the base returns a typed
            // list for this entity.
            return (IEntityObjectList<ViewFindTableMFUHide>) base.Find(qualifierFormat, parameters);
        }

        #endregion
    }
}
