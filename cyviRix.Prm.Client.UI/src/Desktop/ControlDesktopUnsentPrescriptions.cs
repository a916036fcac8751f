/*
 * Shows the unsent-prescriptions view inside an embedded web browser and passes it the current
 * user's id and a desktop flag as routing options. The constructor requires the parent form to be
 * a FormDesktop. Refreshes go through RefreshData, which filters out some calls and then asks the
 * browser's routing to refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces;
using static cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents.OpenBridgeEventDtos.UnsentPrescriptionEvents;

namespace cyviRix.Prm.Client.UI.Desktop
{
    public class ControlDesktopUnsentPrescriptions : ControlDesktopPrmWeb
    {
        private IContainer components;
        protected FormDesktop formDesktop;
        protected bool refreshing = false;
        public ControlDesktopUnsentPrescriptions(Form parentForm, string data, int refreshInterval)
            : base(parentForm, data, refreshInterval)
        {
            InitializeComponent();

            controlWebBrowser.MobileRoutingName = "Prm Unsent Prescriptions";
            // The single options object carries the current user's id and marks the caller as the
            // desktop client.
            controlWebBrowser.MobileRoutingParameters = new object[]{new OptionsDto
                {
                    UserPrmId = cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext.CurrentUserGuid,
                    IsPrmDesktop = true
                }};

            controlWebBrowser.Visible = true;

            formDesktop = parentForm as FormDesktop;
            // Any parent other than FormDesktop makes construction fail with an
            // ApplicationException that names the actual type.
            if (formDesktop == null)
            {
                throw new ApplicationException("The parent form must be of type FormDesktop, it was " + parentForm.GetType().Name);
            }
        }
        public override bool HideIcons
        {
            get { return true; }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                RefreshData(IDesktopControl_RefreshReasons.Load);
            }
        }

        protected override void RefreshData(IDesktopControl_RefreshReasons refreshReasons)
        {
            // Refreshes are skipped for the Load reason, while a refresh is already running, while
            // the control is hidden, and before the window handle exists.
            if (refreshing
                || !Visible
                || !IsHandleCreated
                || refreshReasons == IDesktopControl_RefreshReasons.Load)
            {
                return;
            }
            // The flag blocks nested refreshes, and the finally block clears it even when Refresh
            // throws.
            refreshing = true;
            try
            {
                controlWebBrowser.MobileRouting.Refresh();
            }
            finally
            {
                refreshing = false;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Collapsing the split container's first panel lets the web browser in the second panel
        /// fill the control.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Margin = new Padding(2);
            this.splitContainer.Panel1MinSize = 30;
            this.splitContainer.Size = new Size(250, 216);
            this.splitContainer.SplitterDistance = 30;
            this.splitContainer.SplitterWidth = 6;
            this.splitContainer.Panel1Collapsed = true;
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.controlWebBrowser);
            // 
            // ControlDesktopUnsentPrescriptions
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = SystemColors.Window;
            this.Margin = new Padding(2);
            this.Name = "ControlDesktopUnsentPrescriptions";
            this.Size = new Size(250, 216);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
