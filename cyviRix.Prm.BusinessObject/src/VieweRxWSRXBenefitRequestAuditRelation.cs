/*
 * Wraps a Neo relation, named aRelation on owner eo, whose members are
 * VieweRxWSRXBenefitRequestAudit entities. Each list method asks the context's EntityMapFactory
 * for a new empty typed list, has the base copy the relation's members into it as read-only or
 * sorted, and returns that list. Find casts the base result to the typed list.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VieweRxWSRXBenefitRequestAuditRelation: ObjectRelationBase<VieweRxWSRXBenefitRequestAudit>
	{
		

		public VieweRxWSRXBenefitRequestAuditRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are System.Data.Rule values passed to the base unchanged.
		/// </summary>
		public VieweRxWSRXBenefitRequestAuditRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
		{
		}


		/// <summary>
		/// Each call builds a new list, so two calls return two separate lists.
		/// </summary>
		public IEntityObjectList<VieweRxWSRXBenefitRequestAudit> GetReadOnlyList()
		{
			IEntityObjectList<VieweRxWSRXBenefitRequestAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSRXBenefitRequestAudit>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<VieweRxWSRXBenefitRequestAudit> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VieweRxWSRXBenefitRequestAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSRXBenefitRequestAudit>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts on several property names, all in the one direction dir.
		/// </summary>
		public IEntityObjectList<VieweRxWSRXBenefitRequestAudit> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VieweRxWSRXBenefitRequestAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSRXBenefitRequestAudit>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// The caller's comparer decides the order of the copied members.
		/// </summary>
		public IEntityObjectList<VieweRxWSRXBenefitRequestAudit> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<VieweRxWSRXBenefitRequestAudit> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxWSRXBenefitRequestAudit>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The base result is cast to the typed list; any other type throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<VieweRxWSRXBenefitRequestAudit> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VieweRxWSRXBenefitRequestAudit>)base.Find(qualifierFormat, parameters);
		}

	}

}
