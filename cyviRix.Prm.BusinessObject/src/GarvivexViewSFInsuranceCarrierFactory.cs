using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Factory for the carrier view; every lookup takes a single Guid key, the CorporationUid.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewSFInsuranceCarrierFactory : ObjectFactoryView<GarvivexViewSFInsuranceCarrier>
	{
		#region constructors
		public GarvivexViewSFInsuranceCarrierFactory( Neo.Core.ObjectContext context ) : base( context ) { }
		#endregion

		#region Include Methods

		#region GetExistingObject

		#region Guid Pk Methods
		/// <summary>
		/// Gets object from actual database.  This method will not find a new record that has not
		/// been saved to the database.
		/// </summary>
		public GarvivexViewSFInsuranceCarrier ReplaceObject( System.Guid arg0 )
		{
			// The Guid is wrapped in a one-element array because the key has one column; a
			// composite key would need every part in order.
			return this.ReloadObject( new object[] { arg0 } );
		}

		/// <summary>
		/// Gets an object from the context by primary key.  First, this method will try to find the
		/// object in the context.  If it is not found, it will try to retrieve it from the database.
		/// </summary>
		public GarvivexViewSFInsuranceCarrier FindObject( System.Guid arg0 )
		{
			return (GarvivexViewSFInsuranceCarrier)base.FindObject( new object[] { arg0 } );
		}
		#endregion
		#endregion

		#region Find Method
		public IEntityObjectList<GarvivexViewSFInsuranceCarrier> Find( Qualifier q )
		{
			return (IEntityObjectList<GarvivexViewSFInsuranceCarrier>)base.Find( q );
		}
		public IEntityObjectList<GarvivexViewSFInsuranceCarrier> Find( string qualifierFormat, params object[] parameters )
		{
			// The format and its parameters are turned into a Qualifier here so both Find
			// overloads run the same query path.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<GarvivexViewSFInsuranceCarrier>)base.Find( q );
		}
		#endregion
		#region Stored Procedure
		/// <summary>
		/// Call a stored procedure.  The first column returned by the stored procedure must be the primary key.
		/// </summary>
		public IEntityObjectList<GarvivexViewSFInsuranceCarrier> FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<GarvivexViewSFInsuranceCarrier>)base.FindStoredProcedure( sSPName, args );
		}
		#endregion

		#region FindAllObjects
		public IEntityObjectList<GarvivexViewSFInsuranceCarrier> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexViewSFInsuranceCarrier>)base.FindAllObjects();
		}
		#endregion
		#region Replace
		/// <summary>
		/// Executes a stored procedure, but all the objects already stored in the ObjectContext will not be overridden by the returned result set.
		/// </summary>
		public IEntityObjectList<GarvivexViewSFInsuranceCarrier> ReplaceEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<GarvivexViewSFInsuranceCarrier>)base.Context.ReplaceEntityList( sSPName, args );
		}
		#endregion
		#endregion
	}
}
