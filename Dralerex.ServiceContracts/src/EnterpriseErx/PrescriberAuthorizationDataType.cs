/*
 * Kinds of authorization data, numbered from 0, so String is the default.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum PrescriberAuthorizationDataType {
		String,
		Date,
		Person,
		Taxonomy,
		ConditionalData
	}
}
