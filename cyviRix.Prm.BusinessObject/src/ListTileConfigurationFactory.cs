/*
 * Typed wrapper over ObjectFactoryTable<ListTileConfiguration>. It turns a single Guid key into
 * the object[] key array the base methods take and casts the base query results to
 * IEntityObjectList<ListTileConfiguration>. Lookups by key, qualifier, format string, stored
 * procedure or row limit all run against the ObjectContext given to the constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverageAttribute]
	public class
	ListTileConfigurationFactory : ObjectFactoryTable<ListTileConfiguration>
	{
		public ListTileConfigurationFactory(ObjectContext context) : base(context)
		{
		}

		//AkaCreateObject
		public ListTileConfiguration
		CreateObject(Guid pkvalue)
		{
			// The key is wrapped in a one-element array, matching the single primary key column.
			return base.CreateObject(new object[] { pkvalue });
		}

		//AkaCreateObject
		public ListTileConfiguration
		ReplaceObject(Guid arg0)
		{
			// Despite the name, this calls ReloadObject, not CreateObject.
			return base.ReloadObject(new object[] { arg0 });
		}

		//AkaCreateObject
		public ListTileConfiguration
		FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		//Find 
		public IEntityObjectList<ListTileConfiguration>
		Find(Qualifier q)
		{
			return base.Find(q);
		}

		//AkaFind
		public IEntityObjectList<ListTileConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier before the search;
			// FindWithLimit does the same and then caps the result count at limit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListTileConfiguration>
			FetchEntityList(string sSPName, params object[] args)
		{
			// The cast throws InvalidCastException if the base returns a list of another type.
			return (IEntityObjectList<ListTileConfiguration>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListTileConfiguration>
			FindAllObjects()
		{
			return (IEntityObjectList<ListTileConfiguration>)base.FindAllObjects();
		}

		public IEntityObjectList<ListTileConfiguration>
			ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context directly rather than a factory base method.
			return (IEntityObjectList<ListTileConfiguration>)base.Context.ReplaceEntityList(sSPName, args);
		}

		//AkaFindWithLimit
		public IEntityObjectList<ListTileConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListTileConfiguration>)base.FindWithLimit(limit, q);
		}
	}

}
