/*
 * Represents a named relation from an owning entity to ViewSurvey objects. It returns the related
 * objects as typed lists, either read-only or sorted. Each method gets a new empty list from the
 * context's EntityMapFactory and lets a base copy helper fill it, so each call returns its own
 * list that later calls leave alone.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSurveyRelation : ObjectRelationBase<ViewSurvey>
	{
		public ViewSurveyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{ }

		public ViewSurveyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{ }

		public IEntityObjectList<ViewSurvey> GetReadOnlyList()
		{
			// A fresh list is filled and then made read-only by the base helper.
			IEntityObjectList<ViewSurvey> temp = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurvey>();
			CopyToListAndMakeReadOnly(temp);
			return temp;
		}

		public IEntityObjectList<ViewSurvey> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewSurvey> temp = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurvey>();
			CopyToListAndSort(temp, propName, dir);
			return temp;
		}

		public IEntityObjectList<ViewSurvey> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewSurvey> temp = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurvey>();
			// Sorts by several property names in a single direction. The other overloads take one
			// name or an IComparer.
			CopyToListAndSort(temp, propertyNames, dir);
			return temp;
		}

		public IEntityObjectList<ViewSurvey> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewSurvey> temp = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurvey>();
			CopyToListAndSort(temp, comparer);
			return temp;
		}

		public new IEntityObjectList<ViewSurvey> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base result to the typed list, which throws InvalidCastException if the
			// base returns a list of another type.
			return (IEntityObjectList<ViewSurvey>) base.Find(qualifierFormat, parameters);
		}
	}
}
