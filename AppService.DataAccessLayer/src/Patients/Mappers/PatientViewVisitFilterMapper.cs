using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// Performs mapping to build <see cref="PatientViewVisitFilterDto"/>
    /// </summary>
    public class PatientViewVisitFilterMapper
    {
        #region [ Public Methods ]
        /// <summary>
        /// Maps data in source model class <see cref="ViewVisitFilter"/> to instance of type <see cref="PatientViewVisitFilterDto"/>
        /// </summary>
        /// <param name="visitFilter">
        /// Represents the cyviRix Entity ViewVisitFilter
        /// </param>
        /// <returns>
        /// The resulted mapped instance of type <see cref="PatientViewVisitFilterDto"/>
        /// </returns>
        public static PatientViewVisitFilterDto MapToViewVisitFilter(ViewVisitFilter visitFilter)
        {
            // The filter must be non-null. CheckInDate takes the nullable form of the check-in
            // time.
            return new PatientViewVisitFilterDto
                       {
                           VisitUid = visitFilter.VisitUid,
                           Provider = visitFilter.Provider,
                           Reason = visitFilter.Reason,
                           CheckInDate = visitFilter.CheckinDateTimeNull,
                           VisitDate = visitFilter.VisitDate,
                           VisitType = visitFilter.VisitTypeName
                       };
        }
        #endregion
    }
}
