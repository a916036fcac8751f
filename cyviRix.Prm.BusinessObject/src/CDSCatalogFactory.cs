/*
 * Wraps the general table-factory lookups in methods typed to CDSCatalog, whose primary key is the
 * single Guid column CDSCatalogUid. Key-based methods pack that Guid into a one-element object
 * array, the form the base methods take for key values. Query methods pass a Qualifier, a
 * stored-procedure name or a row limit through to the base or the context, then cast the untyped
 * result to IEntityObjectList<CDSCatalog>.
 */
using System;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///	ObjectFactory implementation for CDSCatalog
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CDSCatalogFactory : ObjectFactoryTable<CDSCatalog>
	{
		#pragma warning disable 1591
		public CDSCatalogFactory(ObjectContext context) : base(context) { }
		/// <summary>
		/// The array holds one value per primary-key column, in key order, so here it always has
		/// exactly one entry.
		/// </summary>
		public CDSCatalog CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Despite its name, this method delegates to the base ReloadObject.
		/// </summary>
		public CDSCatalog ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}
		public CDSCatalog FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}
		public IEntityObjectList<CDSCatalog> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<CDSCatalog> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format turns the format string and its parameters into a Qualifier, then
			// the same base Find as the overload above runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<CDSCatalog> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<CDSCatalog>)FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<CDSCatalog> FindAllObjects()
		{
			// Unlike the direct casts in the other list methods, "as" yields null rather than
			// throwing InvalidCastException when the base result is not this list type.
			return base.FindAllObjects() as IEntityObjectList<CDSCatalog>;
		}
		public IEntityObjectList<CDSCatalog> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This method goes through the context rather than the factory base.
			return (IEntityObjectList<CDSCatalog>)Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<CDSCatalog> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CDSCatalog>)base.FindWithLimit(limit, q);
		}
		#pragma warning restore 1591
	}
}
