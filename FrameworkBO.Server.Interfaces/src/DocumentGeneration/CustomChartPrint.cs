/*
 * Every chart print funnels into the PrintChart overload that takes
 * RecordDisclosureAuditCreationData. The portal and one-chart prints first build that data from
 * disclosure XML. The DiscloseAuditData overload copies its fields across. PrintChart opens its
 * own object context and writes the header, summary, visits, messages, results and attachment
 * groups in that fixed order into one text control. It then saves the document and commits the
 * disclosure audit in that same context. ZipAndSaveChartAsync uses PrintChart's document and file
 * list, then reloads each file's content in a second context to build the zip attachment.
 * GetAttachmentChunk lets a caller read that attachment back piece by piece.
 */
namespace FrameworkBO.Server.DocumentGeneration
{
  using System;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.IO;
  using System.Linq;
  using System.Threading.Tasks;
  using System.Xml.Linq;
  using cyviRix.FrameworkBO.Interfaces;
  using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
  using cyviRix.FrameworkBO.Util.DisclosureReason;
  using cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos;
  using cyviRix.Prm.BusinessObject;
  using FrameworkBO.FormattingTemplates;
  using FrameworkBO.Server.Interfaces.DocumentGeneration;
  using FrameworkBO.Util.AttachmentOutput;
  using Ionic.Zip;
  using Neo.Core;
  using TXTextControl;
  using static cyviRix.Prm.BusinessObject.ListCustomNotePrint;

  /// <summary>
  /// Lays out a patient's chart as a custom note print describes it: the header, the summary, each visit,
  /// message and result through its formatting template, and the patient's attachment groups through the
  /// attachment template, whose files go out beside the document. Each chart printed is recorded as a
  /// disclosure. The text control comes from the container's text control factory (the client's); a
  /// container without one (the app server) can't lay a chart out.
  /// </summary>
  public class CustomChartPrint : ICustomChartPrint
  {
    /// <summary>
    /// This is the name of the attachment group a zipped chart is saved under. It is also the file
    /// name used when the print has no CustomNoteName.
    /// </summary>
    private const string CompleteChartGroupName = "Complete Chart";
    private readonly IAppServerDbContext _dbContextProvider;
    /// <summary>
    /// The factory is resolved only when Value is first read, in PrintChart or
    /// AddDisclosureHeaderAndFooter. Building this class therefore does not touch the factory.
    /// </summary>
    private readonly Lazy<ITextControlFactory> _textControlFactory;
    private readonly IRecordDisclosureAuditCreator _recordDisclosureAuditCreator;

    public CustomChartPrint(IAppServerDbContext dbContextProvider, Lazy<ITextControlFactory> textControlFactory, IRecordDisclosureAuditCreator recordDisclosureAuditCreator)
    {
      _dbContextProvider = dbContextProvider;
      _textControlFactory = textControlFactory;
      _recordDisclosureAuditCreator = recordDisclosureAuditCreator;
    }

    /// <summary>
    /// The chart as a PDF released through the portal; disclosure is the
    /// &lt;DisclosureReason Reason Recipient RecipientDescription DisclosureReasonUid/&gt; of the release.
    /// </summary>
    public byte[] PrintPatientChartFromPortal(CustomNoteParameters parms, Guid patientUid, Guid visitUid, string disclosure)
    {
      // A null or empty disclosure leaves reason and recipient blank. The portal values set next
      // apply either way.
      var rdacd = FromDisclosureXml(disclosure);
      rdacd.IsPortal = RecordDisclosureAuditBase.IsPortals.Yes;
      rdacd.DisclosureMethod = RecordDisclosureAuditBase.DisclosureMethods.Portal;
      rdacd.DisclosureType = RecordDisclosureAuditBase.DisclosureTypes.CompleteChart;
      rdacd.RecipientType = RecordDisclosureAuditBase.RecipientTypes.Patient;
      // Passing patientUid as the audit person makes PrintChart store the patient as the
      // disclosure's LastModifiedByUid.
      return PrintChart(patientUid, visitUid, parms, rdacd, new AuditData(patientUid, null, Environment.MachineName), BinaryStreamType.AdobePDF).DocumentData.Document;
    }

