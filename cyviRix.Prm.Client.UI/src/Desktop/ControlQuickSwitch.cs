/*
 * Hosts up to two desktop controls, a primary and a secondary, built from an XML configuration
 * element, and shows one at a time in panelDisplay. The constructor creates each control by type
 * name through TypeResolver, passing the parent form, the element's inner XML and its
 * RefreshInterval. A creation error is shown to the user and leaves that control null. The View
 * radio buttons swap the displayed control, deactivating the old one and activating the new one.
 * The refresh, print and sort buttons act on whichever control panelDisplay holds at the time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Framework.Activation;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.Desktop
{
    /// <summary>
    /// Summary description for ControlDesktopQuickSwitch.
    /// </summary>
    public class ControlQuickSwitch : PrmUserControl
    {
        #region ATTRIBUTES
        private PrmLabel _labelView;
        private PrmRadioButton _radioButtonPrimary;
        private PrmRadioButton _radioButtonSecondary;
        protected PrmButton _buttonRefresh;
        protected PrmButton _buttonPrint;
        protected PrmButton _buttonSort;

        private System.ComponentModel.IContainer components;
        private PrmPanel panelView;
        /// <summary>
        /// Null when its configuration is missing or its creation failed; the secondary is also
        /// null when no secondary is configured.
        /// </summary>
        protected IDesktopControl primaryControl;
        protected IDesktopControl secondaryControl;
        private PrmPanelUserControl panelDisplay;
        /// <summary>
        /// Read from the configuration element and passed to appointment queue controls as their
        /// tile instance id.
        /// </summary>
        protected Guid relUserPRMDesktopControlUid;
        /// <summary>
        /// Set while _radioButton_Click runs so that a nested call returns at once instead of
        /// swapping the controls a second time.
        /// </summary>
        protected bool inRadioButtonClick = false;
        #endregion

        #region CONSTRUCTORS AND DESTRUCTORS
        public ControlQuickSwitch(PrmForm parentForm, XmlElement element)
        {
            // Required for Windows.Forms Class Composition Designer support
            InitializeComponent();

            //initialize the data for the control
            relUserPRMDesktopControlUid = XmlUtil.GetAttributeValue<Guid>(element, "RelUserPRMDesktopControlUid", Guid.Empty);

            //create the primary control (xml is the configuration)
            try
            {
                // A missing "primary" element, an unresolvable type name or a RefreshInterval that
                // is not a number all throw inside this try block and leave primaryControl null.
                XmlElement primaryElement = (XmlElement)element.SelectSingleNode("primary");

                // The created type needs a constructor taking (form, string data, int interval),
                // such as ControlNote(Form, String, int).
                primaryControl = (IDesktopControl)TypeResolver.CreateInstance(primaryElement.GetAttribute("AssemblyQualifiedName"),
                    parentForm,
                    primaryElement.InnerXml,
                    Convert.ToInt32(primaryElement.GetAttribute("RefreshInterval")));

                // The true flag marks this control as the primary one for appointment queue setup.
                setupControlDesktopPrmWeb(primaryControl, relUserPRMDesktopControlUid, true);
                primaryControl.Control.Dock = DockStyle.Fill;

            }
            catch (Exception ex)
            {
                ExceptionUI.DisplayException(ex);
                this.primaryControl = null;
            }

            //create the secondary control
            XmlElement secondaryElement = (XmlElement)element.SelectSingleNode("secondary");
            // A secondary is built only when its element exists and has a non-empty
            // DesktopControlUid. Otherwise the View selector is hidden, since there is nothing to
            // switch to.
            if (secondaryElement != null && XmlUtil.GetAttributeValue<Guid>(secondaryElement, "DesktopControlUid", Guid.Empty) != Guid.Empty)
            {
                try
                {
                    secondaryControl = (IDesktopControl)TypeResolver.CreateInstance(secondaryElement.GetAttribute("AssemblyQualifiedName"),
                    parentForm,
                    secondaryElement.InnerXml,
                    Convert.ToInt32(secondaryElement.GetAttribute("RefreshInterval")));

                    setupControlDesktopPrmWeb(secondaryControl, relUserPRMDesktopControlUid, false);
                    secondaryControl.Control.Dock = DockStyle.Fill;

                }
                catch (Exception ex)
                {
                    ExceptionUI.DisplayException(ex);
                    this.secondaryControl = null;
                }
            }
            else
            {
                this._radioButtonPrimary.Visible = false;
                this._radioButtonSecondary.Visible = false;
                this._labelView.Visible = false;
            }

            // The toolbar state and the first displayed control follow the primary. If the primary
            // is null, nothing is placed in panelDisplay.
            if (primaryControl != null)
            {
                this._buttonPrint.Enabled = primaryControl.AllowPrint;
                this._buttonSort.Enabled = primaryControl.AllowSort;

                HideIcons(primaryControl.HideIcons);

                //now we have the controls
                this.panelDisplay.ReplaceControl(primaryControl.Control);
                // Activation comes after the control is placed in the panel.
                this.primaryControl.ActivateDesktop();
            }


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the displayed control was activated, so only that control is deactivated
                // here.
                if (this.panelDisplay.Control != null)
                    ((IDesktopControl)this.panelDisplay.Control).DeactivateDesktop();
                Uty.UnsubscribeStaticWindowsEvents(this);

                // panelDisplay is set with DisposeControl = false, and both child controls are
                // disposed explicitly below, including the hidden one that is not in the panel.
                this.panelDisplay.Controls.Remove(this.panelDisplay.Control);

                if (this.primaryControl != null)
                    this.primaryControl.Control.Dispose();
                this.primaryControl = null;

                if (this.secondaryControl != null)
                {
                    this.secondaryControl.Control.Dispose();
                    this.secondaryControl = null;
                }

                if (components != null)
                {
                    components.Dispose();
                }

                // Detaches the click handlers that InitializeComponent attached.
                this._radioButtonSecondary.Click -= new EventHandler(this._radioButton_Click);
                this._radioButtonPrimary.Click -= new EventHandler(this._radioButton_Click);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only appointment queue controls receive the tile id and the primary/secondary flag;
        /// other control types are left as they are.
        /// </summary>
        private void setupControlDesktopPrmWeb(IDesktopControl desktopControl, Guid tileInstanceId, Boolean isPrimaryControl)
        {
            if (desktopControl is ControlDesktopAppointmentQueue)
            {
                ((ControlDesktopAppointmentQueue)desktopControl).SetMobileAppointmentQueueOptions(tileInstanceId, isPrimaryControl);
            }
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._radioButtonPrimary = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._radioButtonSecondary = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._labelView = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._buttonRefresh = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonSort = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.panelView = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.panelDisplay = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.panelView.SuspendLayout();
            this.SuspendLayout();
            // 
            // _radioButtonPrimary
            // 
            this._radioButtonPrimary.AutoSize = true;
            this._radioButtonPrimary.AutoUseParentDataObject = false;
            this._radioButtonPrimary.Checked = true;
            this._radioButtonPrimary.ColumnName = null;
            this._radioButtonPrimary.ColumnValue = null;
            this._radioButtonPrimary.ControlContextKey = null;
            this._radioButtonPrimary.Location = new System.Drawing.Point(48, 3);
            this._radioButtonPrimary.Name = "_radioButtonPrimary";
            this._radioButtonPrimary.Size = new System.Drawing.Size(80, 22);
            this._radioButtonPrimary.TabIndex = 0;
            this._radioButtonPrimary.TabStop = true;
            this._radioButtonPrimary.Text = "Primary";
            this._radioButtonPrimary.Click += new System.EventHandler(this._radioButton_Click);
            // 
            // _radioButtonSecondary
            // 
            this._radioButtonSecondary.AutoSize = true;
            this._radioButtonSecondary.AutoUseParentDataObject = false;
            this._radioButtonSecondary.ColumnName = null;
            this._radioButtonSecondary.ColumnValue = null;
            this._radioButtonSecondary.ControlContextKey = null;
            this._radioButtonSecondary.Location = new System.Drawing.Point(129, 3);
            this._radioButtonSecondary.Name = "_radioButtonSecondary";
            this._radioButtonSecondary.Size = new System.Drawing.Size(100, 22);
            this._radioButtonSecondary.TabIndex = 1;
            this._radioButtonSecondary.Text = "Secondary";
            this._radioButtonSecondary.Click += new System.EventHandler(this._radioButton_Click);
            // 
            // _labelView
            // 
            this._labelView.AutoSize = true;
            this._labelView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelView.Location = new System.Drawing.Point(2, 3);
            this._labelView.Name = "_labelView";
            this._labelView.Size = new System.Drawing.Size(41, 17);
            this._labelView.TabIndex = 2;
            this._labelView.Text = "View";
            this._labelView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _buttonRefresh
            // 
            this._buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonRefresh.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._buttonRefresh.Location = new System.Drawing.Point(337, 3);
            this._buttonRefresh.Name = "_buttonRefresh";
            this._buttonRefresh.Size = new System.Drawing.Size(20, 20);
            this._buttonRefresh.TabIndex = 3;
            this._buttonRefresh.Text = "q";
            this._buttonRefresh.ToolTipText = "Refresh the Current View";
            this._buttonRefresh.Click += new System.EventHandler(this._buttonRefresh_Click);
            // 
            // _buttonPrint
            // 
            this._buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonPrint.Font = new System.Drawing.Font("Wingdings 2", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._buttonPrint.Location = new System.Drawing.Point(361, 3);
            this._buttonPrint.Name = "_buttonPrint";
            this._buttonPrint.Size = new System.Drawing.Size(20, 20);
            this._buttonPrint.TabIndex = 4;
            this._buttonPrint.Text = "6";
            this._buttonPrint.ToolTipText = "Print the Current View";
            this._buttonPrint.Click += new System.EventHandler(this._buttonPrint_Click);
            // 
            // _buttonSort
            // 
            this._buttonSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonSort.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._buttonSort.Location = new System.Drawing.Point(312, 3);
            this._buttonSort.Name = "_buttonSort";
            this._buttonSort.Size = new System.Drawing.Size(20, 20);
            this._buttonSort.TabIndex = 5;
            this._buttonSort.Text = "\u009D";
            this._buttonSort.ToolTipText = "Sorting Preference";
            this._buttonSort.Click += new System.EventHandler(this._buttonSort_Click);
            // 
            // panelView
            // 
            this.panelView.Controls.Add(this._radioButtonSecondary);
            this.panelView.Controls.Add(this._radioButtonPrimary);
            this.panelView.Controls.Add(this._buttonSort);
            this.panelView.Controls.Add(this._labelView);
            this.panelView.Controls.Add(this._buttonPrint);
            this.panelView.Controls.Add(this._buttonRefresh);
            this.panelView.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelView.Location = new System.Drawing.Point(0, 0);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(390, 25);
            this.panelView.TabIndex = 7;
            // 
            // panelDisplay
            // 
            this.panelDisplay.DisposeControl = false;
            this.panelDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDisplay.Location = new System.Drawing.Point(0, 25);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(390, 406);
            this.panelDisplay.TabIndex = 8;
            // 
            // ControlQuickSwitch
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panelDisplay);
            this.Controls.Add(this.panelView);
            this.Name = "ControlQuickSwitch";
            this.Size = new System.Drawing.Size(390, 431);
            this.panelView.ResumeLayout(false);
            this.panelView.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region EVENT HANDLERS
        /// <summary>
        /// Shared Click handler for both radio buttons. The choice is taken from the primary
        /// button's Checked state when the click happens.
        /// </summary>
        private void _radioButton_Click(object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor(this))
            {
                try
                {
                    //don't reenter
                    if (this.inRadioButtonClick == true)
                        return;

                    this.inRadioButtonClick = true;

                    // Called before the new control is chosen, so the control shown until now
                    // stops its desktop activity first.
                    this.DeactivateDesktop();
                    IDesktopControl desktopControl = _radioButtonPrimary.Checked ? this.primaryControl : this.secondaryControl;

                    //if no control, reset the radio button
                    if (desktopControl == null)
                    {
                        // When the chosen control does not exist, the selection is flipped back to
                        // the other button. For example, if the secondary failed to build,
                        // clicking Secondary re-checks Primary.
                        if (_radioButtonPrimary.Checked)
                            _radioButtonSecondary.Checked = true;
                        else
                            _radioButtonPrimary.Checked = true;

                        return;
                    }

                    //now we have the controls
                    this.panelDisplay.ReplaceControl(desktopControl.Control);
                    desktopControl.ActivateDesktop();

                    this._buttonPrint.Enabled = desktopControl.AllowPrint;
                    this._buttonSort.Enabled = desktopControl.AllowSort;
                    // Toolbar availability and icon visibility follow each newly shown control.
                    HideIcons(desktopControl.HideIcons);

                    // Refreshes the newly displayed control with reason Manual.
                    this.RefreshData(IDesktopControl_RefreshReasons.Manual);
                }
                finally
                {
                    // Cleared in finally so that an exception thrown during the swap does not
                    // block later clicks.
                    this.inRadioButtonClick = false;
                }
            }
        }

        private void _buttonSort_Click(object sender, EventArgs e)
        {
            IDesktopControl displayControl = (IDesktopControl)this.panelDisplay.Control;
            displayControl.SortData();
        }

        private void _buttonRefresh_Click(object sender, EventArgs e)
        {
            IDesktopControl displayControl = (IDesktopControl)this.panelDisplay.Control;

            //if user intentionally click refresh, stop showing this control as inactive
            if (displayControl.Inactive)
                displayControl.Inactive = false;

            displayControl.RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
        }

        private void _buttonPrint_Click(object sender, EventArgs e)
        {
            IDesktopControl displayControl = (IDesktopControl)this.panelDisplay.Control;
            displayControl.PrintData();
        }


        #endregion

        #region METHODS
        /// <summary>
        /// Replaces only the stored references. It neither changes the displayed control nor
        /// disposes the previous ones.
        /// </summary>
        public void SetControls(IDesktopControl primaryControl, IDesktopControl secondaryControl)
        {
            this.primaryControl = primaryControl;
            this.secondaryControl = secondaryControl;
        }

        /// <summary>
        /// RefreshData, ActivateDesktop and DeactivateDesktop all forward to the control currently
        /// held by panelDisplay.
        /// </summary>
        public void RefreshData(IDesktopControl_RefreshReasons refreshReason)
        {
            IDesktopControl displayControl = (IDesktopControl)this.panelDisplay.Control;
            displayControl.RefreshDisplay(refreshReason);
        }

        public void ActivateDesktop()
        {
            IDesktopControl displayControl = (IDesktopControl)this.panelDisplay.Control;
            displayControl.ActivateDesktop();
        }

        public void DeactivateDesktop()
        {
            IDesktopControl displayControl = (IDesktopControl)this.panelDisplay.Control;
            displayControl.DeactivateDesktop();
        }
        #endregion

        #region PROPERTIES
        [Category("cyviRix")]
        public string SelectedRadioButton
        {
            get
            {
                return _radioButtonPrimary.Checked ? "Primary" : "Secondary";
            }
            set
            {
                // Any value other than "Primary", including null, selects Secondary.
                if (value == "Primary")
                    _radioButtonPrimary.Checked = true;
                else
                    _radioButtonSecondary.Checked = true;
            }
        }

        [Category("cyviRix")]
        public string RadioButtonPrimaryText
        {
            get
            {
                return _radioButtonPrimary.Text;
            }
            set
            {
                _radioButtonPrimary.Text = value;
            }
        }

        [Category("cyviRix")]
        public string RadioButtonSecondaryText
        {
            get
            {
                return _radioButtonSecondary.Text;
            }
            set
            {
                _radioButtonSecondary.Text = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDesktopControl PrimaryControl
        {
            get { return primaryControl; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDesktopControl SecondaryControl
        {
            get { return secondaryControl; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PrimaryData
        {
            get
            {
                // Returns the displayed control's own data string, or null when that control does
                // not exist.
                return primaryControl == null ? null : primaryControl.Data;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SecondaryData
        {
            get
            {
                return secondaryControl == null ? null : secondaryControl.Data;
            }
        }

        [Category("cyviRix")]
        public bool ControlVisibility
        {
            get
            {
                // The getter reads only the label, while the setter shows or hides the label and
                // both radio buttons together.
                return _labelView.Visible;
            }
            set
            {
                this._labelView.Visible = value;
                this._radioButtonPrimary.Visible = value;
                this._radioButtonSecondary.Visible = value;
            }
        }

        [Category("cyviRix")]
        public String SortButtonToolTip
        {
            // Write-only property; it sets the sort button's tooltip.
            set
            {
                _buttonSort.ToolTipText = value;
            }

        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid RelUserPRMDesktopControlUid
        {
            get { return relUserPRMDesktopControlUid; }
            set { relUserPRMDesktopControlUid = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RefreshEnabled
        {
            get { return this._buttonRefresh.Enabled; }
            set
            {
                this._buttonRefresh.Enabled = value;
            }
        }

        /// <summary>
        /// Hides or shows the print, sort and refresh buttons together. The flag comes from each
        /// control as it is displayed.
        /// </summary>
        private void HideIcons(bool hide)
        {
            this._buttonPrint.Visible = !hide;
            this._buttonSort.Visible = !hide;
            this._buttonRefresh.Visible = !hide;
        }
        #endregion
    }
}
