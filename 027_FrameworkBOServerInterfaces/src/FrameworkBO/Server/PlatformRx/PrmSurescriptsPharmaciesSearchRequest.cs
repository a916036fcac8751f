using System.Collections.Generic;

namespace FrameworkBO.Server.PlatformRx
{
    public class PrmSurescriptsPharmaciesSearchRequest
    {
        public List<string> AreaCodes { get; set; }
        public bool ExcludeSpecialties { get; set; }
        public List<string> Ncpdpids { get; set; }
        public bool RequireSpecialties { get; set; }
        public List<string> Zip { get; set; }
    }
}
