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
	/// Helper class used to manage/access the ViewOrderActionSet object relation named <see cref="ViewOrderAction"/>.
	/// </summary>
	/// <remarks>
	/// Relations provide the ability to navigate objects and interact with them on a parent / child basis allowing nested objects to be easily managed and accessed.
	/// See the guide topic <see href="Using_Relations.html">Using Relations</see> for more details.
	/// </remarks>
    [ExcludeFromCodeCoverage]
	public class ViewOrderActionRelation : ObjectRelationBase<ViewOrderAction>
	{
        #region constructors

        /// <summary>
        /// Constructs a new <see cref="ViewOrderActionRelation" /> for <see cref="ViewOrderAction"/> entities.
        /// </summary>
        /// <param name="eo">The <see cref="Neo.Core.IEntityObject"/> object on which the relation is built.</param>
        /// <param name="aRelation">The name of the Neo object relation used to initialize this object.</param>
        public ViewOrderActionRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {

        }


        /// <summary>
        /// Constructs a new <see cref="ViewOrderActionRelation" /> for <see cref="ViewOrderAction"/> entities with the specified update and delete cascade rules.
        /// </summary>
        /// <param name="eo">The <see cref="Neo.Core.IEntityObject"/> object on which the relation is built.</param>
        /// <param name="aRelation">The name of the Neo object relation used to initialize this object.</param>
        /// <param name="updateRule">The update <see cref="System.Data.Rule"/> of the relation.</param>
        /// <param name="deleteRule">The delete <see cref="System.Data.Rule"/> of the relation.</param>
        public ViewOrderActionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {

        }

        #endregion

        #region list methods

        /// <summary>
        /// Constructs a <see cref="Neo.Core.IEntityObjectList{T}"/> of related <see cref="ViewOrderAction"/> objects that cannot be modified, nor have changes applied or otherwise be submitted to the database.
        /// </summary>
        public IEntityObjectList<ViewOrderAction> GetReadOnlyList()
        {
            // The list is created through the entity map factory so that it has the list type
            // registered for ViewOrderAction.
            IEntityObjectList<ViewOrderAction> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewOrderAction>();
            // The related objects are copied into the new list, and the list is then marked
            // read-only. Callers cannot modify it or submit changes from it to the database.
            CopyToListAndMakeReadOnly(list);

            return list;
        }


        /// <summary>
        /// Constructs a non-read-only and sorted <see cref="Neo.Core.IEntityObjectList{T}"/> populated with related <see cref="ViewOrderAction"/> objects based on the provided sort parameters.
        /// </summary>
        /// <param name="propName">The name of the property by which to sort.</param>
        /// <param name="dir">The <see cref="SortDirection"/> by which to sort.</param>
        public IEntityObjectList<ViewOrderAction> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewOrderAction> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewOrderAction>();
            // The sort is applied to the newly created list. Unlike GetReadOnlyList, this list
            // stays modifiable.
            CopyToListAndSort(list, propName, dir);

            return list;
        }


        /// <summary>
        /// Constructs a non-read-only and sorted <see cref="Neo.Core.IEntityObjectList{T}"/> populated with related <see cref="ViewOrderAction"/> objects based on the provided sort parameters.
        /// </summary>
        /// <param name="propertyNames">The names of the properties by which to sort.</param>
        /// <param name="dir">The <see cref="SortDirection"/> by which to sort.</param>
        public IEntityObjectList<ViewOrderAction> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewOrderAction> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewOrderAction>();
            // Sorts by several properties, all in the same direction.
            CopyToListAndSort(list, propertyNames, dir);

            return list;
        }


        /// <summary>
        /// Constructs a non-read-only and sorted <see cref="Neo.Core.IEntityObjectList{T}"/> populated with related <see cref="ViewOrderAction"/> objects based on the provided comparer.
        /// </summary>
        /// <param name="comparer">The comparer used to sort the list. <seealso cref="Neo.Core.IEntityObjectList{T}.Sort()"/></param>
        public IEntityObjectList<ViewOrderAction> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewOrderAction> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewOrderAction>();
            // Sort order comes entirely from the supplied comparer, which must handle
            // ViewOrderAction objects.
            CopyToListAndSort(list, comparer);

            return list;
        }

        #endregion

        #region find methods

		/// <summary>
		/// Finds related <see cref="ViewOrderAction"/> objects using the specified qualifier and format arguments (if any) to substitute values within the qualifier.
		/// </summary>
		/// <seealso cref="ViewOrderAction"/>
		/// <seealso cref="Qualifier"/>        
		public IEntityObjectList<ViewOrderAction> Find( string qualifierFormat, params object[] parameters )
		{
			// The base Find returns an untyped list. This cast relies on the map creating
			// EntityObjectList of ViewOrderAction, its ObjectTypeList; any other list type would
			// throw InvalidCastException.
			return (IEntityObjectList<ViewOrderAction>)base.Find(qualifierFormat, parameters); 
		}

        #endregion

    }
}
