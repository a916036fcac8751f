/*
 * Gives a typed view of the ListReferralTrackingStatus children that one entity reaches through a
 * named relation. Each Get method asks EntityMapFactory for a new empty typed list and lets the
 * base class copy the related objects into it, either made read-only or sorted. The returned list
 * is a separate object from the relation itself. Find hides the base Find in order to return a
 * typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Child relationship strongly typed class for the ListReferralTrackingStatus table.
	/// </summary>
 
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListReferralTrackingStatusRelation: Neo.Framework.ObjectRelationBase<ListReferralTrackingStatus> {
		public ListReferralTrackingStatusRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Passes the update and delete rules on to the base class together with the owner and the
		/// relation name.
		/// </summary>
		public ListReferralTrackingStatusRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) :base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public Neo.Core.IEntityObjectList<ListReferralTrackingStatus> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<ListReferralTrackingStatus> roList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListReferralTrackingStatus>();
			// The base class fills roList and then marks it read-only, so callers get a snapshot
			// they cannot change.
			CopyToListAndMakeReadOnly(roList);
			return roList;
		}

		public Neo.Core.IEntityObjectList<ListReferralTrackingStatus> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListReferralTrackingStatus> roList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListReferralTrackingStatus>();
			// Sorts the copy by the single named property in the given direction.
			CopyToListAndSort(roList,propName, dir);
			return roList;
		}

		public Neo.Core.IEntityObjectList<ListReferralTrackingStatus> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ListReferralTrackingStatus> roList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListReferralTrackingStatus>();
			// Sorts the copy by several properties in the given direction.
			CopyToListAndSort(roList, propertyNames, dir);
			return roList;
		}

		public Neo.Core.IEntityObjectList<ListReferralTrackingStatus> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ListReferralTrackingStatus> roList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListReferralTrackingStatus>();
			// Sorts the copy with the caller's comparer instead of property names.
			CopyToListAndSort(roList,comparer);
			return roList;
		}
#region Find Wrapper for dynamically setting the ListReferralTrackingStatus parent
		/// <summary>
		/// Because this is declared with new rather than override, a call made through a base-typed
		/// reference runs the untyped base Find.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ListReferralTrackingStatus> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<ListReferralTrackingStatus>)base.Find(qualifierFormat, parameters);
		}

#endregion

 
	}
}
