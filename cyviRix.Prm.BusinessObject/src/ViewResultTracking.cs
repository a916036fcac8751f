/*
 * Result-tracking row that adds computed display values on top of its base: an abnormal flag
 * turned into an enum and back to a code, a one-line result label, and a grouping key. GetProperty
 * sends the names ResultName and ResultGroup to these computed getters, so lookups by name see
 * them; every other name goes to the base. The label and group are rebuilt from the row's fields
 * on each read and are never stored.
 */
using System;
using System.Data;
using System.Text;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ViewResultTracking : ViewResultTrackingBase
	{
		protected internal ViewResultTracking(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ResultName": return this.ResultName;
				case "ResultGroup": return this.ResultGroup;
				default: return base.GetProperty(propName);
			}
		}

		#region Public Properties

		public ObservationOrder.AbnormalFlagEnum AbnormalFlag
		{
			get
			{
				// This reads the base property, not the override below. The override itself reads
				// AbnormalFlag, so reading this.AbnormalFlagCode here would make the two getters
				// call each other without end.
				string abnormalFlagCode = base.AbnormalFlagCode;
				string convertedAbnormalFlagCode = ObservationOrder.ConvertOldAbnormalFlagCode(abnormalFlagCode);

				return ObservationOrder.GetAbnormalFlag(convertedAbnormalFlagCode);
			}
		}

		/// <summary>
		/// Returns the stored code after it passes through ConvertOldAbnormalFlagCode,
		/// GetAbnormalFlag and GetAbnormalFlagCode, so callers get the code that comes back from
		/// the enum, not the raw stored value.
		/// </summary>
		public override string AbnormalFlagCode
		{
			get
			{
				ObservationOrder.AbnormalFlagEnum value = this.AbnormalFlag;
				return ObservationOrder.GetAbnormalFlagCode(value);
			}
		}

		public string ResultName
		{
			get
			{
				// Builds "[date ] - name - status[ - approved[ by provider]][ Included in this
				// visit]". Example: a Resulted row with a result date, a linked observation, an
				// approve date and no approving provider gives the short result date, a space, " -
				// Template - Status - ApproveDate". Any date is followed by a space, so a space
				// stands before the first " - ".
				StringBuilder sbResultName = new StringBuilder();

				// Only Ordered shows the order date and only Performed or Resulted show the
				// result date; any other status starts with no date.
				switch (this.ResultStatusID)
				{					
					case (short)ObservationOrder.ResultStatusEnum.ORDERED:
						if (this.OrderDate.HasValue == true)
						{
							sbResultName.AppendFormat("{0} ", this.OrderDate.ToShortDateString());
						}
						break;
					case (short)ObservationOrder.ResultStatusEnum.PERFORMED:
					case (short)ObservationOrder.ResultStatusEnum.RESULTED:
						if (this.ResultDate.HasValue == true)
						{
							sbResultName.AppendFormat("{0} ", this.ResultDate.ToShortDateString());
						}						
						break;
				}

				// With no linked observation, the free-text Description names the result;
				// otherwise the Template does.
				if (this.ObservationUid == Guid.Empty)
				{
					sbResultName.AppendFormat(" - {0}", this.Description);
				}
				else
				{
					sbResultName.AppendFormat(" - {0}", this.Template);
				}

				sbResultName.AppendFormat(" - {0}", this.Status);

				if (this.ApproveDate.HasValue == true)
				{
					sbResultName.AppendFormat(" - {0}", this.ApproveDate.ToShortDateString());

					// The "by" part appears only when an approve date exists and a provider id is
					// set.
					if (this.ApproveProviderUid != Guid.Empty)
					{
						sbResultName.AppendFormat(" by {0}", this.ApproveProviderName);
					}
				}

				if (ResultingVisitUid != Guid.Empty)
				{
					sbResultName.Append(" Included in this visit");
				}

				return sbResultName.ToString();
			}
		}

		public string ResultGroup
		{
			get
			{
				// Falls back to this value when there is neither a non-blank template nor a linked
				// attachment type.
				string resultGroup = "Other";

				// The IsNullOrEmpty check runs first, so Trim is never called on a null template;
				// a template of spaces only is skipped.
				if (!string.IsNullOrEmpty(this.Template) && this.Template.Trim().Length > 0)
				{
					resultGroup = this.Template.Trim();
				}
				else if (this.AttachmentTypeUid != Guid.Empty)
				{
					// Used only when the template is blank and an attachment type id is set; the
					// trimmed text becomes the group.
					resultGroup = AttachmentType.Trim();
				}

				return resultGroup;
			}
		}

		#endregion
		
		#region DateTypes Enumeration

		/// <summary>
		/// Date kinds stored as short values, from None (0) to Resulted (5).
		/// </summary>
		public enum DateTypes : short
		{
			None = 0,
			Ordered = 1,
			Collected = 2,
			Received = 3,
			Performed = 4,
			Resulted = 5
		}

		#endregion
	}
}