    public byte[] PrintOneChart(CustomNoteParameters parms, Guid patientUid, Guid visitUid, string disclosure = null)
    {
      var rdacd = FromDisclosureXml(disclosure);
      rdacd.DisclosureMethod = RecordDisclosureAuditBase.DisclosureMethods.Print;
      rdacd.DisclosureType = RecordDisclosureAuditBase.DisclosureTypes.CompleteChart;
      // Unlike the portal print, IsPortal and RecipientType are left at their defaults. Only the
      // PDF bytes are returned, and the list of files beside the chart is dropped.
      return PrintChart(patientUid, visitUid, parms, rdacd, new AuditData(), BinaryStreamType.AdobePDF).DocumentData.Document;
    }

    public ReturnData PrintChart(Guid patientUid, Guid visitUid, CustomNoteParameters parms, DiscloseAuditData dad, AuditData auditData, BinaryStreamType binaryStreamType = (BinaryStreamType)StringStreamType.RichTextFormat)
    {
      // The discloser falls back to the audit's identity. A DisclosedByUserUid of Guid.Empty uses
      // auditData.PersonUid, and a null DisclosedBy uses auditData.Login.
      var rdacd = new RecordDisclosureAuditCreationData(dad.DisclosedByUserUid != Guid.Empty ? dad.DisclosedByUserUid : auditData.PersonUid, dad.DisclosedBy ?? auditData.Login)
      {
        CustomNotePrintUid = dad.CustomNotePrintUid,
        DisclosureMethod = dad.DisclosureMethod,
        DisclosureType = dad.DisclosureType,
        DocumentName = dad.DocumentName,
        IsPortal = dad.IsPortal,
        DisclosureReason = dad.Reason,
        DisclosureReasonUid = dad.ReasonUid,
        DisclosedTo = dad.RecipientName,
        DisclosedToDescription = dad.RecipientDescription,
        RecipientType = dad.RecipientType,
        DisclosureRecipientUid = dad.RecipientUid,
        RequestedOfProviderUid = dad.RequestedOfProviderUid,
        Status = dad.Status
      };
      // The CustomNotePrintUid copied above is replaced by parms.CustomNotePrintUid in the
      // overload called here. DocumentName survives only when it is not null.
      return PrintChart(patientUid, visitUid, parms, rdacd, auditData, binaryStreamType);
    }

