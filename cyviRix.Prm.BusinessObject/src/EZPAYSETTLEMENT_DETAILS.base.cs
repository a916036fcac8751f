/*
 * Wraps the relation from one entity object to its EZPAYSETTLEMENT_DETAILS objects and gives typed
 * copies and searches over it. Each list method asks ObjectContext.EntityMapFactory for a new,
 * empty typed list, passes it to a base-class copy helper, and returns that same list object. The
 * caller therefore gets a list separate from the relation itself. Find only narrows the base
 * result to the typed list interface.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class EZPAYSETTLEMENT_DETAILSRelation : ObjectRelationBase<EZPAYSETTLEMENT_DETAILS>
	{
		public EZPAYSETTLEMENT_DETAILSRelation(Neo.Core.IEntityObject eo,string aRelation): base(eo,aRelation){}
	
	
		/// <summary>
		/// Same as the two-argument constructor, but also hands the update and delete
		/// System.Data.Rule values to the base relation.
		/// </summary>
		public EZPAYSETTLEMENT_DETAILSRelation(Neo.Core.IEntityObject eo,string aRelation, System.Data.Rule aUpdateRule, System.Data.Rule aDeleteRule): base(eo,aRelation,aUpdateRule,aDeleteRule){}
	

		public IEntityObjectList<EZPAYSETTLEMENT_DETAILS> GetReadOnlyList()
		{
			// A fresh list is made on every call, so repeated calls never share a list instance.
			IEntityObjectList<EZPAYSETTLEMENT_DETAILS> sList = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYSETTLEMENT_DETAILS>();
			this.CopyToListAndMakeReadOnly(sList);
			return sList;
		}


		/// <summary>
		/// The property name and direction go to the base sort helper unchanged.
		/// </summary>
		public IEntityObjectList<EZPAYSETTLEMENT_DETAILS> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<EZPAYSETTLEMENT_DETAILS> sList = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYSETTLEMENT_DETAILS>();
			this.CopyToListAndSort(sList, propName, dir);
			return sList;
		}

		/// <summary>
		/// Several property names are passed as one array, so the sort key combines them in the
		/// order given.
		/// </summary>
		public IEntityObjectList<EZPAYSETTLEMENT_DETAILS> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<EZPAYSETTLEMENT_DETAILS> sList = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYSETTLEMENT_DETAILS>();
			this.CopyToListAndSort(sList, propertyNames, dir);
			return sList;
		}

		public IEntityObjectList<EZPAYSETTLEMENT_DETAILS> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<EZPAYSETTLEMENT_DETAILS> sList = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYSETTLEMENT_DETAILS>();
			this.CopyToListAndSort(sList, comparer);
			return sList;
		}
	
		public new IEntityObjectList<EZPAYSETTLEMENT_DETAILS> Find(string qualifierFormat, params object[] parameters)
		{
			// The explicit cast throws InvalidCastException if the base result does not implement
			// the typed list interface.
			return (IEntityObjectList<EZPAYSETTLEMENT_DETAILS>)base.Find(qualifierFormat, parameters);
		}
	}
}
