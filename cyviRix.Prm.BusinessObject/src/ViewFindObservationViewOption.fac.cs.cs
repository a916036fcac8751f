/*
 * Gives typed lookup entry points for the ViewFindObservationViewOption view within one
 * ObjectContext. Each method forwards to ObjectFactoryView or to the context and casts the result
 * to ViewFindObservationViewOption or its list type.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo;
	using Neo.Core;
	using Neo.Framework;

	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindObservationViewOptionFactory : ObjectFactoryView<ViewFindObservationViewOption>
	{
		public ViewFindObservationViewOptionFactory( ObjectContext context ) : base(context)
		{
		}

		/// <summary>
		/// Puts the Guid in a one-element key array, matching the single ObservationViewOptionUid
		/// key column.
		/// </summary>
		public ViewFindObservationViewOption ReplaceObject( System.Guid arg0)
		{
			return ReloadObject( new object[] {arg0});	
		}

		public ViewFindObservationViewOption FindObject( System.Guid arg0)
		{
			return (ViewFindObservationViewOption)FindObject( new object[] {arg0});	
		}
		
		public IEntityObjectList<ViewFindObservationViewOption> Find( Qualifier q )
		{
			return base.Find( q );
		}
		
		/// <summary>
		/// Formats the Qualifier from the string and parameters, then queries as the Qualifier
		/// overload does.
		/// </summary>
		public new IEntityObjectList<ViewFindObservationViewOption> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
		
		public IEntityObjectList<ViewFindObservationViewOption> FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewFindObservationViewOption>)base.FindStoredProcedure( sSPName, args );
		}
		public new IEntityObjectList<ViewFindObservationViewOption> FindAllObjects( )
		{
			return (IEntityObjectList<ViewFindObservationViewOption>)base.FindAllObjects();
		}

		/// <summary>
		/// Calls the context directly rather than the base factory, then casts the result.
		/// </summary>
		public IEntityObjectList<ViewFindObservationViewOption> ReplaceEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ViewFindObservationViewOption>)Context.ReplaceEntityList( sSPName, args );
		}
	}
}

//
// Code Factory generated on 6/29/2017 12:15:17 PM
//
