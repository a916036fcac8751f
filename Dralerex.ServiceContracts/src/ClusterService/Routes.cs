using Dralerex.ServiceContracts.CodeMaps.Attributes;

namespace Dralerex.ServiceContracts.ClusterService
{
	/// <summary>
	/// ClusterService URLs for v2 features.
	/// </summary>
	public class Routes
	{
		/// <summary>
		/// ClusterService URLs for Debug resources.
		/// </summary>
		public static class Debug
		{
			/// <summary>
			/// Test vendor authorization header.
			/// </summary>
			public const string VendorAuthorizationHeader = "debug/authorizationHeader/{vendorId:int}/{applicationType:int}/";

			/// <summary>
			/// Test customer authorization header.
			/// </summary>
			public const string AuthorizationHeader = "debug/authorizationHeader/{vendorId:int}/{customerId:int}/{applicationType:int}/";
		}

		/// <summary>
		/// ClusterService URLs for Inbound API Keys resource.
		/// </summary>
		public static class InboundApiKeys
		{
			/// <summary>
			/// Root.
			/// </summary>
			public const string ROOT = "inboundApiKeys";

			/// <summary>
			/// Inbound API Key.
			/// </summary>
			public const string InboundApiKeyById = ROOT + "/{inboundApiKeyId:int}";

			/// <summary>
			/// Inbound API Key Permissions by Inbound API Key id.
			/// </summary>
			public const string InboundApiKeyPermissionsByInboundApiKeyId = ROOT + "/{inboundApiKeyId:int}/permissions";

			/// <summary>
			/// Inbound API Key Permissions.
			/// </summary>
			public const string InboundApiKeyPermissions = "inboundApiKeyPermissions";

			/// <summary>
			/// Inbound API Key Permission by Inbound API Key Access id.
			/// </summary>
			public const string InboundApiKeyPermissionsByInboundApiKeyAccessId = InboundApiKeyPermissions + "/{inboundApiKeyAccessId:int}";
		}
		
		/// <summary>
		/// ClusterService URLs for Portal resources.
		/// </summary>
		public static class Portal
		{
			/// <summary>
			/// ClusterService URLs for Attachment resources.
			/// </summary>
			public static class Attachments
			{
				/// <summary>
				/// Portal attachment by id.
				/// </summary>
				public const string AttachmentById = Portal.Users.UserById + "/attachments/{attachmentId}";
			}

			/// <summary>
			/// ClusterService URLs for Clinic resource.
			/// </summary>
			public static class Clinics
			{
				/// <summary>
				/// Root.
				/// </summary>
				public const string ROOT = "portal/clinics";

				/// <summary>
				/// Portal clinic by id.
				/// </summary>
				public const string ClinicById = ROOT + "/{customerId:int}";

				/// <summary>
				/// Portal clinic registration by id.
				/// </summary>
				public const string RegisterClinicById = ROOT + "/{customerId:int}/registration";

				/// <summary>
				/// Portal clinic pca registration by id.
				/// </summary>
				public const string RegisterPcaClinicById = ROOT + "/{customerId:int}/pca/registration";

				/// <summary>
				/// Ensure clinic setup by id.
				/// </summary>
				public const string EnsureClinicSetupById = ROOT + "/{customerId:int}/ensuresetup";

				/// <summary>
				/// Portal clinic locations sync by clinic id.
				/// </summary>
				public const string SyncClinicLocationsByClinicId = ROOT + "/{customerId:int}/synclocations";

				/// <summary>
				/// Portal clinic legacy users by clinic id.
				/// </summary>
				public const string LegacyUsersByClinicId = ROOT + "/{customerId:int}/legacyusers";

				/// <summary>
				/// Get clinic integration key for Patient Portal
				/// </summary>
				public const string IntegrationKey = ROOT + "/{customerId:int}/integrationkey";

				///<summary>
				///Clinic authorization key-value for PCA Integration
				///</summary>
				public const string AuthorizationKeyValue = ROOT + "/{customerId:int}/authorizationkeyvalue";
			}

			/// <summary>
			/// ClusterService URLs for Clinic Location resource.
			/// </summary>
			public static class Locations
			{
				/// <summary>
				/// Root.
				/// </summary>
				public const string ROOT = Portal.Clinics.ClinicById + "/locations";

				/// <summary>
				/// Portal location by id.
				/// </summary>
				public const string LocationById = ROOT + "/{locationId}";

				/// <summary>
				/// Portal location sync by id.
				/// </summary>
				public const string SyncLocationById = LocationById + "/Sync";
			}

			/// <summary>
			/// ClusterService URLs for Message resources.
			/// </summary>
			public static class Messages
			{
				/// <summary>
				/// Portal messages by portal user id.
				/// </summary>
				public const string ROOT = Portal.Users.UserById + "/messages";

				/// <summary>
				/// Patient portal message count by portal user id.
				/// </summary>
				public const string MessageCounts = Portal.Users.UserById + "/messagecounts";

				/// <summary>
				/// Portal message by portal user id.
				/// </summary>
				public const string MessageById = Portal.Users.UserById + "/messages/{messageId}";

				/// <summary>
				/// Portal message reply by portal user id.
				/// </summary>
				public const string Reply = Portal.Users.UserById + "/messages/{messageId}/reply";
			}

