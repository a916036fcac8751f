using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Encapsualtes the object collection for ViewPremiumPortalMessageSurvey.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public  class ViewPremiumPortalMessageSurveyRelation : ObjectRelationBase<ViewPremiumPortalMessageSurvey>
	{
		/// <summary>
		/// Constructor first given an eo that specifies an object.  Then
		/// aRelation specifies which relation this encapsulates.
		/// </summary>
		public ViewPremiumPortalMessageSurveyRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		/// <summary>
		/// Constructor first given an eo that specifies an object.  Then
		/// aRelation specifies which relation this encapsulates.
		/// An optional rule specifies what should happen who the parent object is deleted.
		/// </summary>
		public ViewPremiumPortalMessageSurveyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		
		/// <summary>
		/// Returns an IEntityObjectList that contains objects related in this relationship
		/// </summary>
		/// <returns>Read-Only IEntityObjectList containing objects in relationship</returns>
		public IEntityObjectList<ViewPremiumPortalMessageSurvey> GetReadOnlyList()
		{
			// Each call builds a new list from the context's map factory, so changes to the
			// returned list do not affect the relation.
			IEntityObjectList<ViewPremiumPortalMessageSurvey> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPremiumPortalMessageSurvey>();
			CopyToListAndMakeReadOnly(tmpList);
			return tmpList;
		}
		
		/// <summary>
		/// Returns an IEntityObjectList that contains objects related in this relationship and sorts
		/// by the given property name.
		/// </summary>
		/// <returns>IEntityObjectList containing objects in relationship</returns>
		public IEntityObjectList<ViewPremiumPortalMessageSurvey> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewPremiumPortalMessageSurvey> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPremiumPortalMessageSurvey>();
			// The relation is left as it is; only the copy is sorted by propName in the given
			// direction.
			CopyToListAndSort(tmpList, propName, dir);
			return tmpList;
		}
		
		/// <summary>
		/// Returns an IEntityObjectList that contains objects related in this relationship and sorts
		/// by the given property names.
		/// </summary>
		/// <returns>IEntityObjectList containing objects in relationship</returns>
		public IEntityObjectList<ViewPremiumPortalMessageSurvey> GetSortedList(string [] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewPremiumPortalMessageSurvey> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPremiumPortalMessageSurvey>();
			// Sorting is by the listed property names, with one direction applied to all of them.
			CopyToListAndSort(tmpList, propertyNames, dir);
			return tmpList;
		}		
		
		/// <summary>
		/// Returns an IEntityObjectList that contains objects related in this relationship and sorts
		/// with the given IComparer.
		/// </summary>
		/// <returns>IEntityObjectList containing objects in relationship</returns>
		public IEntityObjectList<ViewPremiumPortalMessageSurvey> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewPremiumPortalMessageSurvey> tmpList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPremiumPortalMessageSurvey>();
			// The comparer receives the objects in the relation and defines the whole order.
			CopyToListAndSort(tmpList, comparer);
			return tmpList;
		}

		/// <summary>
		/// This method will query the database using the specified qualifier format and qualifier parameters.
		/// </summary>
		/// <param name="qualifierFormat">Specifies a ADO.NET query expression. It defines the schema for qualifier parameters that follow.</param>
		/// <param name="parameters">Specifies the values to insert into the qualifier expression defined by the qualifierFormat parameter.</param>
		public IEntityObjectList<ViewPremiumPortalMessageSurvey> Find(String qualifierFormat, params object [] parameters)
		{ 
			// A result that is not a list of this type comes back as null because of the "as"
			// cast.
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ViewPremiumPortalMessageSurvey>;
		}
		
	} // end of class
	
	
} // end of namespace
