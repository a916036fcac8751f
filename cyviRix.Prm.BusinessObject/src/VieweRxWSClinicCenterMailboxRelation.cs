/*
 * Wraps a named relation from an owning entity object to its VieweRxWSClinicCenterMailbox objects.
 * Each Get method asks ObjectContext.EntityMapFactory for a new empty typed list, lets the
 * ObjectRelationBase base copy the related objects into it, either read-only or sorted, and
 * returns that new list. Find hands its qualifier format to the base and only casts the result.
 */
#pragma warning disable


namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;


	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	[ExcludeFromCodeCoverage]
	public class VieweRxWSClinicCenterMailboxRelation : ObjectRelationBase<VieweRxWSClinicCenterMailbox>
	{
		/// <summary>
		/// Takes no update or delete rules; the second constructor passes both rules to the base.
		/// </summary>
		public VieweRxWSClinicCenterMailboxRelation(IEntityObject eo, string aRelation)
			 : base(eo, aRelation)
		{}

		public VieweRxWSClinicCenterMailboxRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			 : base(eo, aRelation, updateRule, deleteRule)
		{}

		public IEntityObjectList<VieweRxWSClinicCenterMailbox> GetReadOnlyList()
		{
			IEntityObjectList<VieweRxWSClinicCenterMailbox> returnList = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSClinicCenterMailbox>();
			// The base fills the new list and marks it read-only before it is returned.
			this.CopyToListAndMakeReadOnly(returnList);
			return returnList;
		}

		public IEntityObjectList<VieweRxWSClinicCenterMailbox> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<VieweRxWSClinicCenterMailbox> returnList = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSClinicCenterMailbox>();
			// Sorts by one property name in the given direction.
			this.CopyToListAndSort(returnList, propName, dir);
			return returnList;
		}

		public IEntityObjectList<VieweRxWSClinicCenterMailbox> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<VieweRxWSClinicCenterMailbox> returnList = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSClinicCenterMailbox>();
			// Sorts by several property names, all in the same direction.
			this.CopyToListAndSort(returnList, propertyNames, dir);
			return returnList;
		}

		public IEntityObjectList<VieweRxWSClinicCenterMailbox> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<VieweRxWSClinicCenterMailbox> returnList = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSClinicCenterMailbox>();
			// Ordering comes wholly from the caller's comparer.
			this.CopyToListAndSort(returnList, comparer);
			return returnList;
		}

		public IEntityObjectList<VieweRxWSClinicCenterMailbox> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters reach the base unformatted; this method only casts
			// the result to the typed list.
			return (IEntityObjectList<VieweRxWSClinicCenterMailbox>)base.Find(qualifierFormat, parameters);
		}
	}
}
#pragma warning restore
