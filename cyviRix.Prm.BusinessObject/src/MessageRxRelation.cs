/*
 * Typed view of the MessageRx objects that an entity reaches through one named relation. Each list
 * helper creates an empty typed list through ObjectContext.EntityMapFactory, has a base-class copy
 * routine fill it and then make it read-only or sort it, and returns it. Find casts the base
 * result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class MessageRxRelation : ObjectRelationBase<MessageRx>
	{
		public MessageRxRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload passes the update and delete rules for the relation to the base class, as
		/// the Message relation in MessageRxBase does with its own relation type.
		/// </summary>
		public MessageRxRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<MessageRx> GetReadOnlyList()
		{
			IEntityObjectList<MessageRx> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRx>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property name in the given direction, while the array overload sorts by
		/// several names.
		/// </summary>
		public IEntityObjectList<MessageRx> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MessageRx> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRx>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<MessageRx> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessageRx> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRx>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<MessageRx> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<MessageRx> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageRx>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<MessageRx> Find( string qualifierFormat, params object[] parameters )
		{
			return ((IEntityObjectList<MessageRx>)base.Find(qualifierFormat, parameters));
		}
	}
}
