/*
 * Typed front end over ObjectFactoryTable for PatientHistory: each method wraps its arguments,
 * such as a single Guid key in a one-element object array or a format string turned into a
 * Qualifier, then forwards to the base factory or to the context and casts the result to
 * PatientHistory types.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class PatientHistoryFactory : ObjectFactoryTable<PatientHistory>
	{
		public PatientHistoryFactory ( ObjectContext context ) : base ( context)
		{
		}
		/// <summary>
		/// The key array has one element because PatientHistory is identified by a single Guid.
		/// </summary>
		public PatientHistory CreateObject(System.Guid pkvalue)
		{
			return CreateObject(new object[] { pkvalue});
		}
		
		
		/// <summary>
		/// Forwards to ReloadObject with the single key.
		/// </summary>
		public PatientHistory ReplaceObject( System.Guid arg0 )
		{
			return ReloadObject(new object[] { arg0 } );
		}
		
		
 	
		public PatientHistory FindObject( System.Guid arg0 )
		{
			return base.FindObject(new object[]{ arg0 } );
		}
 	
 		
		
 		public IEntityObjectList<PatientHistory> Find( Neo.Core.Qualifier q )
		{
			return base.Find( q );
		}
 		public IEntityObjectList<PatientHistory> Find( string qualifierFormat, params object[] parameters )
		{
			// Builds the Qualifier from the format string and its parameters before running the
			// base query.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts its result to a typed
		/// list.
		/// </summary>
		public IEntityObjectList<PatientHistory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientHistory>) base.FindStoredProcedure(sSPName, args);
		}
 
		
		public IEntityObjectList<PatientHistory> FindAllObjects()
		{
			return (IEntityObjectList<PatientHistory>) base.FindAllObjects();
		}
		
		
		public IEntityObjectList<PatientHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context instead of the base factory.
			return (IEntityObjectList<PatientHistory>) Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Same qualifier building as Find, with limit passed through to the base query.
		/// </summary>
		public IEntityObjectList<PatientHistory> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<PatientHistory>) base.FindWithLimit( limit, q );
		}
	}
}
