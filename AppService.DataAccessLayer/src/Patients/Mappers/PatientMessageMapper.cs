using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// Performs mapping to build <see cref="PatientMessageDto"/>
    /// </summary>
    public static class PatientMessageMapper
    {
        #region [ Public Methods ]
        /// <summary>
        /// Maps data in source model class <see cref="ViewMessageFilter"/> to instance of type <see cref="PatientMessageDto"/>
        /// </summary>
        /// <param name="viewMessageFilter">
        /// Represents the cyviRix Entity ViewMessageFilter
        /// </param>
        /// <returns>
        /// The resulted mapped instance of type <see cref="PatientMessageDto"/>
        /// </returns>
        public static PatientMessageDto MapPatientMessage(ViewMessageFilter viewMessageFilter)
        {
            // No null check here: a null filter throws, so callers must pass a loaded row.
            return new PatientMessageDto
                       {
                            MessageUid = viewMessageFilter.MessageUid,
                            DueDate = viewMessageFilter.DateToBeCompleted,
                            Description = viewMessageFilter.Header,
                            Urgency = viewMessageFilter.MessageUrgency,
                            UrgencySortOrder = (int)viewMessageFilter.MessageUrgencyDisplayOrder
                       };
        }
        #endregion
    }
}
