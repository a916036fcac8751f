/*
 * Exposes a relation from an owning entity object to its eRxWSRXBenefitRequestAudit objects as
 * typed lists. Each getter asks the context's EntityMapFactory for an empty list of this entity
 * type, then lets the base class copy the related objects into it and either make it read-only or
 * sort it. The related objects are copied into a new list on every call, so later changes to the
 * relation are not seen in a list already returned. Find narrows the base result to the typed list
 * through a cast.
 */
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

#region Using Statement

using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	#region CoreGen generated code, YOU CAN EDIT THIS IF NEEDED - Dated: 26/10/23 00:23:15.

	[ExcludeFromCodeCoverage]
	public class eRxWSRXBenefitRequestAuditRelation : ObjectRelationBase<eRxWSRXBenefitRequestAudit>
	{
		public eRxWSRXBenefitRequestAuditRelation(IEntityObject eo, string aRelation):base(eo,aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are handed to the base class along with the owner and
		/// relation name.
		/// </summary>
		public eRxWSRXBenefitRequestAuditRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo,aRelation,updateRule,deleteRule)
		{
		}

		/// <summary>
		/// Each call yields a new list; the copy is made read-only by the base class after filling.
		/// </summary>
		public IEntityObjectList<eRxWSRXBenefitRequestAudit> GetReadOnlyList()
		{
			IEntityObjectList<eRxWSRXBenefitRequestAudit> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSRXBenefitRequestAudit>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<eRxWSRXBenefitRequestAudit> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<eRxWSRXBenefitRequestAudit> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSRXBenefitRequestAudit>();
			CopyToListAndSort(result,propName,dir);
			return result;
		}

		/// <summary>
		/// Sorts the copy by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<eRxWSRXBenefitRequestAudit> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRxWSRXBenefitRequestAudit> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSRXBenefitRequestAudit>();
			CopyToListAndSort(result,propertyNames,dir);
			return result;
		}

		/// <summary>
		/// Sorting is left to the supplied non-generic comparer.
		/// </summary>
		public IEntityObjectList<eRxWSRXBenefitRequestAudit> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<eRxWSRXBenefitRequestAudit> result = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSRXBenefitRequestAudit>();
			CopyToListAndSort(result,comparer);
			return result;
		}


		/// <summary>
		/// The cast assumes the base Find returns a list typed for eRxWSRXBenefitRequestAudit; any
		/// other list type throws InvalidCastException.
		/// </summary>
		public new IEntityObjectList<eRxWSRXBenefitRequestAudit> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<eRxWSRXBenefitRequestAudit>)base.Find(qualifierFormat,parameters);
		}
	}
	#endregion CoreGen generated code
}
