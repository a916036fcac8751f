/*
 * Gives typed lookups over the ViewReportDefinitionOnly view: by key, by qualifier, by stored
 * procedure, or all rows. Each method passes straight to the ObjectFactoryView base or to the
 * context and casts the result to the typed list. The key methods wrap the Guid in a one-element
 * array, matching the single key column ReportUid.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// This is a BASE class that is used to create an object-factory for one ViewReportDefinitionOnly object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewReportDefinitionOnlyFactory : ObjectFactoryView<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> {
		///<summary>
		/// This is a constructor that create a new instance of ViewReportDefinitionOnlyFactory
		///</summary>
		public ViewReportDefinitionOnlyFactory(ObjectContext context) : base(context) {}

		public ViewReportDefinitionOnly ReplaceObject(Guid arg0) {
			return base.ReloadObject(new Object[] { arg0 });
		}

		public ViewReportDefinitionOnly FindObject(Guid arg0) {
			return base.FindObject(new Object[] { arg0 } );
		}

		public IEntityObjectList<ViewReportDefinitionOnly> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// The format string and parameters become a Qualifier first, which is then searched the
		/// same way as in the overload above.
		/// </summary>
		public IEntityObjectList<ViewReportDefinitionOnly> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the stored procedure result is not a
		/// list of this type.
		/// </summary>
		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> FetchEntityList(string sSPName, params object[] args) {
			return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly>) FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewReportDefinitionOnly> FindAllObjects() {
			return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly>) base.FindAllObjects();
		}

		public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly> ReplaceEntityList(string sSPName, params object[] args) {
			return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewReportDefinitionOnly>) base.Context.ReplaceEntityList(sSPName, args);
		}
	} //ViewReportDefinitionOnlyFactory
} // cyviRix.Prm.BusinessObject
