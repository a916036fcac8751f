using System;
using System.Data;
using System.Threading.Tasks;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Row wrapper for the primary insurance view, with lookups by patient and optional account.
	/// </summary>
	public class ViewPrimaryInsurance : ViewPrimaryInsuranceBase
	{
		protected internal ViewPrimaryInsurance( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}

		/// <summary>
		/// Get the insurance by the specified patient and account. Pass an Empty guid as the account if you only have patient
		/// </summary>
		public static async Task<ViewPrimaryInsurance> GetPrimaryInsuranceAsync( Guid patientUid, Guid accountUid, ObjectContext objectContext, DateTime? dateTime = null )
		{
			// With no date given, today's date is used as the effective date.
			if( !dateTime.HasValue )
				dateTime = DateTime.Today;
			// Unloads cached rows of this type for the duration of the fetch, so the query reads
			// fresh data rather than earlier results.
			using( new ObjectContextUnloadType( objectContext, typeof( ViewPrimaryInsurance ) ) )
			{
				FetchSpecification fetchSpecification = new FetchSpecification(typeof(ViewPrimaryInsurance));
				// The order of these arguments must match what the view's mapping expects:
				// patient, account, date, then an empty Guid.
				fetchSpecification.eMapArgs	= new object[] 
				{
					patientUid,
					accountUid,
					dateTime,
					Guid.Empty,
				};
				// An empty account means match on the patient's main insurance; otherwise match on
				// the given account.
				if( accountUid == Guid.Empty )
					fetchSpecification.Qualifier	= Qualifier.Format("PatientUid={0} AND IsMain={1}", patientUid, true );
				else
					fetchSpecification.Qualifier	= Qualifier.Format("PatientUid={0} AND AccountUid={1}", patientUid, accountUid );

				return await ((IObjectContextAsync)objectContext).GetObjectAsync<ViewPrimaryInsurance>( fetchSpecification );
			}
		}

		/// <summary>
		/// Get the insurance by the specified patient and account. Pass an Empty guid as the account if you only have patient
		/// </summary>
		public static ViewPrimaryInsurance GetPrimaryInsurance( Guid patientUid, Guid accountUid, ObjectContext objectContext, DateTime? dateTime = null )
		{
			// Same steps as the async version; keep the two in step when either changes.
			if( !dateTime.HasValue )
				dateTime = DateTime.Today;
			using( new ObjectContextUnloadType( objectContext, typeof( ViewPrimaryInsurance ) ) )
			{
				FetchSpecification fetchSpecification = new FetchSpecification(typeof(ViewPrimaryInsurance));
				fetchSpecification.eMapArgs	= new object[] 
				{
					patientUid,
					accountUid,
					dateTime,
					Guid.Empty,
				};
				if( accountUid == Guid.Empty )
					fetchSpecification.Qualifier	= Qualifier.Format("PatientUid={0} AND IsMain={1}", patientUid, true );
				else
					fetchSpecification.Qualifier	= Qualifier.Format("PatientUid={0} AND AccountUid={1}", patientUid, accountUid );

				return objectContext.GetObject<ViewPrimaryInsurance>( fetchSpecification );
			}
		}
	}
}
