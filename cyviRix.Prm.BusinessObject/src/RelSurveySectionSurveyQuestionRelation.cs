/*
 * Gives typed list views over one named relation of an entity. Each list method asks the context's
 * EntityMapFactory for a new empty list, then has the matching base helper fill it as read-only or
 * sorted. The second constructor also passes the update and delete rules to the base class.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelSurveySectionSurveyQuestionRelation : ObjectRelationBase<RelSurveySectionSurveyQuestion>
	{
		public RelSurveySectionSurveyQuestionRelation(IEntityObject eo, string aRelation)
			: base (eo, aRelation)
		{
		}

		public RelSurveySectionSurveyQuestionRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base (eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a new list that CopyToListAndMakeReadOnly fills, so callers never receive the
		/// relation itself.
		/// </summary>
		public IEntityObjectList<RelSurveySectionSurveyQuestion> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveySectionSurveyQuestion>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<RelSurveySectionSurveyQuestion> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveySectionSurveyQuestion>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<RelSurveySectionSurveyQuestion> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveySectionSurveyQuestion>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

        /// <summary>
        /// Orders the items with the caller's comparer instead of property names.
        /// </summary>
        public IEntityObjectList<RelSurveySectionSurveyQuestion> GetSortedList(System.Collections.IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveySectionSurveyQuestion>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Passes the format string and its parameters to the base Find, then casts the result to
        /// the typed list.
        /// </summary>
        public IEntityObjectList<RelSurveySectionSurveyQuestion> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelSurveySectionSurveyQuestion>) base.Find(qualifierFormat, parameters);
        }

	}

}
