/*
 * Typed relation collection of GarvivexFeeScheduleFee objects belonging to a related entity. Each
 * list method creates a new empty list through EntityMapFactory, then fills it from the relation's
 * members, so every call returns a separate list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class GarvivexFeeScheduleFeeRelation : ObjectRelationBase<GarvivexFeeScheduleFee>
	{
		public GarvivexFeeScheduleFeeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules to the base; GarvivexFeeScheduleFeeBase, for
		/// instance, passes Rule.None and Rule.Cascade for its own relation.
		/// </summary>
		public GarvivexFeeScheduleFeeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The copy is made read-only by CopyToListAndMakeReadOnly before it is returned.
		/// </summary>
		public IEntityObjectList<GarvivexFeeScheduleFee> GetReadOnlyList()
		{
			IEntityObjectList<GarvivexFeeScheduleFee> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexFeeScheduleFee>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copied list by one property; the overloads below sort by several properties or
		/// by a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<GarvivexFeeScheduleFee> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<GarvivexFeeScheduleFee> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexFeeScheduleFee>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<GarvivexFeeScheduleFee> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexFeeScheduleFee> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexFeeScheduleFee>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<GarvivexFeeScheduleFee> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<GarvivexFeeScheduleFee> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexFeeScheduleFee>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Casts the base result to the typed list interface.
		/// </summary>
		public IEntityObjectList<GarvivexFeeScheduleFee> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GarvivexFeeScheduleFee>) base.Find(qualifierFormat, parameters);
		}
	}
}
