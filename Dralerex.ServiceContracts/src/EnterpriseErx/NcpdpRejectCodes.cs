/*
 * Enumerates claim reject reasons. Each member carries a display description and a short code
 * string, and its own numeric value is unrelated to either.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum NcpdpRejectCodes {
		/// <summary>
		/// Members have no explicit values, so NotCovered is 0 and MIGroupNumber, the eighteenth
		/// member, is 17. Reordering members changes these numbers.
		/// </summary>
		[System.ComponentModel.Description("Product/Service Not Covered – Plan/Benefit Exclusion")]
		[Code("70")]
		NotCovered,
		[System.ComponentModel.Description("Prior Authorization Required")]
		[Code("75")]
		PARequired,
		[System.ComponentModel.Description("Plan Limitations Exceeded")]
		[Code("76")]
		PlanLimitationsExceeded,
		/// <summary>
		/// Codes mix letters and digits, as in MR, 7X and ZZ, so they have to be handled as
		/// strings, not integers.
		/// </summary>
		[System.ComponentModel.Description("Product Not On Formulary")]
		[Code("MR")]
		ProductNotOnFormulary,
		[System.ComponentModel.Description("Product/Service Not Covered For Patient Age")]
		[Code("60")]
		NotCoveredForPatientAge,
		[System.ComponentModel.Description("Refills Are Not Covered")]
		[Code("73")]
		RefillsAreNotCovered,
		/// <summary>
		/// 608 is the only three-character code here, so code length is not fixed at two.
		/// </summary>
		[System.ComponentModel.Description("Step Therapy, Alternate Drug Therapy Required Prior To Use Of Submitted Product Service ID")]
		[Code("608")]
		StepAlternateDrugTherapyRequiredPriorSubmittedProductServiceID,
		[System.ComponentModel.Description("Product Not Covered Non-Participating Manufacturer")]
		[Code("AC")]
		NotCoveredNonParticipatingManufacturer,
		[System.ComponentModel.Description("Product/Service Not Covered For Patient Gender")]
		[Code("61")]
		ProductServiceNotCoveredForGender,
		[System.ComponentModel.Description("DUR Reject Error")]
		[Code("88")]
		DURRejectError,
		[System.ComponentModel.Description("Cost Exceeds Maximum")]
		[Code("78")]
		CostExceedsMaximum,
		[System.ComponentModel.Description("Refill Too Soon")]
		[Code("79")]
		RefillTooSoon,
		[System.ComponentModel.Description("Days Supply Exceeds Plan Limitation")]
		[Code("7X")]
		DaysSupplyExceedsPlanLimitation,
		[System.ComponentModel.Description("Cardholder ID submitted is inactive. New Cardholder ID on file.")]
		[Code("ZZ")]
		IDinactive,
		[System.ComponentModel.Description("Discontinued Product/Service ID Number")]
		[Code("77")]
		DiscontinuedProductServiceID,
		[System.ComponentModel.Description("Patient Is Not Covered")]
		[Code("65")]
		PatientNotCovered,
		[System.ComponentModel.Description("Non-Matched Cardholder ID")]
		[Code("52")]
		NonMatchedID,
		/// <summary>
		/// The code 06 keeps its leading zero; converting it to a number would make it 6 and lose
		/// the match.
		/// </summary>
		[System.ComponentModel.Description("M/I Group Number")]
		[Code("06")]
		MIGroupNumber,
	}
}
