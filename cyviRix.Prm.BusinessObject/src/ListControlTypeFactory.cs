/*
 * Typed entry point for creating, loading and querying ListControlType objects in an
 * ObjectContext. Each method wraps the single Guid key into a one-element key array, or builds a
 * Qualifier from a format and parameters. It then delegates to ObjectFactoryTable or the context
 * and casts the result to ListControlType types.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;


	[ExcludeFromCodeCoverage]
	public class ListControlTypeFactory : ObjectFactoryTable<ListControlType>
	{
		public ListControlTypeFactory(ObjectContext context) : base(context)
		{
		}

		public ListControlType CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Despite its name this calls ReloadObject with the key.
		/// </summary>
		public ListControlType ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		public ListControlType FindObject(System.Guid arg0)
		{
			return (ListControlType) base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ListControlType> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListControlType> Find(string qualifierFormat, params object[] parameters)
		{
			// The same formatting step is used by FindWithLimit below, which also passes the row
			// limit to the base class.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ListControlType> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListControlType>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListControlType> FindAllObjects()
		{
			return (IEntityObjectList<ListControlType>)base.FindAllObjects();
		}
		public IEntityObjectList<ListControlType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than this factory, unlike FetchEntityList, which
			// calls FindStoredProcedure.
			return (IEntityObjectList<ListControlType>) base.Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListControlType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListControlType>) base.FindWithLimit(limit, q);
		}
	}
}
