/*
 * Maps phone kinds to two-letter codes, numbered 1 to 7; zero names none.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum PhoneType {
		[Code("TE")]
		Telephone = 1,
		[Code("FX")]
		Fax,
		[Code("WP")]
		Work,
		[Code("CP")]
		Cellular,
		[Code("BN")]
		Beeper,
		[Code("HP")]
		Home,
		[Code("NP")]
		Night
	}
}
