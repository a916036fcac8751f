/*
 * Tells whether electronic statement sending is enabled and returns the electronic statements HL7
 * partner when it is active.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Repositories.Interfaces
{
    public interface IElectronicStatementRepository
    {
        bool IsEStatementsSendingEnabled(ObjectContext objectContext);
        HL7Partner GetElectronicStatementsHl7PartnerIfActive(ObjectContext objectContext);
    }
}
