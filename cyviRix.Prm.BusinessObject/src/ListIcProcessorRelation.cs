namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	///	ListIcProcessorMap Relation Classes.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListIcProcessorRelation : ObjectRelationBase<ListIcProcessor>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eo">Parent object that owns this relationship</param>
		/// <param name="aRelation">Name of relation</param>
		public ListIcProcessorRelation(Neo.Core.IEntityObject eo, string aRelation)
			:base(eo, aRelation)
		{}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="eo">Parent object that owns this relationship</param>
		/// <param name="aRelation">Name of relation</param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public ListIcProcessorRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			:base(eo, aRelation, updateRule, deleteRule)
		{}

		/// <summary>
		/// Returns a read-only entity object list of this relationship
		/// </summary>
		public IEntityObjectList<ListIcProcessor> GetReadOnlyList()
		{
			// The list comes from the entity map factory so it has the type registered for
			// ListIcProcessor; the base copy then makes it read-only.
			IEntityObjectList<ListIcProcessor> list = (IEntityObjectList<ListIcProcessor>)ObjectContext.EntityMapFactory.CreateEntityList<ListIcProcessor>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns a sorted copy of EOL
		/// </summary>
		public IEntityObjectList<ListIcProcessor> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListIcProcessor> list = (IEntityObjectList<ListIcProcessor>)ObjectContext.EntityMapFactory.CreateEntityList<ListIcProcessor>();
			// Sorting fills a new list, so the relation's own order is left unchanged.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a sorted copy of EOL
		/// </summary>
		public IEntityObjectList<ListIcProcessor> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListIcProcessor> list = (IEntityObjectList<ListIcProcessor>)ObjectContext.EntityMapFactory.CreateEntityList<ListIcProcessor>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a sorted copy of EOL
		/// </summary>
		public IEntityObjectList<ListIcProcessor> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListIcProcessor> list = (IEntityObjectList<ListIcProcessor>)ObjectContext.EntityMapFactory.CreateEntityList<ListIcProcessor>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find an EntityObjectList of this relationship by a qualifier.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier Format</param>
		/// <param name="parameters">Parameters</param>
		/// <returns></returns>
		public IEntityObjectList<ListIcProcessor> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list of ListIcProcessor for this
			// relation.
			return (IEntityObjectList<ListIcProcessor>)base.Find(qualifierFormat, parameters);
		}

    }
}
