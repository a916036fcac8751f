/*
 * Turns one observation value entity into its DTO. Most fields are filled in an object initializer
 * and the rest by assignment, with the provider name, result description and observation date
 * taken from shared static helpers.
 */
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages;
using AppService.Frameworks.Core.Mappers;
using FrameworkBO.Util.Observation;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.LabResults;

public class ObservationValueMapper : ITypeMapper<ObservationValue,Core.Models.LabResults.ObservationValueDto>
{
    public Core.Models.LabResults.ObservationValueDto Map(ObservationValue source)
    {
        // IsApproved needs both an approving provider object and an approve date, and either one
        // alone yields false. AbnormalFlagCode and LabLocation stay null when their source is
        // absent.
        var dto = new Core.Models.LabResults.ObservationValueDto
        {
            IsApproved = source.ApproveProvider != null && source.ApproveDateNull.HasValue,
            ApprovedBy = ServiceOrderMessageAutoMapper.GetProviderName(source),
            Comment = source.Notes,
            Description = source.Name,
            ValueDesc = ObservationFormatter.FormatValue(source, false),
            AbnormalFlagCode = source.AbnormalFlagCode?.Trim(),
            DisplayOrder = source.DisplayOrder,
            LabLocation = source.LaboratoryLocation?.Name
        };
        dto.Status = source.ResultStatusIDNull != null ? ServiceOrderMessageAutoMapper.GetResultDescription(source.ResultStatusID) : null;
        // Vitals report no unit, so they get an empty string rather than the item's measurement.
        dto.Unit = source.IsVitals ? string.Empty : source.ObservationItem.Measurement;
        dto.NormalMin = source.StringMin;
        dto.NormalMax = source.StringMax;
        // Any range result other than InRange makes IsNormal false.
        dto.IsNormal = source.TestAgainstRange() == ObservationValue.RangeEnum.InRange;
        dto.ObservationValueUid = source.ObservationValueUid;
        dto.ObservationItemUid = source.ObservationItemUid;
        dto.ObservationDate = ServiceOrderMessageAutoMapper.GetObservationDate(source);
        return dto;
    }
}
