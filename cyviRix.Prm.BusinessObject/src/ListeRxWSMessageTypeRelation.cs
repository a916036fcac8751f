/*
 * Holds the ListeRxWSMessageType objects on one side of a relation of an owning entity object,
 * named by aRelation. Each list method creates a fresh empty list from
 * ObjectContext.EntityMapFactory and has a base helper copy the relation's objects into it. Every
 * call therefore returns a new list instance.
 */
using System.CodeDom.Compiler;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A typed collection of {@link ListeRxWSMessageType}s.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListeRxWSMessageTypeRelation : ObjectRelationBase<ListeRxWSMessageType>
	{
	  /// <exclude/>
	  public ListeRxWSMessageTypeRelation(IEntityObject eo, string aRelation)
		  : base(eo, aRelation) { }

	 /// <exclude/>
	  public ListeRxWSMessageTypeRelation(IEntityObject eo, string aRelation,  Rule updateRule, Rule deleteRule)
		  : base(eo, aRelation, updateRule, deleteRule) { }


		/// <exclude/>
		public IEntityObjectList<ListeRxWSMessageType> GetReadOnlyList()
		{
			// The list is filled and marked read-only in one helper call.
			IEntityObjectList<ListeRxWSMessageType> objects = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSMessageType>();
			CopyToListAndMakeReadOnly(objects);
			return objects;
		}

		/// <exclude/>
		public IEntityObjectList<ListeRxWSMessageType> GetSortedList(string propName, SortDirection dir)
		{

			IEntityObjectList<ListeRxWSMessageType> objects = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSMessageType>();
			// Sorts by one property name in the given direction.
			CopyToListAndSort(objects, propName, dir);
			return objects;
		}

		/// <exclude/>
		public IEntityObjectList<ListeRxWSMessageType> GetSortedList(string[] propertyNames, SortDirection dir)
		{

			IEntityObjectList<ListeRxWSMessageType> objects = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSMessageType>();
			// Sorts by several property names, all in the same direction.
			CopyToListAndSort(objects, propertyNames, dir);
			return objects;
		}

		/// <exclude/>
		public IEntityObjectList<ListeRxWSMessageType> GetSortedList(IComparer comparer)
		{
			var objects = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSMessageType>();
			// The ordering comes entirely from the supplied comparer.
			CopyToListAndSort(objects, comparer);
			return objects;
		}


		/// <exclude/>
		public IEntityObjectList<ListeRxWSMessageType> Find(string qualifierFormat, params object[] parameters)
		{
			// Casts the base's untyped result to the typed list.
			return (IEntityObjectList<ListeRxWSMessageType>)base.Find(qualifierFormat, parameters);
		}
	}
}
