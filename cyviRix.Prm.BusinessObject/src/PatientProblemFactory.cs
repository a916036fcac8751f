/*
 * Gives callers PatientProblem-typed lookups over the generic object factory table bound to an
 * ObjectContext. Each method does one of three things: it wraps its key in a one-element array for
 * the keyed base calls, builds a Qualifier from a format string, or passes a stored procedure name
 * through. It then casts the untyped result to the PatientProblem list type.
 */
namespace cyviRix.Prm.BusinessObject 
{
	using System;
	using Neo.Core;
	using Neo.Framework;

	public class PatientProblemFactory : ObjectFactoryTable<PatientProblem>
	{

		public PatientProblemFactory( ObjectContext context ) : base( context )
		{
		}		

		/// <summary>
		/// The single Guid fills a one-element key array because PatientProblem's primary key is
		/// the one column PatientProblemUid.
		/// </summary>
		public PatientProblem CreateObject( Guid pkvalue )
		{
			return base.CreateObject( new object[]{pkvalue} );
		}	

		public PatientProblem ReplaceObject( Guid arg0 )
		{
			return base.ReloadObject( new object[]{arg0} );
		}

		public PatientProblem FindObject( Guid arg0 )
		{
			return base.FindObject( new object[]{ arg0 } );
		}
		public IEntityObjectList<PatientProblem> Find( Qualifier q )
		{
			// The cast throws InvalidCastException if the base returns a list not typed for
			// PatientProblem.
			return (IEntityObjectList<PatientProblem>) base.Find(q);
		}

		public IEntityObjectList<PatientProblem> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );		
			return (IEntityObjectList<PatientProblem>) base.Find( q );
		}

		public IEntityObjectList<PatientProblem> FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<PatientProblem>) base.FindStoredProcedure( sSPName, args );
		}

		public IEntityObjectList<PatientProblem> FindAllObjects()
		{
			return (IEntityObjectList<PatientProblem>) base.FindAllObjects();
		}

		public IEntityObjectList<PatientProblem> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Unlike FetchEntityList, this goes through the ObjectContext rather than the factory
			// base.
			return (IEntityObjectList<PatientProblem>)Context.ReplaceEntityList( sSPName, args );		
		}			

		public IEntityObjectList<PatientProblem> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );		
			return (IEntityObjectList<PatientProblem>) base.FindWithLimit( limit, q );
		}
	}
}
