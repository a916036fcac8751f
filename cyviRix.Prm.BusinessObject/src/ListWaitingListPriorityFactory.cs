/*
 * Gives typed access to ListWaitingListPriority rows. Each method forwards to the
 * ObjectFactoryTable base or to the context. Single-Guid methods wrap the key into the one-element
 * key array the base expects, and untyped list results are cast back to
 * IEntityObjectList<ListWaitingListPriority>.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage()]
	public class ListWaitingListPriorityFactory : ObjectFactoryTable<ListWaitingListPriority>
	{
		public ListWaitingListPriorityFactory(ObjectContext context) : base(context)
		{}

		/// <summary>
		/// The key goes in as a one-element array because the table's primary key is the single
		/// WaitingListPriorityUid column.
		/// </summary>
		public ListWaitingListPriority CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		public ListWaitingListPriority ReplaceObject(Guid arg0)
		{
			return this.ReloadObject(new object[] { arg0 });
		}

		public ListWaitingListPriority FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListWaitingListPriority> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<ListWaitingListPriority> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are first turned into a Qualifier, so after
			// formatting this overload behaves like Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListWaitingListPriority> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListWaitingListPriority>)base.FindStoredProcedure(sSPName, args);
		}


		public IEntityObjectList<ListWaitingListPriority> FindAllObjects()
		{
			return (IEntityObjectList<ListWaitingListPriority>)base.FindAllObjects();
		}

		public IEntityObjectList<ListWaitingListPriority> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this call goes to the ObjectContext rather than to the
			// factory base.
			return (IEntityObjectList<ListWaitingListPriority>)Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListWaitingListPriority> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListWaitingListPriority>)base.FindWithLimit(limit, q);
		}
	}
}
