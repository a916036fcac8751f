/*
 * Gives typed access to ListRPNOptions rows through ObjectFactoryTable. Each method either wraps a
 * Guid key in a one-element object array or builds a qualifier from a format string, then calls
 * the base factory or the context and casts the result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListRPNOptionsFactory : Neo.Framework.ObjectFactoryTable<ListRPNOptions>
	{
		
		public ListRPNOptionsFactory(ObjectContext context) : base(context){}
		
		
		/// <summary>
		/// The key is a single Guid column, so the key array always has exactly one element.
		/// </summary>
		public ListRPNOptions CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});		}
		
		/// <summary>
		/// Despite its name this reloads the object through ReloadObject rather than replacing it.
		/// </summary>
		public ListRPNOptions ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}

		public ListRPNOptions FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public new Neo.Core.IEntityObjectList<ListRPNOptions> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new Neo.Core.IEntityObjectList<ListRPNOptions> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format combines the format string and parameters into a qualifier before
			// the search; FindWithLimit does the same and passes the limit along.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public new Neo.Core.IEntityObjectList<ListRPNOptions> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ListRPNOptions>) base.FindStoredProcedure(sSPName, args);
		}
		
		public new Neo.Core.IEntityObjectList<ListRPNOptions> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListRPNOptions>) base.FindAllObjects();
		}

		public new Neo.Core.IEntityObjectList<ListRPNOptions> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base; the cast throws
			// InvalidCastException if the returned list is of another type.
			return (Neo.Core.IEntityObjectList<ListRPNOptions>) base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public new Neo.Core.IEntityObjectList<ListRPNOptions> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<ListRPNOptions>) base.FindWithLimit(limit, q);
		}
	}
}
