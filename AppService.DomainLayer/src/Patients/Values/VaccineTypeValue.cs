/*
 * One immunization entry of a vaccine: its date, its visit, its history record Id and, when set, a
 * refusal.
 */
using System;

namespace AppService.DomainLayer.Patients.Values
{
    public class VaccineTypeValue
    {
        public Guid Id { get; set; }
        /// <summary>
        /// AdministeredDate may be null, while the Guid visit fields hold Guid.Empty when unset.
        /// </summary>
        public DateTime? AdministeredDate { get; set; }
        public string Name { get; set; }
        public string Details { get; set; }
        public Guid ImmunizationHistoryId { get; set; }
        public Guid VisitId { get; set; }
        public Guid VisitTypeId { get; set; }
        public bool VisitIsCompleted { get; set; }
        public ImmzRefusalValue ImmzRefusal { get; set; }
    }
}
