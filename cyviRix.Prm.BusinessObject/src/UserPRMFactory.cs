/*
 * Exposes UserPRM-typed creation and lookups over the generic factory table bound to an
 * ObjectContext. Methods adapt their arguments, wrapping a Guid key in a one-element array or
 * turning a format string into a Qualifier, then forward to the base and cast the returned lists
 * to IEntityObjectList<UserPRM>.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class UserPRMFactory : ObjectFactoryTable<UserPRM>
	{
		public UserPRMFactory(ObjectContext context) : base(context) { }

		//////////////////////////////////////////////////////////////////////
		public UserPRM CreateObject(Guid pkvalue) { return base.CreateObject(new object[] { pkvalue }); }
		/// <summary>
		/// Forwards to ReloadObject rather than to a create or find call, wrapping the key the same
		/// way CreateObject does.
		/// </summary>
		public UserPRM ReplaceObject(Guid arg0) { return base.ReloadObject(new object[] { arg0 }); }
		/// <summary>
		/// Passes the Guid itself rather than a one-element array.
		/// </summary>
		public UserPRM FindObject(Guid arg0) { return base.FindObject(arg0); }

		public IEntityObjectList<UserPRM> Find(Qualifier q) { return base.Find(q); }
		public IEntityObjectList<UserPRM> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<UserPRM> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<UserPRM>)base.FindStoredProcedure(sSPName, args); }
		public IEntityObjectList<UserPRM> FindAllObjects() { return (IEntityObjectList<UserPRM>)base.FindAllObjects(); }
		public IEntityObjectList<UserPRM> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<UserPRM>)base.Context.ReplaceEntityList(sSPName, args); }
		public IEntityObjectList<UserPRM> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<UserPRM>)base.FindWithLimit(limit, q);
		}
	}
}
