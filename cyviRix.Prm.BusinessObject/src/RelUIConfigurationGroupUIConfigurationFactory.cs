/*
 * Gives typed access for creating, reloading and querying RelUIConfigurationGroupUIConfiguration
 * objects within one ObjectContext. Each method wraps or formats its arguments, delegates to the
 * ObjectFactoryTable base or to the context, and casts the result to the typed list or object.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelUIConfigurationGroupUIConfigurationFactory : Neo.Framework.ObjectFactoryTable<RelUIConfigurationGroupUIConfiguration> {
		public RelUIConfigurationGroupUIConfigurationFactory(Neo.Core.ObjectContext context) : base(context) { }


		/// <summary>
		/// The single Guid key is wrapped in a one-element array because the base methods take key
		/// values as an object array.
		/// </summary>
		public RelUIConfigurationGroupUIConfiguration CreateObject(System.Guid pkvalue) {
			return CreateObject(new object[] { pkvalue});
		}
			
		/// <summary>
		/// Despite the name, this delegates to ReloadObject with the same one-element key array.
		/// </summary>
		public RelUIConfigurationGroupUIConfiguration ReplaceObject(System.Guid arg0) {
			return ReloadObject(new object[] { arg0});
		}

		public RelUIConfigurationGroupUIConfiguration FindObject(System.Guid arg0) {
			return FindObject(new object[] { arg0 });
		}

		public Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// The format string and its parameters become a Qualifier, which is then passed to the
		/// Find(Qualifier) overload above.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure; the cast assumes that it
		/// returns a list of this entity type.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration> FetchEntityList(string sSPName, params object[] args) {
			return (Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration>)FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration> FindAllObjects() {
			return (Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration>)base.FindAllObjects();
		}

		public Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration> ReplaceEntityList(string sSPName, params object[] args) {
			return (Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find and passes the limit unchanged to the base
		/// FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<RelUIConfigurationGroupUIConfiguration>)FindWithLimit(limit, q);
		}
	}
}
