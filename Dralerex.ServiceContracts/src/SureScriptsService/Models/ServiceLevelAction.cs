/*
 * A flags enum where each member is one bit, so actions combine with |; for example, NewRx |
 * Eligibility is 65.
 */
using System;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
	[Flags]
	public enum ServiceLevelAction
	{
		NewRx = 1,
		RefillRequestRefillResponse = 2,
		RxChangeRxChangeResponse = 4,
		RxFill = 8,
		CancelRxCancelRxResponse = 16,
		MedicationHistory = 32,
		Eligibility = 64,
		/// <summary>
		/// The UnUsed members hold their bits in place, which keeps ControlledSubstances at 2048
		/// and CIMessage at 16384.
		/// </summary>
		UnUsed7 = 128,
		UnUsed8 = 256,
		UnUsed9 = 512,
		UnUsed10 = 1024,
		ControlledSubstances = 2048,
		UnUsed12 = 4096,
		UnUsed13 = 8192,
		CIMessage = 16384,
		CIEvent = 32768  // = 2^15
	}
}
