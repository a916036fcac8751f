/*
 * Adds an optional value id and numeric value to VitalObservation.
 */
using System;

namespace AppService.Core.Models.Patients.Results
{
    public partial class VitalObservation
    {
        public Guid? ObservationValueId { get; set; }
        public double? MetricValue1 { get; set; }
    }
}
