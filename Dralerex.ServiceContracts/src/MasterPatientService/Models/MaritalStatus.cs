/*
 * Plain serializable holder of three strings, with no data contract attributes and no logic.
 */
using System;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    [Serializable]
    public class MaritalStatus
    {
        public string ID { get; set; }
        public string MaritalDesription { get; set; }
        public string StatusCode { get; set; }
    }
}
