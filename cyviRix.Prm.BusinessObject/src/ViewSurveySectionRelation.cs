using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A collection of relation handling methods that allow you to query for 
	/// ViewSurveySection related business data.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSurveySectionRelation : ObjectRelationBase<ViewSurveySection>
	{
		/// <summary>Initializes a ViewSurveySectionRelation instance.</summary>
		/// <param name="eo">The entity that contains the relation.</param>
		/// <param name="aRelation">A string corresponding to the xml relation</param>
		public ViewSurveySectionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <summary>Initializes a ViewSurveySectionRelation instance.</summary>
		/// <param name="eo">The entity that contains the relation.</param>
		/// <param name="aRelation">A string corresponding to the xml relation</param>
		/// <param name="updateRule">The rule instance defining the update rule.</param>
		/// <param name="deleteRule">The rule instance defining the delete rule.</param>
		public ViewSurveySectionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>Constructs an IEntityObjectList&lt;ViewSurveySection&gt; from the relation and loads it as readonly.
		/// This method always executes a query. A typed list with readonly objects will be returned.</summary>
		/// <returns>The typed list.</returns>
		public IEntityObjectList<ViewSurveySection> GetReadOnlyList()
		{
			// A new list is made on each call so callers never share a list; the relation query
			// runs every time.
			IEntityObjectList<ViewSurveySection> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveySection>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>Constructs an IEntityObjectList&lt;ViewSurveySection&gt; from the relation and loads it as readonly sorted by the requested property name.
		/// This method always executes a query. A typed list with readonly objects will be returned.</summary>
		/// <param name="propName">The property to sort by.</param>
		/// <param name="dir">The direction of the sort.</param>
		/// <returns>The typed list.</returns>
		public IEntityObjectList<ViewSurveySection> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewSurveySection> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveySection>();
			// The property name is passed through unchecked; a name missing from the map is left
			// to the base to reject.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>Constructs an IEntityObjectList&lt;ViewSurveySection&gt; from the relation and loads it as readonly sorted by the requested property names.
		/// This method always executes a query. A typed list with readonly objects will be returned.</summary>
		/// <param name="propertyNames">The properties to sort by.</param>
		/// <param name="dir">The direction of the sort.</param>
		/// <returns>The typed list.</returns>
		public IEntityObjectList<ViewSurveySection> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewSurveySection> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveySection>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>Constructs an IEntityObjectList&lt;ViewSurveySection&gt; from the relation and loads it as readonly sorted by the provided comparer.
		/// This method always executes a query. A typed list with readonly objects will be returned.</summary>
		/// <param name="comparer">An instance of a class that implements IComparer.</param>
		/// <returns>The typed list.</returns>
		public IEntityObjectList<ViewSurveySection> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewSurveySection> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSurveySection>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Executes a user-defined string formated query against an entity relationship.
		/// </summary>
		/// <param name="qualifierFormat">A string qualifier format.</param>
		/// <param name="parameters">Any parameters that match format items in the qualifier format string.</param>
		/// <returns>An IEntityObjectList&lt;ViewSurveySection&gt; that contains the results of the query.</returns>
		public IEntityObjectList<ViewSurveySection> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list, which holds as long as the map's
			// CreateEntityList returns EntityObjectList<ViewSurveySection>.
			return (IEntityObjectList<ViewSurveySection>) base.Find(qualifierFormat, parameters);
		}

	}
}
