/*
 * Names one financial center of the statement partner settings and the partner id it uses.
 */
namespace cyviRix.FrameworkBO.Models.Partner.Statements.Models
{
    public class PartnerStatementFinancialCenterNode
    {
        public string Guid { get; set; }
        public string Name { get; set; }
        public string PartnerId { get; set; }
    }
}
