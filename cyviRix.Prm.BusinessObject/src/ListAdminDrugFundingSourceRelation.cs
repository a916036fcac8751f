using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ListAdminDrugFundingSourceRelation class
    /// <summary>
    /// Represents a relationship between two entities.  Useful for defining a Child or Peer
    /// relationship.  Provides methods to create and retrieve objects related to this one and 
    /// makes it easy to cache methods in the current class as Shared.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListAdminDrugFundingSourceRelation : ObjectRelationBase<ListAdminDrugFundingSource>
	{
        /// <summary>
        /// Initializes a new instance of a ObjectRelation.
        /// </summary>
        /// <param name="eo">The <see cref="IEntityObject"></see> this relation belongs to.</param>
        /// <param name="aRelation">The name of the relation (<see cref="EntityMap.Relations">EntityMap.Relations</see>).</param>
        public ListAdminDrugFundingSourceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {}

        /// <summary>
        /// The update and delete rules are passed to the base relation; the short constructor
        /// leaves them to the base defaults.
        /// </summary>
        public ListAdminDrugFundingSourceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Gets a read-only list of <see cref="ListAdminDrugFundingSource">ListAdminDrugFundingSource</see>.
        /// </summary>
        /// <returns>An EntityObjectList of ListAdminDrugFundingSource.</returns>
        public IEntityObjectList<ListAdminDrugFundingSource> GetReadOnlyList()
        {
   			// A new list is returned on each call; the relation's own members are copied into it
   			// and the copy is made read-only.
   			IEntityObjectList<ListAdminDrugFundingSource> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugFundingSource>();
			CopyToListAndMakeReadOnly(readOnlyList);
            return readOnlyList;
        }

        /// <summary>
        /// Gets a sorted a List in the specified direction of <see cref="ListAdminDrugFundingSource">ListAdminDrugFundingSource</see>.
        /// </summary>
        /// <param name="propName">The name of the property to sort on.</param>
        /// <param name="dir">The sort direction of the list.</param>
        /// <returns>The sorted EntityObjectList of ListAdminDrugFundingSource.</returns>
        public IEntityObjectList<ListAdminDrugFundingSource> GetSortedList(string propName, SortDirection dir)
        {
   			IEntityObjectList<ListAdminDrugFundingSource> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugFundingSource>();
			// Sorting works on a copy, so the relation's own order is left unchanged.
			CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }

        /// <summary>
        /// Gets a sorted a List in the specified direction of <see cref="ListAdminDrugFundingSource">ListAdminDrugFundingSource</see>.
        /// </summary>
        /// <param name="propertyNames">An array of string of prop names.  The names of the properties to sort on, first sorted by
        /// the first prop index then by the second prop value index, etc.</param>
        /// <param name="dir">The sort direction of the list.</param>
        /// <returns>The sorted EntityObjectList of ListAdminDrugFundingSource.</returns>
        public IEntityObjectList<ListAdminDrugFundingSource> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			IEntityObjectList<ListAdminDrugFundingSource> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugFundingSource>();
			// Sorting is by the first property, then by each later property to break ties, all in
			// one direction.
			CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }

        /// <summary>
        /// Gets a sorted a List in the specified direction of <see cref="ListAdminDrugFundingSource">ListAdminDrugFundingSource</see>.
        /// </summary>
        /// <param name="comparer">The IComparer to use to sort.</param>
        /// <returns>The sorted EntityObjectList of ListAdminDrugFundingSource.</returns>
        public IEntityObjectList<ListAdminDrugFundingSource> GetSortedList(IComparer comparer)
        {
			IEntityObjectList<ListAdminDrugFundingSource> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListAdminDrugFundingSource>();
			// The ordering comes entirely from the supplied comparer.
			CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }

        /// <summary>
        /// Gets a qualified a List of <see cref="ListAdminDrugFundingSource">ListAdminDrugFundingSource</see>.
        /// <p>
        /// The qualifierFormat string should contain {0} which will be replaced by an object type.  This may also
		/// contain parameter markers defined by ? and substituted by the evaluation of the parameters which follow.
        /// Example: "Where {0}.ProdLineUid = ?".  The {0} is automatically filled in.
        /// </summary>
		/// <param name="qualifierFormat">A string that contains the SQL where clause</param>
		/// <param name="parameters">A list of Parameters</param>
        /// <returns>The qualified EntityObjectList of ListAdminDrugFundingSource.</returns>
        public IEntityObjectList<ListAdminDrugFundingSource> Find(string qualifierFormat, params object[] parameters)
        {
            // The "as" cast yields null when the base result is not a ListAdminDrugFundingSource
            // list.
            return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListAdminDrugFundingSource>;
        }
	}
	#endregion
}
