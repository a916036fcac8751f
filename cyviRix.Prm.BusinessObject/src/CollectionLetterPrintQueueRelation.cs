/*
 * Gives a typed view of the CollectionLetterPrintQueue objects linked to one entity through a
 * named relation, optionally with update and delete rules. Each list method creates a new empty
 * list through ObjectContext.EntityMapFactory and lets the base class copy the related objects
 * into it, either made read-only or sorted. Callers therefore get a new list object and never the
 * relation's own list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Provide a relational behavior for CollectionLetterPrintQueue.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CollectionLetterPrintQueueRelation : ObjectRelationBase<CollectionLetterPrintQueue>
    {

		/// <summary>
        /// Initialize a new instance of CollectionLetterPrintQueueRelation.
        /// </summary>
        public CollectionLetterPrintQueueRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Initialize a new instance of CollectionLetterPrintQueueRelation.
        /// </summary>
        public CollectionLetterPrintQueueRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
		/// <summary>
		/// The base class copies the related objects into the new list and marks it read-only.
		/// </summary>
		public IEntityObjectList<CollectionLetterPrintQueue> GetReadOnlyList()
        {
            IEntityObjectList<CollectionLetterPrintQueue> retList = ObjectContext.EntityMapFactory.CreateEntityList<CollectionLetterPrintQueue>();
			this.CopyToListAndMakeReadOnly(retList);
			return retList;
		}

        /// <summary>
        /// Sorting is by one property name in the given direction, applied to the copy.
        /// </summary>
        public IEntityObjectList<CollectionLetterPrintQueue> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<CollectionLetterPrintQueue> retList = ObjectContext.EntityMapFactory.CreateEntityList<CollectionLetterPrintQueue>();
			this.CopyToListAndSort(retList, propName , dir);
			return retList;
		}

        /// <summary>
        /// This overload sorts by several property names, with one direction shared by all of them.
        /// </summary>
        public IEntityObjectList<CollectionLetterPrintQueue> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<CollectionLetterPrintQueue> retList = ObjectContext.EntityMapFactory.CreateEntityList<CollectionLetterPrintQueue>();
			this.CopyToListAndSort(retList, propertyNames , dir);
			return retList;
		}

        /// <summary>
        /// This overload sorts the copy with a caller-supplied IComparer instead of property names.
        /// </summary>
        public IEntityObjectList<CollectionLetterPrintQueue> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<CollectionLetterPrintQueue> retList = ObjectContext.EntityMapFactory.CreateEntityList<CollectionLetterPrintQueue>();
			this.CopyToListAndSort(retList, comparer);
			return retList;
		}
			
		/// <summary>
		/// This hides the base Find with a typed version, so the base result is cast to the
		/// CollectionLetterPrintQueue list.
		/// </summary>
		public new IEntityObjectList<CollectionLetterPrintQueue> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<CollectionLetterPrintQueue>) base.Find(qualifierFormat, parameters);
		}
    }
}
