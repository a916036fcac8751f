namespace AppService.Core.Models.FND.FndPatientVitals
{
    public partial class FndPatientVitalsDto
    {
        public global::AppService.Core.Models.E3HR.Vitals Vitals { get; set; }
    }
}
