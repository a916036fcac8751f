using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Models.Partner.Statements.Models
{
    /// <summary>
    /// The statement partner's settings (XmlSerializer): one partner id per financial center, or one for
    /// statements without a financial center.
    /// </summary>
    public class PartnerStatementCredentials
    {
        public bool UseFinancialCenters { get; set; }
        public List<PartnerStatementFinancialCenterNode> FinancialCenters { get; set; } = new List<PartnerStatementFinancialCenterNode>();
        public PartnerStatementFinancialCenterNode NoFinancialCenter { get; set; } = new PartnerStatementFinancialCenterNode();
    }
}
