/*
 * Typed wrapper over a relation from an owning entity object to its ViewResultTracking objects.
 * The constructors pass the owner, the relation name and, optionally, the update and delete rules
 * to the base class. Each list method creates a new, empty typed list from the context's
 * EntityMapFactory. A base helper then fills that list, so callers get a separate list object
 * rather than the relation itself.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core.Util;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewResultTrackingRelation
	[ExcludeFromCodeCoverage()]
	public class ViewResultTrackingRelation :  ObjectRelationBase<ViewResultTracking> {
		public ViewResultTrackingRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)	
		{
		}

		public ViewResultTrackingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)	
		{
		} 
		
		#region read-only list
		public IEntityObjectList<ViewResultTracking> GetReadOnlyList()
		{
			IEntityObjectList<ViewResultTracking> list	= ObjectContext.EntityMapFactory.CreateEntityList<ViewResultTracking>();
			// The helper fills the new list and then marks it read-only.
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		#endregion

		#region sortable
		public IEntityObjectList<ViewResultTracking> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewResultTracking> list	= ObjectContext.EntityMapFactory.CreateEntityList<ViewResultTracking>();
			// Sorting is applied to the new list, by the named property in direction dir.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewResultTracking> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewResultTracking> list	= ObjectContext.EntityMapFactory.CreateEntityList<ViewResultTracking>();
			// Several property names go in one array, for a sort on more than one key.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewResultTracking> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewResultTracking> list	= ObjectContext.EntityMapFactory.CreateEntityList<ViewResultTracking>();
			// The caller's comparer sets the order in place of property names and a direction.
			CopyToListAndSort(list, comparer);
			return list;
		}
		#endregion

		#region find
		public IEntityObjectList<ViewResultTracking> Find( string qualifierFormat, params object[] parameters )
		{
			// As with the factory's Find, the as-cast returns null rather than throwing when the
			// base result is not a typed list.
			return base.Find( qualifierFormat, parameters ) as IEntityObjectList<ViewResultTracking>;
		}
		#endregion
	}	// ViewResultTrackingRelation
	#endregion
} // namespace cyviRix.Prm.BusinessObject
