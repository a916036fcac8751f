/*
 * Typed query entry point for ViewARPBalanceWithName rows. Each public method forwards to the
 * ObjectFactoryView base, or to its ObjectContext for ReplaceEntityList, and returns the result as
 * ViewARPBalanceWithName or its typed list. The ObjectContext given to the constructor is the one
 * every lookup goes through.
 */
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ViewARPBalanceWithNameFactory : ObjectFactoryView<ViewARPBalanceWithName> {
		public ViewARPBalanceWithNameFactory(ObjectContext context) : base(context) {}
	
		/// <summary>
		/// Goes through the base ReloadObject rather than FindObject, so it takes the reload path
		/// for the given key.
		/// </summary>
		public ViewARPBalanceWithName ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(arg0);
		}
		public ViewARPBalanceWithName FindObject(System.Guid arg0) {
			return base.FindObject(arg0);
		}	
	
		public IEntityObjectList<ViewARPBalanceWithName> Find(Qualifier q) {
			return base.Find(q);
		}

		public IEntityObjectList<ViewARPBalanceWithName> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Explicit cast of the untyped stored-procedure result; a non-null result of another type
		/// throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<ViewARPBalanceWithName> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewARPBalanceWithName>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewARPBalanceWithName> FindAllObjects() {
			return base.FindAllObjects();
		}
		
		public IEntityObjectList<ViewARPBalanceWithName> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewARPBalanceWithName>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
