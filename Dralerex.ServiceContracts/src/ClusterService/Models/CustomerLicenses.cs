/*
 * Holds license counts for one customer: used and maximum seats for full-time providers, part-time
 * providers and non-providers, plus an expiry date. The three Available values have private
 * setters and are assigned in this class only by SetAvailableLicenses. That method derives them
 * from another CustomerLicenses object, so the caller picks whose counts the figures reflect.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// Data contract used to represent customer uses
	/// </summary>
	[DataContract]
	[Serializable]
	public class CustomerLicenses
	{
		/// <summary>
		/// Every used and maximum count starts at zero, so a value the service never sends reads as
		/// zero rather than left unset.
		/// </summary>
		public CustomerLicenses()
		{
			//INITIALIZE WITH ZEROES IN CASE WE AREN'T PASSED THE NUMBERS FROM THE SERVICE
			this.FullTimeProvidersMaximum = 0;
			this.FullTimeProvidersUsed = 0;
			this.PartTimeProvidersMaximum = 0;
			this.PartTimeProvidersUsed = 0;
			this.NonProvidersMaximum = 0;
			this.NonProvidersUsed = 0;
		}

		[DataMember]
		public int ID { get; set; }

		[DataMember]
		public int CustomerID { get; set; }

		[DataMember]
		public Int16 FullTimeProvidersUsed { get; set; }

		[DataMember]
		public Int16 FullTimeProvidersMaximum { get; set; }

		[DataMember]
		public Int16 FullTimeProvidersAvailable { get; private set; }

		[DataMember]
		public Int16 PartTimeProvidersUsed { get; set; }

		[DataMember]
		public Int16 PartTimeProvidersMaximum { get; set; }

		[DataMember]
		public Int16 PartTimeProvidersAvailable { get; private set; }

		[DataMember]
		public Int16 NonProvidersUsed { get; set; }

		[DataMember]
		public Int16 NonProvidersMaximum { get; set; }

		[DataMember]
		public Int16 NonProvidersAvailable { get; private set; }

		[DataMember]
		public DateTime ExpiresAfterDate { get; set; }

		/// <summary>
		/// Sets available licenses based on the entered values
		/// </summary>
		/// <param name="enterpriseLicenses">Object with originating licenses</param>
		public void SetAvailableLicenses(CustomerLicenses enterpriseLicenses)
		{
			// A null argument changes nothing, so the Available values keep whatever they held
			// before the call.
			if(enterpriseLicenses != null)
			{
				// The two Int16 values are subtracted as int and then cast back, so Maximum 10 and
				// Used 3 give 7. Used 12 against Maximum 10 gives -2.
				FullTimeProvidersAvailable = (short)(enterpriseLicenses.FullTimeProvidersMaximum - enterpriseLicenses.FullTimeProvidersUsed);
				PartTimeProvidersAvailable = (short)(enterpriseLicenses.PartTimeProvidersMaximum - enterpriseLicenses.PartTimeProvidersUsed);
				NonProvidersAvailable = (short)(enterpriseLicenses.NonProvidersMaximum - enterpriseLicenses.NonProvidersUsed);
			}
		}
	}
}
