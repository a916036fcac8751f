/*
 * Edit row for one medication in a refill-request message. InitDOControl must run before LoadData:
 * it hides the deny controls and records the collapsed and expanded heights. It also takes the
 * MessageRxRefillMedication from the data object and looks up the linked patient medication.
 * LoadData fills the refill count and the accept/deny state. The overridden properties feed the
 * base class the visit medication, its SIG and the requested medication. RefillHTML shows a
 * warning and request-comment panel, or collapses the control when both are empty.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Framework;
using cyviRix.Prm.Client.UI.Report;
using System.Text;
using Neo.Core;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    public partial class MessageRxRefillMedicationUpdate : RxRefillItemBase
    {
        #region 
        /// <summary>
        /// Set only in InitDOControl. Members that read it without a null check need that call to
        /// have run first.
        /// </summary>
        private MessageRxRefillMedication _messageRxRefillMedication;
        /// <summary>
        /// Stays null when the message names no patient medication.
        /// </summary>
        private RelPatientMedication _patientRequestedMedication;

        #endregion

        public MessageRxRefillMedicationUpdate()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            this.InitializeComponent();
        }

        #region Event Controlers

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Deny-reason and deny-with-new choices are hidden for this row before the base class
            // initialises the controls.
            this._findDenyReason.Visible = false;
            this._rbDenyWithNew.Visible = false;

            _txtComments.Label = "Internal Comments";
            // Int16.MaxValue allows comments of up to 32767 characters.
            _txtComments.NoteMaxLength = Int16.MaxValue;

            base.InitDOControl(dataObject);

            // Collapsed height ends 10 pixels below the top of the request-detail box. The
            // expanded height is the height after base initialisation. Both replace the designer's
            // starting values.
            hideWarningHeight = this.prmGroupBoxRequestDetail.Top + 10;
            showWarningHeight = this.Height;

            
            // The cast throws if the data object's GO is not a MessageRxRefillMedication.
            _messageRxRefillMedication = (MessageRxRefillMedication)dataObject.GO;
            mapPatientRequestedMedicationInformation();
        }

        private void mapPatientRequestedMedicationInformation()
        {
            // An empty uid means no patient medication is linked, so the lookup is skipped.
            if (_messageRxRefillMedication
                .RelPatientMedicationUid != Guid.Empty)
            {
                _patientRequestedMedication =
                    new RelPatientMedicationFactory(this.Context).FindObject(_messageRxRefillMedication
                    .RelPatientMedicationUid);
            }

            // Group box caption shows the requested medication text.
            this._groupBoxMedication.Text = this._messageRxRefillMedication.MedicationRequested;
        }

        public override void LoadData()
        {
            base.LoadData();

            // Both uids are checked before MedicationSIG is dereferenced through the visit
            // medication.
            if (
                (this._messageRxRefillMedication.RelVisitMedicationUid !=
                Guid.Empty)
                && (this._messageRxRefillMedication.RelVisitMedication.MedicationSIGUid != Guid.Empty)
                )
            {
                // The spinner is set only when a refill quantity is recorded. Otherwise it keeps
                // whatever base.LoadData left.
                if (this._messageRxRefillMedication.RelVisitMedication.MedicationSIG.RefillQuantityNull.HasValue)
                {
                    this._spinnerRefillNum.Value = this._messageRxRefillMedication.RelVisitMedication.MedicationSIG.RefillQuantity;
                }
            }

            // A DBNull AcceptRefillRequest means no decision yet, so the status buttons are left
            // as they are.
            if (!this._messageRxRefillMedication.IsDBNullValue("AcceptRefillRequest"))
            {
                this.setStatusButtonsStatus(this._messageRxRefillMedication.AcceptRefillRequest);
            }

        }

        protected override void setPrescribingOption()
        {
            base.setPrescribingOption(this._messageRxRefillMedication.RelVisitMedication);
        }

        #endregion

        #region Public Properties


        /// <summary>
        /// Returns null until InitDOControl has set the message medication.
        /// </summary>
        public override RelVisitMedication RelVisitMedication
        {
            get
            {
                if (this._messageRxRefillMedication == null)
                {
                    return null;
                }
                else
                {
                    return this._messageRxRefillMedication.RelVisitMedication;
                }
            }
        }

        /// <summary>
        /// Toggled by RowColor and never reset, so row shading carries on across repeated
        /// RefillHTML calls.
        /// </summary>
        bool _oddRow = false;
        #endregion

        #region Private Methods

        /// <summary>
        /// Flips the flag and then picks a colour. From a fresh control, the first call returns
        /// "white" and the second returns "whitesmoke".
        /// </summary>
        private string RowColor()
        {
            this._oddRow = !this._oddRow;

            if (this._oddRow == false)
            {
                return "whitesmoke";
            }
            else
            {
                return "white";
            }
        }

        private void RefillHTML(string warningText)
        {
            // With neither a warning nor a request comment, the detail box is hidden and the
            // control shrinks to the collapsed height.
            if (string.IsNullOrEmpty(warningText)
                && string.IsNullOrEmpty(this._messageRxRefillMedication.RequestComment))
            {
                this.prmGroupBoxRequestDetail.Enabled = false;
                this.prmGroupBoxRequestDetail.Visible = false;
                this.Height = this.hideWarningHeight;
                return;
            }

            this.prmGroupBoxRequestDetail.Enabled = true;
            this.prmGroupBoxRequestDetail.Visible = true;
            this.Height = this.showWarningHeight;

            // Used to HTML-encode the warning and the request comment before they are inserted
            // into the page.
            HtmlWriter hw = new HtmlWriter();

            StringBuilder html = new StringBuilder();
            html.Append("<html>");
            html.Append("<header>");
            html.Append("<title>Refill Request</title>");
            html.Append("<style type='text/css'>\n");
            html.Append(".small\n");
            html.Append("{\n");
            html.Append("     font-size: 8pt;\n");
            html.Append("     font-family: Arial, Verdana;\n");
            html.Append("     text-decoration: none\n");
            html.Append("}\n");
            html.Append(".caption\n");
            html.Append("{\n");
            html.Append("\t    font-weight: bold;\n");
            html.Append("\t    font-size: 13pt;\n");
            html.Append("}\n");
            html.Append("</style>\n");
            // hiliteRow walks up from the event source to the nearest TR of the given class and
            // shades it. Rows with id 'ignore' or a lightgreen background are skipped.
            // setTrBgColor restores shading by row parity: odd rows get whitesmoke.
            html.Append("<script language='JavaScript'>\n");
            html.Append("function hiliteRow(theClassName,highlightcolor)\n");
            html.Append("{\n");
            html.Append("\t    source=event.srcElement\n");
            html.Append("\t    while(source)\n");
            html.Append("\t    {\n");
            html.Append("\t\t    if(source.tagName =='TR' && source.className == theClassName && source.onmouseover != null)\n");
            html.Append("\t\t\t    break;\n");
            html.Append("\t\t    source = source.parentElement;\n");
            html.Append("\t\t}\n");
            html.Append("\t    if(source)\n");
            html.Append("     {\n");
            html.Append("\t\t    if (source.style.backgroundColor!=highlightcolor && source.id!='ignore' && source.style.backgroundColor != 'lightgreen')\n");
            html.Append("\t\t\t    source.style.backgroundColor = highlightcolor;\n");
            html.Append("     }\n");
            html.Append("}\n");
            html.Append("function unHiliteRow(originalcolor)\n");
            html.Append("{\n");
            html.Append("\t    source.style.backgroundColor=originalcolor\n");
            html.Append("}\n");
            html.Append("function setTrBgColor(oTR)\n");
            html.Append("{\n");
            html.Append("\t    var sBGColor = 'white';\n");
            html.Append("\t    var sBGColor2 = 'whitesmoke';\n");
            html.Append("\t    if (oTR.rowIndex%2 == 1)\n");
            html.Append("\t\t    oTR.style.backgroundColor = sBGColor2;\n");
            html.Append("\t    else\n");
            html.Append("\t\t    oTR.style.backgroundColor = sBGColor;\n");
            html.Append("}\n");
            html.Append("</script>\n");
            html.Append("</header>");
            html.Append("<body bgcolor=\'#ffffff\' link=\'#993399\' vlink=\'#996699\' style=\'overflow:auto\'>");
            html.Append("<p>");

            html.Append("<table width='100%'>");

            // Warning row spans both columns in red bold caption style.
            if (string.IsNullOrEmpty(warningText) == false)
            {
                html.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan=\'2\'>");
                html.Append("<td style='text-align:left' colspan=\'2\'><div class=\'caption\' style='color:red'>" + hw.HTMLEncode(warningText) + "</div></td>");
                html.Append("</tr>");

            }

            // Comment row pairs a bold label with the encoded comment text.
            if (string.IsNullOrEmpty(this._messageRxRefillMedication.RequestComment) == false)
            {

                html.Append("<tr class='small' valign='top' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'>");

                html.Append("<td width='5%' style='font-weight: bold' nowrap>Request Comment: &nbsp; &nbsp;</td>");

                html.Append("<td>" + hw.HTMLEncode(this._messageRxRefillMedication.RequestComment) + "</td>");

                html.Append("</tr>");
            }

            html.Append("</table>");

            html.Append("</p>");
            html.Append("</body>");
            html.Append("</html>");

            // Rendered page is loaded into the request-comments viewer.
            this._txtRequestComments.LoadHtml(html.ToString(), true);
        }

        #endregion

        #region

        
        protected override bool eRxRefill
        {
            get { return false; }
        }

        /// <summary>
        /// Null when no patient medication was linked during InitDOControl.
        /// </summary>
        protected override RelPatientMedication requestedMedication
        {
            get { return this._patientRequestedMedication; }
        }

        /// <summary>
        /// SIG comes from the linked visit medication when there is one, otherwise from the
        /// patient's requested medication. It is null when neither exists.
        /// </summary>
        protected override MedicationSIG MedicationSIG
        {
            get
            {
                if (this._messageRxRefillMedication.RelVisitMedicationUid != Guid.Empty)
                {
                    return this._messageRxRefillMedication.RelVisitMedication.MedicationSIG;
                }

                if (this.requestedMedication == null)
                {
                    return null;
                }

                return this.requestedMedication.MedicationSIG;
            }

        }

        #endregion
    }
}
