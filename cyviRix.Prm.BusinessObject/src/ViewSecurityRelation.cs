/*
 * Typed access to a ViewSecurity relation held by another entity. Each list method creates a new
 * list from the EntityMapFactory and has the base class copy the relation's members into it. The
 * copy is either made read-only or sorted by property names or by a comparer, so each call returns
 * a separate list object. Find forwards to the base search and casts the result.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using IEntityObjectList = Neo.Core.IEntityObjectList;
	using Qualifier = Neo.Core.Qualifier;
	using RelationBase = Neo.Framework.ObjectRelationBase;

	[ExcludeFromCodeCoverage]
	public class ViewSecurityRelation : ObjectRelationBase<ViewSecurity>
	{
		public ViewSecurityRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// Passes update and delete rules to the base relation; the two-argument constructor passes
		/// none.
		/// </summary>
		public ViewSecurityRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public Neo.Core.IEntityObjectList<ViewSecurity> GetReadOnlyList()
		{
			var newlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecurity>();
			base.CopyToListAndMakeReadOnly(newlist);
			return newlist;
		}

		/// <summary>
		/// Sorts by one property name in the given direction. The overloads below take several
		/// names or an IComparer instead.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewSecurity> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			var newlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecurity>();
			 base.CopyToListAndSort(newlist, propName, dir);
			return newlist;
		}

		public Neo.Core.IEntityObjectList<ViewSecurity> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			var newlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecurity>();
			 base.CopyToListAndSort(newlist, propertyNames, dir);
			return newlist;
		}

		public Neo.Core.IEntityObjectList<ViewSecurity> GetSortedList(System.Collections.IComparer comparer)
		{
			var newlist = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewSecurity>();
			 base.CopyToListAndSort(newlist, comparer);
			return newlist;
		}
	
    	/// <summary>
    	/// Forwards the qualifier text and parameters to the base Find and casts the result. The
    	/// cast raises InvalidCastException if the base returns another list type.
    	/// </summary>
    	public Neo.Core.IEntityObjectList<ViewSecurity> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ViewSecurity>)base.Find(qualifierFormat, parameters);
        }
	}
}
