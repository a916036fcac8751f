/*
 * Provides typed lookups for ViewVisits rows by their single Guid key, by a Qualifier or a format
 * string, or through a stored procedure. Each lookup delegates to the ObjectFactoryView base or
 * the context and casts the result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data.SqlClient;
	using Neo.Framework;
	using Neo.Core;
	using Neo;
	//
	// Begin custom using
	//
	using System.Diagnostics.CodeAnalysis;
	//
	// End custom using
	//

	[ExcludeFromCodeCoverage]                         
	public class ViewVisitsFactory : ObjectFactoryView<ViewVisits>
	{

		public ViewVisitsFactory( ObjectContext context ) : base( context ) {}


		/// <summary>
		/// Wraps the key in a one-element array for ReloadObject, unlike FindObject, which uses the
		/// base FindObject.
		/// </summary>
		public ViewVisits ReplaceObject( System.Guid arg0 )
		{
			return base.ReloadObject(new object[]{ arg0 });
		}

		public ViewVisits FindObject( System.Guid arg0 )
		{
			return base.FindObject(new object[]{ arg0 });
		}
		public IEntityObjectList<ViewVisits> Find( Qualifier q )
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier with Qualifier.Format from the format string and its arguments, then
		/// runs the same base Find as the overload above.
		/// </summary>
		public IEntityObjectList<ViewVisits> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}


		public IEntityObjectList<ViewVisits> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewVisits>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ViewVisits> FindAllObjects()
		{
			return (IEntityObjectList<ViewVisits>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through base.Context.ReplaceEntityList rather than the factory's
		/// FindStoredProcedure, which FetchEntityList uses.
		/// </summary>
		public IEntityObjectList<ViewVisits> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewVisits>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
