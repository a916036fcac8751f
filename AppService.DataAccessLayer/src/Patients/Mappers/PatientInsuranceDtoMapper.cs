/*
 * Copies a primary insurance view's carrier name and plan name into an InsuranceDto, and returns
 * null for a null view.
 */
using AppService.Core.Models.Patients.PatientInformation;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public class PatientInsuranceDtoMapper : ITypeMapper<ViewPrimaryInsurance, InsuranceDto>
    {
        public InsuranceDto Map(ViewPrimaryInsurance source)
        {
            if (source == null)
            {
                return null;
            }

            return new InsuranceDto()
            {
                InsuranceCarrier = source.InsuranceCarrierName,
                InsurancePlan = source.InsurancePlanName
            };
        }
    }
}
