/*
 * Gives typed access for creating, loading and finding RelFormLayoutUIConfiguration objects in one
 * ObjectContext. Each method wraps its key in a one-element array or turns its filter into a
 * Qualifier, then casts the untyped base result back to the entity or list type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelFormLayoutUIConfigurationFactory : ObjectFactoryTable<RelFormLayoutUIConfiguration>
	{
		public RelFormLayoutUIConfigurationFactory(Neo.Core.ObjectContext context) : base(context)
		{}

		public RelFormLayoutUIConfiguration CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Goes through ReloadObject, not FindObject, for the single Guid key.
		/// </summary>
		public RelFormLayoutUIConfiguration ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		
		public RelFormLayoutUIConfiguration FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<RelFormLayoutUIConfiguration> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<RelFormLayoutUIConfiguration> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters become a Qualifier through Qualifier.Format before
			// the search, the same way FindWithLimit builds its filter.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<RelFormLayoutUIConfiguration> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelFormLayoutUIConfiguration>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<RelFormLayoutUIConfiguration> FindAllObjects()
		{
			return (IEntityObjectList<RelFormLayoutUIConfiguration>)base.FindAllObjects();
		}

		public IEntityObjectList<RelFormLayoutUIConfiguration> ReplaceEntityList(string sSPName, params Object[] args)
		{
			// Goes through the context rather than the base factory, passing the stored procedure
			// name and its arguments.
			return (IEntityObjectList<RelFormLayoutUIConfiguration>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelFormLayoutUIConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelFormLayoutUIConfiguration>)base.FindWithLimit(limit, q);
		}

	}
}
