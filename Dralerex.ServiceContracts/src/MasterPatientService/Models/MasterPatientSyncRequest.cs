using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    /// <summary>
    /// Encapsulates the data used by MasterPatientService to kick-off a sync event
    /// for a single MasterPatient. This sync "request" runs against the Sync System Of Record.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MasterPatientSyncRequest
    {
        /// <summary>
        /// Required. The internal MasterPatientId of the MasterPatient being synchronized.
        /// Cannot be null.
        /// </summary>
        [DataMember]
        public int MasterPatientID { get; set; }

        /// <summary>
        /// Required. The Customer (Facility) from which the sync request originates. This should be the gateway
        /// for which the request will run against and will determine the Sync System Of Record fed to the process.
        /// </summary>
        [DataMember]
        public int CustomerID { get; set; }

        /// <summary>
        /// Required. The ID of the sync request.
        /// </summary>
        [DataMember]
        public int SyncRequestID { get; set; }
    }
}
