/*
 * Typed query entry point for DunningMsgs objects in an ObjectContext; each method forwards to the
 * generic factory base or to the context, casting results to DunningMsgs types.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class DunningMsgsFactory : ObjectFactoryTable<DunningMsgs> {
		public DunningMsgsFactory(ObjectContext context) : base(context) { }
		/// <summary>
		/// The key is passed as a one-element array because the table has a single Guid key column.
		/// </summary>
		public DunningMsgs CreateObject(Guid pkvalue) {
			return base.CreateObject(new object[] { pkvalue });
		}
		public DunningMsgs ReplaceObject(Guid arg0) {
			return ReloadObject(arg0);
		}

		public new DunningMsgs FindObject(Guid arg0) {
			return (DunningMsgs)base.FindObject(arg0);
		}

		public new IEntityObjectList<DunningMsgs> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds the query from the format string and its parameters before it is
		/// run.
		/// </summary>
		public new IEntityObjectList<DunningMsgs> Find(string qualifierFormat,params object[] parameters) {
			Qualifier q=Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public new IEntityObjectList<DunningMsgs> FetchEntityList(string sSPName,params object[] args) {
			return (IEntityObjectList<DunningMsgs>)FindStoredProcedure(sSPName,args);
		}

		public new IEntityObjectList<DunningMsgs> FindAllObjects() {
			return (IEntityObjectList<DunningMsgs>)base.FindAllObjects();
		}

		public new IEntityObjectList<DunningMsgs> ReplaceEntityList(string sSPName,params object[] args) {
			return (IEntityObjectList<DunningMsgs>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The formatted qualifier is handed to the base overload that takes a limit and a
		/// Qualifier.
		/// </summary>
		public new IEntityObjectList<DunningMsgs> FindWithLimit(int limit, string qualifierFormat,params object[] parameters) {
			Qualifier q=Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<DunningMsgs>)FindWithLimit(limit, q);
		}

	}
}
