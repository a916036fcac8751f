/*
 * Typed view over the ListScantronSurveyFormFields objects in one named relation of an entity.
 * Each list method creates a new empty list through EntityMapFactory and lets the base class fill
 * it. The list is either made read-only or sorted by one property, several properties or a
 * comparer, so callers get a separate list on every call.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage()]
	public class ListScantronSurveyFormFieldsRelation : ObjectRelationBase<ListScantronSurveyFormFields>
	{
	    public ListScantronSurveyFormFieldsRelation(IEntityObject eo, string aRelation) : 
			base(eo, aRelation)
		{
		}
		/// <summary>
		/// Also passes update and delete rules to the base.
		/// </summary>
		public ListScantronSurveyFormFieldsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
			base(eo, aRelation, updateRule, deleteRule)
		{
		}
		new public IEntityObjectList<ListScantronSurveyFormFields> GetReadOnlyList()
		{
			// A fresh list is filled by the base and then made read-only; repeated calls return
			// different list objects.
			IEntityObjectList<ListScantronSurveyFormFields> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronSurveyFormFields>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		new public IEntityObjectList<ListScantronSurveyFormFields> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// The single-name and name-array overloads differ only in how many properties
			// CopyToListAndSort sorts by.
			IEntityObjectList<ListScantronSurveyFormFields> rList = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronSurveyFormFields>();
			CopyToListAndSort(rList, propName, dir);
			return rList;
		}
		new public IEntityObjectList<ListScantronSurveyFormFields> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListScantronSurveyFormFields> rList = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronSurveyFormFields>();
			CopyToListAndSort(rList, propertyNames, dir);
			return rList;
		}
		new public IEntityObjectList<ListScantronSurveyFormFields> GetSortedList(IComparer comparer)
		{
			// Ordering is decided entirely by the supplied comparer.
			IEntityObjectList<ListScantronSurveyFormFields> rList = ObjectContext.EntityMapFactory.CreateEntityList<ListScantronSurveyFormFields>();
			CopyToListAndSort(rList, comparer);
			return rList;
		}
		new public IEntityObjectList<ListScantronSurveyFormFields> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; a result of another list type throws
			// InvalidCastException.
			return (IEntityObjectList<ListScantronSurveyFormFields>) base.Find(qualifierFormat, parameters);
		}
	}
}
