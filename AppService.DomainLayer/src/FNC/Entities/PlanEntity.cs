/*
 * Domain entity for one plan entry on a visit, holding its content as DataXml and TextXml, a
 * DisplayOrder, an exclusion flag, and optional diagnosis and recall links.
 */
using System;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.FNC.Entities
{
	public class PlanEntity : DomainEntity
	{
		public PlanEntity() { }

		public PlanEntity(Guid id) : base(id) { }

		public Guid? VisitDiagnosisId { get; set; }

		public Guid VisitId { get; set; }

		public DateTime VisitDate { get; set; }
		
		public Guid DpnGroupId { get; set; }

		public string DataXml { get; set; }

		public string TextXml { get; set; }

		public int DisplayOrder { get; set; }

		public Guid? RecallId { get; set; }

		public bool IsExcluded { get; set; }

		public string SessionIdentifier { get; set; }

		public Guid? LastModifiedBy { get; set; }
	}
}
