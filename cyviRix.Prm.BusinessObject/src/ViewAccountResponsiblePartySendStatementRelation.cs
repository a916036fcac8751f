/*
 * Typed wrapper over a named relation of an entity whose related objects are
 * ViewAccountResponsiblePartySendStatement. Every list method gets a fresh empty typed list from
 * the context's EntityMapFactory, has the base class copy the related objects into it, and returns
 * it. The relation's own collection is therefore never handed out directly.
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
	public class ViewAccountResponsiblePartySendStatementRelation : ObjectRelationBase<ViewAccountResponsiblePartySendStatement>
	{
		
		public ViewAccountResponsiblePartySendStatementRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// Passes explicit update and delete rules to the base relation, which the two-argument
		/// constructor does not do.
		/// </summary>
		public ViewAccountResponsiblePartySendStatementRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<ViewAccountResponsiblePartySendStatement> GetReadOnlyList()
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartySendStatement>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}

		public IEntityObjectList<ViewAccountResponsiblePartySendStatement> GetSortedList(string propName, SortDirection dir)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartySendStatement>();
			CopyToListAndSort(result, propName, dir);
			return result;
		}

		/// <summary>
		/// Same as the single-property overload, except that several property names give the order.
		/// </summary>
		public IEntityObjectList<ViewAccountResponsiblePartySendStatement> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartySendStatement>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		public IEntityObjectList<ViewAccountResponsiblePartySendStatement> GetSortedList(IComparer comparer)
		{
			var result = ObjectContext.EntityMapFactory.CreateEntityList<ViewAccountResponsiblePartySendStatement>();
			CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// The base class formats the qualifier; this method narrows the untyped result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<ViewAccountResponsiblePartySendStatement> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewAccountResponsiblePartySendStatement>)base.Find(qualifierFormat, parameters);
		}

	}
}
