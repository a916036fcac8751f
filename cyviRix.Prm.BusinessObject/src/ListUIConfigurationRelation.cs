/*
 * Gives a typed view of the ListUIConfiguration objects reached from one entity object through the
 * relation named by aRelation. Each list method builds a new, empty list from the context's
 * EntityMapFactory and has a base helper copy the related objects into it, either read-only or
 * sorted. The list handed back is therefore a new object, not the relation's own collection.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Framework;
	
	using cyviRix.Prm.BusinessObject;

	
	[ExcludeFromCodeCoverage]
	public class ListUIConfigurationRelation : ObjectRelationBase<ListUIConfiguration>
	{
		#region construction
		public ListUIConfigurationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{				
		}
		
		/// <summary>
		/// The update and delete Rules are passed to the base unchanged.
		/// </summary>
		public ListUIConfigurationRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
		 : base(eo, aRelation, updateRule, deleteRule)
		{				
		}
		#endregion
							
		public IEntityObjectList<ListUIConfiguration> GetReadOnlyList()
		{
			IEntityObjectList<ListUIConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIConfiguration>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public IEntityObjectList<ListUIConfiguration> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListUIConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIConfiguration>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<ListUIConfiguration> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListUIConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIConfiguration>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<ListUIConfiguration> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListUIConfiguration> list = ObjectContext.EntityMapFactory.CreateEntityList<ListUIConfiguration>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Unlike the factory's Find, this passes the format and parameters to the base Find
		/// without building a Qualifier first, then casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ListUIConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListUIConfiguration>) base.Find(qualifierFormat, parameters);
		}		
	}
}
