/*
 * Typed view of the RelSurveyAnswerGroupSurveyQuestion entities reached from one entity through a
 * named relation. Each Get method asks the entity map factory for a new empty typed list and has
 * the base class copy the relation's members into it. The caller therefore gets a separate list
 * that is either read-only or sorted. Find narrows the base result to the typed list interface.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class RelSurveyAnswerGroupSurveyQuestionRelation: ObjectRelationBase<RelSurveyAnswerGroupSurveyQuestion>
	{
		public RelSurveyAnswerGroupSurveyQuestionRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the update and delete rules on to the base class; the shorter constructor leaves
		/// them to the base class.
		/// </summary>
		public RelSurveyAnswerGroupSurveyQuestionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The returned list is a new copy made read-only.
		/// </summary>
		public IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> GetReadOnlyList()
		{
			IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> rList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyAnswerGroupSurveyQuestion>();
			CopyToListAndMakeReadOnly(rList);
			return rList;
		}
		/// <summary>
		/// Sorts on one property in the given direction; the overloads below take several property
		/// names or an IComparer.
		/// </summary>
		public IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> rList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyAnswerGroupSurveyQuestion>();
			CopyToListAndSort(rList, propName, dir);
			return rList;
		}
		public IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> rList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyAnswerGroupSurveyQuestion>();
			CopyToListAndSort(rList, propertyNames, dir);
			return rList;
		}
		public IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> rList = ObjectContext.EntityMapFactory.CreateEntityList<RelSurveyAnswerGroupSurveyQuestion>();
			CopyToListAndSort(rList, comparer);
			return rList;
		}
		/// <summary>
		/// The base result is cast to the typed list interface.
		/// </summary>
		public IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion> Find( string qualifierFormat, params object[] parameters )
		{
			return (IEntityObjectList<RelSurveyAnswerGroupSurveyQuestion>)base.Find( qualifierFormat, parameters );
		}
	}
}
