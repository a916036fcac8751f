/*
 * Immutable id and name pair for a discontinue reason; IsDeletedReason is true only when the id
 * equals SystemGuid.DiscontinueReason_Deleted.
 */
namespace AppService.DomainLayer.Medications.Values
{
    using cyviRix.Prm.BusinessObject;
    using System;

    public class DiscontinueReasonValue
    {
        public DiscontinueReasonValue(Guid id, string name)
        {
            Id = id;
            Name = name;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }

        public bool IsDeletedReason => Id == SystemGuid.DiscontinueReason_Deleted;
    }
}
