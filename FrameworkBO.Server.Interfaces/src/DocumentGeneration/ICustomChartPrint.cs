/*
 * Prints patient charts. A single chart comes back as a byte array, and a full print result comes
 * back as ReturnData. A large chart is zipped and saved as an attachment, which is later read back
 * in chunks and deleted by its attachment uid. The two PrintChart overloads differ only in the
 * disclosure audit object they take, and both default the stream type to rich text format.
 * Disclosure headers and footers can be added to a DocumentData asynchronously.
 */
namespace FrameworkBO.Server.Interfaces.DocumentGeneration
{
  using System;
  using System.Collections.Specialized;
  using System.Threading.Tasks;
  using static cyviRix.Prm.BusinessObject.ListCustomNotePrint;
  using cyviRix.FrameworkBO.Util;
  using cyviRix.FrameworkBO.Util.DisclosureReason;
  using cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos;
  using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
  using TXTextControl;

  public interface ICustomChartPrint
  {
    /// <summary>
    /// Unlike PrintOneChart, this call requires the disclosure argument.
    /// </summary>
    byte[] PrintPatientChartFromPortal(
      CustomNoteParameters parms,
      Guid patientUid,
      Guid visitUid,
      string disclosure);

    /// <summary>
    /// disclosure defaults to null, so callers may omit it.
    /// </summary>
    byte[] PrintOneChart(
      CustomNoteParameters parms,
      Guid patientUid,
      Guid visitUid,
      string disclosure = null);

    /// <returns>ReturnData</returns>
    ReturnData PrintChart(
        Guid patientUid,
        Guid visitUid,
        CustomNoteParameters parms,
        DiscloseAuditData dad,
        AuditData auditData,
        BinaryStreamType binaryStreamType = (BinaryStreamType)StringStreamType.RichTextFormat);

    ReturnData PrintChart(
          Guid patientUid,
          Guid visitUid,
          CustomNoteParameters parms,
          RecordDisclosureAuditCreationData rdacd,
          AuditData auditData,
          BinaryStreamType binaryStreamType = (BinaryStreamType)StringStreamType.RichTextFormat);

    /// <summary>
    /// Returns nothing. The saved chart is reached afterwards through attachmentUid, which
    /// GetAttachmentChunk and DeleteCompleteChartAttachment also take.
    /// </summary>
    void ZipAndSaveChartAsync(
      Guid patientUid,
      Guid visitUid,
      CustomNoteParameters parms,
      RecordDisclosureAuditCreationData rdacd,
      AuditData auditData,
      Guid attachmentUid,
      ICustomChartPrintClientEndpoint customChartPrintClientEndpoint,
      string zipFilePassword,
      NameValueCollection disclosureHeaderFooterParameters);

    bool DeleteCompleteChartAttachment(Guid attachmentUid);

    /// <summary>
    /// returnType selects the binary format of the DocumentData that is returned.
    /// </summary>
    Task<DocumentData> AddDisclosureHeaderAndFooter(DocumentData documentData, NameValueCollection disclosureParameters, BinaryType returnType);

    /// <summary>
    /// Return a section of the complete chart as a byte array
    /// </summary>
    byte[] GetAttachmentChunk(Guid attachmentUid, int startIndex, int chunkSize);
  }
}
