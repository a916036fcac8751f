/*
 * The form runs a billing-code check on either a superbill picked in the find control or a visit
 * whose uid is passed to the constructor, and shows the server's XML answer in the embedded
 * browser. The invocation field, set by a constructor, decides which controls are shown and which
 * guid the Validate handler sends. In Visit mode, OnLoad starts that handler at once. The handler
 * checks the license and runs a synchronous server task. ShowResults then writes the answer to a
 * file under BasmeltaLia, copies a stylesheet beside it and points the browser at the file.
 */
using System;
using System.Xml;
using System.IO;

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Win32;


using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;



using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.Framework.Service;

using cyviRix.FrameworkBO;
using System.Runtime.InteropServices;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
  /// <summary>
  /// Checks billing codes for one superbill or one visit and shows the server's result in the
  /// embedded browser.
  /// </summary>
  public class FormCodeValidation : cyviRix.Prm.Client.UI.BaseControls.FormClose
  {

    #region declarations
    /// <summary>
    /// This is set only in Visit mode; in Superbill mode it keeps its default of Guid.Empty.
    /// </summary>
    private Guid visitUid;
    /// <summary>
    /// This is compared by exact, case-sensitive match in the constructor, OnLoad and the click
    /// handler, so "visit" would match neither case.
    /// </summary>
    private string invocation = "";
    private System.ComponentModel.IContainer components;




    private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findSuperbill;
    private cyviRix.Prm.Client.UI.BaseControls.PrmLabel superbillLabel;
    private cyviRix.Prm.Client.UI.BaseControls.PrmButton validateButton;
    private cyviRix.Prm.WebBrowser.PrmWebBrowser resultsTextBox;
    #endregion declarations

    
    #region constructors/destructor
    /// <summary>
    /// This constructor gives Superbill mode. Validate stays disabled until
    /// findSuperbill_ModifiedChanged sees a selected guid.
    /// </summary>
    public FormCodeValidation()
    {
      this.InitializeComponent();
      this.SetCaption("Code Validation for Superbill", "");
      this.validateButton.Enabled = false;
      this.invocation = "Superbill";
    }
    /// <summary>
    /// The type is expected to be "Superbill" or "Visit"; any other value leaves the designer
    /// layout unchanged.
    /// </summary>
    public FormCodeValidation(string type, Guid uid, string caption)
    {
      this.InitializeComponent();
      // The close button is moved relative to the form's size after InitializeComponent has set
      // the designer layout.
      this.buttonClose.Location = new System.Drawing.Point(this.Width - 150, this.Height - 90);
      this.invocation = type;
      switch (this.invocation)
      {
        case "Superbill":
          this.findSuperbill.Visible= true;
          this.superbillLabel.Visible = true;
          this.validateButton.Enabled = false;
          // A null or empty caption falls back to the type, giving "Code Validation for
          // Superbill".
          if ((caption != null) && caption.Length > 0)
          {
            this.SetCaption("Code Validation for " + caption, "");
            break;
          }
          this.SetCaption("Code Validation for " + type, "");
          break;
        case "Visit":
          this.findSuperbill.Visible = false;
          this.superbillLabel.Visible = false;
          this.validateButton.Enabled = true;
          // The caption is not checked here; concatenating a null caption yields just "Code
          // Validation for ".
          this.SetCaption("Code Validation for " + caption, "");
          this.visitUid = uid;
          break;
      }

    }
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // A visit needs no selection, so it is validated as soon as the form loads.
      if (this.invocation == "Visit")
        this.validateButton_Click(this, e);

    }
    #endregion constructors/destructor

    #region methods
    #region event handlers
    private void validateButton_Click(object sender, System.EventArgs e)
    {
      // No request goes to the server unless the license check passes.
      if (!(Data.PrmApplication.ApplicationContext.CurrentUser as ICurrentUserBase).ValidateLicense("CODESCRUB", this, "Code Validation", "your reseller", false))
      {
        MessageBox.Show(this, "You do not have a license to perform Code Scrubbing, please contact your sales representative to purchase this", "License Error",
          MessageBoxButtons.OK);
        return;
      }

      string results;
      // Superbill mode sends the selected superbill's guid, Visit mode the uid given to the
      // constructor; any other value sends nothing.
      switch (this.invocation)
      {
        case "Superbill":
          // The server task gets an argument array holding the mode string and then a guid. Its
          // result is cast to string, so a result of any other type throws InvalidCastException.
          results = (string)SyncTaskManagerClient.StartSyncTask(Data.PrmApplication.RuntimeContext.Server, typeof(cyviRix.FrameworkBO.Util.CodeValidationViaAlphaIIRequester),
            new object[] { this.invocation, this.findSuperbill.SelectedGuid });
          this.ShowResults(results);
          break;
        case "Visit":
          results = (string)SyncTaskManagerClient.StartSyncTask(Data.PrmApplication.RuntimeContext.Server, typeof(cyviRix.FrameworkBO.Util.CodeValidationViaAlphaIIRequester),
            new object[] { this.invocation, this.visitUid });
          this.ShowResults(results);
          break;

      }
    }
    private void findSuperbill_ModifiedChanged(object sender, System.EventArgs e)
    {
      // Validate stays disabled until a superbill is picked.
      this.validateButton.Enabled = (this.findSuperbill.SelectedGuid != Guid.Empty);
      // The modified flag is cleared after each check of the selection.
      this.findSuperbill.Modified = false;
    }

    #endregion event handlers
    private void ShowResults(string results)
    {
      // The folder must exist before the file is created inside it.
      string path = CommonStorageLib.BasmeltaLia + @"AlphaIIResponse";
      if (!Directory.Exists(path))
        Directory.CreateDirectory(path);
      string relativeFileName = @"AlphaIIResponse\";
      // Only the millisecond part of the time is used, so names run from 0 to 999; millisecond 45
      // gives AlphaIIResponse\AlphaIIResponse45.Xml under BasmeltaLia.
      string fileName = string.Format(relativeFileName + "AlphaIIResponse{0}.Xml", DateTime.Now.Millisecond);
      // CreateFile gets only the relative name, while the browser is later given BasmeltaLia plus
      // that same name, so both must resolve to one file.
      FileStream fileStream = (FileStream)CommonStorageLib.CreateFile(fileName);
      StreamWriter sw = new StreamWriter(fileStream);
      // Writing starts after whatever content the stream already holds.
      sw.BaseStream.Seek(0, SeekOrigin.End);

      // The stylesheet instruction is put before the result so the browser renders it through the
      // transform; its href is relative, so the .xsl must sit in the same folder.
      sw.Write(@"<?xml-stylesheet type=""text/xsl"" href=""AlphaIIResponseTransform.xsl""?>" + results);
      sw.Flush();
      sw.Close();
      fileStream.Close();
      // The transform ships as .xslt in the current directory but is copied under the .xsl name
      // the instruction refers to, replacing any earlier copy.
      FileInfo xslFile = new FileInfo(EnvironmentLib.GetCurrentDirectory() + @"\AlphaIIResponseTransform.xslt");
      xslFile.CopyTo(string.Format(@"{0}AlphaIIResponseTransform.xsl", 
        CommonStorageLib.BasmeltaLia + relativeFileName), true);
      // The browser is given the full file path so that the relative stylesheet href resolves
      // against the AlphaIIResponse folder, where the .xsl copy now sits.
      this.resultsTextBox.NavigateToUrl(CommonStorageLib.BasmeltaLia + fileName, null, true, null);

    }

    #endregion methods

    #region overrides of DisposableObject
    /// <summary>
    /// Designer components are released only on an explicit Dispose call, not during finalization.
    /// The base class handles the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion overrides


    #region Windows Form Designer generated code
    /// <summary>
    /// The ModifiedChanged and Click handlers are wired here, so each constructor calls this before
    /// touching any control.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.findSuperbill = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.superbillLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.validateButton = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
      this.resultsTextBox = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
      this.toolStripContainer.ContentPanel.SuspendLayout();
      this.toolStripContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.findSuperbill)).BeginInit();
      this.SuspendLayout();
      // 
      // buttonClose
      // 
      this.buttonClose.Location = new System.Drawing.Point(550, 3);
      // 
      // toolStripContainer
      // 
      this.toolStripContainer.BottomToolStripPanelVisible = true;
      // 
      // toolStripContainer.ContentPanel
      // 
      this.toolStripContainer.ContentPanel.Controls.Add(this.resultsTextBox);
      this.toolStripContainer.ContentPanel.Controls.Add(this.superbillLabel);
      this.toolStripContainer.ContentPanel.Controls.Add(this.findSuperbill);
      this.toolStripContainer.ContentPanel.Controls.Add(this.validateButton);
      this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(775, 248);
      this.toolStripContainer.LeftToolStripPanelVisible = true;
      this.toolStripContainer.RightToolStripPanelVisible = true;
      this.toolStripContainer.Size = new System.Drawing.Size(775, 298);
      this.toolStripContainer.TopToolStripPanelVisible = true;
      // 
      // findSuperbill
      // 
      this.findSuperbill.BackColor = System.Drawing.SystemColors.Control;
      this.findSuperbill.ColumnName = null;
      this.findSuperbill.ControlContextKey = null;
      this.findSuperbill.FindTableName = "ViewFindSuperbill";
      this.findSuperbill.Location = new System.Drawing.Point(250, 48);
      this.findSuperbill.Name = "findSuperbill";
      this.findSuperbill.NameColumnName = null;
      this.findSuperbill.RelationStoredProcedure = null;
      this.findSuperbill.RelationTable = null;
      this.findSuperbill.Size = new System.Drawing.Size(332, 20);
      this.findSuperbill.TabIndex = 1;
      this.findSuperbill.ModifiedChanged += new System.EventHandler(this.findSuperbill_ModifiedChanged);
      // 
      // superbillLabel
      // 
      this.superbillLabel.AutoSize = true;
      this.superbillLabel.Location = new System.Drawing.Point(123, 48);
      this.superbillLabel.Name = "superbillLabel";
      this.superbillLabel.Size = new System.Drawing.Size(92, 13);
      this.superbillLabel.TabIndex = 4;
      this.superbillLabel.Text = "Select a Superbill:";
      this.superbillLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // validateButton
      // 
      this.validateButton.Location = new System.Drawing.Point(313, 15);
      this.validateButton.Name = "validateButton";
      this.validateButton.Size = new System.Drawing.Size(149, 27);
      this.validateButton.TabIndex = 5;
      this.validateButton.Text = "Validate";
      this.validateButton.UseVisualStyleBackColor = true;
      this.validateButton.Click += new System.EventHandler(this.validateButton_Click);
      // 
      // resultsTextBox
      // 
      this.resultsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.resultsTextBox.Location = new System.Drawing.Point(23, 74);
      this.resultsTextBox.Name = "resultsTextBox";
      this.resultsTextBox.Size = new System.Drawing.Size(727, 135);
      this.resultsTextBox.TabIndex = 6;
      // 
      // FormCodeValidation
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(775, 298);
      this.Name = "FormCodeValidation";
      this.toolStripContainer.ContentPanel.ResumeLayout(false);
      this.toolStripContainer.ContentPanel.PerformLayout();
      this.toolStripContainer.ResumeLayout(false);
      this.toolStripContainer.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.findSuperbill)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.resultsTextBox)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
