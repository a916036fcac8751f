using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A relationship that can be queried to navigate from one object to the next.
    /// </summary>
	[ExcludeFromCodeCoverage]
	public class ProblemReview_LabsRelation : ObjectRelationBase<ProblemReview_Labs>
	{
		public ProblemReview_LabsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ProblemReview_LabsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The result is a copy of the related objects that cannot be changed; edits go through the
		/// relation itself.
		/// </summary>
		public IEntityObjectList<ProblemReview_Labs> GetReadOnlyList()
		{
			IEntityObjectList<ProblemReview_Labs> list = ObjectContext.EntityMapFactory.CreateEntityList<ProblemReview_Labs>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Each GetSortedList overload builds a new list, so sorting never changes the order held
		/// by the relation.
		/// </summary>
		public IEntityObjectList<ProblemReview_Labs> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ProblemReview_Labs> list = ObjectContext.EntityMapFactory.CreateEntityList<ProblemReview_Labs>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ProblemReview_Labs> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ProblemReview_Labs> list = ObjectContext.EntityMapFactory.CreateEntityList<ProblemReview_Labs>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ProblemReview_Labs> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ProblemReview_Labs> list = ObjectContext.EntityMapFactory.CreateEntityList<ProblemReview_Labs>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

        /// <summary>
        /// Apply the specified filter to this relationship and return the list of 
        /// <see cref="ProblemReview_Labs"/> that match the filter.
        /// </summary>
        /// <param name="qualifierFormat">A specific filter for this query to apply.</param>
        /// <param name="parameters">The parameters that plays to the qualifier.</param>
        /// <returns>A list of unattached and read-only <see cref="ProblemReview_Labs"/>.</returns>
		public new IEntityObjectList<ProblemReview_Labs> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast is needed because the base Find returns the untyped list; it is hidden with
			// new to give callers a typed result.
			return (IEntityObjectList<ProblemReview_Labs>)base.Find(qualifierFormat, parameters);
		}
	}
	
}
