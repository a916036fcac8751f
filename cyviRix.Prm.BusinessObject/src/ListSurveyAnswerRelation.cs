/*
 * Typed wrapper over ObjectRelationBase for ListSurveyAnswer. Each list method creates an empty
 * list from EntityMapFactory, and the base class copies the related objects into it, either making
 * the list read-only or sorting it. Find casts the base result to the typed list.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class ListSurveyAnswerRelation : ObjectRelationBase<ListSurveyAnswer>
  {
    public ListSurveyAnswerRelation(IEntityObject eo, string aRelation) : 
      base(eo, aRelation)
    {
    }

    /// <summary>
    /// The update and delete rules are passed on to the base class. ListSurveyAnswerBase builds its
    /// own relations with this four-argument form.
    /// </summary>
    public ListSurveyAnswerRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
      base(eo, aRelation, updateRule, deleteRule)
    {
    }

    public IEntityObjectList<ListSurveyAnswer> GetReadOnlyList()
    {
      IEntityObjectList<ListSurveyAnswer> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyAnswer>();
      CopyToListAndMakeReadOnly(eoList);
      return eoList;
    }

    public IEntityObjectList<ListSurveyAnswer> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<ListSurveyAnswer> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyAnswer>();
      CopyToListAndSort(eoList, propName, dir);
      return eoList;
    }

    public IEntityObjectList<ListSurveyAnswer> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<ListSurveyAnswer> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyAnswer>();
      CopyToListAndSort(eoList, propertyNames, dir);
      return eoList;
    }

    public IEntityObjectList<ListSurveyAnswer> GetSortedList(System.Collections.IComparer comparer )
    {
      IEntityObjectList<ListSurveyAnswer> eoList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyAnswer>();
      CopyToListAndSort(eoList, comparer);
      return eoList;
    }

    /// <summary>
    /// Returns the base result cast to the typed list, so a non-list result makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public IEntityObjectList<ListSurveyAnswer> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<ListSurveyAnswer>)base.Find(qualifierFormat, parameters);
    }
  }
}
