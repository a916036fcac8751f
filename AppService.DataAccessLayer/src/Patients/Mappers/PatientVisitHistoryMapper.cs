using System;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients.PatientInformation;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// Performs the mappings from core business object <see cref="VisitDto"/> to data access object <see cref="ViewVisit"/>
    /// </summary>
    public class PatientVisitHistoryMapper : ITypeMapper<ViewVisit, VisitDto>
    {
        #region [ Public Methods ]

        /// <summary>
        /// Maps source object to the specified target type.
        /// </summary>
        /// <param name="source">
        /// The source <see cref="ViewVisit"/>
        /// </param>
        /// <returns>
        /// Destination type <see cref="VisitDto"/>
        /// </returns>
        public VisitDto Map(ViewVisit source)
        {
            // A null view maps to null.
            if (source == null)
            {
                return null;
            }

                return new VisitDto
                {
                    Id = source.VisitUid.ToString(),
                    Provider = source.Provider,
                    VisitDate = source.VisitDate.ToShortDateString(),
                    TotalDays = DateTime.Today.Subtract((DateTime)source.VisitDate).TotalDays
                };
        }

        #endregion
    }
}
