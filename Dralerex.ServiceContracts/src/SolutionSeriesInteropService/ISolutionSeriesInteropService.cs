/*
 * Declares a WCF service contract that inherits three other contracts and adds portal patient
 * operations. Only the methods marked [OperationContract] are exposed by the service. Each exposed
 * method uses WebInvoke with a JSON, wrapped response and a UriTemplate equal to its own name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Dralerex.ServiceContracts.ClusterService;
using Dralerex.ServiceContracts.ExternalCommunicationService;
using Dralerex.ServiceContracts.MasterPatientService;

namespace Dralerex.ServiceContracts.SolutionSeriesInteropService
{
	/// <summary>
	/// The operations of the inherited contracts become part of this contract as well.
	/// </summary>
	[ServiceContract]
	public interface ISolutionSeriesInteropService : IClusterService, IExternalCommunicationService, IMasterPatientService
	{
		/// <summary>
		/// WebInvoke without a Method uses POST. The wrapped body style lets several parameters
		/// travel as named members of one JSON request body.
		/// </summary>
		[OperationContract]
		[WebInvoke(ResponseFormat = WebMessageFormat.Json,
					BodyStyle = WebMessageBodyStyle.Wrapped,
					UriTemplate = "SendEmailPortalAdmin")]
		bool SendEmailPortalAdmin(int customerID, string facilityID, string emailTemplate, string recipientEmailAddress, string firstName, string emrServiceUrl, string bodyUrl);

		/// <summary>
		/// RegisterPortalPatient, DeactivatePortalPatient and ResetPortalPatientPassword have no
		/// [OperationContract], so they are not service operations. They take a connection string,
		/// while the exposed operations take a customerID.
		/// </summary>
		string RegisterPortalPatient(string connectionString, string patientID);

		string DeactivatePortalPatient(string connectionString, string patientID);

		[OperationContract]
		[WebInvoke(ResponseFormat = WebMessageFormat.Json,
					BodyStyle = WebMessageBodyStyle.Wrapped,
					UriTemplate = "GetPortalPatientStatus")]
		string GetPortalPatientStatus(int customerID, string patientID);

		string ResetPortalPatientPassword(string connectionString, string patientID);

		/// <summary>
		/// Returns a dictionary keyed by patient id string, with an int value for each key.
		/// </summary>
		[OperationContract]
		[WebInvoke(ResponseFormat = WebMessageFormat.Json,
					BodyStyle = WebMessageBodyStyle.Wrapped,
					UriTemplate = "GetPortalPatientsStatus")]
		Dictionary<string, int> GetPortalPatientsStatus(int customerID, List<string> patientIDs);
	}
}
