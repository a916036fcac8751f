/*
 * Declares enums for DrFirst-related models. None of them assigns values, so each member is
 * numbered from 0 in declaration order. Inserting a member shifts the numbers of every member
 * after it.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.DrFirst
{
	public enum EPCSDrugPermissionStatusDEASchedule
	{
		/// <summary>
		/// The member names are codes used as they stand. C38046 is 0 and C48679 is 5.
		/// </summary>
		C38046,
		C48672,
		C48675,
		C48676,
		C48677,
		C48679,
	}

	public enum Gender
	{
		M,
		F,
		U,
	}

	public enum ItemChoice
	{
		NewPassword,
		OldPassword,
	}

	public enum PrescriberGrantStatusLabel
	{
		ACTIVE,
		INACTIVE,
	}

	public enum PrescriberStatusLabel
	{

		NOTENROLLED,
		INVITED,
		IDPFAILED,
		IDPVERIFIED,
		MANUALVERIFY,
		ENROLLED,
		INVITEFAILED,
		INVITEPENDING,
		NPINOTFOUND,
		DISABLED,
		TOKENBOUND,
	}

	public enum PrescriptionStatus
	{

		RXRECEIVED,
		RXSIGNED,
		RXNOTTRANSMITTED,
		RXTRANSMITTED,
		RXREACHEDPHARMACY,
		RXERROR,
		RXCANCELED,

		/// <summary>
		/// Declared last, so its value is 7 and it follows RXCANCELED (6) numerically, not
		/// RXREACHEDPHARMACY (4).
		/// </summary>
		RXDELIVEREDTOPHARMACY,
	}
}
