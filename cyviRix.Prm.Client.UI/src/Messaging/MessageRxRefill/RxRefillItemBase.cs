/*
 * A Windows Forms control that shows one refill request as a spread row. The spread calls Init,
 * which wraps the row object in a PrmDataObject and passes it to InitDOControl; that step keeps
 * the message and hands the data object to the base control. On load, the parameterless
 * setPrescribingOption runs and then the deprecated notice is shown for an uncompleted message, so
 * Init must come before the control loads. In this class the virtual members return null or false,
 * and the overload that takes a RelVisitMedication fills the link label, with fitTextIntoLabel
 * cutting the text to width. A MouseMove handler gives disabled children a tooltip by showing one
 * shared ToolTip and blanking the child's own tooltip text until the cursor leaves it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    /// <summary>
    /// Base item for one refill request row in a spread. It holds the accept, deny and
    /// deny-with-new radios, the refill count, the deny reason, comments to the pharmacy, and the
    /// prescription link. Derived items supply the medication data through the virtual members.
    /// </summary>
    public class RxRefillItemBase : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, cyviRix.Prm.Client.Interfaces.ISpreadable
    {
        #region [Members]

        /// <summary>
        /// Set only by InitDOControl. OnLoad reads it, so InitDOControl must run before the control
        /// loads.
        /// </summary>
        private Message _message;

        /// <summary>
        /// Owns the two group boxes and the link label, which are built with it, so Dispose
        /// releases them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected PrmGroupBox _groupBoxMedication;
        protected PrmSpellCheckNote _txtComments;
        protected PrmRadioButton _rbDeny;
        protected PrmRadioButton _rbAccept;
        protected PrmLabel _labelRefillPrescription;
        /// <summary>
        /// setPrescribingOption sets its text, tooltip and LinkArea, and the LinkArea is emptied
        /// while Deny is checked.
        /// </summary>
        protected PrmLinkLabel _linkLabelMedication;
        protected PrmRadioButton _rbDenyWithNew;
        protected FindTextControl _findDenyReason;
        /// <summary>
        /// The label reads "1 + ", so a value of 2 stands for 3 refills in total.
        /// </summary>
        protected PrmNumericUpDown _spinnerRefillNum;
        protected PrmLabel _labelRefillNum;
        protected PrmGroupBox prmGroupBoxRequestDetail;
        protected cyviRix.Prm.WebBrowser.PrmWebBrowser _txtRequestComments;
        /// <summary>
        /// Hidden by InitializeComponent and shown only by OnLoad.
        /// </summary>
        protected PrmLabel _labelDeprecated;

        #endregion

        #region Constructors and Destructors
        public RxRefillItemBase()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            if (!DesignMode && DataValidated != null)
                DataValidated(this, EventArgs.Empty);
        }
        #endregion

        #region Methods
        /// <summary>
        /// dataObject is dereferenced before the base call, so a null argument throws here rather
        /// than in the base control.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // Only these two object types set _message. With any other type, _message keeps its
            // previous value.
            if(dataObject.GO is cyviRix.Prm.BusinessObject.MessageERxRefillRequest)
            {
                _message = ((cyviRix.Prm.BusinessObject.MessageERxRefillRequest)dataObject.GO).Message;
            }
            else if (dataObject.GO is MessageRxRefillMedication)
            {
                _message = ((MessageRxRefillMedication)dataObject.GO).MessageRxRefill.Message;
            }
            // The message is captured first, and the data object is then passed on to the base
            // control.
            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// Status codes: 1 means accept, 2 means deny with new, and 0 means deny. Any other value
        /// leaves the radios unchanged.
        /// </summary>
        protected void setStatusButtonsStatus(short status)
        {
            switch (status)
            {
                case 1:
                    _rbAccept.Checked = true;
                    break;
                case 2:
                    _rbDenyWithNew.Checked = true;
                    break;
                case 0:
                    _rbDeny.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Does nothing here. OnLoad calls it before base.OnLoad, so a derived item's override runs
        /// before any Load handler.
        /// </summary>
        protected virtual void setPrescribingOption()
        {

        }

        /// <summary>
        /// With no visit medication, the link shows only a source note. The note says pharmacy for
        /// eRx refills and patient otherwise, and it appears only when a requested medication
        /// exists and Accept is checked.
        /// </summary>
        protected virtual void setPrescribingOption(RelVisitMedication relVisitMedication)
        {
            if (relVisitMedication == null)
            {
                if (!eRxRefill && requestedMedication != null && _rbAccept.Checked)
                {
                    _linkLabelMedication.Text = "(As requested by patient)";
                }
                else if (eRxRefill && requestedMedication != null && _rbAccept.Checked)
                {
                    _linkLabelMedication.Text = "(As requested by pharmacy)";
                }
                else
                {
                    _linkLabelMedication.Text = "";
                }

                // An empty LinkArea makes the label not clickable while Deny is checked. The same
                // rule applies in both branches.
                if(!_rbDeny.Checked)
                    _linkLabelMedication.LinkArea = new LinkArea(0, _linkLabelMedication.Text.Length); 
                else
                    _linkLabelMedication.LinkArea = new LinkArea(0, 0);
                return;
            }
            else
            {
                // MedicationSIG decides the text: with a SIG the drug helper builds the
                // description with start and stop dates, and without one the label shows a fixed
                // error text.
                string prescriptionDescription = "";
                if (relVisitMedication.MedicationSIG != null)
                    prescriptionDescription = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.DrugCommon().CompleteSIGWithStartStopDates(relVisitMedication.MedicationSIG);
                else
                    prescriptionDescription = "Error generating the prescription description!";

                // The width limit comes from the medication group box, not from the label's own
                // size, so the text stops at the box's right edge.
                fitTextIntoLabel(_linkLabelMedication, _groupBoxMedication, prescriptionDescription, " ...");

                // The full description goes into the tooltip because the label text may be cut
                // short.
                _linkLabelMedication.ToolTipText = prescriptionDescription;
                if (!_rbDeny.Checked)
                    _linkLabelMedication.LinkArea = new LinkArea(0, _linkLabelMedication.Text.Length);
                else
                    _linkLabelMedication.LinkArea = new LinkArea(0, 0);
            }
        }

        /// <summary>
        /// Cuts text so it fits between the label's left edge and the container's right edge. The
        /// trimmed suffix is added only if something was cut. Example: a group box 1040 wide with
        /// the label at x 423 gives 617, minus 1 gives 616, and the width of "..." comes off that.
        /// If the result is not positive, the label is set to an empty string.
        /// </summary>
        private static void fitTextIntoLabel(Label label, Control container, string text, string addAfter)
        {
            //Calculate the text and font height
            Graphics g = label.CreateGraphics();
            SizeF textSize;
            Font labelFont = label.Font;

            //Calculate the new dimension of Label's Width.
            int maxWidth = container.Width - label.Location.X;
            // Keeps a usable width of at least 50 even when the label sits near or past the
            // container's edge.
            if (maxWidth < 50)
                maxWidth = 50;
            // One pixel is kept back so the measured text stays strictly inside the limit.
            float labelWidth = maxWidth - 1;

            bool trimmed = false;

            string sLabel = string.Empty;

            //Trim more helping words as necessary.
            if (addAfter.Trim().Length > 0)
            {
                labelWidth -= g.MeasureString(addAfter.Trim(), labelFont).Width;
            }

            if (labelWidth > 0)
            {
                sLabel = text;

                // When the text is too wide, labelWidth divided by textSize.Width is below 1, so
                // each pass makes the string shorter and the loop works down toward an empty
                // string.
                do
                {

                    textSize = g.MeasureString(sLabel, labelFont);

                    if (textSize.Width > labelWidth)
                    {
                        // Cuts in proportion to the overflow. Example: 200 characters measuring
                        // 800 with 600 available keeps 150. Proportional cutting is not exact, so
                        // the loop measures again until the text fits.
                        sLabel = sLabel.Substring(0, (int)(sLabel.Length * labelWidth / textSize.Width));
                        trimmed = true;
                    }


                } while (textSize.Width > labelWidth);

                if (trimmed && addAfter.Trim().Length > 0)
                {
                    // addAfter is trimmed, so " ..." is added as "..." with no space before it.
                    sLabel += addAfter.Trim();
                }


            }

            // The text is set even when it is empty, so a label that is too narrow ends up blank
            // rather than keeping its old text.
            label.Text = sLabel;
        }

        /// <summary>
        /// Returns null here, and this class never reads it.
        /// </summary>
        public virtual RelVisitMedication RelVisitMedication
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Returns null here, and this class never reads it.
        /// </summary>
        protected virtual MedicationSIG MedicationSIG
        {
            get
            {
                return null;
            }
        }
        #endregion

        #region ISpreadable Members

        public event EventHandler DataValidated;

        #endregion

        #region ISpreadable Members


        /// <summary>
        /// header and spread are not used. An object that is not an IGeneralObject is passed on as
        /// null through the as cast.
        /// </summary>
        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            this.InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
        }

        public object SpreadDataObject
        {
            get {
                // Null until InitDOControl has set a data object.
                if (DataObject != null)
                    return this.DataObject.GO;
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns true in every case, so the spread is never stopped from deleting this row.
        /// </summary>
        public bool AllowDelete
        {
            get { return true; }
        }

        #endregion

        /// <summary>
        /// ParentForm must be set, and its AcceptButton must be a Button, or the cast fails.
        /// </summary>
        protected void enableOkButton(bool enabled)
        {
            //if OK button is disabled, Refill Message is completed
            if (ParentForm.AcceptButton != null)
                ((Button)ParentForm.AcceptButton).Enabled = enabled;

        }
        /// <summary>
        /// _message is read without a null check, so loading before InitDOControl has matched one
        /// of its two object types throws here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Both steps run before base.OnLoad, so Load handlers already see the link text and
            // the visibility of the deprecated label.
            setPrescribingOption();
           
            // The deprecated notice shows only while the message is not completed.
            if (!_message.IsMessageCompleted)
            {
                _labelDeprecated.Visible = true;
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// In the overload that takes a RelVisitMedication, this chooses the pharmacy wording over
        /// the patient wording. It is false here.
        /// </summary>
        protected virtual bool eRxRefill
        {
            get {
                return false;
            }
        }

        /// <summary>
        /// Returns null here. In this class, a null RelVisitMedication therefore always leaves the
        /// link text empty.
        /// </summary>
        protected virtual RelPatientMedication requestedMedication
        {
            get
            {
                return null;
            }
        }

        #region DisabledToolTipText
        /// <summary>
        /// One ToolTip serves every disabled child. Its Tag holds the control it is shown for, or
        /// null when none is shown.
        /// </summary>
        private ToolTip _disabledToolTip = new ToolTip();
        /// <summary>
        /// Holds the owning control's tooltip text while that control's own text is blanked.
        /// </summary>
        private string _disabledToolTipText = string.Empty;

        /// <summary>
        /// Only these four control types are read. Any other control returns empty, so the mouse
        /// search goes on into its children.
        /// </summary>
        private string getDisabledToolTipText(Control control)
        {
            if (control is PrmCheckBox)
                return (control as PrmCheckBox).ToolTipText;
            else if (control is PrmButton)
                return (control as PrmButton).ToolTipText;
            else if (control is PrmTextBox)
                return (control as PrmTextBox).ToolTipText;
            else if (control is FindTextControl)
                return (control as FindTextControl).ToolTipText;
            else
                return string.Empty;
        }

        /// <summary>
        /// Control types outside the four that are listed are left unchanged.
        /// </summary>
        private void setDisabledToolTipText(Control control, string toolTipText)
        {
            if (control is PrmCheckBox)
                (control as PrmCheckBox).ToolTipText = toolTipText;

            if (control is PrmButton)
                (control as PrmButton).ToolTipText = toolTipText;

            if (control is PrmTextBox)
                (control as PrmTextBox).ToolTipText = toolTipText;

            if (control is FindTextControl)
                (control as FindTextControl).ToolTipText = toolTipText;
        }

        /// <summary>
        /// Does nothing when no tooltip is owned. Otherwise it hides the tooltip, restores the
        /// saved text and then clears Tag, so the next show starts clean.
        /// </summary>
        private void resetDisabledToolTipText()
        {
            if (_disabledToolTip.Tag != null)
            {
                _disabledToolTip.Hide((Control)_disabledToolTip.Tag);
                setDisabledToolTipText((Control)_disabledToolTip.Tag, _disabledToolTipText);
                _disabledToolTip.Tag = null;
            }
        }

        /// <summary>
        /// Disabled controls raise no mouse events, so the parent's MouseMove looks for the child
        /// under the cursor. It descends through nested children until one has tooltip text.
        /// </summary>
        private void DisabledToolTipText_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a direct child of this control is found here, which is the medication group
            // box, and the loop below searches deeper from there.
            Control childAtPoint = this.GetChildAtPoint(e.Location);
            string toolTipText = string.Empty;
            // The search stops at the control whose tooltip is already showing, so the tooltip is
            // not shown again on every move.
            while (childAtPoint != null && childAtPoint != _disabledToolTip.Tag && String.IsNullOrEmpty(toolTipText))
            {
                toolTipText = getDisabledToolTipText(childAtPoint);
                if (String.IsNullOrEmpty(toolTipText))
                {
                    childAtPoint = childAtPoint.GetChildAtPoint(e.Location);
                }
            }
            // The tooltip is shown only for a control that is disabled and visible, and only while
            // no other control owns it.
            if (!string.IsNullOrEmpty(toolTipText) && childAtPoint != null && _disabledToolTip.Tag == null && !childAtPoint.Enabled && childAtPoint.Visible)
            {
                int x = e.X - childAtPoint.Location.X;
                int y = e.Y - childAtPoint.Location.Y;
                if (x < 1) { x = 1; }
                if (x > 1) { x = 1; }
                x = x + 5;
                y = y + 10;

                resetDisabledToolTipText();
                _disabledToolTip.AutomaticDelay = 500; //Show tooltip after 500ms
                _disabledToolTip.ShowAlways = true; //Even if you alt-tab to another application
                // The offsets are in the child's own coordinates: half its width across and two
                // pixels above its bottom edge.
                _disabledToolTip.Show(toolTipText, childAtPoint, (childAtPoint.Width / 2), childAtPoint.Height - 2); //Left & Bottom
                // Tag remembers which control owns the shown tooltip. That control's own
                // ToolTipText is blanked so its own tooltip cannot show as well.
                // resetDisabledToolTipText restores the text.
                _disabledToolTip.Tag = childAtPoint;
                _disabledToolTipText = toolTipText;
                setDisabledToolTipText(childAtPoint, string.Empty);
            }
            else
            {
                // The tooltip is hidden and the saved text restored only once the cursor has left
                // the owning control.
                if (_disabledToolTip.Tag != null && childAtPoint != _disabledToolTip.Tag)
                {
                    resetDisabledToolTipText();
                }
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container, which takes the components it owns with it, and then
        /// lets the base control dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every input starts disabled: the three radios, the refill spinner, the deny reason and
        /// the comments. The deprecated label starts hidden. The spinner allows values up to 999
        /// and does not treat zero as valid, and the comments note is limited to 70 characters. The
        /// MouseMove handler is attached to this control itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._groupBoxMedication = new PrmGroupBox(this.components);
            this.prmGroupBoxRequestDetail = new PrmGroupBox(this.components);
            this._txtRequestComments = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this._spinnerRefillNum = new PrmNumericUpDown();
            this._labelRefillNum = new PrmLabel();
            this._findDenyReason = new FindTextControl();
            this._rbDenyWithNew = new PrmRadioButton();
            this._linkLabelMedication = new PrmLinkLabel(this.components);
            this._txtComments = new PrmSpellCheckNote();
            this._rbDeny = new PrmRadioButton();
            this._rbAccept = new PrmRadioButton();
            this._labelRefillPrescription = new PrmLabel();
            this._labelDeprecated = new PrmLabel();
            this._groupBoxMedication.SuspendLayout();
            this.prmGroupBoxRequestDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spinnerRefillNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDenyReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).BeginInit();
            this.SuspendLayout();
            // 
            // _groupBoxMedication
            // 
            this._groupBoxMedication.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this._groupBoxMedication.Controls.Add(this._labelDeprecated);
            this._groupBoxMedication.Controls.Add(this.prmGroupBoxRequestDetail);
            this._groupBoxMedication.Controls.Add(this._spinnerRefillNum);
            this._groupBoxMedication.Controls.Add(this._labelRefillNum);
            this._groupBoxMedication.Controls.Add(this._findDenyReason);
            this._groupBoxMedication.Controls.Add(this._rbDenyWithNew);
            this._groupBoxMedication.Controls.Add(this._linkLabelMedication);
            this._groupBoxMedication.Controls.Add(this._txtComments);
            this._groupBoxMedication.Controls.Add(this._rbDeny);
            this._groupBoxMedication.Controls.Add(this._rbAccept);
            this._groupBoxMedication.Controls.Add(this._labelRefillPrescription);
            this._groupBoxMedication.Location = new Point(4, 4);
            this._groupBoxMedication.Margin = new Padding(4);
            this._groupBoxMedication.Name = "_groupBoxMedication";
            this._groupBoxMedication.Padding = new Padding(4);
            this._groupBoxMedication.Size = new Size(1040, 276);
            this._groupBoxMedication.TabIndex = 58;
            this._groupBoxMedication.TabStop = false;
            this._groupBoxMedication.Text = "Medication Requested";
            // 
            // prmGroupBoxRequestDetail
            // 
            this.prmGroupBoxRequestDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.prmGroupBoxRequestDetail.Controls.Add(this._txtRequestComments);
            this.prmGroupBoxRequestDetail.Location = new Point(7, 159);
            this.prmGroupBoxRequestDetail.Name = "prmGroupBoxRequestDetail";
            this.prmGroupBoxRequestDetail.Size = new Size(1026, 110);
            this.prmGroupBoxRequestDetail.TabIndex = 99;
            this.prmGroupBoxRequestDetail.TabStop = false;
            this.prmGroupBoxRequestDetail.Text = "Refill Request Detail";
            // 
            // _txtRequestComments
            // 
            this._txtRequestComments.Dock = DockStyle.Fill;
            this._txtRequestComments.Location = new Point(3, 18);
            this._txtRequestComments.Name = "_txtRequestComments";
            this._txtRequestComments.Size = new Size(1020, 89);
            this._txtRequestComments.TabIndex = 88;
            // 
            // _spinnerRefillNum
            // 
            this._spinnerRefillNum.Enabled = false;
            this._spinnerRefillNum.IsZeroValidValue = false;
            this._spinnerRefillNum.Label = this._labelRefillNum;
            this._spinnerRefillNum.Location = new Point(341, 73);
            this._spinnerRefillNum.Margin = new Padding(4);
            this._spinnerRefillNum.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this._spinnerRefillNum.Name = "_spinnerRefillNum";
            this._spinnerRefillNum.SaveWhenModified = true;
            this._spinnerRefillNum.Size = new Size(63, 22);
            this._spinnerRefillNum.TabIndex = 95;
            this._spinnerRefillNum.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // _labelRefillNum
            // 
            this._labelRefillNum.AutoSize = true;
            this._labelRefillNum.Location = new Point(102, 77);
            this._labelRefillNum.Margin = new Padding(4, 0, 4, 0);
            this._labelRefillNum.Name = "_labelRefillNum";
            this._labelRefillNum.Size = new Size(223, 16);
            this._labelRefillNum.TabIndex = 94;
            this._labelRefillNum.Text = "Total number of refills approved: 1 + ";
            this._labelRefillNum.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _findDenyReason
            // 
            this._findDenyReason.BackColor = Color.White;
            this._findDenyReason.BorderStyle = BorderStyle.None;
            this._findDenyReason.DisplayOrderColumn = null;
            this._findDenyReason.Enabled = false;
            this._findDenyReason.FindTableName = "ListeRxMessageDenyReason";
            this._findDenyReason.Location = new Point(105, 127);
            this._findDenyReason.Name = "_findDenyReason";
            this._findDenyReason.NameColumnName = "MessageERxRefillRequestMessage.eRxMessageDenyReason.Name";
            ((PrmDOUserControl)this._findDenyReason).SaveWhenModified = true;
            this._findDenyReason.Size = new Size(247, 25);
            this._findDenyReason.TabIndex = 90;
            this._findDenyReason.ToolTipText = "";
            // 
            // _rbDenyWithNew
            // 
            this._rbDenyWithNew.Actions = null;
            this._rbDenyWithNew.AutoSize = true;
            this._rbDenyWithNew.AutoUseParentDataObject = false;
            this._rbDenyWithNew.ColumnName = null;
            this._rbDenyWithNew.ColumnValue = null;
            this._rbDenyWithNew.ControlContextKey = null;
            this._rbDenyWithNew.Enabled = false;
            this._rbDenyWithNew.Location = new Point(14, 102);
            this._rbDenyWithNew.Margin = new Padding(4);
            this._rbDenyWithNew.Name = "_rbDenyWithNew";
            this._rbDenyWithNew.Size = new Size(116, 21);
            this._rbDenyWithNew.TabIndex = 89;
            this._rbDenyWithNew.Text = "Deny with new";
            // 
            // _linkLabelMedication
            // 
            this._linkLabelMedication.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this._linkLabelMedication.AutoSize = true;
            this._linkLabelMedication.Location = new Point(423, 41);
            this._linkLabelMedication.Margin = new Padding(4, 0, 4, 0);
            this._linkLabelMedication.MaximumSize = new Size(0, 50);
            this._linkLabelMedication.Name = "_linkLabelMedication";
            this._linkLabelMedication.Size = new Size(52, 16);
            this._linkLabelMedication.TabIndex = 80;
            this._linkLabelMedication.TabStop = true;
            this._linkLabelMedication.Text = "<none>";
            this._linkLabelMedication.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _txtComments
            // 
            this._txtComments.AcceptsReturn = true;
            this._txtComments.AllowHorizontalScroll = false;
            this._txtComments.AllowModifiedEvent = true;
            this._txtComments.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this._txtComments.BackColor = Color.White;
            this._txtComments.ColumnName = "ResponseComment";
            this._txtComments.ControlContextKey = null;
            this._txtComments.Enabled = false;
            this._txtComments.FindTableName = "ListGeneralNote";
            this._txtComments.Label = "Comments To Pharmacy";
            this._txtComments.Location = new Point(393, 103);
            this._txtComments.LoginName = null;
            this._txtComments.Margin = new Padding(4);
            this._txtComments.Modified = false;
            this._txtComments.Name = "_txtComments";
            this._txtComments.NoteMaxLength = 70;
            this._txtComments.NoteType = "Message_Refill_Request";
            this._txtComments.Rtf = "";
            this._txtComments.SaveWhenModified = true;
            this._txtComments.Size = new Size(640, 54);
            this._txtComments.TabIndex = 76;
            this._txtComments.TextToBeEdited = null;
            // 
            // _rbDeny
            // 
            this._rbDeny.Actions = null;
            this._rbDeny.AutoSize = true;
            this._rbDeny.AutoUseParentDataObject = false;
            this._rbDeny.ColumnName = null;
            this._rbDeny.ColumnValue = null;
            this._rbDeny.ControlContextKey = null;
            this._rbDeny.Enabled = false;
            this._rbDeny.Location = new Point(14, 129);
            this._rbDeny.Margin = new Padding(4);
            this._rbDeny.Name = "_rbDeny";
            this._rbDeny.Size = new Size(64, 21);
            this._rbDeny.TabIndex = 75;
            this._rbDeny.Text = "Deny";
            // 
            // _rbAccept
            // 
            this._rbAccept.Actions = null;
            this._rbAccept.AutoSize = true;
            this._rbAccept.AutoUseParentDataObject = false;
            this._rbAccept.ColumnName = null;
            this._rbAccept.ColumnValue = null;
            this._rbAccept.ControlContextKey = null;
            this._rbAccept.Enabled = false;
            this._rbAccept.Location = new Point(14, 75);
            this._rbAccept.Margin = new Padding(4);
            this._rbAccept.Name = "_rbAccept";
            this._rbAccept.Size = new Size(74, 21);
            this._rbAccept.TabIndex = 74;
            this._rbAccept.Text = "Accept";
            // 
            // _labelRefillPrescription
            // 
            this._labelRefillPrescription.AutoSize = true;
            this._labelRefillPrescription.AutoUseParentDataObject = false;
            this._labelRefillPrescription.ColumnName = "";
            this._labelRefillPrescription.Location = new Point(12, 43);
            this._labelRefillPrescription.Margin = new Padding(4, 0, 4, 0);
            this._labelRefillPrescription.Name = "_labelRefillPrescription";
            this._labelRefillPrescription.Size = new Size(115, 16);
            this._labelRefillPrescription.TabIndex = 41;
            this._labelRefillPrescription.Text = "Refill Prescription ";
            this._labelRefillPrescription.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _labelDeprecated
            // 
            this._labelDeprecated.AutoSize = true;
            this._labelDeprecated.AutoUseParentDataObject = false;
            this._labelDeprecated.ColumnName = "";
            this._labelDeprecated.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._labelDeprecated.Location = new Point(602, 19);
            this._labelDeprecated.Margin = new Padding(4, 0, 4, 0);
            this._labelDeprecated.Name = "_labelDeprecated";
            this._labelDeprecated.Size = new Size(432, 16);
            this._labelDeprecated.TabIndex = 100;
            this._labelDeprecated.Text = "Deprecated Rx Refill Message Type Is No Longer Supported.";
            this._labelDeprecated.TextAlign = ContentAlignment.MiddleLeft;
            this._labelDeprecated.Visible = false;
            // 
            // RxRefillItemBase
            // 
            this.Controls.Add(this._groupBoxMedication);
            this.ForeColor = SystemColors.ControlText;
            this.Margin = new Padding(4);
            this.Name = "RxRefillItemBase";
            this.Size = new Size(1048, 284);
            this.MouseMove += new MouseEventHandler(this.DisabledToolTipText_MouseMove);
            this._groupBoxMedication.ResumeLayout(false);
            this._groupBoxMedication.PerformLayout();
            this.prmGroupBoxRequestDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._spinnerRefillNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findDenyReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtComments)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
