/*
 * Holds the ClearGage partner's settings: a production URL, a flag for using financial centers, a
 * list of FinancialCenterNode values and a single node.
 */
using System.Collections.Generic;
using AppService.Core.Models.IntegrationPartners;

namespace cyviRix.FrameworkBO.WebServices.RestClients.ClearGage.DTO
{
    public class ClearGageCredentials
    {
        public string ProductionUrl { get; set; }
        public bool UseFinancialCenters { get; set; }
        public List<FinancialCenterNode> financialCenters { get; set; }
        public FinancialCenterNode noFinancialCenter { get; set; }
    }
}
