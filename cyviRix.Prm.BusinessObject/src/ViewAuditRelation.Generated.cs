/*
 * Typed wrapper over ObjectRelationBase<ViewAudit> for a named relation on an owning entity, as
 * given in the constructor arguments. Each list method asks EntityMapFactory for a new, empty
 * ViewAudit list, has a base helper fill it, and returns that list. A fresh list object therefore
 * comes back on every call. Find converts the base result with "as", so a result of another type
 * gives null.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Data;
    using System.Xml.XPath;
    using Neo.Core;
    using Neo.Framework;
    using Newtonsoft.Json;
    using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;
    
    [ExcludeFromCodeCoverage()]
	public class ViewAuditRelation : ObjectRelationBase<ViewAudit>
	{
		public ViewAuditRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The overload that also takes update and delete Rules passes them on to the base class
		/// together with the relation name.
		/// </summary>
		public ViewAuditRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
        
		new public IEntityObjectList<ViewAudit> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAudit>();
			// The base helper fills the new list and then makes it read-only before it is
			// returned.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on a single property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewAudit> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAudit>();
			CopyToListAndSort(list, propName, dir);	
			return list;
		}
		
		/// <summary>
		/// Sorts on several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewAudit> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAudit>();
			CopyToListAndSort(list, propertyNames, dir);	
			return list;
		}

		/// <summary>
		/// Leaves the ordering to the caller's IComparer.
		/// </summary>
		public IEntityObjectList<ViewAudit> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewAudit>();
			CopyToListAndSort(list, comparer);	
			return list;
		}

		new public IEntityObjectList<ViewAudit> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<ViewAudit>;
		}

	}
}
