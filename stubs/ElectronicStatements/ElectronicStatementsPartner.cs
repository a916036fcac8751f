// Stands in for the practice's electronic statements partner (eTactics, PracticeInsight, Emedix), an outside service
// reached through the interface engine that can't be had here: nothing is submitted, and the answer says the partner
// is not reachable.
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.BatchProcess.Statement
{
    public static class ElectronicStatementsPartner
    {
        public static ActionResult Submit(HL7Partner partner, IEnumerable<BatchProcessDetail> statements)
        {
            return new ActionResult
            {
                IsSuccess = false,
                ResultMessage = $"The {statements.Count()} statement(s) were not submitted: the electronic statements partner {partner.Name} is not reachable from this server."
            };
        }
    }
}
