namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;


	//
	// BASE RELATION CLASS - ListIcRequestProcessor
	//

	/// <summary>
	/// Represents the has-many relation in one particular direction.
	/// </summary>
	/// <remarks>
	/// Relation direction is always specified from the point of view of the owner
	/// entity. The directions that are supported by this class are open-ended in nature and may
	/// be customized to suit other needs.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListIcRequestProcessorRelation : ObjectRelationBase<ListIcRequestProcessor>
	{
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public ListIcRequestProcessorRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public ListIcRequestProcessorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Gets a read-only list of results from this relation. Any changes that are made
		/// in the list after it's created is not reflected in the underlying relation.
		/// </summary>
		public IEntityObjectList<ListIcRequestProcessor> GetReadOnlyList()
		{
			// The list comes from the context's map factory, so it has the list type registered
			// for ListIcRequestProcessor. After the copy it is read-only, and later changes to the
			// relation do not reach it.
			IEntityObjectList<ListIcRequestProcessor> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<ListIcRequestProcessor>();
			CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}

		/// <summary>
		/// Gets an editable list of results from this relation sorted by the required
		/// property name and direction.
		/// </summary>
		public IEntityObjectList<ListIcRequestProcessor> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ListIcRequestProcessor> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListIcRequestProcessor>();
			// Each GetSortedList overload copies the relation into a new list before sorting.
			// Sorting that list never reorders the relation itself.
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		/// <summary>
		/// Gets an editable list of results from this relation sorted by the required
		/// property names and direction.
		/// </summary>
		/// <param name="propertyNames">The list of property names, whose sorting must be applied in order</param>
		/// <param name="dir">The direction which will be applied to all the specified properties</param>
		public IEntityObjectList<ListIcRequestProcessor> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListIcRequestProcessor> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListIcRequestProcessor>();
			// Sorting is applied by the property names in array order, with the single direction
			// used for every key.
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		/// <summary>
		/// Gets an editable list of results from this relation sorted with the given comparer.
		/// </summary>
		public IEntityObjectList<ListIcRequestProcessor> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListIcRequestProcessor> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ListIcRequestProcessor>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// Applies additional qualifier on a relation and returns all results from that relation.
		/// </summary>
		/// <param name="qualifierFormat">
		/// The qualifier format template.
		/// </param>
		/// <param name="parameters">
		/// The format of parameters is described below:
		///   pk1, pk2, pk3, ...				(to match primary key exactly); or
		///   caseInsensitive, pk1, pk2, pk3	(to match primary key with specified case sensitivity).
		/// where: caseInsensitive can either be 1 (true) or 0 (false).
		/// </param>
		/// <returns>An <see cref="IEntityObjectList{ListIcRequestProcessor}"/> instance.</returns>
		public IEntityObjectList<ListIcRequestProcessor> Find(System.String qualifierFormat, params object[] parameters)
		{
			// The base returns the non-generic list type. The cast relies on the list it builds
			// holding ListIcRequestProcessor entities.
			return (IEntityObjectList<ListIcRequestProcessor>)base.Find(qualifierFormat, parameters);
		}

	}
}
