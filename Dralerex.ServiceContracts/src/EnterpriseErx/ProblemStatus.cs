/*
 * Active is 1 and Inactive is 2; zero, the default, matches neither.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum ProblemStatus {
		Active = 1,
		Inactive
	}
}
