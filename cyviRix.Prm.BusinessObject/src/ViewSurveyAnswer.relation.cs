/*
 * Gives typed access to a relation whose members are ViewSurveyAnswer entities. Each list method
 * asks the EntityMapFactory for a new empty typed list, has a base helper fill it as read-only or
 * sorted, and returns that new list. Find re-exposes the base query under the typed return type.
 */
using System.Collections.Generic;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Relation class for the ViewSurveyAnswer object
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewSurveyAnswerRelation : ObjectRelationBase<ViewSurveyAnswer>
	{
		public ViewSurveyAnswerRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
		
		/// <summary>
		/// The update and delete rules are passed unchanged to the base relation.
		/// </summary>
		public ViewSurveyAnswerRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}
		
        public IEntityObjectList<ViewSurveyAnswer> GetReadOnlyList()
		{
			IEntityObjectList<ViewSurveyAnswer> toReturn = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveyAnswer>();
			this.CopyToListAndMakeReadOnly(toReturn);
			return toReturn;
		}
		
		/// <summary>
		/// Sorts by one property in the given direction; the string and array overloads differ only
		/// in how many property names they pass.
		/// </summary>
		public IEntityObjectList<ViewSurveyAnswer> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewSurveyAnswer> toReturn = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveyAnswer>();
			this.CopyToListAndSort(toReturn, propName, dir);
			return toReturn;
		}
		
		public IEntityObjectList<ViewSurveyAnswer> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewSurveyAnswer> toReturn = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveyAnswer>();
			this.CopyToListAndSort(toReturn, propertyNames, dir);
			return toReturn;
		}

		/// <summary>
		/// Ordering is left entirely to the supplied comparer.
		/// </summary>
		public IEntityObjectList<ViewSurveyAnswer> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewSurveyAnswer> toReturn = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveyAnswer>();
			this.CopyToListAndSort(toReturn, comparer);
			return toReturn;
		}
		
		public new IEntityObjectList<ViewSurveyAnswer> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters);
		}

	}
}
