/*
 * Course values run 1 to 3; zero, the default, names none.
 */
namespace Dralerex.ServiceContracts.EnterpriseErx {
	public enum ProblemCourse {
		Improving = 1,
		Stable,
		Worsening
	}
}
