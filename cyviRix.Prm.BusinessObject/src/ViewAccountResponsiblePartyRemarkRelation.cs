/*
 * Typed wrapper over one named relation of an entity whose related objects are
 * ViewAccountResponsiblePartyRemark. Each list method asks the context's EntityMapFactory for an
 * empty typed list, lets the base class copy the related objects into it, and returns that new
 * list. The caller therefore receives a list object of its own, not the relation's collection.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewAccountResponsiblePartyRemarkRelation : ObjectRelationBase<ViewAccountResponsiblePartyRemark>
	{
		
		public ViewAccountResponsiblePartyRemarkRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// Overload that also passes update and delete rules to the base relation; the shorter
		/// constructor leaves them to the base defaults.
		/// </summary>
		public ViewAccountResponsiblePartyRemarkRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<ViewAccountResponsiblePartyRemark> GetReadOnlyList()
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartyRemark>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in how the order is given: by one
		/// property, by several property names, or by a custom comparer.
		/// </summary>
		public IEntityObjectList<ViewAccountResponsiblePartyRemark> GetSortedList(string propName, SortDirection dir)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartyRemark>();
			CopyToListAndSort(result, propName, dir);
			return result;
		}

		public IEntityObjectList<ViewAccountResponsiblePartyRemark> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartyRemark>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		public IEntityObjectList<ViewAccountResponsiblePartyRemark> GetSortedList(IComparer comparer)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartyRemark>();
			CopyToListAndSort(result, comparer);
			return result;
		}

		public IEntityObjectList<ViewAccountResponsiblePartyRemark> Find(string qualifierFormat, params object[] parameters)
		{
			// The base class parses the format and parameters; this method only narrows the
			// untyped result to the typed list.
			return (IEntityObjectList<ViewAccountResponsiblePartyRemark>)base.Find(qualifierFormat, parameters);
		}

	}
}
