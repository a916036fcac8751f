using AppService.Core.Models.History;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;
using System.Linq;

namespace AppService.DataAccessLayer.History
{
    public class VaccineForecastMapper : ITypeMapper<ImmzForecastDetail, VaccineForecastDto>
    {
        public VaccineForecastDto Map(ImmzForecastDetail source)
        {
            // A null forecast yields an empty DTO rather than null.
            if(source == null) return new VaccineForecastDto();

            // The vaccine type name is null if the CVX code has no active vaccine type, and the casts throw when either
            // due date is null.
            return new VaccineForecastDto
            {
                TypeOfVaccineName = source.CVXCode.ListTypeofVaccineCVXCode.ToList().Where(tov => !tov.Inactive).FirstOrDefault()?.Name,
                CVXCode = source.CVXCode.Name,
                CVXCodeDescr = source.CVXCode.CVXShortDesc,
                DateVaccineDue = (DateTime) source.DateVaccineDue,
                EarliestDateToGive = (DateTime) source.EarliestDatetoGive,
                DateImmzRecordReceived = source.DateImmzRecordReceived
            };
        }
    }
}
