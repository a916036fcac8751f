using AppService.Core.Models.FND.PatientStory;
using AutoMapper;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Patients
{
    /// <summary>
    /// AutoMapper profile for the patient's header details (PatientRepository.GetHeaderDetails): the members of
    /// PatientHeaderDetailsDto are taken from the view's columns of the same names.
    /// </summary>
    public class PatientHeaderDetailsAutoMapper : Profile
    {
        public PatientHeaderDetailsAutoMapper()
        {
            CreateMap<ViewFindPatientHeaderDetails, PatientHeaderDetailsDto>();
        }
    }
}
