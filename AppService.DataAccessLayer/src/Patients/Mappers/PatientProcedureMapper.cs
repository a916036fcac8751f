using System;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// Performs mapping to build <see cref="PatientProcedureDiagnosisDto"/>
    /// </summary>
    public static class PatientProcedureMapper
    {
        #region [ Public Methods ]
        /// <summary>
        /// Maps data in source model class <see cref="VisitProcedure"/> to instance of type <see cref="PatientProcedureDiagnosisDto"/>
        /// </summary>
        /// <param name="visitProcedure">
        /// Represents the cyviRix Entity VisitProcedure
        /// </param>
        /// <returns>
        /// The resulted mapped instance of type <see cref="PatientProcedureDiagnosisDto"/>
        /// </returns>
        public static PatientProcedureDiagnosisDto MapToVisitProcedure(VisitProcedure visitProcedure)
        {
            // A null procedure maps to null. Procedure and Visit are expected to be loaded, since
            // they are dereferenced directly.
            if (visitProcedure == null)
            {
                return null;
            }

            return new PatientProcedureDiagnosisDto
                       {
                           Name = visitProcedure.Name,
                           Description = visitProcedure.Procedure.LongDescription,
                           Notes = visitProcedure.Notes,
                           IsPerformed = visitProcedure.IsPerformed,
                           IsEM = visitProcedure.IsEM,
                           GenerateObservationOrder = visitProcedure.Procedure.GenerateObservationOrder,
                           VisitDate = (DateTime)visitProcedure.Visit.VisitDate,
                           IsVisitCompleted = visitProcedure.Visit.IsCompleted,
                           VisitTypeId = visitProcedure.Visit.VisitTypeUid.AsNullable()
                       };
        }
        #endregion
    }
}
