namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    using Neo.Core;
    using Neo.Framework;

    /// <summary>
	/// Represents a one to many relation for the relation named MessageAttachHTML. This file is generated.
	/// </summary>
	[Neo.Framework.ServiceObject.ModuleID("29000c3b-d5a6-49b3-9cf4-2b32b55bcd87")]
	[ExcludeFromCodeCoverage]
	public class MessageAttachHTMLRelation : ObjectRelationBase<MessageAttachHTML>
    {
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="MessageAttachHTMLRelation"/>.
        /// </summary>
        public MessageAttachHTMLRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }
		/// <summary>
		/// Creates a new <see cref="MessageAttachHTMLRelation"/>.
		/// </summary>
		public MessageAttachHTMLRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion
        #region GetReadOnlyList

		/// <summary>
		/// Gets a read only <see cref="IEntityObjectList"/>. Never returns null.
		/// </summary>
		public IEntityObjectList<MessageAttachHTML> GetReadOnlyList()
		{
			// A new list is built on every call, so changes to the relation afterwards do not show
			// up in lists already returned.
			IEntityObjectList<MessageAttachHTML> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageAttachHTML>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		#endregion

		#region GetSortedList
		/// <summary>
		/// Returns the list of entities in a new sorted order.
		/// </summary>
		/// <param name="propName">The property name used to sort the entities.</param>
		/// <param name="dir">The direction used to sort the entities.</param>
		/// <returns>The list of entities of type MessageAttachHTML, sorted. Never returns null.</returns>
		public IEntityObjectList<MessageAttachHTML> GetSortedList(string propName, SortDirection dir)
		{
			// The sort works on a copy; the relation keeps its own order.
			IEntityObjectList<MessageAttachHTML> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<MessageAttachHTML>();
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		/// <summary>
		/// Returns the list of entities in a new sorted order.
		/// </summary>
		/// <param name="propertyNames">The property names used to sort the entities.</param>
		/// <param name="dir">The directions used to sort the entities.</param>
		/// <returns>The list of entities of type MessageAttachHTML, sorted. Never returns null.</returns>
		public IEntityObjectList<MessageAttachHTML> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessageAttachHTML> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<MessageAttachHTML>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		/// <summary>
		/// Returns the list of entities in a new sorted order.
		/// </summary>
		/// <returns>The list of entities of type MessageAttachHTML, sorted. Never returns null.</returns>
		/// <param name="comparer">The <see cref="IComparer"/> used to sort the entities.
		/// See <seealso cref="EntityMap.GetComparer"/>.</param>
		public IEntityObjectList<MessageAttachHTML> GetSortedList(System.Collections.IComparer comparer)
		{
			// The comparer decides the order; an EntityMap can supply one through GetComparer.
			IEntityObjectList<MessageAttachHTML> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<MessageAttachHTML>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}
		#endregion

		#region Find
		/// <summary>
		/// Returns a list of entities of type MessageAttachHTML.
		/// </summary>
		/// <param name="qualifierFormat">The <see cref="Qualifier"/> format to use when querying the database.
		/// This parameter has the same format as the <see cref="System.String.Format(string format, params object[] args)"/> method.</param>
		/// <param name="parameters">The parameters to use in the formatted string.
		/// This parameter has the same format as the <see cref="System.String.Format(string format, params object[] args)"/> method.</param>
		/// <returns>The list of entities of type MessageAttachHTML. Never returns null.</returns>
		public new IEntityObjectList<MessageAttachHTML> Find(string qualifierFormat, params object[] parameters)

		{
			// The cast holds only if the base Find returns a list typed for MessageAttachHTML.
			return (IEntityObjectList<MessageAttachHTML>) base.Find(qualifierFormat, parameters);
		}

		#endregion

		#region NeoSourceObjectRelation
        #endregion
	}
}
