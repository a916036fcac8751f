using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch;
using Neo.Core;

namespace cyviRix.FrameworkBO.Repositories
{
    /// <summary>
    /// The practice's electronic statements partner: the HL7 partner of the partner message the practice settings
    /// name (StatementBatchProcessRepository.GetElectronicStatementPartner); statements are sent electronically only
    /// while that message and its partner are active.
    /// </summary>
    public class ElectronicStatementRepository : IElectronicStatementRepository
    {
        public bool IsEStatementsSendingEnabled(ObjectContext objectContext)
        {
            return HL7Partner.IsEStatementsSendingEnabled(objectContext);
        }

        public HL7Partner GetElectronicStatementsHl7PartnerIfActive(ObjectContext objectContext)
        {
            if (!HL7Partner.IsEStatementsSendingEnabled(objectContext))
                return null;
            HL7PartnerMessage message = new HL7PartnerMessageFactory(objectContext).FindObject(StatementBatchProcessRepository.GetElectronicStatementPartner(objectContext));
            return message?.HL7Partner;
        }
    }
}
