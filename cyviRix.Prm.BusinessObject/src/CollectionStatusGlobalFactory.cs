using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
/// <summary>
/// This class provides "Find" and "CreateObject" methods on the generated EO class (e.g. Customer).
/// As such you will use members of this class as the entry point of most OM actions.
/// These "Find" and "CreateObject" methods  then return the data as instances of the generated EO class.
/// </summary>
	[ExcludeFromCodeCoverage]
	public class CollectionStatusGlobalFactory : ObjectFactoryTable<CollectionStatusGlobal> {
		#region Constructors

		public CollectionStatusGlobalFactory(Neo.Core.ObjectContext context) : base( context ) {}
		#endregion
		#region Methods
		/// <summary>
		/// The caller supplies the key here, unlike the map's initializer, which generates a fresh
		/// Guid.
		/// </summary>
		public CollectionStatusGlobal CreateObject(System.Guid pkvalue) {
			return base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Goes to ReloadObject, so any cached instance with this key is refreshed from the store
		/// rather than looked up.
		/// </summary>
		public CollectionStatusGlobal ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[]{arg0});
		}
		/// <summary>
		/// Wraps the single Guid key in an array because the base lookup takes composite keys.
		/// </summary>
		public new CollectionStatusGlobal FindObject(System.Guid arg0) {
			return base.FindObject(new object[]{arg0});
		}

		public new Neo.Core.IEntityObjectList<CollectionStatusGlobal> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}
		/// <summary>
		/// The format string and parameters are turned into a Qualifier first, so the parameters
		/// are bound as values by that formatter.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CollectionStatusGlobal> Find(string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure; the cast assumes it returns rows of this table.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CollectionStatusGlobal> FetchEntityList(string sSPName, params object[] args) {
			return (Neo.Core.IEntityObjectList<CollectionStatusGlobal>) base.FindStoredProcedure(sSPName, args);
		}
		public new Neo.Core.IEntityObjectList<CollectionStatusGlobal> FindAllObjects() {
			return (Neo.Core.IEntityObjectList<CollectionStatusGlobal>) base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context rather than the base factory, so the fetched rows replace
		/// cached ones.
		/// </summary>
		public new Neo.Core.IEntityObjectList<CollectionStatusGlobal> ReplaceEntityList(string sSPName, params object[] args) {
			return (Neo.Core.IEntityObjectList<CollectionStatusGlobal>) Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// The limit caps the row count; the qualifier is formatted the same way as in Find.
		/// </summary>
		public Neo.Core.IEntityObjectList<CollectionStatusGlobal> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<CollectionStatusGlobal>) base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
