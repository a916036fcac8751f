/*
 * Reads the immunization forecast detail rows stored for one patient and maps each row to a
 * VaccineForecastDto through the generic Map extension.
 */
using AppService.Core.Models.History;
using AppService.Core.Repositories.History;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.History
{
    public class VaccineForecastRepository : IVaccineForecastRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public VaccineForecastRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public List<VaccineForecastDto> FindForecastDetail(Guid patientUid)
        {
            List<VaccineForecastDto> vaccineForecast = new();

            // A fresh object context is opened for each call and disposed on leaving the block.
            // ToList runs the query and the mapping while the context is still open.
            using (Neo.Core.ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("VaccineForecastRepository"))
            {
                Neo.Core.FetchSpecification<ImmzForecastDetail> ifdspec = new Neo.Core.FetchSpecification<ImmzForecastDetail>();
                Neo.Core.Qualifiers.DynamicQualifier ifdqs = new Neo.Core.Qualifiers.DynamicQualifier();
                // PatientUid is matched by equality, so a patient with no rows yields an empty
                // list.
                ifdqs.AppendCondition("PatientUid", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, patientUid);
                ifdspec.Qualifier = ifdqs.Qualifer;
                vaccineForecast = objectContext.GetObjects<ImmzForecastDetail>(ifdspec).Select(ifd => ifd.Map<VaccineForecastDto>()).ToList();
            }
            
            return vaccineForecast;
        }
    }
}
