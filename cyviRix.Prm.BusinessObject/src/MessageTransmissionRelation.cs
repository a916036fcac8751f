using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    ///      A one-to-many relation for <see cref="MessageTransmission"/>.
    /// </summary>
    /// <remarks>
    ///      <para>You should not create this class yourself. You can get a one-to-many relation by calling 
    ///      <see cref="EntityObject.GetOneToManyRelation"/> on a <see cref="MessageTransmission"/> instance.</para>
    ///      <para>Unless you explicitly add permission qualifiers to the context the list will return all related MessageTransmission instances.
    /// See <see cref="ObjectContext.QualifierRepository"/>.</para>
    /// </remarks>
    /// <example>
    ///      <para>The following example prints all orders on the console</para>
    ///      <code>
    /// private void SaveOrder(Order order)
    /// {
    ///     IEntityObjectList&lt;OrderDetail&gt; orderDetails = order.OrderDetails;
    ///     <br/>
    ///     foreach (OrderDetail orderDetail in orderDetails)
    ///     {
    ///         Console.WriteLine(orderDetail.OrderDetailId);
    ///     }
    /// }
    ///      </code>
    /// </example>
    /// <seealso cref="MessageTransmissionFactory"/>

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageTransmissionRelation: ObjectRelationBase<MessageTransmission>
	{
		/// <summary>
		/// Instances come from EntityObject.GetOneToManyRelation on a MessageTransmission and are
		/// not meant to be created directly.
		/// </summary>
		public MessageTransmissionRelation( IEntityObject eo, string aRelation): base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules given here apply to the related MessageTransmission rows
		/// when the owner changes.
		/// </summary>
		public MessageTransmissionRelation( IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule ): base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// 		<para>Fetches a list of related objects with qualifier and sort criteria.</para>
		///     </summary>
        /// <remarks>
        ///      <para>Unless you explicitly add permission qualifiers to the context the list will return all objects.
        /// See <see cref="ObjectContext.QualifierRepository"/>.</para>
        /// </remarks>
		/// <returns>A list of <see cref="MessageTransmission"/> instances. The list is read-only and is a copy of the ones already in memory.</returns>
		public IEntityObjectList<MessageTransmission> GetReadOnlyList()
		{
			// The list comes from the entity map factory so that it has the typed list class
			// registered for MessageTransmission.
			IEntityObjectList<MessageTransmission> aList = ObjectContext.EntityMapFactory.CreateEntityList<MessageTransmission>();
			// The copy is a snapshot of objects already in memory. Later changes to the relation
			// do not appear in it, and it cannot be modified.
			base.CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		///      Get a sorted list of the related objects. The list is a copy of the ones already in memory.
		/// </summary>
        /// <param name="propName">
        ///      Property to sort on.
        /// </param>
        /// <param name="dir">
        ///      SortDirection for sorting.
        /// </param>
        /// <returns>A sorted list of <see cref="MessageTransmission"/> instances. The list is read-only.</returns>
		public IEntityObjectList<MessageTransmission> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<MessageTransmission> aList = ObjectContext.EntityMapFactory.CreateEntityList<MessageTransmission>();
			// Sorting runs on the in-memory copy, so an unknown property name fails here rather
			// than in SQL.
			base.CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		///      Get a list of sorted objects. The list is a copy of the ones already in memory.
		/// </summary>
        /// <returns>A sorted list of <see cref="MessageTransmission"/> instances. The list is read-only.</returns>
		public IEntityObjectList<MessageTransmission> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<MessageTransmission> aList = ObjectContext.EntityMapFactory.CreateEntityList<MessageTransmission>();
			// Every listed property sorts in the same single direction; there is no per-property
			// direction.
			base.CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		///      Get a list of sorted objects. The list is a copy of the ones already in memory.
		/// </summary>
        /// <returns>A sorted list of <see cref="MessageTransmission"/> instances. The list is read-only.</returns>
		public IEntityObjectList<MessageTransmission> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<MessageTransmission> aList = ObjectContext.EntityMapFactory.CreateEntityList<MessageTransmission>();
			// The comparer decides the order by itself; no property name is involved.
			base.CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		///      Fetch a list of related objects with a qualifier and sort criteria.
		/// </summary>
		/// <remarks>
		///      <para>Qualifiers are SQL fragments as in the WHERE part of a SELECT statement. String 
		///      arguments must be surrounded by single quotes ''. Format qualifier according to c# String.Format.
		///      Any number of replace parameters.</para>
		///      <para>Unless you explicitly add permission qualifiers to the context the list will return all objects.
		/// See <see cref="ObjectContext.QualifierRepository"/>.</para>
		/// </remarks>
		/// <example>
		///      <para>The following example finds all orders with qty in stock larger than 10:</para>
		///      <code>
		/// public void UpdateProductsInStock()
		/// {
		///      IEntityObjectList&lt;Order&gt; factories = ServiceContext.OrderFactory.Find(&quot;InStock > {0}&quot;, 10);
		///      foreach (MessageTransmission factory in factories) UpdateFactoryKpi(factory);
		/// }
		/// </code>
		/// </example>
		/// <param name="qualifierFormat">
		///      A format string used to create a instances of <see cref="Qualifier"/> with the property <see cref="Qualifier.Format"/>.
		/// </param>
		/// <param name="parameters">
		///      An array of objects to format.
		/// </param>
		/// <returns>A list of <see cref="MessageTransmission"/> instances.</returns>
		/// <seealso cref="Neo.Core.Qualifier.Format"/>
		/// <seealso cref="Qualifier"/>
		/// <seealso cref="Qualifiers"/>
        new public IEntityObjectList<MessageTransmission> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast holds because the base class builds its lists through the typed entity map.
            return (IEntityObjectList<MessageTransmission>)base.Find(qualifierFormat, parameters);
        }
	}
}
