using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This class represents the relation for a RelMessageTypeMessageSubType.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class RelMessageTypeMessageSubTypeRelation : ObjectRelationBase<RelMessageTypeMessageSubType>
	{
		/// <summary>
		/// Typed wrapper over a relation from another entity to a set of
		/// RelMessageTypeMessageSubType rows.
		/// </summary>
		public RelMessageTypeMessageSubTypeRelation(IEntityObject eo, string aRelation) : 
			base(eo, aRelation)
		{
		}
		public RelMessageTypeMessageSubTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Gets the list of the relation after applying new ReadOnly() jam to it.
		/// </summary>
		/// <returns>Returns the list of relations</returns>
		public IEntityObjectList<RelMessageTypeMessageSubType> GetReadOnlyList()
		{
			// Each call builds a new list, so changes to the returned list do not affect the
			// relation.
			IEntityObjectList<RelMessageTypeMessageSubType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageTypeMessageSubType>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Gets the list of the relation after sorting it based on some specified column.
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <param name="dir">Direction</param>
		/// <returns>Returns the list of relations</returns>
		public IEntityObjectList<RelMessageTypeMessageSubType> GetSortedList(string propName, SortDirection dir)
		{
			// propName must be one of the entity's property names.
			IEntityObjectList<RelMessageTypeMessageSubType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageTypeMessageSubType>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Gets the list of the relation after sorting it based on some specified columns.
		/// </summary>
		/// <param name="propertyNames">List of Property Names</param>
		/// <param name="dir">Sort Direction</param>
		/// <returns>Returns the list of relations</returns>
		public IEntityObjectList<RelMessageTypeMessageSubType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelMessageTypeMessageSubType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageTypeMessageSubType>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Gets the list of the relation after sorting it using a specified IComparer.
		/// </summary>
		/// <param name="comparer">IComparer Object</param>
		/// <returns>Returns the list of relations</returns>
		public IEntityObjectList<RelMessageTypeMessageSubType> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<RelMessageTypeMessageSubType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelMessageTypeMessageSubType>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Finds objects for a relation.
		/// </summary>
		/// <param name="qualifierFormat">format string</param>
		/// <param name="parameters">parameters for the format string</param>
		/// <returns>search results</returns>
		public new IEntityObjectList<RelMessageTypeMessageSubType> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list typed for this entity.
			return (IEntityObjectList<RelMessageTypeMessageSubType>)base.Find(qualifierFormat, parameters);
		}

	}
}
