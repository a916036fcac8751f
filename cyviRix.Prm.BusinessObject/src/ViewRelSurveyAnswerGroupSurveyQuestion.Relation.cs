/*
 * Wraps a named relation from one entity object to the ViewRelSurveyAnswerGroupSurveyQuestion view
 * entities linked to it. The list methods share one pattern: make an empty typed list through the
 * context's entity map factory, then have the base class fill it. The filled list may be read-only
 * or sorted by one property, several properties or a comparer. Find narrows the related objects
 * with a formatted qualifier and casts the result to the typed list.
 */
using System.Collections.Generic;
using System.Data;

using Neo.Framework;
using Neo.Core;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    #region Generated Relation Class

    [ExcludeFromCodeCoverage]
	public class ViewRelSurveyAnswerGroupSurveyQuestionRelation : ObjectRelationBase<ViewRelSurveyAnswerGroupSurveyQuestion>
	{
		/// <summary>
		/// Takes the owning entity and the relation name. The second constructor also passes update
		/// and delete rules to the base.
		/// </summary>
		public ViewRelSurveyAnswerGroupSurveyQuestionRelation( IEntityObject eo, string aRelation ) : base( eo, aRelation ){}
		public ViewRelSurveyAnswerGroupSurveyQuestionRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule ) : base( eo, aRelation, updateRule, deleteRule ){}

        public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> GetReadOnlyList()
        {
            // A new list is made on each call, so the caller never gets the relation's own
            // collection.
            IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveyAnswerGroupSurveyQuestion>();
            // The base copies the related objects into the new list and marks it read-only before
            // it is returned.
            base.CopyToListAndMakeReadOnly( list );
            return list;
        }


        public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveyAnswerGroupSurveyQuestion>();
            // Sorts by a single property name in the given direction while copying. The new list
            // holds the sorted order.
            base.CopyToListAndSort( list, propName, dir );
            return list;
        }

        public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveyAnswerGroupSurveyQuestion>();
            // Sorts by several property names while copying, with one direction for all of them.
            base.CopyToListAndSort( list, propertyNames, dir );
            return list;
        }


        public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelSurveyAnswerGroupSurveyQuestion>();
            // Ordering comes entirely from the supplied comparer, which is applied while the
            // related objects are copied into the new list.
            base.CopyToListAndSort( list, comparer );
            return list;
        }

        public IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion> Find(string qualifierFormat, params object[] parameters)
        {
            // The qualifier format and parameters go to the base relation Find. The untyped result
            // is cast to the view's typed list.
            return (IEntityObjectList<ViewRelSurveyAnswerGroupSurveyQuestion>)base.Find( qualifierFormat, parameters );
        }
	}
    #endregion

}
