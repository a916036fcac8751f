/*
 * Maps RxNorm term types to three-letter codes, numbered 1 to 4.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum RxNormTermType {
		[Code("SCD")]
		SemanticClinicalDrug = 1,
		[Code("SBD")]
		SemanticBrandedDrug,
		[Code("GPK")]
		GenericPack,
		[Code("BPK")]
		BrandedPack
	}
}
