/*
 * Chronicity values start at 1, so zero, the default, matches no member.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum ProblemChronicity {
		Acute = 1,
		Chronic,
		InRemission
	}
}
