/*
 * Each tag is given an explicit contiguous value from 0 to 18, so a stored or serialized number
 * keeps its meaning even if members are reordered.
 */
namespace Dralerex.ServiceContracts.SureScriptsService.Enumerations
{
	public enum SurescriptTag
	{
		/// <summary>
		/// Because AAAResponse is 0, it is also the value of an uninitialized SurescriptTag.
		/// </summary>
		AAAResponse = 0,
		AAAAction = 1,
		REF = 2,
		DTP = 3,
		EBIdentifierType = 4,
		EBInsuranceType = 5,
		NM1EntityIdentifier = 6,
		NM1EntityTypeQualifier = 7,
        NM1EntityIdentificationCodeQualifier = 8,
		FunctionalIdentifier = 9,
		TransactionSetIdentifier = 10,
		AK3SyntaxErrCode = 11,
		AK4SyntaxErrCode = 12,
		AK5SyntaxErrCode = 13,
		AK9SyntaxErrCode = 14,
		AK5AcknowledgementCode = 15,
		AK9AcknowledgementCode = 16,
		TA1AcknowledgementCode = 17,
		TA1AcknowledgementNoteCode = 18
	}
}