    public ReturnData PrintChart(Guid patientUid, Guid visitUid, CustomNoteParameters parms, RecordDisclosureAuditCreationData rdacd, AuditData auditData, BinaryStreamType binaryStreamType = (BinaryStreamType)StringStreamType.RichTextFormat)
    {
      // The disclosure audit is created and committed in this same context once the document has
      // been saved.
      using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(CustomChartPrint)))
      {
        var patient = new PersonFactory(context).FindObject(patientUid);
        // An unknown patient throws before a text control is created, so nothing is left to
        // dispose.
        if (patient == null)
        {
          throw new ArgumentException("The patient " + patientUid + " was not found.");
        }

        var files = new List<ReturnData.FileData>();
        // The control is created outside the try, and the finally block disposes it only if its
        // type implements IDisposable.
        ITextControl textControl = _textControlFactory.Value.Create();
        try
        {
          var interpreter = new TemplateInterpreter();
          // Template returns null for Guid.Empty or an unfound uid, so a section whose template is
          // unset is skipped without error.
          ListFormattingTemplate template = Template(context, parms.headerTemplate);
          if (template != null)
          {
            interpreter.InterpretHeader(template, patientUid, textControl, parms.pageNumberLocation, parms.pageNumberStyle, parms.excludeLogo);
          }
          template = Template(context, parms.summaryTemplate);
          if (template != null)
          {
            interpreter.Interpret(template, patientUid, textControl, false, true);
          }
          if (parms.visitsRequested)
          {
            // A set visitTemplate wins over the user setting's template. If both resolve to
            // nothing, each visit is passed over and no visit text is printed.
            foreach (Visit visit in Visits(context, patientUid, visitUid, parms))
            {
              template = Template(context, parms.visitTemplate != Guid.Empty ? parms.visitTemplate : VisitTemplateOf(context, parms.visitTemplatesDefinedIn));
              if (template != null)
              {
                interpreter.Interpret(context, template, visit.VisitUid, textControl, parms.visitFilter);
              }
            }
          }
          template = Template(context, parms.messageTemplate);
          if (template != null)
          {
            // A struck-out message is kept only when includeStrickenMessages is set. An undated
            // message always passes the timespan, and messages print oldest first.
            foreach (Message message in new MessageFactory(context).Find("PersonUid={0}", new object[] { patientUid })
              .Where(m => (parms.includeStrickenMessages || !m.StrikeOut) && InTimespan(parms, m.CreatedDate)).OrderBy(m => m.CreatedDate.DateTime))
            {
              interpreter.Interpret(template, message.MessageUid, textControl, false, true);
            }
          }
          template = Template(context, parms.resultsTemplate);
          if (template != null)
          {
            // Observation orders have no strike-out filter; only the timespan limits them, oldest
            // first.
            foreach (ObservationOrder order in new ObservationOrderFactory(context).Find("PatientUid={0}", new object[] { patientUid })
              .Where(o => InTimespan(parms, o.OrderDate)).OrderBy(o => o.OrderDate.DateTime))
            {
              interpreter.Interpret(template, order.ObservationOrderUid, textControl, false, true);
            }
          }
          template = Template(context, parms.attachmentTemplate);
          if (template != null)
          {
            // Distinct stops a group that is linked to the patient by several relation rows from
            // printing twice.
            foreach (Guid groupUid in new RelAttachmentGroupFactory(context).Find("PersonUid={0}", new object[] { patientUid }).Select(r => r.AttachmentGroupUid).Distinct())
            {
              // Extensions are compared without a leading dot and ignoring case, so an exclusion
              // of "pdf" drops ".PDF". A null extension is compared as an empty string.
              var attachments = new AttachmentFactory(context).Find("AttachmentGroupUid={0}", new object[] { groupUid })
                .Where(a => (parms.includeStrickenAttachments || !a.StrikeOut) && (parms.excludeFileTypes == null || !parms.excludeFileTypes.Contains((a.FileExtension ?? string.Empty).TrimStart('.'), StringComparer.OrdinalIgnoreCase)))
                .ToList();
              // A group left with no attachments after filtering gets neither a section nor
              // entries in the file list.
              if (attachments.Count == 0)
              {
                continue;
              }
              interpreter.Interpret(template, groupUid, textControl, false, true);
              // A FileDate of DateTime.MinValue is reported as no date, meaning null.
              files.AddRange(attachments.Select(a => new ReturnData.FileData { AttachmentUid = a.AttachmentUid, FileName = a.FileName, FileDateTime = a.FileDate == DateTime.MinValue ? (DateTime?)null : a.FileDate }));
            }
          }

          byte[] document;
          // The document is saved in the requested format, which defaults to rich text through the
          // cast in the signature.
          textControl.Save(out document, binaryStreamType);

          // Patient, visit and print uids are always overwritten here, whatever the caller set.
          // The disclosure is recorded only after the document was saved, so a failure earlier
          // records nothing.
          rdacd.PatientUid = patientUid;
          rdacd.VisitUid = visitUid;
          rdacd.CustomNotePrintUid = parms.CustomNotePrintUid;
          rdacd.DocumentName = rdacd.DocumentName ?? parms.CustomNoteName;
          rdacd.LastModifiedByUid = auditData?.PersonUid ?? Guid.Empty;
          // The description is suffixed with the note name; for example, a note called "Summary"
          // adds " - Summary".
          rdacd.FillInDisclosureDescription(patient, " - " + parms.CustomNoteName);
          _recordDisclosureAuditCreator.CreateAudit(context, rdacd);
          context.SaveChanges();

          return new ReturnData { DocumentData = new DocumentData { Document = document }, Files = files };
        }
        finally
        {
          (textControl as IDisposable)?.Dispose();
        }
      }
    }

    /// <summary>
    /// The chart (PDF, with the disclosure header and footer when parameters are given) and the files that go
    /// beside it, zipped (under the password when one is given) into the patient's attachment attachmentUid.
    /// </summary>
    public void ZipAndSaveChartAsync(Guid patientUid, Guid visitUid, CustomNoteParameters parms, RecordDisclosureAuditCreationData rdacd, AuditData auditData, Guid attachmentUid, ICustomChartPrintClientEndpoint customChartPrintClientEndpoint, string zipFilePassword, NameValueCollection disclosureHeaderFooterParameters)
    {
      // PrintChart has already committed the disclosure in its own context before the zip below is
      // built.
      ReturnData chart = PrintChart(patientUid, visitUid, parms, rdacd, auditData, BinaryStreamType.AdobePDF);
      DocumentData document = chart.DocumentData;
      if (disclosureHeaderFooterParameters != null)
      {
        // Result does not block, because AddDisclosureHeaderAndFooter returns an already completed
        // task.
        document = AddDisclosureHeaderAndFooter(document, disclosureHeaderFooterParameters, new BinaryType { DocumentType = BinaryStreamType.AdobePDF }).Result;
      }

      using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(CustomChartPrint)))
      using (var zip = new ZipFile())
      using (var stream = new MemoryStream())
      {
        // The password is set before any AddEntry call, because DotNetZip applies a password to
        // entries added after it is set.
        if (!string.IsNullOrEmpty(zipFilePassword))
        {
          zip.Password = zipFilePassword;
        }
        // A note named "Summary" gives "Summary.pdf"; a null name gives "Complete Chart.pdf".
        zip.AddEntry((parms.CustomNoteName ?? CompleteChartGroupName) + ".pdf", document.Document);
        foreach (ReturnData.FileData file in chart.Files)
        {
          // Each file is reloaded by uid because ReturnData carries only uid, name and date, not
          // content. For example, "scan" with ".jpg" becomes "scan.jpg", and null data becomes an
          // empty entry.
          Attachment attachment = new AttachmentFactory(context).FindObject(file.AttachmentUid);
          zip.AddEntry(attachment.FileName + "." + (attachment.FileExtension ?? string.Empty).TrimStart('.'), attachment.AttachmentData ?? new byte[0]);
        }
        // The zip is written to the stream here, before its length and bytes are read for the
        // attachment below.
        zip.Save(stream);

        // Each call creates a new group and a new relation. The zip attachment takes the caller's
        // attachmentUid, so the caller can later fetch its chunks or delete it.
        AttachmentGroup group = new AttachmentGroupFactory(context).CreateObject(Guid.NewGuid());
        group.Name = CompleteChartGroupName;
        RelAttachmentGroup relation = new RelAttachmentGroupFactory(context).CreateObject(Guid.NewGuid());
        relation.AttachmentGroupUid = group.AttachmentGroupUid;
        relation.PersonUid = patientUid;
        relation.VisitUid = visitUid;
        Attachment zipped = new AttachmentFactory(context).CreateObject(attachmentUid);
        zipped.AttachmentGroupUid = group.AttachmentGroupUid;
        zipped.FileName = parms.CustomNoteName ?? CompleteChartGroupName;
        zipped.FileExtension = "zip";
        zipped.AttachmentContentType = "zip";
        zipped.AttachmentContentSize = (int)stream.Length;
        zipped.RawAttachment.AttachmentContent = stream.ToArray();
        context.SaveChanges();
      }
    }

    public bool DeleteCompleteChartAttachment(Guid attachmentUid)
    {
      using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(CustomChartPrint)))
      {
        // A missing attachment returns false without saving. True means the delete has been
        // committed.
        Attachment attachment = new AttachmentFactory(context).FindObject(attachmentUid);
        if (attachment == null)
        {
          return false;
        }
        attachment.Delete();
        context.SaveChanges();
        return true;
      }
    }

    /// <summary>
    /// The document is read in a new text control (a PDF as PDF, anything else as returnType) and written
    /// back as returnType with the disclosure header and footer on each section.
    /// </summary>
    public Task<DocumentData> AddDisclosureHeaderAndFooter(DocumentData documentData, NameValueCollection disclosureParameters, BinaryType returnType)
    {
      byte[] data = documentData.Document;
      // PDF input is recognized by the "%PDF" leading bytes, and the data must be longer than four
      // bytes. Anything else is read as returnType.
      bool isPdf = data != null && data.Length > 4 && data[0] == '%' && data[1] == 'P' && data[2] == 'D' && data[3] == 'F';
      // The formatter is disposed after SaveForPrint has produced the bytes that are returned.
      using (var formatter = new AttachmentFormatterFactory(_textControlFactory.Value).Create(disclosureParameters, data, isPdf ? BinaryStreamType.AdobePDF : returnType.DocumentType, returnType.DocumentType))
      {
        formatter.AddDisclosureHeaderAndFooter();
        return Task.FromResult(new DocumentData { Document = formatter.SaveForPrint() });
      }
    }

    /// <summary>At most chunkSize bytes of the attachment from startIndex; empty past its end.</summary>
    public byte[] GetAttachmentChunk(Guid attachmentUid, int startIndex, int chunkSize)
    {
      using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(CustomChartPrint)))
      {
        byte[] data = new AttachmentFactory(context).FindObject(attachmentUid)?.AttachmentData ?? new byte[0];
        // For example, with 10 bytes of data, startIndex 8 and chunkSize 5, the length is min(5,
        // 2) = 2. With startIndex 12 the length is max(0, -2) = 0, the copy starts at min(12, 10)
        // = 10 and the result is empty. A missing attachment also yields an empty chunk.
        int length = Math.Max(0, Math.Min(chunkSize, data.Length - startIndex));
        byte[] chunk = new byte[length];
        Array.Copy(data, Math.Min(startIndex, data.Length), chunk, 0, length);
        return chunk;
      }
    }

    private static ListFormattingTemplate Template(ObjectContext context, Guid templateUid)
    {
      // Guid.Empty returns null without querying the database.
      return templateUid == Guid.Empty ? null : new ListFormattingTemplateFactory(context).FindObject(templateUid);
    }

    /// <summary>The note template of the user setting the print names for its visits.</summary>
    private static Guid VisitTemplateOf(ObjectContext context, Guid userSettingUid)
    {
      // An empty uid, an unfound setting or a setting with no template all give Guid.Empty.
      return userSettingUid == Guid.Empty ? Guid.Empty : new ListUserSettingFactory(context).FindObject(userSettingUid)?.FormattingTemplateUid ?? Guid.Empty;
    }

    /// <summary>
    /// The patient's visits, oldest first: the one visit asked for (visitUid or onlyVisitUid), else those of
    /// desiredVisits, else all in the print's timespan; struck-out visits only when the print includes them.
    /// </summary>
    private static IEnumerable<Visit> Visits(ObjectContext context, Guid patientUid, Guid visitUid, CustomNoteParameters parms)
    {
      // The visitUid argument wins over parms.onlyVisitUid.
      Guid onlyVisit = visitUid != Guid.Empty ? visitUid : parms.onlyVisitUid;
      // When one visit is asked for, desiredVisits and the timespan are ignored, but the
      // strike-out filter still applies. A null or empty desiredVisits admits every visit within
      // the timespan.
      return new VisitFactory(context).Find("PatientUid={0}", new object[] { patientUid })
        .Where(v => onlyVisit != Guid.Empty ? v.VisitUid == onlyVisit
          : (parms.desiredVisits == null || parms.desiredVisits.Count == 0 || parms.desiredVisits.Contains(v.VisitUid)) && InTimespan(parms, v.VisitDate))
        .Where(v => parms.includeStrickenVisits || v.VisitTypeUid != SystemGuid.VisitType_StrikeOut)
        .OrderBy(v => v.VisitDate.DateTime)
        .ToList();
    }

    private static bool InTimespan(CustomNoteParameters parms, NeoDate date)
    {
      // When there is no limit, or the date has no value, the item is included.
      if (parms.limitTimespan == null || !date.HasValue)
      {
        return true;
      }
      // Both bounds are inclusive, and a null bound leaves that side open.
      return (parms.limitTimespan.StartDate == null || date.DateTime >= parms.limitTimespan.StartDate) && (parms.limitTimespan.EndDate == null || date.DateTime <= parms.limitTimespan.EndDate);
    }

    /// <summary>The disclosure a &lt;DisclosureReason Reason Recipient RecipientDescription DisclosureReasonUid/&gt; names.</summary>
    private static RecordDisclosureAuditCreationData FromDisclosureXml(string disclosure)
    {
      var rdacd = new RecordDisclosureAuditCreationData();
      // A null or empty disclosure returns data holding only its defaults.
      if (string.IsNullOrEmpty(disclosure))
      {
        return rdacd;
      }
      // Malformed XML throws here. Missing attributes become null strings through the explicit
      // casts.
      XElement reason = XElement.Parse(disclosure);
      rdacd.DisclosureReason = (string)reason.Attribute("Reason");
      rdacd.DisclosedTo = (string)reason.Attribute("Recipient");
      rdacd.DisclosedToDescription = (string)reason.Attribute("RecipientDescription");
      // A DisclosureReasonUid that is present but not in a Guid format makes the Guid constructor
      // throw.
      rdacd.DisclosureReasonUid = reason.Attribute("DisclosureReasonUid") == null ? Guid.Empty : new Guid((string)reason.Attribute("DisclosureReasonUid"));
      return rdacd;
    }
  }
}
