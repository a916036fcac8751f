/*
 * Gives typed access to a set of ListSurveyControlType objects related to an owner entity under a
 * named relation, with optional update and delete rules handed to ObjectRelationBase. Each
 * accessor asks EntityMapFactory for a fresh typed list and lets the base class fill it. It is
 * either made read-only or sorted by property names or a comparer. Find reuses the base query and
 * only casts the result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Defines business object base class ListSurveyControlTypeRelation.
	/// WARNING! DO NOT MODIFY this file, because it will be regenerated!
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListSurveyControlTypeRelation : ObjectRelationBase<ListSurveyControlType>
	{
	    //--------------------------------------------------------------------------
		#region Constructors and Factories
        public ListSurveyControlTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}
	
		public ListSurveyControlTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}
		#endregion
	    
		//--------------------------------------------------------------------------
		#region Public Methods
		/// <summary>
		/// Returns read only copy of objects in this relation.
		/// </summary>
		/// <returns>Read only copy of objects in this relation</returns>
		public IEntityObjectList<ListSurveyControlType> GetReadOnlyList()
		{
			IEntityObjectList<ListSurveyControlType> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyControlType>();
			// The base copies the relation's objects into the new list and marks it read-only, so
			// each call returns a separate list.
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}
		
		public IEntityObjectList<ListSurveyControlType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListSurveyControlType> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyControlType>();
			// Sorting is done on the new copy, so the relation's own order is not touched.
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}
		

		public IEntityObjectList<ListSurveyControlType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListSurveyControlType> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyControlType>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}
		
		public IEntityObjectList<ListSurveyControlType> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListSurveyControlType> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyControlType>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}

		/// <summary>
		/// Hides the base Find with a typed result; the cast assumes the base returns an
		/// IEntityObjectList of this type.
		/// </summary>
		public new IEntityObjectList<ListSurveyControlType> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListSurveyControlType>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
