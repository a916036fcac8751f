/*
 * Gives typed access to Message entities in the Neo framework. MessageRelation turns the contents
 * of a relation into new lists. Each list is created by the context's EntityMapFactory and then
 * filled by a base helper that either sorts it or makes it read-only. MessageFactory creates,
 * reloads and finds Message rows, wrapping keys in one-element arrays and formatting qualifier
 * strings with Qualifier.Format before it calls its base. Results are cast with as, so a result of
 * another type comes back as null.
 */
#pragma warning disable 1591

#region Using Directives
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
#endregion

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object representation of Message Relation	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageRelation : ObjectRelationBase<Message>
	{
		public MessageRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public MessageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Each call makes a new list, so callers get a separate list instead of the relation
		/// itself.
		/// </summary>
		public IEntityObjectList<Message> GetReadOnlyList()
		{
			IEntityObjectList<Message> l =  ObjectContext.EntityMapFactory.CreateEntityList<Message>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}

		public IEntityObjectList<Message> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<Message> l =  ObjectContext.EntityMapFactory.CreateEntityList<Message>();
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		public IEntityObjectList<Message> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<Message> l =  ObjectContext.EntityMapFactory.CreateEntityList<Message>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

		public IEntityObjectList<Message> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<Message> l =  ObjectContext.EntityMapFactory.CreateEntityList<Message>();
			CopyToListAndSort(l, comparer);
			return l;
		}

		public IEntityObjectList<Message> Find(string qualifierFormat, params object[] parameters)
		{
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<Message>;
		}
	}

	/// <summary>
	/// Factory class for Message	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageFactory : ObjectFactoryTable<Message>
	{
		public MessageFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// The given key is compared with each key in ClassMaps, and on a match the mapped type is
		/// created through the context, so the result can be a Message subclass. With no match, the
		/// key becomes the single primary-key value for base creation.
		/// </summary>
		public Message CreateObject(System.Guid key)
		{
			foreach (System.Collections.Generic.KeyValuePair<object, Type> kvp in EntityMap.ClassMaps)
			{
				if ((System.Guid)kvp.Key == key)
				{
					return Context.CreateObject(kvp.Value) as Message;
				}
			}
			return base.CreateObject(new object[]{ key }) as Message;
		}
		public Message ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{ arg0 }) as Message;
		}
		public Message FindObject(System.Guid arg0)
		{
			return FindObject(new object[]{ arg0 }) as Message;
		}
		public IEntityObjectList<Message> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<Message>;
		}
		public IEntityObjectList<Message> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<Message>;
		}
		public IEntityObjectList<Message> FetchEntityList(string sSPName, params object[] args)
		{ 
			return this.FindStoredProcedure(sSPName, args) as IEntityObjectList<Message>; 
		}
		public new IEntityObjectList<Message> FindAllObjects()
		{ 
			return base.FindAllObjects() as IEntityObjectList<Message>; 
		}
		/// <summary>
		/// Goes through the context's ReplaceEntityList, while FetchEntityList uses this factory's
		/// own FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<Message> ReplaceEntityList(string sSPName, params object[] args)
		{
			return this.Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<Message>;
		}
		/// <summary>
		/// Formats the qualifier as Find does, then passes it together with limit to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<Message> FindWithLimit(int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q) as IEntityObjectList<Message>;
		}
	}
}
