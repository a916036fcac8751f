/*
 * Gives typed access to GenericDiagnosis lookups by forwarding each call to the ObjectFactoryView
 * base or to the context. Untyped results are cast to the typed list. Objects are keyed by a
 * single Guid.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class GenericDiagnosisFactory : ObjectFactoryView<GenericDiagnosis>
	{
		public GenericDiagnosisFactory( ObjectContext context ) : base( context ) {}
#region Base Factory Functions

		/// <summary>
		/// Forwards to ReloadObject, despite its own name.
		/// </summary>
		public GenericDiagnosis ReplaceObject( System.Guid arg0 )
		{
			return base.ReloadObject( arg0 );
		}

		public GenericDiagnosis FindObject( System.Guid arg0 )
		{
			return base.FindObject( arg0 );
		}

		public IEntityObjectList<GenericDiagnosis> Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then searches exactly as
		/// Find(Qualifier) does.
		/// </summary>
		public IEntityObjectList<GenericDiagnosis> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier qualifier = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( qualifier );
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException if the stored procedure's result is not a
		/// GenericDiagnosis list; the same holds for the other casts in this class.
		/// </summary>
		public IEntityObjectList<GenericDiagnosis> FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<GenericDiagnosis>) base.FindStoredProcedure( sSPName, args );
		}

		public IEntityObjectList<GenericDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<GenericDiagnosis>) base.FindAllObjects();
		}

		public IEntityObjectList<GenericDiagnosis> ReplaceEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<GenericDiagnosis>) Context.ReplaceEntityList( sSPName, args );
		}

#endregion
	}
}
