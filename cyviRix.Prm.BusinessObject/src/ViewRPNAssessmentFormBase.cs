/*
 * Wraps one DataRow of the ViewRPNAssessmentForm view as a read-only entity. Each typed property
 * reads its column by name through GetRowValue, and no setters are exposed. IsDBNullValue checks a
 * named column for DBNull while holding the context's read lock for the mapped table. IsComplete
 * reports whether the seven columns it checks all hold values. GetProperty dispatches a property
 * name to the typed getter, turns DBNull into null for the nullable-looking columns, and passes
 * unknown names to the base.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class ViewRPNAssessmentFormBase : EntityObject<ViewRPNAssessmentForm>
	{
        public ViewRPNAssessmentFormBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (this.IsCreated){}
		}
		public virtual Guid VisitAssessmentFormUid { get { return this.GetRowValue<Guid>("VisitAssessmentFormUid", false); } }
		public virtual Guid PatientUid { get { return this.GetRowValue<Guid>("PatientUid", false); } }
		public virtual Guid VisitUid { get { return this.GetRowValue<Guid>("VisitUid", false); } }
		public virtual Neo.Core.NeoDate VisitDate { get { return this.GetRowValue<NeoDate>("VisitDate", false); } }
		public virtual Guid VisitTypeUid { get { return this.GetRowValue<Guid>("VisitTypeUid", false); } }
		public virtual string AssessmentFormName { get { return this.GetRowValue<string>("AssessmentFormName", true); } }
		public virtual Guid BillingProviderUid { get { return this.GetRowValue<Guid>("BillingProviderUid", false); } }
		public virtual string BillingProviderName { get { return this.GetRowValue<string>("BillingProviderName", false); } }
		public virtual string Status { get { return this.GetRowValue<string>("Status", true); } }
		public virtual Guid RenderingProviderUid { get { return this.GetRowValue<Guid>("RenderingProviderUid", false); } }
		public virtual string RenderingProviderName { get { return this.GetRowValue<string>("RenderingProviderName", false); } }
		/// <summary>
		/// DateTime.MinValue is returned unchanged so that it still works as an "unset" value
		/// callers can compare against. Any other value is converted to local time, so a stored
		/// 10:00 shows as 12:00 on a machine at UTC+2.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { get { var date = this.GetRowValue<DateTime>("LastModifiedDate", true); return date == DateTime.MinValue ? date : date.ToLocalTime();} }
		public virtual Guid FormattingTemplateUid { get { return this.GetRowValue<Guid>("FormattingTemplateUid", false); } }
		public override bool IsDBNullValue(string propName)
		{
			// The ternary chain checks names in order. A name that matches no case falls through
			// to the final &&, so IsDBNullValue("Unknown") returns false instead of throwing on a
			// missing column.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				return propName == "VisitAssessmentFormUid" ? Row["VisitAssessmentFormUid"] == DBNull.Value :
propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value :
propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value :
propName == "VisitDate" ? Row["VisitDate"] == DBNull.Value :
propName == "VisitTypeUid" ? Row["VisitTypeUid"] == DBNull.Value :
propName == "AssessmentFormName" ? Row["AssessmentFormName"] == DBNull.Value :
propName == "BillingProviderUid" ? Row["BillingProviderUid"] == DBNull.Value :
propName == "BillingProviderName" ? Row["BillingProviderName"] == DBNull.Value :
propName == "Status" ? Row["Status"] == DBNull.Value :
propName == "RenderingProviderUid" ? Row["RenderingProviderUid"] == DBNull.Value :
propName == "RenderingProviderName" ? Row["RenderingProviderName"] == DBNull.Value :
propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
propName == "FormattingTemplateUid" && Row["FormattingTemplateUid"] == DBNull.Value;});
		}
		public override bool IsComplete 
		{ 
			get 
            {
				// VisitTypeUid, the two provider names, RenderingProviderUid, LastModifiedDate and
				// FormattingTemplateUid are not checked, so a row can be complete while those are
				// DBNull.
				return Row["VisitAssessmentFormUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["VisitUid"] != DBNull.Value && Row["VisitDate"] != DBNull.Value && Row["AssessmentFormName"] != DBNull.Value && Row["BillingProviderUid"] != DBNull.Value && Row["Status"] != DBNull.Value;
			} 
		}

		public override object GetProperty(string propName)
		{
			// The Guid cases call the getter without a DBNull check. The string and date cases
			// return null for DBNull, so callers see null rather than whatever GetRowValue yields.
			switch (propName) {
				case "VisitAssessmentFormUid": return this.VisitAssessmentFormUid;
				case "PatientUid": return this.PatientUid;
				case "VisitUid": return this.VisitUid;
				case "VisitDate": return this.Row["VisitDate"] == DBNull.Value ? null : this.VisitDate;
				case "VisitTypeUid": return this.VisitTypeUid;
				case "AssessmentFormName": return this.Row["AssessmentFormName"] == DBNull.Value ? null : this.AssessmentFormName;
				case "BillingProviderUid": return this.BillingProviderUid;
				case "BillingProviderName": return this.Row["BillingProviderName"] == DBNull.Value ? null : this.BillingProviderName;
				case "Status": return this.Row["Status"] == DBNull.Value ? null : this.Status;
				case "RenderingProviderUid": return this.RenderingProviderUid;
				case "RenderingProviderName": return this.Row["RenderingProviderName"] == DBNull.Value ? null : this.RenderingProviderName;
				// The (object) cast is needed because a conditional cannot mix null with the
				// DateTime struct. Boxing gives both branches the common type object.
				case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "FormattingTemplateUid": return this.FormattingTemplateUid;
				default: return base.GetProperty(propName);
			}
		}
	}
}
