/*
 * Gives typed access to ListLockParentType entities, keyed by a single Guid, over a given
 * ObjectContext. Key lookups wrap the Guid in a one-element object array, and query methods build
 * a Qualifier before calling the generic ObjectFactoryTable base.
 */
namespace  cyviRix.Prm.BusinessObject {
	using System;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListLockParentTypeFactory : ObjectFactoryTable<ListLockParentType> {
		public ListLockParentTypeFactory(Neo.Core.ObjectContext context) : base(context) {}
		
		public cyviRix.Prm.BusinessObject.ListLockParentType CreateObject(System.Guid pkvalue) {
			// The base takes key values as an object array; here it holds only the Guid for the
			// single key column LockParentTypeUid.
			return base.CreateObject(new object[] {pkvalue});
		}
		
		public cyviRix.Prm.BusinessObject.ListLockParentType ReplaceObject(System.Guid arg0)         {
			// This passes the same one-element key to the base ReloadObject, not to CreateObject
			// or FindObject.
			return base.ReloadObject(new object[] { arg0 });
		}
		
		public cyviRix.Prm.BusinessObject.ListLockParentType FindObject(System.Guid arg0) {
			
			return base.FindObject(new object[] { arg0 });
		}
		
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListLockParentType> Find(Qualifier q) {
			
			return base.Find(q);
		}
		
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListLockParentType> Find(string qualifierFormat, params object[] parameters) {
			// Formatting into a Qualifier first means this overload ends in the same base query as
			// Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListLockParentType> FetchEntityList(string sSPName, params object[] args) {
			
			// Casting through object compiles whatever the base returns, but throws
			// InvalidCastException at run time if the list is not of this element type.
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListLockParentType>)(object) base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListLockParentType> FindAllObjects() {
			
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListLockParentType>)(object) base.FindAllObjects();
		}
		
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListLockParentType> ReplaceEntityList(string sSPName, params object[] args) {
			
			// This goes to the context's ReplaceEntityList rather than to a factory base method.
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListLockParentType>)(object) base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<cyviRix.Prm.BusinessObject.ListLockParentType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<cyviRix.Prm.BusinessObject.ListLockParentType>)(object) base.FindWithLimit(limit, q);
		}
	}
}
