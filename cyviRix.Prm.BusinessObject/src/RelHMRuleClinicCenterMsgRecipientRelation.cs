using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed relation list of recipients for one parent entity.
    /// </summary>
    [ExcludeFromCodeCoverage()]
	public class RelHMRuleClinicCenterMsgRecipientRelation : ObjectRelationBase<RelHMRuleClinicCenterMsgRecipient>
	{
		public RelHMRuleClinicCenterMsgRecipientRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{ ; }

		public RelHMRuleClinicCenterMsgRecipientRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{ ; }

		/// <summary>
		/// Takes a clone of the list so changes will not have an effect on it.
		/// </summary>
		/// <returns>A read only list of the related object.</returns>
		public IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> GetReadOnlyList()
		{
			IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> eolist = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenterMsgRecipient>();
			CopyToListAndMakeReadOnly(eolist);
			return eolist;
		}

		/// <summary>
		/// Takes a clone of the list, so changes will not have an effect on it
		/// </summary>
		/// <param name="propName">Property to sort the list on</param>
		/// <param name="dir">The direction to sort the list</param>
		/// <returns>A sorted list.</returns>
		public IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> eolist = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenterMsgRecipient>();
			CopyToListAndSort(eolist, propName, dir);
			return eolist;
		}
	
		/// <summary>
		/// Takes a clone of the list, so changes will not have an effect on it
		/// </summary>
		/// <param name="propertyNames">Properties to sort the list on</param>
		/// <param name="dir">The direction to sort the list</param>
		/// <returns>A sorted list.</returns>
		public IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> eolist = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenterMsgRecipient>();
			CopyToListAndSort(eolist, propertyNames, dir);
			return eolist;
		}

		/// <summary>
		/// Takes a clone of the list, so changes will not have an effect on it
		/// </summary>
		/// <param name="comparer">Comparer to sort the list on</param>
		/// <returns>A sorted list.</returns>
		public IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> eolist = ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenterMsgRecipient>();
			CopyToListAndSort(eolist, comparer);
			return eolist;
		}

		/// <summary>
		/// The result is cast from the untyped base Find; it holds only recipients from this
		/// relation.
		/// </summary>
		public IEntityObjectList<RelHMRuleClinicCenterMsgRecipient> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelHMRuleClinicCenterMsgRecipient>)base.Find(qualifierFormat, parameters);
		}
	}
}
