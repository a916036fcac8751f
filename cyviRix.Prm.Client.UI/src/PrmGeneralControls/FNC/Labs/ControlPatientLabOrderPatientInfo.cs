/*
 * Shows the patient, insurance, visit date and ordering provider above an embedded lab-order
 * control, and shows lab-order warnings in a warning strip at the top. A visit arrives either
 * through Init or through InitDOControl, when the data object holds a Message whose lab-order
 * message carries a visit. Init passes the visit and parent note on to the embedded control.
 * LoadData then fills the labels, with insurance fetched asynchronously and applied on the UI
 * thread.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.Labs
{
    public partial class ControlPatientLabOrderPatientInfo : PrmDOUserControl
    {
        /// <summary>
        /// Stays null until Init runs; while it is null, LoadPatientInfo leaves the labels as they
        /// are and InitDOControl may adopt a message's visit.
        /// </summary>
        private Visit visit = null;
        private VisitNote _parentVisitNote;
        private Message message;

        public event EventHandler SaveFNCForLabOrders;

        /// <summary>
        /// Category key under which both the header and the text of each warning are filed.
        /// </summary>
        private string WARNTYPE = "Lab Order";

        public ControlPatientLabOrderPatientInfo()
        {
            InitializeComponent();

            // Clears the designer placeholders; the visit date label keeps its placeholder until
            // data loads.
            prmLabelPatientValue.Text = string.Empty;
            prmLabelInsurancePlanValue.Text = string.Empty;
            prmLabelInsuranceValue.Text = string.Empty;
        }

        public void Init(Visit visitObj, VisitNote parentVisitNote)
        {
            this.visit = visitObj;
            this._parentVisitNote = parentVisitNote;

            this.controlPatientLabOrderSpread1.Init(this.visit, this._parentVisitNote);
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            // A visit already set through Init wins, so a later message never replaces it.
            if (dataObject.GO is Message && visit == null)
            {
                this.message = (Message)dataObject.GO;

                // An empty visit id counts as no visit, and visit stays null.
                if (this.message != null &&
                    this.message.MessagePatientLabOrderMessage != null &&
                    this.message.MessagePatientLabOrderMessage.VisitUid != Guid.Empty)
                {
                    Init(this.message.MessagePatientLabOrderMessage.Visit, this._parentVisitNote);
                }
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            LoadPatientInfo();
        }
        public void DisplayWarning(string header, string warning)
        {
            // Un-hides the strip that ClearDisplayWarning hid, before the new warning is added.
            if (this.controlWarning.HideWarnings)
            {
                this.controlWarning.HideWarnings = false;
            }

            this.controlWarning.WarningList.AddWarningHeader(WARNTYPE, header);
            this.controlWarning.WarningList.AddWarning(WARNTYPE, warning);
        }

        public void ClearDisplayWarning()
        {
            this.controlWarning.HideWarnings = true;
        }

        private void LoadPatientInfo()
        {
            if (visit != null)
            {
                prmLabelPatientValue.Text = visit.Patient.Person.Name;

                // The continuation runs on the caller's synchronization context, so LoadData must
                // be called on the UI thread. Visit date and provider are filled only after the
                // insurance lookup finishes, even when it returns null.
                visit.Patient.GetPrimaryInsuranceAsync(visit.AccountUid).ContinueWith(t =>
                {
                    if (t.Result != null)
                    {
                        prmLabelInsuranceValue.Text = t.Result.InsuranceCarrierName;
                        prmLabelInsurancePlanValue.Text = t.Result.InsurancePlanName;
                    }

                    prmLabelVisitDateValue.Text = visit.VisitDate.ToShortDateString();

                    if (visit.RenderingProvider != null)
                    {
                        prmLabelOrderingProviderVal.Text = visit.RenderingProvider.Person.InternalName;
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
        }

        /// <summary>
        /// Raises the event with this control as sender, and does nothing when there are no
        /// subscribers.
        /// </summary>
        public void OnSaveFNCForLabOrders()
        {
            if (this.SaveFNCForLabOrders != null)
            {
                this.SaveFNCForLabOrders(this, EventArgs.Empty);
            }
        }
    }
}
