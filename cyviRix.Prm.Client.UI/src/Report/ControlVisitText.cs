/*
 * Shows a visit's note as read-only rich text produced on the server. LoadData reads the visit and
 * the current user's RPN options. GenerateText then chooses the formatting template and medication
 * filter and starts a server task. A continuation on the UI thread loads the returned bytes into
 * the text control, hides the spinner and reveals the text; until that continuation succeeds, the
 * spinner stays in view.
 */
using System;
using System.Threading.Tasks;
using FrameworkBO.FormattingTemplates;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Framework;
using TXTextControl;

namespace cyviRix.Prm.Client.UI.Report
{
    public partial class ControlVisitText : PrmDOUserControl, IFormCloseControl
    {
        protected Guid visitUid;
        private IPrmTextControl txtextControl;

        /// <summary>
        /// Subclasses can use this constructor, and visitUid then stays Guid.Empty unless they set
        /// it.
        /// </summary>
        protected ControlVisitText()
        {
            InitializeComponent();
        }

        public ControlVisitText(Guid visitUid)
            : this()
        {
            this.visitUid = visitUid;
        }

        public override void LoadData()
        {
            base.LoadData();
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var newVisit = objectContext.GetObjectFromTable<Visit>(visitUid);

                var relRpnOptions =
                    new RelRPNOptionsUserPRMFactory(objectContext).FindFirst("UserPrmUid = {0}",
                        PrmApplication.RuntimeContext.CurrentUserGuid);

                RPNOptions options;
                // Users with no saved options row get default RPNOptions. Otherwise the stored
                // settings XML is parsed with XmlResolver set to null, so external references in
                // it are not resolved.
                if (relRpnOptions != null)
                {
                    var document = new System.Xml.XmlDocument();
                    document.XmlResolver = null;
                    document.LoadXml(relRpnOptions.RPNOptions.Settings);
                    options = new RPNOptions(document);
                }
                else
                    options = new RPNOptions();

                // The continuation runs on the synchronization context captured here, so the
                // controls are touched on the UI thread. A faulted task is handed to ExceptionUI,
                // and a null result leaves the spinner showing.
                GenerateText(newVisit, options).ContinueWith((t) =>
                {
                    if (ExceptionUI.HandleTaskException(t, true))
                        return;

                    if (t.Result == null) return;

                    this.txtextControl.Load((byte[])t.Result, BinaryStreamType.InternalUnicodeFormat);
                    this.txtextControl.EditMode = EditMode.ReadOnly;
                    this.spinningProgress.Visible = false;
                    this.txtextControl.ScrollLocation = new System.Drawing.Point(1, 1);
                    this.txtextControl.Visible = true;
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
        }

        private Task<object> GenerateText(Visit visit, RPNOptions rpnOptions)
        {
            var chartAccessUtilities = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
            var formattingTemplateGuid = PrmApplication.ApplicationContext.CurrentUser.GetFormattingTemplate(visit.ClinicalNoteTypeUid, "rpn");

            // For a restricted visit, the user's chosen template is replaced by the access-denied
            // template, so the server formats that template instead of the note.
            if (chartAccessUtilities.IsRestrictedVisitUid(visit.VisitUid))
                formattingTemplateGuid = SystemGuid.AccessDeniedTemplate;

            // Looks up the user's saved filter for the medication history list. Guid.Empty is
            // passed as the default when reading its FilterUid.
            var xpath = string.Format("Settings/MedicationHxFilter/Filter[@Type='{0}' and @SubType='{1}']", "ControlMedicationHxFilter", "ControlMedicationHistoryMedication History");
            var nodeSettings = PrmApplication.ApplicationContext.CurrentUser.GetElement(xpath, false);

            var uiParameters = new TemplateInterpreter.UIParameters
            {
                ServerContext = PrmApplication.RuntimeContext.Server,
                UseContextObjects = false,
                xDPI = PrmApplication.XDPI,
                yDPI = PrmApplication.YDPI,
                UserUid = PrmApplication.RuntimeContext.CurrentUserGuid,
                MedicationFilterUid = XmlUtil.GetAttributeValue<Guid>(nodeSettings, "FilterUid", Guid.Empty)
            };

            // The server receives the current user, the visit and patient, the template, this
            // client's broken-glass patient and visit Uids, the options and the UI parameters. The
            // result is consumed as a byte array.
            return SyncTaskManagerClient.StartAsync(PrmApplication.RuntimeContext.Server, typeof(GenerateTemplateOnServer), "GenerateVisitText",
                PrmApplication.RuntimeContext.CurrentUserGuid,
                visit.VisitUid,
                visit.PatientUid,
                formattingTemplateGuid,
                BaseControls.ChartAccessUtilities.BrokenGlassPatientUids,
                BaseControls.ChartAccessUtilities.BrokenGlassVisitUids,
                rpnOptions,
                uiParameters
            );
        }

        public bool AutoSizing
        {
            get { return false; }
        }
    }
}
