/*
 * Turns result-tracking rows and observation orders into patient result DTOs. A ViewResultTracking
 * becomes the summary PatientResultsDto through PatientResults or, for the portal path,
 * PatientPortalResults. An order's observation values each go through the private
 * MapPatientLabResults(ObservationValue) and are then sorted by DisplayOrder. Of the two public
 * MapPatientLabResults overloads, the order-based one fills Notes and Results from the order,
 * while the other leaves them empty. Attachment infos are passed through as given in both.
 */
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Patients.Results;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public static class PatientLabResultsMapper
    {
        /// <summary>
        /// Returns null for a null row. The dates and the attachment group uid go through
        /// AsNullable, and ResultDateTime contributes its DateTime part. PatientPortalResults
        /// copies the same fields without these conversions.
        /// </summary>
        public static PatientResultsDto PatientResults(ViewResultTracking result)
        {
            if (result == null)
            {
                return null;
            }

            return new PatientResultsDto
            {
                PatientUid = result.PatientUid,
                Id = result.ResultUid,
                Description = !string.IsNullOrEmpty(result.Description) ? result.Description : result.Template,
                Result = result.Result,
                OrderDate = result.OrderDate.AsNullable(),
                ResultDate = result.ResultDate.AsNullable(),
                ResultDateTime = result.ResultDateTime.DateTime.AsNullable(),
                AttachmentType = result.AttachmentType,
                Urgency = result.UrgencyName,
                Status = result.Status,
                RelAttachmentGroupUid = result.RelAttachmentGroupUid.AsNullable()
            };
        }

        /// <summary>
        /// A null observationOrder gives empty Notes and an empty Results sequence. A null
        /// viewResultTracking leaves Result null, while notes and values are still mapped from the
        /// order.
        /// </summary>
        public static PatientLabResultsDto MapPatientLabResults(ObservationOrder observationOrder, ViewResultTracking viewResultTracking, IEnumerable<DbAttachmentDto> attachmentInfos)
        {
            var labResults = new PatientLabResultsDto
            {
                Result = PatientResults(viewResultTracking),
                Notes = observationOrder != null ? observationOrder.Notes.Truncate(32000) : "",
                Results = observationOrder == null
                    ? Enumerable.Empty<PatientLabResultValueDto>()
                    : observationOrder.ObservationValueObservationOrder.Cast<ObservationValue>()
                        .Select(e =>
                        {
                            // Each value is mapped on its own. The mapped values are then ordered
                            // by DisplayOrder with LINQ's stable sort, so values sharing a
                            // DisplayOrder keep the order's collection order. ToList fixes the
                            // list so it is not evaluated again on each read.
                            return MapPatientLabResults(e);
                        })
                        .OrderBy(e => e.DisplayOrder)
                        .ToList(),
                AttachmentInfos = attachmentInfos
            };
            return labResults;
        }

        public static PatientResultsDto PatientPortalResults(ViewResultTracking result)
        {
            if (result == null)
            {
                return null;
            }

            return new PatientResultsDto
            {
                PatientUid = result.PatientUid,
                Id = result.ResultUid,
                Description = !string.IsNullOrEmpty(result.Description) ? result.Description : result.Template,
                Result = result.Result,
                OrderDate = result.OrderDate,
                ResultDate = result.ResultDate,
                ResultDateTime = result.ResultDateTime,
                AttachmentType = result.AttachmentType,
                Urgency = result.UrgencyName,
                Status = result.Status,
                RelAttachmentGroupUid = result.RelAttachmentGroupUid
            };
        }

        /// <summary>
        /// Portal variant without an observation order. It sets only the summary from
        /// PatientPortalResults and the attachment infos, with empty notes and no values.
        /// </summary>
        public static PatientLabResultsDto MapPatientLabResults(ViewResultTracking viewResultTracking, IEnumerable<DbAttachmentDto> attachmentInfos)
        {
            var labResults = new PatientLabResultsDto
            {
                Result = PatientPortalResults(viewResultTracking),
                Notes = "",
                Results = Enumerable.Empty<PatientLabResultValueDto>(),
                AttachmentInfos = attachmentInfos
            };
            return labResults;
        }

        /// <summary>
        /// Shares its name with the public overloads and is chosen by its ObservationValue
        /// parameter. Returns null for a null value.
        /// </summary>
        private static PatientLabResultValueDto MapPatientLabResults(ObservationValue obsValue)
        {
            if (obsValue == null)
            {
                return null;
            }

            var result = new PatientLabResultValueDto();
            result.ExternalId = obsValue.ObservationItem?.ExternalID;
            // Uses the value's own name unless it is null or whitespace, then the observation
            // item's name, and otherwise null.
            result.Description = !string.IsNullOrWhiteSpace(obsValue.Name)
                ? obsValue.Name
                : obsValue.ObservationItem != null ? obsValue.ObservationItem.Name : null;
            result.Value = obsValue.ObservationValue;
            result.AbnormalFlagCode = obsValue.AbnormalFlagCode.Trim();
            result.NormalMin = obsValue.StringMin;
            result.NormalMax = obsValue.StringMax;
            result.Unit = obsValue.MeasurementUnits;
            // Status is filled only when ResultStatusIDNull is set. It is then the text that
            // GetResultStatusID_string gives for ResultStatusID, and otherwise it stays null.
            result.Status = obsValue.ResultStatusIDNull != null
                ? cyviRix.Prm.BusinessObject.ObservationValue.GetResultStatusID_string(obsValue.ResultStatusID)
                : null;
            // Laboratory name and id are both left unset when no location is loaded, even though
            // LaboratoryUid is read from the value itself.
            if (obsValue.LaboratoryLocation != null)
            {
                result.Labratory = obsValue.LaboratoryLocation.Name;
                result.LabratoryId = obsValue.LaboratoryUid;
            }
            if (obsValue.ApproveProvider != null && obsValue.ApproveProvider.Person != null)
            {
                // Built only when both provider and person are present, as name, a slash, then the
                // short date. The short date follows the current culture, and any slashes in it
                // become hyphens.
                result.ApprovedBy = $"{obsValue.ApproveProvider.Person.Name}/{obsValue.ApproveDate.ToShortDateString().Replace("/", "-")}";
            }

            result.ObservationItemUid = obsValue.ObservationItemUid;
            result.ObservationValueUid = obsValue.ObservationValueUid;
            result.DisplayOrder = obsValue.DisplayOrder;
            result.Notes = obsValue.Notes;

            return result;

        }
    }
}
