using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// Performs mapping to build <see cref="PatientRemarkDto"/>
    /// </summary>
    public static class PatientRemarkMapper
    {
        #region [ Public Methods ]
        /// <summary>
        /// Maps data in source model class <see cref="Remark"/> to instance of type <see cref="PatientRemarkDto"/>
        /// </summary>
        /// <param name="remark">
        /// Represents the cyviRix Entity Remark
        /// </param>
        /// <returns>
        /// The resulted mapped instance of type <see cref="PatientRemarkDto"/>
        /// </returns>
        public static PatientRemarkDto MapPatientRemark(Remark remark)
        {
            // There is no null check on the remark. The creator's name is null when CreatedBy is
            // absent.
            return new PatientRemarkDto {
                Message = remark.Message,
                CreatedByName = remark.CreatedBy != null ? remark.CreatedBy.Person.FullName : null,
                CreatedDate = remark.CreatedDateTime
            };
        }
        #endregion
    }
}
