using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Neo.Core;
using TXTextControl;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// Runs a custom note print (a patient's chart in the layout of a ListCustomNotePrint) through the
    /// app server's chart print endpoint: into a text control for preview or printing, or zipped into a
    /// chart attachment in the background.
    /// </summary>
    public class CustomChartPrint
    {
        private readonly Guid patientUid;
        private readonly ICustomChartPrintClientEndpoint endpoint;

        /// <summary>Set while a zip started by PrintOneChart runs (its patient); null when it ended.</summary>
        public Guid? _zipInProgressPatientUid;
        /// <summary>Set when the last background zip failed.</summary>
        public bool _errorOccurred;

        public CustomChartPrint() : this(Guid.Empty)
        {
        }

        public CustomChartPrint(Guid patientUid)
        {
            this.patientUid = patientUid;
            endpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<ICustomChartPrintClientEndpoint>();
        }

        /// <summary>PrintOneChart only zips the chart into an attachment (in the background).</summary>
        public bool ZipOnly { get; set; }

        /// <summary>
        /// Renders the chart for the parameters into the text control (rich text); forPrint only tells the
        /// server the chart is meant for paper.
        /// </summary>
        public void PrepareOneChart(ObjectContext objectContext, ref ListCustomNotePrint.CustomNoteParameters parms, Guid patientUid,
            IPrmTextControl textControl, Guid visitUid, bool forPrint)
        {
            ReturnData chart = endpoint.PrintChart(patientUid, visitUid, parms, new DiscloseAuditData(),
                PrmApplication.RuntimeContext.AuditData, BinaryStreamType.InternalUnicodeFormat);
            textControl.ResetContents();
            if (chart != null && chart.DocumentData != null && chart.DocumentData.Document != null)
            {
                textControl.Load(chart.DocumentData.Document, BinaryStreamType.InternalUnicodeFormat);
            }
        }

        /// <summary>
        /// The custom note print of the toolbar button (customNotePrintUid) for the patient, printed.
        /// </summary>
        public void PrintFromToolbar(ObjectContext objectContext, Guid customNotePrintUid, Guid patientUid, IWin32Window owner, Guid visitUid = default(Guid))
        {
            ListCustomNotePrint customNotePrint = new ListCustomNotePrintFactory(objectContext).FindObject(customNotePrintUid);
            if (customNotePrint == null)
            {
                MessageBox.Show(owner, "The custom print was not found.", "Custom Print");
                return;
            }
            ListCustomNotePrint.CustomNoteParameters parms = customNotePrint.LoadParametersFromXml();
            parms.CustomNotePrintUid = customNotePrintUid;
            parms.CustomNoteName = customNotePrint.Name;
            using (IPrmTextControl textControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>())
            {
                textControl.CreateControl();
                PrepareOneChart(objectContext, ref parms, patientUid, textControl, visitUid, true);
                textControl.Print(customNotePrint.Name);
            }
        }

        /// <summary>
        /// The chart with its record disclosure audit: zipped into an attachment in the background when
        /// ZipOnly (zipFilePassword protects it; the zip is also copied to fileLocation when given), else rendered as PDF and saved under fileLocation when
        /// one is given. False when the server refused.
        /// </summary>
        public bool PrintOneChart(ObjectContext objectContext, ListCustomNotePrint.CustomNoteParameters parms, Guid patientUid, Guid visitUid,
            RecordDisclosureAuditCreationData disclosureAudit, Guid customNotePrintUid, string zipFilePassword, string fileLocation)
        {
            parms.CustomNotePrintUid = customNotePrintUid;
            try
            {
                if (ZipOnly)
                {
                    _errorOccurred = false;
                    _zipInProgressPatientUid = patientUid;
                    Task.Run(() =>
                    {
                        try
                        {
                            Guid attachmentUid = endpoint.PrintChartWithRecordDisclosureAsync(patientUid, visitUid, parms, disclosureAudit,
                                PrmApplication.RuntimeContext.AuditData, zipFilePassword, null);
                            if (!string.IsNullOrEmpty(fileLocation))
                            {
                                SaveAttachment(attachmentUid, fileLocation);
                            }
                        }
                        catch (Exception)
                        {
                            _errorOccurred = true;
                        }
                        finally
                        {
                            _zipInProgressPatientUid = null;
                        }
                    });
                    return true;
                }

                ReturnData chart = endpoint.PrintChartWithRecordDisclosure(patientUid, visitUid, parms, disclosureAudit,
                    PrmApplication.RuntimeContext.AuditData, BinaryStreamType.AdobePDF);
                if (chart == null || chart.DocumentData == null || chart.DocumentData.Document == null)
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(fileLocation))
                {
                    System.IO.File.WriteAllBytes(fileLocation, chart.DocumentData.Document);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The chart could not be printed: " + ex.Message, "Custom Print");
                return false;
            }
        }
   
        /// <summary>Copies the chart attachment the server saved into the file, chunk by chunk.</summary>
        private void SaveAttachment(Guid attachmentUid, string fileName)
        {
            const int chunkSize = 1 << 20;
            using (System.IO.FileStream file = System.IO.File.Create(fileName))
            {
                int start = 0;
                byte[] chunk;
                while ((chunk = endpoint.GetAttachmentChunk(attachmentUid, start, chunkSize)) != null && chunk.Length > 0)
                {
                    file.Write(chunk, 0, chunk.Length);
                    start += chunk.Length;
                }
            }
        }
    }
}
