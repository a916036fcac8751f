// The database's stored procedure GetPatientAttachmentList, written for the data-file store (SQL Server runs the database's
// T-SQL): the documents of the patient @patientId that a health information exchange partner (@integrationPartnerId) may
// ask for, as one XML cell: an Attachment element per attachment of the patient's attachment groups that is neither
// inactive nor struck out (with @xmlonly 1 only those whose file is XML), and a Visit element per visit of the patient that
// is not struck out, each dated from @start to @end (their days, both included; an open side when NULL). The partner
// documents' lists read an Attachment's AttachmentUid, PatientUid, FileName, Name, FileDate, FileExtension and
// AttachmentType (its creator, CreatedByUid, no column holds: they name it System) and a Visit's VisitUid, PatientUid and
// VisitDate.
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GetPatientAttachmentList : StoredProcedure
    {
        public GetPatientAttachmentList() : base("GetPatientAttachmentList", "@patientId", "@integrationPartnerId", "@xmlonly", "@start", "@end")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            Guid patientUid = call.Get<Guid>("patientId");
            DateTime? start = call.Get<DateTime?>("start")?.Date, end = call.Get<DateTime?>("end")?.Date;
            Func<DateTime?, bool> inPeriod = d => (start == null || d?.Date >= start) && (end == null || d?.Date <= end);
            XElement list = new XElement("PatientAttachmentList");
            var attachments = new RelAttachmentGroupFactory(oc).Find("PersonUid = {0}", patientUid).Cast<RelAttachmentGroup>()
                .Select(r => r.AttachmentGroupUid).Distinct()
                .SelectMany(g => new AttachmentFactory(oc).Find("AttachmentGroupUid = {0}", g).Cast<Attachment>())
                .Where(a => !a.Inactive && !a.StrikeOut && inPeriod(a.FileDateNull))
                .Where(a => !call.Get<bool>("xmlonly") || string.Equals((a.FileExtension ?? "").TrimStart('.'), "XML", StringComparison.OrdinalIgnoreCase));
            foreach (Attachment attachment in attachments)
                list.Add(new XElement("Attachment",
                    new XElement("AttachmentUid", attachment.AttachmentUid),
                    new XElement("PatientUid", patientUid),
                    new XElement("FileName", attachment.FileName ?? ""),
                    new XElement("Name", attachment.Name ?? ""),
                    new XElement("FileDate", attachment.FileDateNull?.ToString("s") ?? ""),
                    new XElement("FileExtension", attachment.FileExtension ?? ""),
                    attachment.AttachmentType == null ? null : new XElement("AttachmentType", attachment.AttachmentType.Name)));
            foreach (Visit visit in new VisitFactory(oc).Find("PatientUid = {0}", patientUid).Cast<Visit>()
                .Where(v => v.VisitTypeUid != SystemGuid.VisitType_StrikeOut && v.VisitDate.HasValue && inPeriod(v.VisitDate.DateTime)).OrderBy(v => v.VisitDate.DateTime))
                list.Add(new XElement("Visit",
                    new XElement("VisitUid", visit.VisitUid),
                    new XElement("PatientUid", patientUid),
                    new XElement("VisitDate", visit.VisitDate.DateTime.ToString("s"))));
            DataTable xml = new DataTable();
            xml.Columns.Add("PatientAttachmentList", typeof(string));
            xml.Rows.Add(list.ToString(SaveOptions.DisableFormatting));
            call.Return(xml);
        }
    }
}
