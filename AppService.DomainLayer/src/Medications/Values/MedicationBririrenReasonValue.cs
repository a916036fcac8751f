/*
 * Immutable value holding an id, a name and an external id, plus a mapper that builds it from a
 * ListMedicationBRIRIRENReason row.
 */
namespace AppService.DomainLayer.Medications.Values
{
    using System;
    using Frameworks.Core.Mappers;
    using cyviRix.Prm.BusinessObject;

    public class MedicationBririrenReasonValue
    {
        public MedicationBririrenReasonValue(Guid id, string name, string externalId)
        {
            ExternalId = externalId;
            Name = name;
            Id = id;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string ExternalId { get; private set; }
    }

    public class MedicationBririrenReasonValueMapper : ITypeMapper<ListMedicationBRIRIRENReason, MedicationBririrenReasonValue>
    {
        /// <summary>
        /// A null row maps to null rather than throwing; otherwise the row's uid, name and external
        /// id go into the constructor in that order.
        /// </summary>
        public MedicationBririrenReasonValue Map(ListMedicationBRIRIRENReason source)
        {
            return source == null ? null :
                new MedicationBririrenReasonValue(source.MedicationBRIRIRENReasonUid, source.Name, source.ExternalID);
        }
    }
}
