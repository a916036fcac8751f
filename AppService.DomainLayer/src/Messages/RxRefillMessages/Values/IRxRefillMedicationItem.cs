/*
 * Read-only view of one refill request line: the requested medication text, the linked patient and
 * visit medication values, the accept flag, and the request and response comments.
 */
using System;
using AppService.DomainLayer.Visits.Values;

namespace AppService.DomainLayer.Messages.RxRefillMessages.Values
{
    public interface IRxRefillMedicationItem
    {
        Guid Id { get; }

        string MedicationRequested { get; }

        PatientMedicationValue PatientMedication { get; }

        VisitMedicationValue VisitMedication { get; }

        bool AcceptRefillRequest { get; }

        string RequestComment { get; }

        string ResponseComment { get; }
    }
}
