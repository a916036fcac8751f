/*
 * Gives typed access to one named relation from an entity to its RelCacheMachineProvider objects.
 * Each list method asks EntityMapFactory for a new typed list and hands it to a base helper that
 * fills it, either read-only or sorted by property names, direction or a comparer. Find narrows
 * the base query result to the typed list interface.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class RelCacheMachineProviderRelation : ObjectRelationBase<RelCacheMachineProvider>
	{
		public RelCacheMachineProviderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public RelCacheMachineProviderRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		
		public IEntityObjectList<RelCacheMachineProvider> GetReadOnlyList()
		{
			IEntityObjectList<RelCacheMachineProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineProvider>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public IEntityObjectList<RelCacheMachineProvider> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelCacheMachineProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineProvider>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<RelCacheMachineProvider> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelCacheMachineProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineProvider>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<RelCacheMachineProvider> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelCacheMachineProvider> list = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachineProvider>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// The result is cast from the base Find, so the list the base returns must implement the
		/// typed interface.
		/// </summary>
		new public IEntityObjectList<RelCacheMachineProvider> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelCacheMachineProvider>)base.Find(qualifierFormat, parameters);
		}					
	}
}
