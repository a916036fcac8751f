/*
 * Gives typed access to the RelFinancialCenterSuperbillStatus objects related to one entity under
 * a named relation. Each list method creates a new empty list through the static EntityMapFactory
 * and hands it to a base helper to fill. The helper either makes the list read-only or sorts it by
 * property names or by a comparer. Find wraps the base qualifier search and casts its result to
 * the typed list.
 */
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelFinancialCenterSuperbillStatusRelation : Neo.Framework.ObjectRelationBase<RelFinancialCenterSuperbillStatus>
	{
		#region Constructors
		
		public RelFinancialCenterSuperbillStatusRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are handed to the base relation along with the entity and
		/// the relation name.
		/// </summary>
		public RelFinancialCenterSuperbillStatusRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		#endregion // Constructors
		
		#region Public methods
			
		public IEntityObjectList<RelFinancialCenterSuperbillStatus> GetReadOnlyList()
		{
			// A new list is created on each call and then filled and made read-only by the base
			// helper, so each caller gets its own list.
			IEntityObjectList<RelFinancialCenterSuperbillStatus> editable = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFinancialCenterSuperbillStatus>();
			CopyToListAndMakeReadOnly(editable);
			return editable;
		}
		
		public IEntityObjectList<RelFinancialCenterSuperbillStatus> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// A new list is filled and sorted by one property name in the given direction.
			IEntityObjectList<RelFinancialCenterSuperbillStatus> editable = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFinancialCenterSuperbillStatus>();
			CopyToListAndSort(editable, propName, dir);
			return editable;
		}

		public IEntityObjectList<RelFinancialCenterSuperbillStatus> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// This variant sorts by several property names, all in the same direction.
			IEntityObjectList<RelFinancialCenterSuperbillStatus> editable = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFinancialCenterSuperbillStatus>();
			CopyToListAndSort(editable, propertyNames, dir);
			return editable;
		}

        public IEntityObjectList<RelFinancialCenterSuperbillStatus> GetSortedList(System.Collections.IComparer comparer)
        {
            // The order comes from the given IComparer rather than from property names.
            IEntityObjectList<RelFinancialCenterSuperbillStatus> editable = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelFinancialCenterSuperbillStatus>();
            CopyToListAndSort(editable, comparer);
            return editable;
        }

		public new IEntityObjectList<RelFinancialCenterSuperbillStatus> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters go to the base Find unchanged, and its result is
            // cast to the typed list.
            return (IEntityObjectList<RelFinancialCenterSuperbillStatus>)base.Find(qualifierFormat, parameters);
        }
		
		#endregion // Public methods

	}
}
