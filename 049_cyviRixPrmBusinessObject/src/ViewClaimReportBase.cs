using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of ViewClaimReport: the columns and relations of ViewClaimReport.</summary>
	public class ViewClaimReportBase : EntityObject<ViewClaimReport>
	{
		public ViewClaimReportBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
		}
		public virtual System.Guid SuperbillUid { get { return GetRowValue<System.Guid>("SuperbillUid", true); } set { SetRowValue<System.Guid>("SuperbillUid", value, true); } }
		public virtual System.Guid FinancialCenterUid { get { return GetRowValue<System.Guid>("FinancialCenterUid", false); } set { SetRowValue<System.Guid>("FinancialCenterUid", value, false); } }
		public virtual string SuperbillExternalID { get { return GetRowValue<string>("SuperbillExternalID", false); } set { SetRowValue<string>("SuperbillExternalID", value, false); } }
		public virtual System.Guid eReportRowUid { get { return GetRowValue<System.Guid>("eReportRowUid", false); } set { SetRowValue<System.Guid>("eReportRowUid", value, false); } }
		public virtual FinancialCenter FinancialCenter
		{
			get { return (FinancialCenter)GetRelatedObject("FinancialCenter", GetRowValue<object>("FinancialCenterUid")); }
			set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
		}
	}
}