			/// <summary>
			/// ClusterService URLs for Meaningful Use resources.
			/// </summary>
			public static class Mu
			{
				/// <summary>
				/// Portal legacy Patient Access by portal user id.
				/// </summary>
				public const string LegacyPatientAccess = Portal.Users.UserById + "/legacypatientaccess";

				/// <summary>
				/// Portal legacy secure message by portal user id.
				/// </summary>
				public const string LegacySecureMessage = Portal.Users.UserById + "/legacysecuremessage";

				/// <summary>
				/// Portal legacy vdt by portal user id.
				/// </summary>
				public const string LegacyVdt = Portal.Users.UserById + "/legacyvdt";

				/// <summary>
				/// Portal Patient-Based Electronic Access by portal user id.
				/// </summary>
				public const string PatientElectronicAccess = Portal.Users.UserById + "/patientelectronicaccess";

				/// <summary>
				/// Portal patient access by portal user id.
				/// </summary>
				public const string PatientAccess = Portal.Users.UserById + "/patientaccess";

				/// <summary>
				/// Portal secure message by portal user id.
				/// </summary>
				public const string SecureMessage = Portal.Users.UserById + "/securemessage";

				/// <summary>
				/// Portal vdt by portal user id.
				/// </summary>
				public const string Vdt = Portal.Users.UserById + "/vdt";
			}

			/// <summary>
			/// ClusterService URLs for Meaningful Use Criteria 2017 resources.
			/// </summary>
			public static class Mu2017
			{
				/// <summary>
				/// Portal legacy Patient Access by portal user id.
				/// </summary>
				public const string LegacyPatientAccess = Portal.Users.UserById + "/mu2017/legacypatientaccess";

				/// <summary>
				/// Portal legacy secure message by portal user id.
				/// </summary>
				public const string LegacySecureMessage = Portal.Users.UserById + "/mu2017/legacysecuremessage";

				/// <summary>
				/// Portal legacy vdt by portal user id.
				/// </summary>
				public const string LegacyVdt = Portal.Users.UserById + "/mu2017/legacyvdt";

				/// <summary>
				/// Portal patient access by portal user id.
				/// </summary>
				public const string PatientAccess = Portal.Users.UserById + "/mu2017/patientaccess";

				/// <summary>
				/// Portal secure message by portal user id.
				/// </summary>
				public const string SecureMessage = Portal.Users.UserById + "/mu2017/securemessage";

				/// <summary>
				/// Portal vdt by portal user id.
				/// </summary>
				public const string Vdt = Portal.Users.UserById + "/mu2017/vdt";
			}

			/// <summary>
			/// ClusterService URLs for Patient resources.
			/// </summary>
			public static class Patients
			{
				/// <summary>
				/// Root.
				/// </summary>
				public const string ROOT = Portal.Clinics.ClinicById + "/patients";

				/// <summary>
				/// Portal patient by portal customer id and portal patient id.
				/// </summary>
				public const string PatientById = ROOT + "/{patientId}";

				/// <summary>
				/// Portal patient password by portal customer id and portal patient id.
				/// </summary>
				public const string ResetPassword = ROOT + "/{patientId}/resetpassword";

				/// <summary>
				/// Patient portal messages by portal patient id.
				/// </summary>
				public const string Messages = ROOT + "/{patientId}/messages";

				/// <summary>
				/// Patient portal message by portal customer id, portal patient id, and message id.
				/// </summary>
				public const string MessageById = Messages + "/{messageId}";

				/// <summary>
				/// Patient portal message count by portal patient id.
				/// </summary>
				public const string MessageCounts = ROOT + "/{patientId}/messagecounts";
				
				/// <summary>
				/// Patient portal records by portal customer id, portal patient id.
				/// </summary>
				public const string Records = ROOT + "/{patientId}/records";

				// <summary>
				/// Audit portal by portal customer id, portal patient id.
				/// </summary>
				public const string AuditsByPatientID = ROOT + "/{patientId}/audits";

				/// <summary>
				/// Patient audits by portal customer id.
				/// </summary>
				public const string PatientAudits = Portal.Clinics.ClinicById + "/patientAudits";
			}

			/// <summary>
			/// ClusterService URLs for User resources.
			/// </summary>
			public static class Users
			{
				/// <summary>
				/// Root.
				/// </summary>
				public const string ROOT = Portal.Clinics.ClinicById + "/users";

				/// <summary>
				/// Patient portal user by portal customer id and patient portal user id.
				/// </summary>
				public const string UserById = ROOT + "/{userId}";

				/// <summary>
				/// Patient portal login by patient portal user id and portal customer id.
				/// </summary>
				public const string Login = UserById + "/login";

				/// <summary>
				/// Address book login by patient portal user id and portal customer id.
				/// </summary>
				public const string AddressBookLogin = UserById + "/addressbook/login";

				/// <summary>
				/// Portal admin login by portal user id and portal customer id.
				/// </summary>
				public const string AdminLogin = UserById + "/admin/login";

				/// <summary>
				/// Patient portal login id is available check.
				/// </summary>
				public const string LoginIdIsAvailable = ROOT + "/loginidisavailable/{loginId}";
			}
		}

		/// <summary>
		/// ClusterService URLs for Vendor resources.
		/// </summary>
		public static class Vendors
		{
			/// <summary>
			/// Root.
			/// </summary>
			public const string ROOT = "vendors";
		}
	}
}
