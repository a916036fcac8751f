/*
 * Declares enums for the shared models, grouped by region. ServiceLevelType and SpecialtyType are
 * bit flags that combine with |, while the other enums hold single values.
 */
using System;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.SharedColo
{
	#region Message

	public enum DrugCheckResponseSourceLkup
	{
		Unknown = 0,
		LocalResponse = 1,
		DrFirstResponse = 2,
		LocalFailOverResponse = 3
	}

	#endregion

	#region Pharmacy National

	public enum PhoneQualifierType
	{
		Unknown = 0,
		Telephone = 1,
		Fax = 2,
		Work = 3,
		Cellular = 4,
		Beeper = 5,
		Home = 6,
		Night = 7
	}

	#endregion

	#region Registration

	public enum RegistrationStatus
	{
		None = 0,
		/// <summary>
		/// Only None is explicit, so Approved is 1, Denied 2, Error 3, Success 4, Failure 5 and
		/// Duplicate 6.
		/// </summary>
		Approved,
		Denied,
		Error,
		Success,
		Failure,
		Duplicate
	}

	/// <summary>
	/// Enum to hold the specific servicelevels that are outbound
	/// </summary>
	[Flags]
	public enum ServiceLevelType
	{
		/// <summary>
		/// Up to Eligibility (64) and again at 2048, 16384 and 32768, the bits match
		/// ServiceLevelAction. In between, 256, 512, 1024 and 8192 carry different names here.
		/// </summary>
		None = 0,

		NewRx = 1,

		Refill = 2,

		Change = 4,

		RxFill = 8,

		Cancel = 16,

        MedHistory = 32,

        Eligibility = 64,

        /// <summary>
        /// There is no member for 128 or 4096, so those bits have no name in this enum.
        /// </summary>
        Resupply = 256,

        Census = 512,

        CCR = 1024,

        EPCS = 2048,

        IDProofSM = 8192,

        CIMessage = 16384,

        CIEvent = 32768  // = 2^15
	}

	#endregion

    public enum SortDirection
    {
        Ascending=0,
        Descending=1
    }

	/// <summary>
	/// The bits fall into three groups: practice location 1 to 4, practice type 8 to 64, and
	/// clinician type 128 to 2048. For example, Retail | Doctor is 136.
	/// </summary>
	[Flags]
	public enum SpecialtyType
	{
		None = 0,

		// Practice Location
		MailOrder = 1,
		FaxPharmacySurescripts = 2,
		MedReconciliation = 4,

		// Practice Type
		Retail = 8,
		Specialty = 16,
		LongTermCare = 32,
		TwentyFourHourStore = 64,

		// Clinician Type
		Doctor = 128,
		PA = 256,
		NP = 512,
		Resident = 1024,
		InStoreClinic = 2048
	}

}
