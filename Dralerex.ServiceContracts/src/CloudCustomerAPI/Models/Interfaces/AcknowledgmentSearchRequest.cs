/*
 * Holds filters for an acknowledgment search: an errors-only flag and a facility ID, added to the
 * sort and page settings of SortedSearchRequest.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Interfaces
{
    public class AcknowledgmentSearchRequest: SortedSearchRequest
    {
        #region Search

        public bool OnlyErrors { get; set; }

		public string InternalMedicalFacilityID { get; set; }

        #endregion
    }
}
