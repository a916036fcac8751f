/*
 * Gives typed access to VieweRxWSPARDetail objects through the generic view factory. Each method
 * passes its arguments to a base-class or context lookup, reload or stored-procedure call. Where
 * the base returns an untyped list, the method casts the result to
 * IEntityObjectList<VieweRxWSPARDetail>.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VieweRxWSPARDetailFactory : ObjectFactoryView<VieweRxWSPARDetail>
	{
		public VieweRxWSPARDetailFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Despite its name, this only forwards the key to base.ReloadObject.
		/// </summary>
		public VieweRxWSPARDetail ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public VieweRxWSPARDetail FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public new IEntityObjectList<VieweRxWSPARDetail> Find(Qualifier q)
		{
			return base.Find(q);
		}
	
		public new IEntityObjectList<VieweRxWSPARDetail> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters become a Qualifier first, so this overload and
			// Find(Qualifier) end in the same base.Find query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<VieweRxWSPARDetail> FetchEntityList(string sSPName, params object[] args)
		{
			// The explicit cast relies on the procedure result implementing this typed list. Any
			// other result raises InvalidCastException here, and so can the cast in
			// ReplaceEntityList.
			return (IEntityObjectList<VieweRxWSPARDetail>)FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<VieweRxWSPARDetail> FindAllObjects()
		{
			return (IEntityObjectList<VieweRxWSPARDetail>)base.FindAllObjects();
		}

		public IEntityObjectList<VieweRxWSPARDetail> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VieweRxWSPARDetail>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
