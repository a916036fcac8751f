// The database's stored procedure LoadPatientMessagesReceived, written for the data-file store (SQL Server runs the database's T-SQL): answers the portal messages the patient received (Message rows with their MessageSurvey rows).
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The patient's portal inbox: the patient's portal messages and attachment approvals that carry portal content
    /// (a MessageSurvey row) and that someone other than the patient wrote, not struck out, of the subtype @gMessageSubTypeUid when one is given;
    /// ordered by creation as @sSortOrder says (DESC newest first), at most @iMaxNumberOfMessages of them.
    /// </summary>
    public class LoadPatientMessagesReceived : StoredProcedure
    {
        public LoadPatientMessagesReceived() : base("LoadPatientMessagesReceived", "@gPatientUid", "@iMaxNumberOfMessages", "@sSortOrder", "@gMessageSubTypeUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid patientUid = call.Get<Guid>("@gPatientUid");
            Guid subTypeUid = call.Get<Guid>("@gMessageSubTypeUid");
            var surveys = new MessageSurveyFactory(call.Context);
            var received = new MessageFactory(call.Context).Find("PersonUid = {0} AND StrikeOut = {1}", patientUid, false)
                .Cast<Message>()
                .Where(m => (m is Message_Patient_Input || m is Message_Attachment_Approval) && m.CreatedByUid != patientUid && (subTypeUid == Guid.Empty || m.MessageSubTypeUid == subTypeUid) && surveys.FindObject(m.MessageUid) != null);
            received = string.Equals(call.Get("@sSortOrder", "DESC"), "DESC", StringComparison.OrdinalIgnoreCase)
                ? received.OrderByDescending(m => m.CreatedDateTime)
                : received.OrderBy(m => m.CreatedDateTime);
            var messages = received.Take(call.Get("@iMaxNumberOfMessages", int.MaxValue)).ToList();
            call.Return(messages);
            call.Return(messages.Select(m => surveys.FindObject(m.MessageUid)));
        }
    }
}
