/*
 * Gives typed lookups over the ViewFindObservationObservationItem view for one ObjectContext. Each
 * method forwards to the ObjectFactoryView base or to the context and casts the untyped result to
 * the view's entity or list type, so callers need no casts.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo;
	using Neo.Core;
	using Neo.Framework;

	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindObservationObservationItemFactory : ObjectFactoryView<ViewFindObservationObservationItem>
	{
		public ViewFindObservationObservationItemFactory( ObjectContext context ) : base(context)
		{
		}

		/// <summary>
		/// Puts the Guid in a one-element key array, which matches the single primary-key column
		/// declared in the map.
		/// </summary>
		public ViewFindObservationObservationItem ReplaceObject( System.Guid arg0)
		{
			return ReloadObject( new object[] {arg0});	
		}

		public ViewFindObservationObservationItem FindObject( System.Guid arg0)
		{
			return (ViewFindObservationObservationItem)FindObject( new object[] {arg0});	
		}
		
		public IEntityObjectList<ViewFindObservationObservationItem> Find( Qualifier q )
		{
			return base.Find( q );
		}
		
		/// <summary>
		/// Builds the Qualifier from the format string and parameters first, then runs the same
		/// base query as the Qualifier overload.
		/// </summary>
		public new IEntityObjectList<ViewFindObservationObservationItem> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
		
		public IEntityObjectList<ViewFindObservationObservationItem> FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewFindObservationObservationItem>)base.FindStoredProcedure( sSPName, args );
		}
		public new IEntityObjectList<ViewFindObservationObservationItem> FindAllObjects( )
		{
			return (IEntityObjectList<ViewFindObservationObservationItem>)base.FindAllObjects();
		}

		/// <summary>
		/// Calls the context directly rather than the base factory, then casts the result.
		/// </summary>
		public IEntityObjectList<ViewFindObservationObservationItem> ReplaceEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewFindObservationObservationItem>)Context.ReplaceEntityList( sSPName, args );
		}
	}
}

//
// Code Factory generated on 6/29/2017 12:15:17 PM
//
