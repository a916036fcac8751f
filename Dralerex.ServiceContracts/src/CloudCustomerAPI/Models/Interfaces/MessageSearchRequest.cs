using System;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class MessageSearchRequest: SearchRequest
    {
        #region Search

		public MessageCode? Code { get; set; }

		public TriggerEventType? TriggerEvent { get; set; }

		public MessageDirection? Direction { get; set; }

        /// <summary>
        /// Not nullable, unlike Code, TriggerEvent and Direction, so a status value is always sent
        /// with the search.
        /// </summary>
        public IFEMessageStatus Status { get; set; }

		public string PatientID { get; set; }

    	public string HL7MessageOriginal { get; set; }

		public string HL7MessageWithWrapper { get; set; }

		public string InternalMedicalFacilityID { get; set; }

        /// <summary>
        /// Use only one to query the time, that is not combining this field with Start* and End* fields.
        /// </summary>
        public DateTime? DateCreated { get; set; }

        #endregion
    }
}
