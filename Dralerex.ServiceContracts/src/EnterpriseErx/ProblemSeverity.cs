/*
 * Severity values run 1 to 7; numeric order does not rank severity.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum ProblemSeverity {
		Fatal = 1,
		LifeThreatening,
		Mild,
		MildToModerate,
		Moderate,
		ModerateToSevere,
		Severe
	}
}
