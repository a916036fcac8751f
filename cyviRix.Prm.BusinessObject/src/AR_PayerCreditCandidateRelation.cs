/*
 * Typed view of a named relation from an owning entity to its AR_PayerCreditCandidate rows. Each
 * list method asks EntityMapFactory for a new, empty typed list and fills it through a base copy
 * helper. As a result, callers receive a separate list built from the relation's contents. The
 * second constructor passes explicit update and delete rules to the base, and Find casts the base
 * result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	[
		System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()
	]
	public class AR_PayerCreditCandidateRelation : Neo.Framework.ObjectRelationBase<AR_PayerCreditCandidate>
	{
		public AR_PayerCreditCandidateRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public AR_PayerCreditCandidateRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public new Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> GetReadOnlyList()
		{
			// The helper fills the new list and marks it read-only, so callers cannot add to or
			// remove from what is returned.
			Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by a single property name in the given direction while copying into the new list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several property names in the given direction.
		/// </summary>
		public new Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorting is left entirely to the caller's comparer.
		/// </summary>
		public new Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_PayerCreditCandidate>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new Neo.Core.IEntityObjectList<AR_PayerCreditCandidate> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<AR_PayerCreditCandidate>)base.Find( qualifierFormat, parameters );
		}

	}
}
