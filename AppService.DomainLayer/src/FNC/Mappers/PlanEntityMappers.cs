/*
 * Translates plan data in two steps: a stored VisitPlanDiagnosis becomes a PlanEntity, and a
 * PlanEntity becomes a PlanDto. Both are plain field copies, except for the DTO's derived
 * Description and the Guid.Empty fallback for a missing recall.
 */
using AppService.Core.Models.FNC.Plan;
using AppService.DomainLayer.FNC.Entities;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DomainLayer.FNC.Mappers
{
	public class PlanEntityMappers:ITypeMapper<VisitPlanDiagnosis, PlanEntity>,
		ITypeMapper<PlanEntity, PlanDto>
	{
		public PlanDto Map(PlanEntity source)
		{
			// Description is null when the plan is excluded or DataXml is null or empty. Otherwise
			// it is the formatter's note text built from DataXml. DisplayOrder is written twice so
			// the DTO keeps the loaded order beside any later change.
			return new PlanDto
			{
				Id = source.Id,
				VisitUid = source.VisitId,
				DpnGroupId = source.DpnGroupId,
				VisitDiagnosisUid = source.VisitDiagnosisId,
				DataXml = source.DataXml,
				TextXml = source.TextXml,
                Description = (source.IsExcluded || String.IsNullOrEmpty(source.DataXml)) ? null : FrameworkBO.Util.DpnTextFormatter.GetDynamicProcedureNote(source.DataXml, false, true, false, true),
                DisplayOrder = source.DisplayOrder,
				DisplayOrderFromDB = source.DisplayOrder,
				IsExcluded = source.IsExcluded,
				RecallUid = source.RecallId ?? Guid.Empty,
                SessionIdentifier = source.SessionIdentifier
            };
		}

		public PlanEntity Map(VisitPlanDiagnosis source)
		{
			// The entity's DataXml is read from DataXMLCurrent. The plan repository writes back to
			// DataXML through the amendment service, so reads and writes use different columns.
			return new PlanEntity(source.VisitPlanDiagnosisUid)
			{
				VisitId = source.VisitUid,
				VisitDiagnosisId = source.VisitDiagnosisUid,
				DpnGroupId = source.DpnGroupUid,
				DataXml = source.DataXMLCurrent,
				TextXml = source.TextXML,
				DisplayOrder = source.DisplayOrder,
				IsExcluded = source.Exclude,
				RecallId = source.RecallUid,
				LastModifiedBy = source.LastModifiedByUid
			};
		}
	}
}
