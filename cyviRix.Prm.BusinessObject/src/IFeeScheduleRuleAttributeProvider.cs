/*
 * Supplies fee-schedule rule matching inputs: an object context, the uids and names of financial
 * center, service site, site type and the claiming and rendering providers, and the procedure
 * modifiers.
 */
using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public interface IFeeScheduleRuleAttributeProvider
	{
		ObjectContext Context { get; }
		Guid FinancialCenterUid { get; }
		Guid ServiceSiteUid { get; }
		Guid ServiceSiteTypeUid { get; }
		Guid ClaimingProviderUid { get; }
		Guid RenderingProviderUid { get; }
		string FinancialCenterName { get; }
		string ServiceSiteName { get; }
		string ServiceSiteTypeName { get; }
		string ClaimingProviderName { get; }
		string RenderingProviderName { get; }
		/// <summary>
		/// Write-only, so implementers receive the chosen rule's uid but callers cannot read it
		/// back here.
		/// </summary>
		Guid ProcedureAllowedFeeScheduleRuleUid { set; }
		List<ListProcedureModifier> ProcedureModifierList { get; }
	}
}
