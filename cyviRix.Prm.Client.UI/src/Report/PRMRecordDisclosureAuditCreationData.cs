using System;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Report
{
	/// <summary>
	/// Disclosure audit data made in the client: the signed-in user is the one who discloses unless a
	/// releasing user is given.
	/// </summary>
	public class PRMRecordDisclosureAuditCreationData : RecordDisclosureAuditCreationData
	{
		public PRMRecordDisclosureAuditCreationData()
			: base(PrmApplication.RuntimeContext.CurrentUserGuid, PrmApplication.ApplicationContext.CurrentUser.Name)
		{
		}

		public PRMRecordDisclosureAuditCreationData(DisclosureReasonData disclosureReasonData, Guid releasingUid)
			: base(disclosureReasonData,
				releasingUid == Guid.Empty ? PrmApplication.RuntimeContext.CurrentUserGuid : releasingUid,
				PrmApplication.ApplicationContext.CurrentUser.Name)
		{
		}

		public PRMRecordDisclosureAuditCreationData(Guid disclosureReasonUid, Guid patientReferralUid)
			: base(disclosureReasonUid, patientReferralUid, PrmApplication.RuntimeContext.CurrentUserGuid, PrmApplication.ApplicationContext.CurrentUser.Name)
		{
		}

		/// <summary>Whether the disclosure audit was written (its uid set).</summary>
		public bool IsAuditCreated => RecordDisclosureAuditUid != Guid.Empty;

		/// <summary>A copy of the given data.</summary>
		public PRMRecordDisclosureAuditCreationData(RecordDisclosureAuditCreationData source)
		{
			foreach (var property in typeof(RecordDisclosureAuditCreationData).GetProperties())
			{
				if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
					property.SetValue(this, property.GetValue(source));
			}
		}
	}
}
