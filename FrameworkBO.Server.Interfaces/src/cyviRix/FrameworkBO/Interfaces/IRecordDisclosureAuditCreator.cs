/*
 * Writes one record disclosure audit in the given ObjectContext from
 * RecordDisclosureAuditCreationData.
 */
using Neo.Core;
using cyviRix.FrameworkBO.Util.DisclosureReason;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IRecordDisclosureAuditCreator
    {
        void CreateAudit(ObjectContext objectContext, RecordDisclosureAuditCreationData creationData);
    }
}
