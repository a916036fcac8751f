/*
 * A desktop panel that hosts a Chromium browser and must belong to a FormDesktop. Loading it, and
 * any refresh that is not a timer tick with a URL already set, runs InitPrmChromeBrowser. That
 * shows an error message, sets WebUrl, and is followed by navigation before the base refresh runs.
 * A refreshing flag, cleared in finally, blocks re-entrant calls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Neo;

using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Desktop {
  /// <summary>
  /// ControlDesktopTelemedicine is a desktop control that displays a CEF browser.
  /// </summary>
  public class ControlDesktopTelemedicine : ControlDesktopChromeBrowser {
    #region Designer Code
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    #endregion

    /// <summary>
    /// The parent form cast to FormDesktop; the constructor guarantees it is not null.
    /// </summary>
    protected FormDesktop formDesktop;

    /// <summary>This is set to an Exception if a FilterSearchException has been thrown.</summary>
    protected FilterSearchException filterSearchException;

    /// <summary>Controls whether a refresh is currently executing.</summary>
    protected bool refreshing;

    #region ControlDesktopTelemedicine Constructor
    public ControlDesktopTelemedicine(System.Windows.Forms.Form parentForm, string data, int refreshInterval) : base(parentForm, data, refreshInterval) {

      InitializeComponent();

      // Any other form type throws an ApplicationException that names the actual type.
      formDesktop = parentForm as FormDesktop;
      if (formDesktop == null) {
        throw (new System.ApplicationException("The parent form must be of type FormDesktop, it was " + parentForm.GetType().Name));
      }
    }
    #endregion

    #region ControlDesktopTelemedicine override methods
    /// <summary>Handles additional processing for OnLoad. Performs DesignMode check.</summary>
    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);

      if (!DesignMode) {
        // Load-time refresh; WebUrl is still empty at this point, so the timer reason still leads
        // to navigation.
        RefreshData(IDesktopControl_RefreshReasons.Timer);
      }
    }

    protected override void RefreshData(IDesktopControl_RefreshReasons refreshReasons) {
      if (refreshing || !Visible || !IsHandleCreated) {
        return;
      }
      this.refreshing = true;

      try {
        // Once WebUrl is set, timer refreshes skip the message box and renavigation; manual
        // refreshes repeat both.
        if ((refreshReasons != IDesktopControl_RefreshReasons.Timer) ||
                ((refreshReasons == IDesktopControl_RefreshReasons.Timer) &&
                string.IsNullOrEmpty(WebUrl))) {
          InitPrmChromeBrowser();
          WebBrowser.NavigateToUrl(WebUrl);
        }

        // Runs after navigation, inside the same refreshing guard.
        base.RefreshData(refreshReasons);
      }
      finally {
        refreshing = false;
      }
    }
    #endregion


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.Panel2.SuspendLayout();
      this.splitContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // WebBrowser
      // 
      this.WebBrowser.Margin = new System.Windows.Forms.Padding(2);
      // 
      // splitContainer
      // 
      this.splitContainer.Margin = new System.Windows.Forms.Padding(2);
      this.splitContainer.Panel1MinSize = 30;
      this.splitContainer.Size = new System.Drawing.Size(250, 216);
      this.splitContainer.SplitterDistance = 30;
      this.splitContainer.SplitterWidth = 6;
      this.splitContainer.Panel1Collapsed = true;
      this.splitContainer.Panel2.Controls.Add(this.WebBrowser);
      // 
      // ControlDesktopTelemedicine
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96, 96);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "ControlDesktopTelemedicine";
      this.Size = new System.Drawing.Size(250, 216);
      this.splitContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Shows a modal error box owned by this control, then sets WebUrl, which RefreshData navigates
    /// to next.
    /// </summary>
    private void InitPrmChromeBrowser() {
      MessageBox.Show(this, "Telemedicine panel no longer supported.", "Telemedicine", MessageBoxButtons.OK, MessageBoxIcon.Error);
      WebUrl = "https://app.video-visits.com/marketing_landing_page?appId=YOUR_APP_ID";
    }
  }
}
