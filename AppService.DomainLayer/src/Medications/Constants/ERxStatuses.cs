/*
 * Gathers the Guid identifiers of eRx statuses in one static class, so code can compare statuses
 * by value. The first group is parsed from literal strings when the class is initialised. The
 * second group copies values from SystemGuid under this class's own names, so callers need only
 * this class.
 */
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DomainLayer.Medications.Constants
{
	public static class ERxStatuses
	{
		/// <summary>
		/// Guid has no const form, so each identifier is a static readonly field parsed once at
		/// type initialisation; parsing ignores letter case, so the lowercase literal below equals
		/// its uppercase form.
		/// </summary>
		public static readonly Guid SamplesGivenNotEPrescribed = new Guid("11DAA2DF-74AC-4DAA-99EF-E68C49FC1FFE");
		public static readonly Guid PharmacyNotSet = new Guid("7A02A2D2-8FC3-45B5-BB07-380BAFAA4508");
		public static readonly Guid PharmacyNotConfiguredForEPrescribing = new Guid("6B77E746-75B0-4CB1-910A-67CF053A92F8");
		public static readonly Guid PrescribingProviderNotEnrolledInFaxPrescriptions = new Guid("B1B57FD6-0D7B-4C4E-8229-DDC294F097DF");
		public static readonly Guid PharmacyFaxNotSet = new Guid("CFE35EBA-6E7D-41DF-8FAD-7AEE3D8D5819");
		public static readonly Guid FaxCoverLetterNotSet = new Guid("F2D16555-CBB4-48CC-86DD-322E67E1100A");
		public static readonly Guid CompoundDrugCannotBeEPrescribed = new Guid("6830876C-7B9A-4B1D-BA5B-7D67B20C50A6");
		public static readonly Guid NdcRequiredForNonSupplyEPrescribe = new Guid("E673BA31-A5F9-4704-9D74-51A25A0D1C4C");
		public static readonly Guid PrescribingProviderNotEnrolledToEPrescribeWithClearinghouse = new Guid("11BED2CA-5367-4567-9FCE-3F27F4D86B30");
		public static readonly Guid ClearinghouseInactive = new Guid("8F5F7B9D-8B66-4587-BBF2-22D6269DC0F9");
		public static readonly Guid DrugNameTooLong = new Guid("EE327851-1A57-4C3F-8542-2C078A10C0AB");
		public static readonly Guid QuantityInvalid = new Guid("9fd0eaa6-187c-4b72-99d2-c220e6d193fc");
		public static readonly Guid CommentTooLong = new Guid("DCFA8528-0CD2-473E-BEBB-B9A364CECCD4");
		public static readonly Guid DirectionsTooLong = new Guid("EA98A21A-57DF-4914-A4D8-46CC39D7E0A3");
		public static readonly Guid DirectionsMissing = new Guid("BC33C27B-BC98-49B3-B1C2-B5583F22E522");
		public static readonly Guid Schedule2DrugsCannotBeRefilled = new Guid("774CD7B9-00A3-40D9-B0A9-F59AD6C89088");

		/// <summary>
		/// These take whatever SystemGuid holds when this class is initialised; the names here use
		/// their own casing, for example ERXEPCSGold0SignatureRequiredUid maps to
		/// eRxEPCSGold0SignatureRequiredUid.
		/// </summary>
		public static readonly Guid PharmacyClearinghouseFaxUid = SystemGuid.PharmacyClearinghouseFaxUid;
		public static readonly Guid ERxQueueForTransmissionStatusUid = SystemGuid.eRxQueueForTransmissionStatusUid;
		public static readonly Guid ERxUserDefinedDrugStatusUid = SystemGuid.eRxUserDefinedDrugStatusUid;
		public static readonly Guid ERxControlledDrugStatusUid = SystemGuid.eRxControlledDrugStatusUid;
		public static readonly Guid ERxUnknownDrugClassStatusUid = SystemGuid.eRxUnknownDrugClassStatusUid;
		public static readonly Guid ERxControlledDrugRequiresSignatureUid = SystemGuid.eRxControlledDrugRequiresSignatureUid;
		public static readonly Guid ERXEPCSGold0SignatureRequiredUid = SystemGuid.eRxEPCSGold0SignatureRequiredUid;
		
		/// <summary>
		/// Two more values re-exported from SystemGuid in the same way.
		/// </summary>
		public static readonly Guid ERxSentSuccessfulStatusUid = SystemGuid.eRxSentSuccessfulStatusUid;
		public static readonly Guid ERxQueueForRxRefillAcceptUid = SystemGuid.eRxQueueForRxRefillAcceptUid;
	}
}
