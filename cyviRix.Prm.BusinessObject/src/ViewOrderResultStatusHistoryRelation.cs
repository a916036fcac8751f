namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Helper class used to manage/access the ViewOrderResultStatusHistorySet object relation named <see cref="ViewOrderResultStatusHistory"/>.
	/// </summary>
	/// <remarks>
	/// Relations provide the ability to navigate objects and interact with them on a parent / child basis allowing nested objects to be easily managed and accessed.
	/// See the guide topic <see href="Using_Relations.html">Using Relations</see> for more details.
	/// </remarks>
    [ExcludeFromCodeCoverage]
	public class ViewOrderResultStatusHistoryRelation : ObjectRelationBase<ViewOrderResultStatusHistory>
	{
        #region constructors

        /// <summary>
        /// Constructs a new <see cref="ViewOrderResultStatusHistoryRelation" /> for <see cref="ViewOrderResultStatusHistory"/> entities.
        /// </summary>
        /// <param name="eo">The <see cref="Neo.Core.IEntityObject"/> object on which the relation is built.</param>
        /// <param name="aRelation">The name of the Neo object relation used to initialize this object.</param>
        public ViewOrderResultStatusHistoryRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {

        }


        /// <summary>
        /// Constructs a new <see cref="ViewOrderResultStatusHistoryRelation" /> for <see cref="ViewOrderResultStatusHistory"/> entities with the specified update and delete cascade rules.
        /// </summary>
        /// <param name="eo">The <see cref="Neo.Core.IEntityObject"/> object on which the relation is built.</param>
        /// <param name="aRelation">The name of the Neo object relation used to initialize this object.</param>
        /// <param name="updateRule">The update <see cref="System.Data.Rule"/> of the relation.</param>
        /// <param name="deleteRule">The delete <see cref="System.Data.Rule"/> of the relation.</param>
        public ViewOrderResultStatusHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {

        }

        #endregion

        #region list methods

        /// <summary>
        /// Constructs a <see cref="Neo.Core.IEntityObjectList{T}"/> of related <see cref="ViewOrderResultStatusHistory"/> objects that cannot be modified, nor have changes applied or otherwise be submitted to the database.
        /// </summary>
        public IEntityObjectList<ViewOrderResultStatusHistory> GetReadOnlyList()
        {
            // Created through the entity map factory so that the list type matches the one
            // registered for ViewOrderResultStatusHistory.
            IEntityObjectList<ViewOrderResultStatusHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewOrderResultStatusHistory>();
            // After the copy the list is read-only, so changes through it cannot be submitted to
            // the database.
            CopyToListAndMakeReadOnly(list);

            return list;
        }


        /// <summary>
        /// Constructs a non-read-only and sorted <see cref="Neo.Core.IEntityObjectList{T}"/> populated with related <see cref="ViewOrderResultStatusHistory"/> objects based on the provided sort parameters.
        /// </summary>
        /// <param name="propName">The name of the property by which to sort.</param>
        /// <param name="dir">The <see cref="SortDirection"/> by which to sort.</param>
        public IEntityObjectList<ViewOrderResultStatusHistory> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewOrderResultStatusHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewOrderResultStatusHistory>();
            // The new list is sorted, and it remains modifiable.
            CopyToListAndSort(list, propName, dir);

            return list;
        }


        /// <summary>
        /// Constructs a non-read-only and sorted <see cref="Neo.Core.IEntityObjectList{T}"/> populated with related <see cref="ViewOrderResultStatusHistory"/> objects based on the provided sort parameters.
        /// </summary>
        /// <param name="propertyNames">The names of the properties by which to sort.</param>
        /// <param name="dir">The <see cref="SortDirection"/> by which to sort.</param>
        public IEntityObjectList<ViewOrderResultStatusHistory> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewOrderResultStatusHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewOrderResultStatusHistory>();
            // All listed properties are sorted in the same direction.
            CopyToListAndSort(list, propertyNames, dir);

            return list;
        }


        /// <summary>
        /// Constructs a non-read-only and sorted <see cref="Neo.Core.IEntityObjectList{T}"/> populated with related <see cref="ViewOrderResultStatusHistory"/> objects based on the provided comparer.
        /// </summary>
        /// <param name="comparer">The comparer used to sort the list. <seealso cref="Neo.Core.IEntityObjectList{T}.Sort()"/></param>
        public IEntityObjectList<ViewOrderResultStatusHistory> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewOrderResultStatusHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewOrderResultStatusHistory>();
            // Ordering is defined solely by the comparer, which must accept
            // ViewOrderResultStatusHistory objects.
            CopyToListAndSort(list, comparer);

            return list;
        }

        #endregion

        #region find methods

		/// <summary>
		/// Finds related <see cref="ViewOrderResultStatusHistory"/> objects using the specified qualifier and format arguments (if any) to substitute values within the qualifier.
		/// </summary>
		/// <seealso cref="ViewOrderResultStatusHistory"/>
		/// <seealso cref="Qualifier"/>        
		public IEntityObjectList<ViewOrderResultStatusHistory> Find( string qualifierFormat, params object[] parameters )
		{
			// This cast relies on the entity map creating EntityObjectList of
			// ViewOrderResultStatusHistory; any other list type throws InvalidCastException.
			return (IEntityObjectList<ViewOrderResultStatusHistory>)base.Find(qualifierFormat, parameters); 
		}

        #endregion

    }
}
