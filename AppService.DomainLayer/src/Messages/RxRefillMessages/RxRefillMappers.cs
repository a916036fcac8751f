/*
 * Maps a RelPatientMedication to a PatientMedicationValue. Null input returns null, and the nested
 * visit medication and entering visit go through the generic Map extension.
 */
using AppService.DomainLayer.Messages.RxRefillMessages.Values;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.RxRefillMessages;

public class RxRefillMappers: ITypeMapper<RelPatientMedication, PatientMedicationValue>
{
    public PatientMedicationValue Map(RelPatientMedication source1)
    {
        if(source1 is null)
            return null;
        // The arguments are positional, so their order must match the PatientMedicationValue
        // constructor.
        return new PatientMedicationValue(
        source1.RelPatientMedicationUid,
        source1.Notes,
        source1.DCReasonComment(),
        source1.RelVisitMedication.Map<VisitMedicationValue>(),
        source1.EnteredFromVisit.Map<VisitValue>(),
        source1.PatientUid);
    }
}
