using Neo.Core;

namespace cyviRix.FrameworkBO.Repositories.Interfaces
{
    public interface IElectronicStatementRepository
    {
        bool IsEStatementsSendingEnabled(ObjectContext objectContext);
    }
}
