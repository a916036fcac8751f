using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// ViewSenderDirectAddressRelation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSenderDirectAddressRelation : ObjectRelationBase<ViewSenderDirectAddress>
    {
        /// <summary>
        /// Typed relation over ViewSenderDirectAddress. Every list method builds a new list through
        /// the EntityMapFactory, so callers never get the live relation collection.
        /// </summary>
        public ViewSenderDirectAddressRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public ViewSenderDirectAddressRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Find the ViewSenderDirectAddress on the other side of this relationship and makes a copy of it that cannot be modified or saved.
        /// </summary>
        public IEntityObjectList<ViewSenderDirectAddress> GetReadOnlyList()
        {
            // The copy is read-only, so modifying or saving its entries is refused. Use the
            // relation itself for live data.
            IEntityObjectList<ViewSenderDirectAddress> l = (IEntityObjectList<ViewSenderDirectAddress>)ObjectContext.EntityMapFactory.CreateEntityList<ViewSenderDirectAddress>();
            CopyToListAndMakeReadOnly(l);
            return l;
        }

        /// <summary>
        /// Find the ViewSenderDirectAddress on the other side of this relationship and makes a copy of it in a sorted list.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <param name="dir">The dir.</param>
        public IEntityObjectList<ViewSenderDirectAddress> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewSenderDirectAddress> l = (IEntityObjectList<ViewSenderDirectAddress>)ObjectContext.EntityMapFactory.CreateEntityList<ViewSenderDirectAddress>();
            // Sorts a copy by one property name, which must be a mapped property of the view.
            CopyToListAndSort(l, propName, dir);
            return l;
        }

        /// <summary>
        /// Find the ViewSenderDirectAddress on the other side of this relationship and makes a copy of it in a sorted list.
        /// </summary>
        /// <param name="propertyNames">The property names.</param>
        /// <param name="dir">The dir.</param>
        public IEntityObjectList<ViewSenderDirectAddress> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // Multiple property names sort in order, with later names breaking ties, all in the
            // same direction.
            IEntityObjectList<ViewSenderDirectAddress> l = (IEntityObjectList<ViewSenderDirectAddress>)ObjectContext.EntityMapFactory.CreateEntityList<ViewSenderDirectAddress>();
            CopyToListAndSort(l, propertyNames, dir);
            return l;
        }

        /// <summary>
        /// Find the ViewSenderDirectAddress on the other side of this relationship and makes a copy of it in a sorted list.
        /// </summary>
        /// <param name="comparer">A comparer used to sort the list.</param>
        public IEntityObjectList<ViewSenderDirectAddress> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewSenderDirectAddress> l = (IEntityObjectList<ViewSenderDirectAddress>)ObjectContext.EntityMapFactory.CreateEntityList<ViewSenderDirectAddress>();
            CopyToListAndSort(l, comparer);
            return l;
        }

        /// <summary>
        /// Executes a search against the ViewSenderDirectAddress on the other side of this relationship.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format.</param>
        /// <param name="parameters">The parameters.</param>
        public IEntityObjectList<ViewSenderDirectAddress> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast to the typed list. The qualifier format is parsed with the
            // given parameters.
            return ((IEntityObjectList<ViewSenderDirectAddress>)base.Find(qualifierFormat, parameters));
        }
    }
}
