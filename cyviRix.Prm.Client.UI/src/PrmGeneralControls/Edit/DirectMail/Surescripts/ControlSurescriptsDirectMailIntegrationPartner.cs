/*
 * Edits the Surescripts Direct Mail settings of an integration partner, with the panel's fields
 * round-tripping as XML through the partner's AdditionalOutboundXML. LoadDataString fills the
 * fields from that XML. If the user's licensed subdomain differs from the saved one, it replaces
 * it, and the full domain shown is then rebuilt. ConfigureTransmissionSettings writes the fields
 * back as XML, and PerformWorkOnSave validates the subdomain and creates the practice
 * organization. IsActivationAllowed gates activation on the Surescripts eRx partner and the
 * provider directory. The loadDataActive flag is raised only inside LoadDataString, so the change,
 * key-press and test-mode handlers ignore events fired while fields are being filled.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using Neo.Framework;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Organization.Surescripts;
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using System.Xml;
using System.Text.RegularExpressions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.Surescripts
{
  /// <summary>
  ///   Surescripts Direct Mail integration partner control.
  /// </summary>
  public class ControlSurescriptsDirectMailIntegrationPartner : PrmDOUserControl,
    IIntegrationPartnerFieldsEditor, IIntegrationPartnerNotifications, IIntegrationPartnerActivationAllowed
  {
    /// <summary>
    /// Upper bound checked by IsSubdomainValid; a 64-character subdomain fails before the pattern
    /// is tried.
    /// </summary>
    private const int MaxSubdomainLength = 63;
    private const int MinSubdomainLength = 2;

    /// <summary>
    /// True only between the start and end of LoadDataString; handlers check it so that filling
    /// fields from stored XML neither recomputes the domain mid-load nor writes test mode back to
    /// the repository.
    /// </summary>
    private bool loadDataActive;
    /// <summary>
    /// License asset name passed to CurrentUser.GetLicenseKey; the key it returns is used as the
    /// subdomain.
    /// </summary>
    private const string SF_SURESCRIPTSDIRECTDOMAIN_ASSETNAME = "SURESCRIPTSDIRECTDOMAIN";
    private System.ComponentModel.IContainer components;
    private PrmPanel prmPanelSurescriptsDirectMail;
    private PrmCheckBox SubdomainActive;
    private PrmTextBox Subdomain;
    private PrmLabel prmLabelSubdomain;
    private PrmTextBox FullDomainName;
    private PrmLabel prmLabelFullDomainName;
    private PrmLabel prmLabelBaseDomain;
    private PrmTextBox DomainName;
    private PrmTextBox Version;
    private PrmLabel prmLabelVersion;
    /// <summary>
    /// Shown both as the Subdomain tooltip and appended to the error box raised by
    /// ValidateSubdomain.
    /// </summary>
    private readonly string subdomainToolTipText = "The subdomain must begin and end with an alpha-numeric character (letters [A-Za-z] or digit [0-9])." +
        "The subdomain may contain hyphens, but cannot begin or end with a hyphen." + Environment.NewLine +
      "The subdomain must contain at least 2 characters and no more than 63 characters.";

    public ControlSurescriptsDirectMailIntegrationPartner()
    {
      InitializeComponent();

      this.Subdomain.ToolTipText = subdomainToolTipText;
      this.SubdomainActive.Checked = false;
    }

    public override void InitDOControl(PrmDataObject dataObject)
    {
      base.InitDOControl(dataObject);
    }

    public override void LoadDataString(string strData)
    {
      // Raised before the panel loads, because loading sets Subdomain.Text and would otherwise
      // fire Subdomain_TextBoxChanged.
      loadDataActive = true;

      prmPanelSurescriptsDirectMail.LoadDataString(strData);

      // Read from the raw XML rather than from the text box so the stored value can be compared
      // with the license.
      string savedSubDomain = GetSavedSubDomain(strData);
      string licensedSubDomain = GetLicensedSubDomain();

      // With no licensed subdomain, whatever the XML held stays in place unchanged.
      if (!string.IsNullOrEmpty(licensedSubDomain))
      {
        if (string.IsNullOrEmpty(savedSubDomain) || !savedSubDomain.Equals(licensedSubDomain))
        {
          //  Modified flag needs to be set so that preview activation will occur.
          this.Subdomain.Text = licensedSubDomain;
          this.Modified = true;
        }
      }

      // SubdomainActive is disabled in the designer, so it only reports whether a subdomain is
      // present.
      this.SubdomainActive.Checked = !string.IsNullOrEmpty(this.Subdomain.Text);

      // Called once explicitly because the text-changed handler was suppressed while loading.
      SetDomainName();

      loadDataActive = false;
    }


    #region IIntegrationPartnerFieldsEditor Members

    /// <summary>
    /// Serializes every child control into one XML string and stores it on the partner; returns
    /// false and leaves AdditionalOutboundXML untouched when serialization fails.
    /// </summary>
    public bool ConfigureTransmissionSettings(ListIntegrationPartner integrationPartner, bool bBypassRequiredCheck)
    {
      string administrationSettings;
      bool bSaved = DOControlUtility.SaveDataString(this.Controls, out administrationSettings);

      if (!bSaved) { return false; }

      integrationPartner.AdditionalOutboundXML = administrationSettings;
      return true;
    }

    /// <summary>
    ///   Enable/disable, hide/show components
    /// </summary>
    /// <param name="isChecked"> If true, the control has been disabled  </param>
    /// <param name="loading"> If true, then it has been called from LoadData </param>
    /// <returns> true if operation succeeds </returns>
    public bool InactiveCheckBoxChecked(bool isChecked, bool loading)
    {
      // The panel is disabled while the partner is marked inactive; the loading flag does not
      // change the outcome, and the method always reports success.
      if (isChecked)
      {
        this.prmPanelSurescriptsDirectMail.Enabled = false;
      }
      else
      {
        this.prmPanelSurescriptsDirectMail.Enabled = true;
      }
      return true;
    }

    public bool PerformWorkOnSave(ListIntegrationPartner integrationPartner)
    {
      // Inactive partners skip both validation and organization creation, so an invalid subdomain
      // can be saved while inactive.
      if (integrationPartner.Inactive)
      {
        return true;
      }

      // On failure ValidateSubdomain has already shown an error box, so the save just stops.
      if (!ValidateSubdomain())
      {
        return false;
      }

      // The save succeeds only if the practice organization exists or can be created for this
      // subdomain and partner.
      return new PractiveLevelOrganizationCreator().CreatePracticeOrganizationIfNeeded(this.Subdomain.Text, integrationPartner.IntegrationPartnerUid);
    }

    public bool ShowInactiveCheckBox()
    {
      return true;
    }
    public bool ShowTestModeCheckBox()
    {
      return true;
    }

    /// <summary>
    ///   Sets the test mode of the direct mail transmission configuration.
    /// </summary>
    /// <param name="isChecked"> True if test mode</param>
    /// <param name="loading"> True if from LoadData </param>
    public void TestModeCheckBoxChecked(bool isChecked, bool loading)
    {
      // Ignored during load so that restoring the checkbox state does not write a test-mode change
      // to the repository.
      if (loadDataActive) { return; }

      // Looks up the direct-message partner through the first transmission configuration link and
      // persists the new test-mode flag immediately, independent of the form's save.
      DirectMessageIntegrationPartner directMailIntegrationPartner = this.FindDirectMailIntegrationPartner();
      DirectMessageIntegrationPartnerRepository.SetTransmissionConfigurationTestMode(this.Context, directMailIntegrationPartner.IntegrationPartnerUid, isChecked);
    }

    /// <summary>
    /// Checks to see if the Integration Partner can be activated.
    /// </summary>
    /// <param name="integrationPartner"></param>
    /// <returns>true if allowed</returns>
    public bool IsActivationAllowed(ListIntegrationPartner integrationPartner)
    {
      // When activation is refused, the reason is put in the parent form's status text instead of
      // a dialog.
      if (this.OkToEnableIntegrationPartner()) { return true; }

      this.ShowStatusOnForm("Surescripts Directory Integration Partner is not enabled.");
      return false;
    }

    #endregion

    #region Local Methods

    /// <summary>
    /// Returns the Value attribute of the first descendant Control element named Subdomain, or an
    /// empty string when the input is null or empty or no such element exists.
    /// </summary>
    private string GetSavedSubDomain(string strXml)
    {
      string subDomain = string.Empty;

      if (!string.IsNullOrEmpty(strXml))
      {
        XmlDocument xmlDocument = new XmlDocument();
        // With a null resolver, external DTDs and entities referenced by the XML are not fetched.
        xmlDocument.XmlResolver = null;
        xmlDocument.LoadXml(strXml);  // load data XML

        XmlNode xn;

        // Select the Subdomain node
        xn = xmlDocument.DocumentElement.SelectSingleNode("descendant::Control[@Name='Subdomain']");

        if (xn != null)
        {
          subDomain = xn.Attributes["Value"].Value;
        }
      }

      return subDomain;
    }

    private string GetLicensedSubDomain()
    {
      return PrmApplication.ApplicationContext.CurrentUser.GetLicenseKey(SF_SURESCRIPTSDIRECTDOMAIN_ASSETNAME);
    }

    private DirectMessageIntegrationPartner FindDirectMailIntegrationPartner()
    {
      ListIntegrationPartner integrationPartner = this.DataObject.EO as ListIntegrationPartner;
      // Only the first transmission configuration link of the bound partner is used.
      Guid transmissionConfigurationUid = integrationPartner.TransmissionConfigurationIntegrationPartner[0].TransmissionConfigurationUid;
      DirectMessageIntegrationPartner directMailIntegrationPartner = DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(this.Context, transmissionConfigurationUid);
      return directMailIntegrationPartner;
    }

    /// <summary>
    /// Keeps FullDomainName in step with each edit of the subdomain outside of loading.
    /// </summary>
    private void Subdomain_TextBoxChanged(object sender, EventArgs e)
    {
      if (loadDataActive) { return; }

      SetDomainName();
    }

    private bool IsSubdomainValid(string subdomain)
    {
      // A null, empty or over-63-character value fails before the pattern runs.
      if (string.IsNullOrEmpty(subdomain) || subdomain.Length > MaxSubdomainLength) { return false; }
      // The pattern admits letters, digits, hyphens and dots and forbids a leading or trailing
      // hyphen or dot: "my-clinic" matches, "-abc" fails the lookahead and "abc." fails the
      // lookbehind.
      System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^(?![-.])[a-zA-Z0-9.-]+(?<![-.])$");
      System.Text.RegularExpressions.Match match = regex.Match(subdomain);
      return match.Success;
    }

    private bool ValidateSubdomain()
    {
      bool validSubdomain = this.IsSubdomainValid(this.Subdomain.Text);
      if (validSubdomain)
      {
        return true;
      }

      MessageBox.Show(this, 
        "Invalid characters or too many characters specified for subdomain." + Environment.NewLine + Environment.NewLine +
        this.subdomainToolTipText, "Subdomain",
        MessageBoxButtons.OK,
        MessageBoxIcon.Error);
      return false;
    }

    private void Subdomain_KeyPressed(object sender, KeyPressEventArgs e)
    {
      if (loadDataActive) { return; }

      // Characters below space, such as backspace, pass through so editing keys still work; any
      // other character that is not a letter, digit or hyphen is swallowed.
      if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != '-' && e.KeyChar >= ' ') { e.Handled = true; }
    }

    private void SetDomainName()
    {
      // An empty subdomain adds no separator: "abc" with base "base.test" gives "abc.base.test",
      // while an empty subdomain gives just "base.test".
      string subDomainName = string.IsNullOrEmpty(this.Subdomain.Text) ? "" : this.Subdomain.Text + ".";

      this.FullDomainName.Text = subDomainName + this.DomainName.Text;
    }

    private bool OkToEnableIntegrationPartner()
    {
      ListIntegrationPartnerFactory integrationPartnerFactory = new ListIntegrationPartnerFactory(this.Context);

      ListIntegrationPartner clearinghouseIntegrationPartner =
          integrationPartnerFactory.FindObject(SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid);

      // A missing or inactive Surescripts eRx service partner blocks activation before the
      // provider directory is consulted.
      if (clearinghouseIntegrationPartner == null || clearinghouseIntegrationPartner.Inactive)
      {
        return false;
      }

      // Both conditions must hold: an active eRx partner and Surescripts direct addresses enabled
      // in the provider directory.
      return ProviderDirectory.IsSurescriptsDirectAddressEnabled(this.Context);
    }

    /// <summary>
    ///   Show a user the activation status of this edit room
    /// </summary>
    /// <param name="statusMessage"></param>
    private void ShowStatusOnForm(string statusMessage)
    {
      // Empty or null messages leave the status text as it was.
      if (!string.IsNullOrEmpty(statusMessage))
      {
        this.ParentForm.SetStatusText(statusMessage);
      }
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.prmPanelSurescriptsDirectMail = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
      this.Version = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.prmLabelVersion = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.DomainName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.prmLabelBaseDomain = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.SubdomainActive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
      this.prmLabelFullDomainName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.prmLabelSubdomain = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      this.Subdomain = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.FullDomainName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
      this.prmPanelSurescriptsDirectMail.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Version)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DomainName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Subdomain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.FullDomainName)).BeginInit();
      this.SuspendLayout();
      // 
      // prmPanelSurescriptsDirectMail
      // 
      this.prmPanelSurescriptsDirectMail.ColumnName = "AdditionalOutboundXML";
      this.prmPanelSurescriptsDirectMail.ControlContextKey = "AdditionalOutboundXML";
      this.prmPanelSurescriptsDirectMail.Controls.Add(this.Version);
      this.prmPanelSurescriptsDirectMail.Controls.Add(this.prmLabelVersion);
      this.prmPanelSurescriptsDirectMail.Controls.Add(this.DomainName);
      this.prmPanelSurescriptsDirectMail.Controls.Add(this.SubdomainActive);
      this.prmPanelSurescriptsDirectMail.Controls.Add(this.prmLabelBaseDomain);
      this.prmPanelSurescriptsDirectMail.Controls.Add(this.prmLabelFullDomainName);
      this.prmPanelSurescriptsDirectMail.Controls.Add(this.prmLabelSubdomain);
      this.prmPanelSurescriptsDirectMail.Controls.Add(this.Subdomain);
      this.prmPanelSurescriptsDirectMail.Controls.Add(this.FullDomainName);
      this.prmPanelSurescriptsDirectMail.Dock = System.Windows.Forms.DockStyle.Fill;
      this.prmPanelSurescriptsDirectMail.Location = new System.Drawing.Point(0, 0);
      this.prmPanelSurescriptsDirectMail.Name = "prmPanelSurescriptsDirectMail";
      this.prmPanelSurescriptsDirectMail.Size = new System.Drawing.Size(439, 131);
      this.prmPanelSurescriptsDirectMail.TabIndex = 0;
      // 
      // Version
      // 
      this.Version.Label = this.prmLabelVersion;
      this.Version.Location = new System.Drawing.Point(301, 99);
      this.Version.Name = "Version";
      this.Version.ReadOnly = true;
      this.Version.Size = new System.Drawing.Size(128, 27);
      this.Version.TabIndex = 21;
      // 
      // prmLabelVersion
      // 
      this.prmLabelVersion.AutoSize = true;
      this.prmLabelVersion.Location = new System.Drawing.Point(238, 102);
      this.prmLabelVersion.Name = "prmLabelVersion";
      this.prmLabelVersion.Size = new System.Drawing.Size(42, 13);
      this.prmLabelVersion.TabIndex = 20;
      this.prmLabelVersion.Text = "Version";
      this.prmLabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // DomainName
      // 
      this.DomainName.Label = this.prmLabelBaseDomain;
      this.DomainName.Location = new System.Drawing.Point(100, 3);
      this.DomainName.Name = "DomainName";
      this.DomainName.ReadOnly = true;
      this.DomainName.Size = new System.Drawing.Size(329, 28);
      this.DomainName.TabIndex = 19;
      // 
      // prmLabelBaseDomain
      // 
      this.prmLabelBaseDomain.AutoSize = true;
      this.prmLabelBaseDomain.Location = new System.Drawing.Point(15, 8);
      this.prmLabelBaseDomain.Name = "prmLabelBaseDomain";
      this.prmLabelBaseDomain.Size = new System.Drawing.Size(70, 13);
      this.prmLabelBaseDomain.TabIndex = 18;
      this.prmLabelBaseDomain.Text = "Base Domain";
      this.prmLabelBaseDomain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // SubdomainActive
      // 
      this.SubdomainActive.AutoSize = true;
      this.SubdomainActive.Enabled = false;
      this.SubdomainActive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
      this.SubdomainActive.Location = new System.Drawing.Point(17, 100);
      this.SubdomainActive.Name = "SubdomainActive";
      this.SubdomainActive.Size = new System.Drawing.Size(112, 17);
      this.SubdomainActive.TabIndex = 15;
      this.SubdomainActive.Text = "Subdomain Active";
      this.SubdomainActive.UseVisualStyleBackColor = true;
      // 
      // prmLabelFullDomainName
      // 
      this.prmLabelFullDomainName.AutoSize = true;
      this.prmLabelFullDomainName.Location = new System.Drawing.Point(14, 72);
      this.prmLabelFullDomainName.Name = "prmLabelFullDomainName";
      this.prmLabelFullDomainName.Size = new System.Drawing.Size(74, 13);
      this.prmLabelFullDomainName.TabIndex = 16;
      this.prmLabelFullDomainName.Text = "Domain Name";
      this.prmLabelFullDomainName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // prmLabelSubdomain
      // 
      this.prmLabelSubdomain.AutoSize = true;
      this.prmLabelSubdomain.Location = new System.Drawing.Point(14, 41);
      this.prmLabelSubdomain.Name = "prmLabelSubdomain";
      this.prmLabelSubdomain.Size = new System.Drawing.Size(60, 13);
      this.prmLabelSubdomain.TabIndex = 13;
      this.prmLabelSubdomain.Text = "Subdomain";
      this.prmLabelSubdomain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Subdomain
      // 
      this.Subdomain.Label = this.prmLabelSubdomain;
      this.Subdomain.Location = new System.Drawing.Point(100, 37);
      this.Subdomain.Name = "Subdomain";
      this.Subdomain.ReadOnly = true;
      this.Subdomain.Required = true;
      this.Subdomain.Size = new System.Drawing.Size(329, 27);
      this.Subdomain.TabIndex = 14;
      this.Subdomain.TextBoxChanged += new System.EventHandler(this.Subdomain_TextBoxChanged);
      this.Subdomain.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Subdomain_KeyPressed);
      // 
      // FullDomainName
      // 
      this.FullDomainName.Label = this.prmLabelFullDomainName;
      this.FullDomainName.Location = new System.Drawing.Point(100, 70);
      this.FullDomainName.Name = "FullDomainName";
      this.FullDomainName.ReadOnly = true;
      this.FullDomainName.Size = new System.Drawing.Size(329, 20);
      this.FullDomainName.TabIndex = 17;
      // 
      // ControlSurescriptsDirectMailIntegrationPartner
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.prmPanelSurescriptsDirectMail);
      this.Name = "ControlSurescriptsDirectMailIntegrationPartner";
      this.Size = new System.Drawing.Size(439, 131);
      this.prmPanelSurescriptsDirectMail.ResumeLayout(false);
      this.prmPanelSurescriptsDirectMail.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Version)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DomainName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Subdomain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.FullDomainName)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
