/*
 * Typed wrapper over a framework relation whose members are ListDxTileConfiguration entities and
 * whose owner is the entity passed to the constructor. Each list method asks the EntityMapFactory
 * for a new empty typed list, then copies the relation's current members into it, either read-only
 * or sorted, so callers get a separate list. Find delegates to the base query and casts the
 * result.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListDxTileConfigurationRelation : ObjectRelationBase<ListDxTileConfiguration>
	{
		public ListDxTileConfigurationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		} 
		/// <summary>
		/// This overload also passes update and delete rules to the base relation, whereas the
		/// two-argument constructor leaves them to the base.
		/// </summary>
		public ListDxTileConfigurationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		} 
		public IEntityObjectList<ListDxTileConfiguration> GetReadOnlyList()
		{
			IEntityObjectList<ListDxTileConfiguration> list = (IEntityObjectList<ListDxTileConfiguration>)ObjectContext.EntityMapFactory.CreateEntityList<ListDxTileConfiguration>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<ListDxTileConfiguration> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListDxTileConfiguration> list = (IEntityObjectList<ListDxTileConfiguration>)ObjectContext.EntityMapFactory.CreateEntityList<ListDxTileConfiguration>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<ListDxTileConfiguration> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListDxTileConfiguration> list = (IEntityObjectList<ListDxTileConfiguration>)ObjectContext.EntityMapFactory.CreateEntityList<ListDxTileConfiguration>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ListDxTileConfiguration> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListDxTileConfiguration> list = (IEntityObjectList<ListDxTileConfiguration>)ObjectContext.EntityMapFactory.CreateEntityList<ListDxTileConfiguration>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		public IEntityObjectList<ListDxTileConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			// This is a direct cast, so a result that is not a list of this type throws
			// InvalidCastException instead of returning null.
			return (IEntityObjectList<ListDxTileConfiguration>)base.Find(qualifierFormat, parameters);
		}
	}
}
