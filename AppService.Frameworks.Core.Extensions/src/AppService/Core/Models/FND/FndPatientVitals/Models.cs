/*
 * Wraps the patient's recent vitals in a single property.
 */
namespace AppService.Core.Models.FND.FndPatientVitals
{
    public partial class FndPatientVitalsDto
    {
        public global::AppService.Core.Models.Patients.Results.RecentPatientVitalsDto Vitals { get; set; }
    }
}
