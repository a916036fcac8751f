using System;
using System.Data.SqlTypes;
using System.Xml.Xsl;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	///  Factory for AR_ViewPatientAggregate
	/// <para>
	///  For View classes this object factory inherits from ObjectFactoryView which implements ObjectFactoryBase
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewPatientAggregateFactory : ObjectFactoryView<AR_ViewPatientAggregate> 
	{		
		/// <summary>
		/// Constructor used internally by aFactory managers
		/// </summary>
		public AR_ViewPatientAggregateFactory ( ObjectContext context ) : base( context ) {}

		#region "Custom Source"

		/// <summary>
		/// ReplaceObject goes to ReloadObject, not FindObject, so a cached instance for this
		/// PatientUid is refreshed from the view rather than returned as it is.
		/// </summary>
		public AR_ViewPatientAggregate ReplaceObject (System.Guid arg0 ) { 

			return base.ReloadObject (new object [] { arg0 }); 
		}
		#endregion Custom

		/// <summary>
		/// Find an object by it's PatientUid.  Return null of no object is found.
		/// </summary>
		/// <param name="arg0">PatientUid</param>
		/// <returns></returns>
		public AR_ViewPatientAggregate FindObject ( System.Guid arg0 ) 
		{ 
			// The single key is wrapped in an array because the base lookup takes key values in
			// PrimaryKeyColumns order, which here holds only PatientUid.
			return FindObject ( new object [] { arg0 } ); 
		}

		#region "Custom Source"

		#endregion

		/// <summary>
		/// Find a AR_ViewPatientAggregate list given a RDB boolean query.   Return an empty list if no object is found.
		/// </summary>
		/// <param name="q">Qualifier format string</param>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewPatientAggregate> Find( Qualifier q ) 
		{  
			return base.Find( q );
		}

		/// <summary>
		/// Search for a list of AR_ViewPatientAggregate based upon a RDB query.   Return an empty list if no object is found.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier format string.   Parameters are denoted in the qualifier by %@ symbol</param>
		/// <returns>Returns a list of objects.   Returns an empty list if no object is found</returns>
		public IEntityObjectList<AR_ViewPatientAggregate> Find( string qualifierFormat, params object[] parameters ) 
		{  
			// Each %@ in the format is filled from parameters in order, so the count and order of
			// the arguments must match the placeholders.
			Qualifier qual = Qualifier.Format( qualifierFormat, parameters );  
			return base.Find( qual );
		}
		#region "Custom Source"

		#endregion


		/// <summary>
		/// Returns batch of entity objects from stored procedure with custom result set
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Stored procdure arguments to pass to the stored procdure</param>
		/// <returns>Returns collection of AR_ViewPatientAggregate entity object</returns>
		public IEntityObjectList<AR_ViewPatientAggregate> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast relies on the stored procedure returning rows shaped like this view; the
			// list is built from whatever result set comes back.
			return (IEntityObjectList<AR_ViewPatientAggregate>) this.FindStoredProcedure(sSPName, args); 
		}


		/// <summary>
		///  Load all objects into the factory, and then return the list from the factory.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<AR_ViewPatientAggregate> FindAllObjects() 
		{  
 			// This loads every row of the view into the context, so its cost grows with the number
 			// of patients.
 			return (IEntityObjectList<AR_ViewPatientAggregate>) base.FindAllObjects();
		}

		/// <summary>
		/// Returns batch of entity objects fresh from database from stored procedure with custom result set. Any existing objects in the EO cache will be reloaded.
		/// </summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Stored procdure arguments to pass to the stored procdure</param>
		/// <returns>Returns collection of AR_ViewPatientAggregate entity object</returns>
		public IEntityObjectList<AR_ViewPatientAggregate> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory so that objects already cached are
			// overwritten with the fresh stored procedure rows.
			return (IEntityObjectList<AR_ViewPatientAggregate>) base.Context.ReplaceEntityList( sSPName, args );
		}

	}
}
