/*
 * Defines the portal's route templates as string constants. Every area's ROOT is built from
 * PREFIX, and deeper routes are built from ROOT or a ById route.
 */
namespace Dralerex.ServiceContracts.PublicAPI.UpdoxPortal
{
	/// <summary>
	/// Route definitions
	/// </summary>
	public static class Routes
	{
		/// <summary>
		/// PREFIX carries its own trailing slash, so each ROOT appends without one: "portal/" +
		/// "clinic" gives "portal/clinic".
		/// </summary>
		public const string PREFIX = "portal/";

		public static class Clinic
		{
			public const string ROOT = PREFIX + "clinic";
			public const string PcaClinic = ROOT + "/pca";
			public const string IntegrationKey = ROOT + "/integrationkey";
			public const string LegacyUsersByCustomerId = ROOT + "/legacyusers";
		}

		public static class Patients
		{
			public const string ROOT = PREFIX + "patients";
			public const string PatientById = ROOT + "/{patientId}";
			public const string ResetPassword = PatientById + "/resetpassword";
			public const string Message = PatientById + "/messages";
			public const string Record = PatientById + "/records";
			public const string AuditsByPatientId = PatientById + "/audits";
			/// <summary>
			/// Built on ROOT rather than PatientById, so it is "portal/patients/auditsByDateRange"
			/// and takes no patientId.
			/// </summary>
			public const string AuditsByDateRange = ROOT + "/auditsByDateRange";
		}

		public static class Users
		{
			public const string ROOT = PREFIX + "users";
			public const string UserById = ROOT + "/{userId}";
			public const string Login = UserById + "/login";
			public const string AddressBook = UserById + "/addressbook";
			public const string Admin = UserById + "/admin";
			public const string MessageCounts = UserById + "/messagecounts";
			/// <summary>
			/// The three MU2017 routes share the "/mu2017/" segment under UserById, for example
			/// "portal/users/{userId}/mu2017/vdt".
			/// </summary>
			public const string MU2017PatientAccess = UserById + "/mu2017/patientaccess";
			public const string MU2017SecureMessage = UserById + "/mu2017/securemessage";
			public const string MU2017VDT = UserById + "/mu2017/vdt";
		}
	}
}
