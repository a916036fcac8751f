/*
 * Converts a visit assessment form record into the DTO returned to callers by copying its
 * identifiers, name, data, display order, text, last-modified date and visit date field by field.
 * Map returns no DTO for forms flagged as deleted.
 */
using AppService.Core.Models.FND.VisitAssessment;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FND
{
    public class AssessmentMapper : ITypeMapper<VisitAssessmentForm, VisitAssessmentDto>
    {
        #region Methods

        public VisitAssessmentDto Map(VisitAssessmentForm source)
        {
            // Deleted forms yield null rather than a DTO, so callers of Map must handle a null
            // result.
            if (source.IsDeleted)
                return null;

            var result = new VisitAssessmentDto
                         {
                             VisitId = source.VisitUid,
                             VisitAssessmentId = source.VisitAssessmentFormUid,
                             Name = source.Name,
                             Data = source.Data,
                             DisplayOrder = source.DisplayOrder,
                             Text = source.Text,
                             Date = source.LastModifiedDate,
                             VisitDate = source.VisitDate
                         };

            return result;
        }

        #endregion Methods
    }
}
