/*
 * Tags thirteen prescriber authorization kinds with letter codes A to M in member order. Values
 * start at 0, so StateLicense is 0 and CertificateToPrescribe is 12.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum PrescriberAuthorizationType {
		[Code("A")]
		StateLicense,
		[Code("B")]
		DeaLicense,
		[Code("C")]
		DeaRegistration,
		[Code("D")]
		StateControlledLicense,
		[Code("E")]
		StateControlledClass,
		[Code("F")]
		NadeanLicense,
		[Code("G")]
		Type1Npi,
		[Code("H")]
		PrescriptionBenefit,
		[Code("I")]
		PrescriptiveAuthorityCriteria,
		[Code("J")]
		REMS,
		[Code("K")]
		LockInPrescriber,
		[Code("L")]
		Supervisor,
		[Code("M")]
		CertificateToPrescribe,
	}
}
