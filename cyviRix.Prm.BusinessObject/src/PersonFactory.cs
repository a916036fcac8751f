/*
 * Typed wrappers for Person entities over the Neo object framework. PersonRelation turns a related
 * set of Person objects into new entity lists that are read-only or sorted. PersonFactory looks
 * up, creates, reloads and queries Person objects through its ObjectContext. Each method forwards
 * its arguments to a base-class or context call and casts the untyped result to
 * IEntityObjectList<Person>. String queries are first turned into a Qualifier with
 * Qualifier.Format, so both string-based searches end in a qualifier call.
 */
using log4net;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PersonRelation : ObjectRelationBase<Person>
	{
		public PersonRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation)
		{
		}

		public PersonRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Gets a fresh list from the context's entity map factory and fills it read-only; the
		/// sorted variants below follow the same create-then-fill order.
		/// </summary>
		public IEntityObjectList<Person> GetReadOnlyList()
		{
			IEntityObjectList<Person> list = ObjectContext.EntityMapFactory.CreateEntityList<Person>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<Person> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<Person> list = ObjectContext.EntityMapFactory.CreateEntityList<Person>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<Person> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<Person> list = ObjectContext.EntityMapFactory.CreateEntityList<Person>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<Person> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<Person> list = ObjectContext.EntityMapFactory.CreateEntityList<Person>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The new modifier hides the base Find only to narrow its return type by a cast.
		/// </summary>
		public new IEntityObjectList<Person> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<Person>)base.Find(qualifierFormat, parameters);
		}
	}

	[ExcludeFromCodeCoverage]
	public class PersonFactory : ObjectFactoryTable<Person>
	{
		public PersonFactory(ObjectContext context)
		: base(context)
		{
		}

		/// <summary>
		/// The Guid is wrapped in a one-element array because the base methods take keys as object
		/// arrays.
		/// </summary>
		public Person CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Forwards to the base ReloadObject with the same one-element key array.
		/// </summary>
		public Person ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public Person FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<Person> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<Person> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return this.Find(q);
		}

		public IEntityObjectList<Person> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<Person>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<Person> FindAllObjects()
		{
			return (IEntityObjectList<Person>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
		/// the factory's FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<Person> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<Person>)this.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the qualifier first, then passes the limit as given to the base FindWithLimit.
		/// </summary>
		public IEntityObjectList<Person> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<Person>)base.FindWithLimit(limit, q);
		}
	}
}
