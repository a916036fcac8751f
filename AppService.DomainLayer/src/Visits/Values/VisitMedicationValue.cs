/*
 * Read-only value for a medication on a visit, plus a mapper that builds it from either a
 * RelVisitMedication or a VisitPrescriptionEntity. Both Map overloads return null for null input
 * and pass false for isPrivate, so IsPrivate is false on every mapped value.
 */
using System;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Visits.Entities;

namespace AppService.DomainLayer.Visits.Values;

public class VisitMedicationValue(Guid id, bool isPrivate, string notes, ERxStatusValue eRxStatus, bool wasEPrescribed)
{
    public Guid Id { get; private set; } = id;

    public bool IsPrivate { get; private set; } = isPrivate;

    public string Notes { get; private set; } = notes;

    public ERxStatusValue ERxStatus { get; private set; } = eRxStatus;

    public bool WasEPrescribed { get; private set; } = wasEPrescribed;
}

public class VisitMedicationValueMapper : ITypeMapper<RelVisitMedication, VisitMedicationValue>, ITypeMapper<VisitPrescriptionEntity, VisitMedicationValue>
{
    public VisitMedicationValue Map(RelVisitMedication source)
    {
        if (source == null)
        {
            return null;
        }

        // The id comes from RelVisitMedicationUid, and the eRx status is converted to an
        // ERxStatusValue through the Map extension.
        return new VisitMedicationValue(source.RelVisitMedicationUid, false, source.Notes, source.eRxStatus.Map<ERxStatusValue>(), source.WasEPrescribed);
    }

    public VisitMedicationValue Map(VisitPrescriptionEntity source)
    {
        if (source == null)
        {
            return null;
        }

        // The entity already holds an ERxStatusValue, so that same instance is passed in without
        // conversion.
        return new VisitMedicationValue(source.Id, false, source.Notes, source.ERxStatus, source.WasEPrescribed);
    }
}
