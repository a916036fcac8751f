using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed wrapper over the generic relation; each list method builds a fresh list and fills it
	/// from the related rows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class DepositSuperbill_09Relation : ObjectRelationBase<DepositSuperbill_09>
	{
		public DepositSuperbill_09Relation(IEntityObject eo, string aRelation) 
			:base(eo, aRelation)
		{
		}
		
		public DepositSuperbill_09Relation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) 
			:base(eo, aRelation, updateRule, deleteRule)
		{
		}
		
		/// <summary>
		/// Get a read only list of DepositSuperbill_09.
		/// </summary>

		public IEntityObjectList<DepositSuperbill_09> GetReadOnlyList()
		{
			// A new list per call, so changes to the relation after this call are not reflected in
			// the returned list.
			IEntityObjectList<DepositSuperbill_09> list = ObjectContext.EntityMapFactory.CreateEntityList<DepositSuperbill_09>() as IEntityObjectList<DepositSuperbill_09>;
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Get a list of DepositSuperbill_09 that has been sorted by property name.
		/// </summary>

		public IEntityObjectList<DepositSuperbill_09> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<DepositSuperbill_09> list = ObjectContext.EntityMapFactory.CreateEntityList<DepositSuperbill_09>() as IEntityObjectList<DepositSuperbill_09>;
			// propName must name a mapped property; sorting on another name is handled by the base
			// class.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Get a list of DepositSuperbill_09 that has been sorted by the properties in the array of property names.
		/// </summary>
		/// <param name="propertyNames">
		/// An array of property names.
		/// </param>
		/// <param name="dir">
		/// The sort direction.
		/// </param>
		/// <returns>
		/// A list of DepositSuperbill_09.
		/// </returns>

		public IEntityObjectList<DepositSuperbill_09> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<DepositSuperbill_09> list = ObjectContext.EntityMapFactory.CreateEntityList<DepositSuperbill_09>() as IEntityObjectList<DepositSuperbill_09>;
			// Every key shares the one direction given; mixed ascending and descending order is
			// not possible.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		///  Get a list of DepositSuperbill_09 that has been sorted by a custom method.
		/// </summary>
		///<param name="comparer">
		/// A custom method contained in a class that extends IComparer.
		/// </param>

		public IEntityObjectList<DepositSuperbill_09> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<DepositSuperbill_09> list = ObjectContext.EntityMapFactory.CreateEntityList<DepositSuperbill_09>() as IEntityObjectList<DepositSuperbill_09>;
			// The comparer gets the entity objects and decides the order alone.
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Find using a raw SQL qualifier.
		/// The format is just like String.Format.
		/// Not recommended
		/// The caller is responsible for screening parameters for SQL injection.
		/// </summary>

		public new IEntityObjectList<DepositSuperbill_09> Find(string qualifierFormat, params object[] parameters)
		{
			// 'new' hides the base Find only to narrow the return type; the query text is still
			// built from raw formatting.
			return (IEntityObjectList<DepositSuperbill_09>)base.Find(qualifierFormat, parameters);
		}
	}
}
