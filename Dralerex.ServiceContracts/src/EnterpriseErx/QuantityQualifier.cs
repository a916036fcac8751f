/*
 * Tags seven quantity kinds with codes; Original is 0 and Transferred is 6.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum QuantityQualifier {
		[Code("38")]
		Original,
		[Code("40")]
		Remaining,
		[Code("87")]
		Received,
		[Code("QS")]
		Sufficient,
		[Code("CF")]
		CompoundFinal,
		[Code("UQ")]
		Use,
		[Code("UT")]
		Transferred,
	}
}
