/*
 * Gives typed access to SuperbillUB entities in two ways: a relation class that turns an owning
 * entity's related objects into entity lists, and a factory class that creates, loads and queries
 * SuperbillUB objects for an ObjectContext. Neither class keeps state of its own; each method
 * forwards to its Neo base class and casts the untyped result to the SuperbillUB type. Each list
 * method in the relation builds a fresh empty list from the context's entity map factory before a
 * base helper fills it. Format-string queries in the factory are turned into a Qualifier with
 * Qualifier.Format before the base search runs.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class SuperbillUBRelation : ObjectRelationBase<SuperbillUB>
	{
		public SuperbillUBRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public SuperbillUBRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<SuperbillUB> GetReadOnlyList() {
			// A new list is made on every call, so two calls hand back two separate lists, each
			// filled by the base copy helper.
			IEntityObjectList<SuperbillUB> aList = ObjectContext.EntityMapFactory.CreateEntityList <SuperbillUB>(); 
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		public IEntityObjectList<SuperbillUB> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<SuperbillUB> aList = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillUB>(); 
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public IEntityObjectList<SuperbillUB> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<SuperbillUB> aList = ObjectContext.EntityMapFactory.CreateEntityList <SuperbillUB>(); 
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		public IEntityObjectList<SuperbillUB> GetSortedList(IComparer comparer) {
			IEntityObjectList<SuperbillUB> aList = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillUB>(); 
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Declared with new, this typed Find is reached only through a SuperbillUBRelation
		/// reference; a call through a base-typed reference still gets the untyped base version.
		/// </summary>
		public new IEntityObjectList<SuperbillUB> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<SuperbillUB>) base.Find(qualifierFormat, parameters);
		}
	}
	[ExcludeFromCodeCoverage]
	public class SuperbillUBFactory : ObjectFactoryTable<SuperbillUB>
	{
		public SuperbillUBFactory(ObjectContext context)
		: base(context)
		{
		}
		public SuperbillUB CreateObject(System.Guid @pkvalue)
		{
			return base.CreateObject(@pkvalue);
		}
		
		public SuperbillUB ReplaceObject(System.Guid @arg0)
		{
			return (SuperbillUB) base.ReloadObject(@arg0);
		}

		public SuperbillUB FindObject(System.Guid @arg0)
		{
			return (SuperbillUB) base.FindObject(@arg0);
		}

		public IEntityObjectList<SuperbillUB> Find(Qualifier q)
		{
			return (IEntityObjectList<SuperbillUB>) base.Find(q);
		}

		public IEntityObjectList<SuperbillUB> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<SuperbillUB>) base.Find(q);
		}
		public IEntityObjectList<SuperbillUB> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<SuperbillUB>) base.FindStoredProcedure(sSPName, args);
		}
		public new IEntityObjectList<SuperbillUB> FindAllObjects()
		{
				return (IEntityObjectList<SuperbillUB>) base.FindAllObjects();
		}

		public IEntityObjectList<SuperbillUB> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other lookups, this one goes through Context rather than the factory
			// base.
			return (IEntityObjectList<SuperbillUB>) Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<SuperbillUB> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<SuperbillUB>)base.FindWithLimit(limit, q);
		}
	}

}
