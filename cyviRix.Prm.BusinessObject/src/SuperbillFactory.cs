/*
 * Gives typed access to Superbill records over the generic factory. Each method packs its
 * arguments into the form the base call takes, either a one-element key array or a Qualifier built
 * from a format string. It then casts the base result back to Superbill or a Superbill list.
 * ReplaceEntityList alone goes through the shared Context rather than a factory call.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class SuperbillFactory : ObjectFactoryTable<Superbill>
	{
		public SuperbillFactory(ObjectContext context) : base(context)
		{
		}
		public Superbill CreateObject(System.Guid pkvalue)
		{
			// The single Guid primary key goes into a one-element array because the base lookup
			// takes key values as an array.
			return base.CreateObject(new object[] { pkvalue});
		}

		public Superbill ReplaceObject(System.Guid arg0)
		{
			return (Superbill)base.ReloadObject(new object[] { arg0});
		}

		public new Superbill FindObject(System.Guid arg0)
		{
			// The cast to ObjectFactory selects its object-array FindObject overload, and its
			// result is cast back to Superbill.
			return (Superbill)((ObjectFactory)this).FindObject(new object[] { arg0});
		}

		public IEntityObjectList<Superbill> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<Superbill> Find(string qualifierFormat, params System.Object[] parameters)
		{
			// Qualifier.Format merges parameters into the format string; FindWithLimit builds its
			// qualifier the same way before adding the row limit.
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		public IEntityObjectList<Superbill> FetchEntityList(string sSPName, params System.Object[] args)
		{
			return (IEntityObjectList<Superbill>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<Superbill> FindAllObjects()
		{
			return (IEntityObjectList<Superbill>)base.FindAllObjects();
		}

		public IEntityObjectList<Superbill> ReplaceEntityList(string sSPName, params System.Object[] args)
		{
			// This runs the stored procedure through the ObjectContext, not through this factory's
			// base methods.
			return (IEntityObjectList<Superbill>)this.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<Superbill> FindWithLimit(int limit, string qualifierFormat, params System.Object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<Superbill>)base.FindWithLimit(limit, qualifier);
		}
	}
}
