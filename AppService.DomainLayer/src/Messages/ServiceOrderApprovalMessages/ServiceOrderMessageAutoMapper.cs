/*
 * An AutoMapper profile that builds ObservationOrderValue read models from ObservationOrder
 * entities, and their nested ObservationValue entries from ObservationValue entities. Each
 * constructor argument is filled by a lambda. Several lambdas call the static helpers below to
 * turn status and flag codes into display text, join the procedure code and description, name the
 * approving provider, or pick the most relevant date. The order map passes its observationValues
 * collection through the second map, so it relies on both maps being registered together in this
 * profile.
 */
using System;
using System.Linq;
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Values;
using AppService.Frameworks.Core.Extensions;
using AutoMapper;
using cyviRix.FrameworkBO.Mappers;
using FrameworkBO.Util.Observation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages
{
    /// <summary>
    /// Defines way for automapper data readout.
    /// </summary>
    public class ServiceOrderMessageAutoMapper : Profile
    {
        public ServiceOrderMessageAutoMapper()
        {
            // With OnlyUseConstructor, AutoMapper builds each value only through its constructor,
            // so every string passed to ForCtorParam must match a constructor parameter name. An
            // order counts as approved only when it has both an approving provider and an approve
            // date different from a NeoDate converted from a null DateTime?. Missing laboratory,
            // observation or ordering provider gives an empty string rather than null.
            CreateMap<ObservationOrder, ObservationOrderValue>()
                .OnlyUseConstructor()
                .ForCtorParam("abnormalFlagCode", o => o.MapFrom(s => GetAbnormalFlagString(s.AbnormalFlagCode)))
                .ForCtorParam("isApproved",
                    o => o.MapFrom(s => s.ApproveProvider != null && s.ApproveDate != (NeoDate)default(DateTime?)))
                .ForCtorParam("laboratory",
                    o => o.MapFrom(s => s.Laboratory == null ? string.Empty : s.Laboratory.Name))
                .ForCtorParam("name", o => o.MapFrom(s => s.Observation == null ? string.Empty : s.Observation.Name))
                .ForCtorParam("notes", o => o.MapFrom(s => s.Notes))
                .ForCtorParam("observationOrderUid", o => o.MapFrom(s => s.ObservationOrderUid))
                .ForCtorParam("observationValues", o => o.MapFrom(s => s.ObservationValueObservationOrder))
                .ForCtorParam("orderingProvider",
                    o => o.MapFrom(s => s.OrderProvider == null ? string.Empty : s.OrderProvider.Person.InternalName))
                .ForCtorParam("procedure", o => o.MapFrom(s => GetProcedureDescription(s)))
                .ForCtorParam("result",
                    o => o.MapFrom(s => GetResultDescription(s.ResultStatusID)))
                .ForCtorParam("resultDate", o => o.MapFrom(s => s.ResultDate))
                .ForCtorParam("approver", o => o.MapFrom(s => s.ApproveProvider))
                .ForCtorParam("approveDate", o => o.MapFrom(s => s.ApproveDate));

            // Unlike the order map, approval here tests the nullable ApproveDateNull. isNormal is
            // true only when TestAgainstRange returns InRange, so any other range result reads as
            // abnormal. Status is empty when ResultStatusIDNull is null and otherwise uses the
            // same text table as orders. The flag is trimmed here but passed untrimmed in the
            // order map.
            CreateMap<ObservationValue, ObservationOrderValue.ObservationValue>()
                .OnlyUseConstructor()
                .ForCtorParam("approvedBy", o => o.MapFrom(s => GetProviderName(s)))
                .ForCtorParam("comment", o => o.MapFrom(s => s.Notes))
                .ForCtorParam("description", o => o.MapFrom(s => s.Name))
                .ForCtorParam("displayOrder", o => o.MapFrom(s => s.DisplayOrder))
                .ForCtorParam("isApproved",
                    o => o.MapFrom(s => s.ApproveProvider != null && s.ApproveDateNull != null))
                .ForCtorParam("isNormal", o => o.MapFrom(s => s.TestAgainstRange() == ObservationValue.RangeEnum.InRange))
                .ForCtorParam("labLocation",
                    o => o.MapFrom(s => s.LaboratoryLocation != null ? s.LaboratoryLocation.Name : string.Empty))
                .ForCtorParam("normalMax", o => o.MapFrom(s => s.StringMax))
                .ForCtorParam("normalMin", o => o.MapFrom(s => s.StringMin))
                .ForCtorParam("observationValueUid", o => o.MapFrom(s => s.ObservationValueUid))
                .ForCtorParam("status",
                    o => o.MapFrom(s => s.ResultStatusIDNull == null ? string.Empty : GetResultDescription(s.ResultStatusID)))
                .ForCtorParam("unit", o => o.MapFrom((s, c) => s.ObservationItem?.Measurement))
                .ForCtorParam("valueDesc", o => o.MapFrom(s => ObservationFormatter.FormatValue(s, false)))
                .ForCtorParam("abnormalFlagCode", o => o.MapFrom((s, c) => s.AbnormalFlagCode?.Trim()))
                .ForCtorParam("observationItemUid", o => o.MapFrom(s => s.ObservationItemUid.AsNullable()))
                .ForCtorParam("observationDate", o => o.MapFrom(s => GetObservationDate(s)));
        }

        /// <summary>
        /// The match is exact and case-sensitive, so "n" or "N " falls through to the empty string,
        /// as does null.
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
            }
            return "";
        }

        public static string GetProcedureDescription(ObservationOrder observationOrder)
        {
            // The builder collects an optional "(code)" part followed by " description". Either
            // part is skipped when it is null.
            var sb = new System.Text.StringBuilder("");
            if (observationOrder.VisitProcedure == null)
            {
                return "N/A";
            }

            if (observationOrder.VisitProcedure.Procedure == null)
            {
                return "N/A";
            }

            // With code "80053" and description "CMP", the result is "(80053) CMP". With only the
            // description, " CMP" is trimmed to "CMP". An empty-string code still adds "()".
            if (observationOrder.VisitProcedure.Procedure.Code != null)
            {
                sb.Append(string.Format("({0})", observationOrder.VisitProcedure.Procedure.Code));
            }

            if (observationOrder.VisitProcedure.Procedure.ShortDescription != null)
            {
                sb.Append(string.Format(" {0}", observationOrder.VisitProcedure.Procedure.ShortDescription));
            }

            // This is reached only when both code and description are null. The earlier checks
            // cover a missing visit procedure or procedure.
            if (sb.Length == 0)
            {
                return "N/A";
            }

            return sb.ToString().Trim();
        }

        /// <summary>
        /// Codes 2 and 6 both map to "Pending". Any value outside -1 to 10 returns "Unknown", the
        /// same as 0.
        /// </summary>
        public static string GetResultDescription(int result)
        {
            switch (result)
            {
                case -1:
                    return "Cancelled";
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
                default:
                    return "Unknown";
            }
        }

        public static string GetProviderName(ObservationValue observationValue)
        {
            if (observationValue == null)
            {
                return string.Empty;
            }

            // The null-conditional covers both a missing approving provider and a provider with no
            // Person. Either case yields an empty name.
            return observationValue.ApproveProvider?.Person == null
                ? string.Empty
                : observationValue.ApproveProvider.Person.InternalName;
        }

        public static DateTime? GetObservationDate(ObservationValue observationValue)
        {
            // The date falls back from result to perform to order date, and is null when none is
            // set. The owning ObservationOrder is dereferenced without a check, so a value with no
            // order throws.
            return observationValue.ObservationOrder.ResultDateTime.HasValue
                ? observationValue.ObservationOrder.ResultDateTime
                : observationValue.ObservationOrder.PerformDateTime.HasValue
                    ? observationValue.ObservationOrder.PerformDateTime
                    : observationValue.ObservationOrder.OrderDateTime.HasValue
                        ? observationValue.ObservationOrder.OrderDateTime
                        : (DateTime?) null;
        }
    }
}
