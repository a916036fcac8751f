/*
 * Converts laboratory observation orders and their individual observation values into
 * display-oriented value objects, turning stored codes into readable labels. Mapping an order also
 * converts each entry of its observation value collection through MapType to
 * ObservationOrderValue.ObservationValue, the target type of the second mapping. The static
 * helpers supply the flag and status labels, the procedure text, the observation date and the
 * approving provider's name. None of them keep state between calls.
 */
using System;
using System.Linq;
using System.Text;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using FrameworkBO.Util.Observation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using ObservationOrder = cyviRix.Prm.BusinessObject.ObservationOrder;

namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages
{
    public class ServiceOrderApprovalMessageEntityMappers : ITypeMapper<ObservationOrder, ObservationOrderValue>,
                                                            ITypeMapper<ObservationValue, ObservationOrderValue.ObservationValue>
    {
        /// <summary>
        /// A null order maps to null. The approved flag is true only when there is an approving
        /// provider and the approval date differs from a NeoDate built from a null DateTime?. A
        /// missing laboratory, observation or ordering provider becomes an empty string rather than
        /// null.
        /// </summary>
        public ObservationOrderValue Map(ObservationOrder source)
        {
           return source == null
                    ? null
                    : new ObservationOrderValue(
                        GetAbnormalFlagString(source.AbnormalFlagCode),
                        source.ApproveProvider != null && source.ApproveDate != (NeoDate)default(DateTime?),
                        source.Laboratory == null ? string.Empty : source.Laboratory.Name,
                        source.Observation == null ? string.Empty : source.Observation.Name,
                        source.Notes, 
                        source.ObservationOrderUid,
                        source.ObservationValueObservationOrder.MapType<ObservationOrderValue.ObservationValue>().ToList(),
                        source.OrderProvider == null ? string.Empty : source.OrderProvider.Person.InternalName,
                        GetProcedureDescription(source),
                        GetResultDescription(source.ResultStatusID),
                        source.ResultDate,
                        source.ApproveProvider.Map<PersonValue>(), 
                        source.ApproveDate);
        }

        /// <summary>
        /// A null value maps to null. It counts as approved only when it has both an approving
        /// provider and an approval date. It counts as in range only when TestAgainstRange reports
        /// InRange, so every other range result gives false. A missing result status gives an empty
        /// string here, not "Unknown". The date is taken from the value's parent order.
        /// </summary>
        public ObservationOrderValue.ObservationValue Map(ObservationValue observationValue)
        {
            return observationValue == null
                   ? null
                   : new ObservationOrderValue.ObservationValue(
                       GetProviderName(observationValue),
                       observationValue.Notes,
                       observationValue.Name,
                       observationValue.DisplayOrder,
                       observationValue.ApproveProvider != null && observationValue.ApproveDateNull.HasValue,
                       observationValue.TestAgainstRange() == ObservationValue.RangeEnum.InRange,
                       observationValue.LaboratoryLocation != null ? observationValue.LaboratoryLocation.Name : string.Empty,
                       observationValue.StringMax,
                       observationValue.StringMin,
                       observationValue.ObservationValueUid,
                       !observationValue.ResultStatusIDNull.HasValue ? string.Empty : GetResultDescription(observationValue.ResultStatusID),
                       observationValue.ObservationItem.Measurement,
                       ObservationFormatter.FormatValue(observationValue, false),
                       observationValue.AbnormalFlagCode.Trim(),
                       observationValue.ObservationItemUid.AsNullable(),
                       GetObservationDate(observationValue));
        }

        /// <summary>
        /// The match is exact and case-sensitive, so "n", a padded code or null all fall to the
        /// empty-string default. The order mapping passes the code untrimmed, while the value
        /// mapping trims it first.
        /// </summary>
        public static string GetAbnormalFlagString(string abnormalFlagCode)
        {
            switch (abnormalFlagCode)
            {
                case "N":
                    return "Normal";
                case "AB":
                    return "Abnormal";
                case "AL":
                    return "Alert";
                case "C":
                    return "Critical";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Builds "(code) short description". For example, code "99213" with description "Office
        /// visit" gives "(99213) Office visit". A missing visit procedure or procedure gives "N/A".
        /// The order itself is expected to be non-null, which Map ensures before calling.
        /// </summary>
        public static string GetProcedureDescription(ObservationOrder observationOrder)
        {
            var sb = new StringBuilder("");
            if (observationOrder.VisitProcedure == null)
            {
                return "N/A";
            }

            if (observationOrder.VisitProcedure.Procedure == null)
            {
                return "N/A";
            }

            if (observationOrder.VisitProcedure.Procedure.Code != null)
            {
                sb.Append(string.Format("({0})", 
                    observationOrder.VisitProcedure.Procedure.Code));
            }
            if (observationOrder.VisitProcedure.Procedure.ShortDescription != null)
            {
                sb.Append(string.Format(" {0}", observationOrder.VisitProcedure.Procedure.ShortDescription));
            }
            // When both code and description are null, nothing was appended, so the result is the
            // same "N/A" placeholder used for a missing procedure.
            if (sb.Length == 0)
            {
                return "N/A";
            }

            // The trim removes the leading space left when only the description exists. For
            // example, " Office visit" becomes "Office visit".
            return sb.ToString()
                     .Trim();
        }

        /// <summary>
        /// Both 2 and 6 map to "Pending". Only -1 is treated as cancelled. Any unlisted id,
        /// including other negatives or values above 10, gives "Unknown", the same as 0.
        /// </summary>
        public static string GetResultDescription(int result)
        {
            switch (result)
            {
                case 0:
                    return "Unknown";
                case 1:
                    return "Ordered";
                case 2:
                    return "Pending";
                case 3:
                    return "Collected";
                case 4:
                    return "Received";
                case 5:
                    return "Performed";
                case 6:
                    return "Pending";
                case 7:
                    return "Resulted";
                case 8:
                    return "Reviewed";
                case 9:
                    return "Approved";
                case 10:
                    return "T.B.D.";
                case -1:
                    return "Cancelled";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Takes the first date the parent order has, in the order result, perform, order. For
        /// example, an order with no result time but a perform time yields the perform time. It
        /// returns null only when all three are empty.
        /// </summary>
        public static DateTime? GetObservationDate(ObservationValue observationValue)
        {
            return observationValue.ObservationOrder.ResultDateTime.HasValue
                ? observationValue.ObservationOrder.ResultDateTime
                : observationValue.ObservationOrder.PerformDateTime.HasValue
                    ? observationValue.ObservationOrder.PerformDateTime
                    : observationValue.ObservationOrder.OrderDateTime.HasValue
                        ? observationValue.ObservationOrder.OrderDateTime
                        : null;
        }

        /// <summary>
        /// Returns the approving provider's internal name, or an empty string when the value, the
        /// provider or the provider's person is null.
        /// </summary>
        public static string GetProviderName(ObservationValue observationValue)
        {
            return observationValue == null ? string.Empty :
                   observationValue.ApproveProvider == null ? string.Empty :
                   observationValue.ApproveProvider.Person == null ? string.Empty :
                   observationValue.ApproveProvider.Person.InternalName;
        }
    }
}
