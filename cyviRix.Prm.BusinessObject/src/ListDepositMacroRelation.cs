#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	
	
	/// <summary>
	/// Represents a relationship.
	/// </summary>
	/// <remarks>
	/// This class is generated from a template that is shared for all objects.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ListDepositMacroRelation : ObjectRelationBase<ListDepositMacro>
	{
	
		/// <summary>
		///  Constructor to create a new ObjectRelation.
		/// </summary>
		public ListDepositMacroRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
	
		/// <summary>
		///  Constructor to create a new ObjectRelation.
		/// </summary>
		public ListDepositMacroRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Gets an IEntityObjectList that is read-only.
		/// </summary>
		/// <returns>IEntityObjectList that is read-only.</returns>
		public IEntityObjectList<ListDepositMacro> GetReadOnlyList()
		{
			// The list is a snapshot copied from the relation at call time; later changes to the
			// relation do not show up in it.
			IEntityObjectList<ListDepositMacro> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDepositMacro>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		
		/// <summary>
		///  Gets a sorted IEntityObjectList.
		/// </summary>
		/// <param name="propName">The name of the property to sort on.</param>
		/// <param name="dir">Sort ascending or descending.</param>
		public IEntityObjectList<ListDepositMacro> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListDepositMacro> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDepositMacro>();
			// The relation itself keeps its order; only the copied list is sorted.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		

		/// <summary>
		///  Gets a sorted IEntityObjectList.
		/// </summary>
		/// <param name="propertyNames">Array of property names to sort after.</param>
		/// <param name="dir">Sort ascending or descending.</param>
		public IEntityObjectList<ListDepositMacro> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListDepositMacro> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDepositMacro>();
			// Sorts by each named property in turn, all in the same direction.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		

		/// <summary>
		///  Gets a sorted IEntityObjectList.
		/// </summary>
		/// <param name="comparer">IComparer used to sort entityobjectlist</param>
		public IEntityObjectList<ListDepositMacro> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListDepositMacro> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDepositMacro>();
			// The comparer receives ListDepositMacro objects and sorts only the copy.
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		
		/// <summary>
		/// Perform a find on this relation.
		/// </summary>
		/// <param name="qualifierFormat"><see cref="Qualifier"/> format to find objects from.</param>
		/// <param name="parameters">Format specifiers.</param>
		/// <returns>Result enumerator.</returns>
		public IEntityObjectList<ListDepositMacro> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a typed list for this entity.
			return (IEntityObjectList<ListDepositMacro>)base.Find(qualifierFormat, parameters);
		}
	}
}

#pragma warning restore 1591
