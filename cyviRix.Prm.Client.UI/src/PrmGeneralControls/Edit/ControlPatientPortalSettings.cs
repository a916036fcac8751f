/*
 * Hosts the patient portal settings editor: a tab control whose pages each wrap a configuration
 * sub-control, shown in a modal edit form bound to the practice's PracticeSettings record.
 * ConfigurePatientPortalSettings loads or creates that record and opens the form with a new
 * instance of this control. The constructor builds every page, then drops one of the two Message
 * Routing pages according to an active product parameter. LoadData opens the form on the Consent
 * tab, and Dispose releases whichever pages are still held.
 */
using Crownwood.DotNetMagic.Controls;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.PatientPortal;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlPatientPortalSettings : PrmDOUserControl
    {
        #region Private Data
        private PrmTabControl _tabControl;
        private PrmTabPage _tabPageConsent;
        private ControlPatientPortalConsentConfiguration _controlPatientPortalConsentConfiguration;
        private PrmTabPage _tabPageFunctionality;
        private ControlPatientPortalFunctionalityConfiguration _controlPatientPortalFunctionalityConfiguration;
        /// <summary>
        /// Message Routing page holding the routing sub-control. It is kept only when the
        /// route-by-service-site parameter is active and true; otherwise the constructor removes it
        /// and sets this field to null.
        /// </summary>
        private PrmTabPage _tabMessageRouting;        
        private ControlPatientPortalMessageRouting _controlPatientPortalMessageRouting;
        /// <summary>
        /// The other Message Routing page, holding the routing configuration sub-control. It is
        /// kept only when that parameter is missing, inactive or false.
        /// </summary>
        private PrmTabPage _tabPageMessageRouting;
        private ControlPatientPortalMessageRoutingConfiguration _controlPatientPortalMessageRoutingConfiguration;
        private PrmTabPage _tabPageEmailNotification;
        /// <summary>
        /// Shown in the tab strip with the title Content. It is a plain library TabPage rather than
        /// a PrmTabPage.
        /// </summary>
        private Crownwood.DotNetMagic.Controls.TabPage _tabPageLoginScreen;
        private PatientPortal.ControlPatientPortalCustomConfiguration controlPatientPortalCustomConfiguration1;
        private ControlPatientPortalEmailNotificationConfiguration _controlPatientPortalEmailNotificationConfiguration;
        #endregion
        public ControlPatientPortalSettings()
        {
            this.InitializeComponent();
            // The parameter is read from the database during construction, so the choice of
            // Message Routing page is fixed for the life of this control. Example: an active
            // parameter with BoolValue true keeps _tabMessageRouting, while a missing, inactive or
            // false parameter keeps _tabPageMessageRouting.
            if (RoutePatientPortalMessagesByServiceSiteOrProvider())
            {
                if (_tabPageMessageRouting != null)
                {
                    try
                    {
                        // Removing the page from the tab control detaches it before it and its
                        // children are disposed. Nulling the field afterwards lets Dispose skip
                        // the page later. Any exception here is swallowed, so construction still
                        // completes.
                        _tabControl.TabPages.Remove(_tabPageMessageRouting);
                        foreach (System.Windows.Forms.Control c in _tabPageMessageRouting.Controls)
                        {
                            c.Dispose();
                        }
                        _tabPageMessageRouting.Dispose();
                        _tabPageMessageRouting = null;
                    }
                    catch { }
                }
            }
            else
            {
                if (_tabMessageRouting != null)
                {
                    try
                    {
                        _tabControl.TabPages.Remove(_tabMessageRouting);
                        foreach (System.Windows.Forms.Control c in _tabMessageRouting.Controls)
                        {
                            c.Dispose();
                        }
                        _tabMessageRouting.Dispose();
                        _tabMessageRouting = null;
                    }
                    catch
                    { }
                }
            }
        }

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            // Each page is checked for null because the constructor has already released one
            // Message Routing page and cleared its field.
            if (disposing)
            {
                if (this._tabPageConsent != null)
                {
                    foreach (System.Windows.Forms.Control _control in this._tabPageConsent.Controls)
                    {
                        _control.Dispose();
                    }
                    this._tabPageConsent.Controls.Clear();
                    this._tabPageConsent.Dispose();
                    this._tabPageConsent = null;
                }
                if (this._tabPageFunctionality != null)
                {
                    foreach (System.Windows.Forms.Control _control in this._tabPageFunctionality.Controls)
                    {
                        _control.Dispose();
                    }
                    this._tabPageFunctionality.Controls.Clear();
                    this._tabPageFunctionality.Dispose();
                    this._tabPageFunctionality = null;
                }
                if (this._tabPageMessageRouting != null)
                {
                    foreach (System.Windows.Forms.Control _control in this._tabPageMessageRouting.Controls)
                    {
                        _control.Dispose();
                    }
                    this._tabPageMessageRouting.Controls.Clear();
                    this._tabPageMessageRouting.Dispose();
                    this._tabPageMessageRouting = null;
                }
                if (_tabMessageRouting != null)
                {
                    foreach (System.Windows.Forms.Control _control in this._tabMessageRouting.Controls)
                    {
                        _control.Dispose();
                    }
                    this._tabMessageRouting.Controls.Clear();
                    this._tabMessageRouting.Dispose();
                    this._tabMessageRouting = null;
                }
                if (this._tabPageEmailNotification != null)
                {
                    foreach (System.Windows.Forms.Control _control in this._tabPageEmailNotification.Controls)
                    {
                        _control.Dispose();
                    }
                    this._tabPageEmailNotification.Controls.Clear();
                    this._tabPageEmailNotification.Dispose();
                    this._tabPageEmailNotification = null;
                }
            }
            // Runs whether or not disposing is true, so base cleanup also happens on the finalizer
            // path.
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this._tabPageConsent = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._controlPatientPortalConsentConfiguration = new ControlPatientPortalConsentConfiguration();
            this._tabPageFunctionality = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._controlPatientPortalFunctionalityConfiguration = new ControlPatientPortalFunctionalityConfiguration();
            this._tabMessageRouting = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._controlPatientPortalMessageRouting = new ControlPatientPortalMessageRouting();
            this._tabPageMessageRouting = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();            
            this._controlPatientPortalMessageRoutingConfiguration = new ControlPatientPortalMessageRoutingConfiguration();
            this._tabPageEmailNotification = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this._controlPatientPortalEmailNotificationConfiguration = new ControlPatientPortalEmailNotificationConfiguration();
            this._tabPageLoginScreen = new Crownwood.DotNetMagic.Controls.TabPage();
            this.controlPatientPortalCustomConfiguration1 = new PatientPortal.ControlPatientPortalCustomConfiguration();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).BeginInit();
            this._tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageConsent)).BeginInit();
            this._tabPageConsent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageFunctionality)).BeginInit();
            this._tabPageFunctionality.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabMessageRouting)).BeginInit();
            this._tabMessageRouting.SuspendLayout();            
            ((System.ComponentModel.ISupportInitialize)(this._tabPageMessageRouting)).BeginInit();
            this._tabPageMessageRouting.SuspendLayout();            
            ((System.ComponentModel.ISupportInitialize)(this._tabPageEmailNotification)).BeginInit();
            this._tabPageEmailNotification.SuspendLayout();
            this._tabPageLoginScreen.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabControl
            // 
            this._tabControl.AllowDragReorder = false;
            this._tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiForm;
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._tabControl.IDE2005HeaderBorder = true;
            this._tabControl.Location = new System.Drawing.Point(0, 0);
            this._tabControl.Name = "_tabControl";
            this._tabControl.OfficeDockSides = false;
            this._tabControl.SelectedIndex = 0;
            this._tabControl.ShowClose = false;
            this._tabControl.ShowDropSelect = false;
            this._tabControl.Size = new System.Drawing.Size(825, 600);
            this._tabControl.TabIndex = 7;
            this._tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this._tabPageConsent,
            this._tabPageFunctionality,
            this._tabMessageRouting,
            this._tabPageMessageRouting,
            this._tabPageEmailNotification,
            _tabPageLoginScreen});
            this._tabControl.TextTips = true;
            this._tabControl.SelectionChanged += new Crownwood.DotNetMagic.Controls.SelectTabHandler(this._tabControl_SelectionChanged);
            // 
            // _tabPageConsent
            // 
            this._tabPageConsent.Controls.Add(this._controlPatientPortalConsentConfiguration);
            this._tabPageConsent.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageConsent.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageConsent.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageConsent.Location = new System.Drawing.Point(1, 24);
            this._tabPageConsent.Name = "_tabPageConsent";
            this._tabPageConsent.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageConsent.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageConsent.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageConsent.Size = new System.Drawing.Size(825, 575);
            this._tabPageConsent.TabIndex = 0;
            this._tabPageConsent.Text = "Consent";
            this._tabPageConsent.Title = "Consent";
            this._tabPageConsent.ToolTip = "Page";
            this._tabPageConsent.UseVisualStyleBackColor = false;
            // 
            // _controlPatientPortalConsentConfiguration
            // 
            this._controlPatientPortalConsentConfiguration.Location = new System.Drawing.Point(2, 8);
            this._controlPatientPortalConsentConfiguration.Name = "_controlPatientPortalConsentConfiguration";
            this._controlPatientPortalConsentConfiguration.Padding = new System.Windows.Forms.Padding(4);
            this._controlPatientPortalConsentConfiguration.Size = new System.Drawing.Size(690, 550);
            this._controlPatientPortalConsentConfiguration.TabIndex = 37;
            // 
            // _tabPageFunctionality
            // 
            this._tabPageFunctionality.Controls.Add(this._controlPatientPortalFunctionalityConfiguration);
            this._tabPageFunctionality.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageFunctionality.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageFunctionality.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageFunctionality.Location = new System.Drawing.Point(1, 24);
            this._tabPageFunctionality.Name = "_tabPageFunctionality";
            this._tabPageFunctionality.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageFunctionality.Selected = false;
            this._tabPageFunctionality.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageFunctionality.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageFunctionality.Size = new System.Drawing.Size(825, 575);
            this._tabPageFunctionality.TabIndex = 2;
            this._tabPageFunctionality.Text = "Functionality";
            this._tabPageFunctionality.Title = "Functionality";
            this._tabPageFunctionality.ToolTip = "Page";
            this._tabPageFunctionality.UseVisualStyleBackColor = false;
            // 
            // _controlPatientPortalFunctionalityConfiguration
            // 
            this._controlPatientPortalFunctionalityConfiguration.Location = new System.Drawing.Point(8, 11);
            this._controlPatientPortalFunctionalityConfiguration.Name = "_controlPatientPortalFunctionalityConfiguration";
            this._controlPatientPortalFunctionalityConfiguration.Padding = new System.Windows.Forms.Padding(4);
            this._controlPatientPortalFunctionalityConfiguration.Size = new System.Drawing.Size(676, 550);
            this._controlPatientPortalFunctionalityConfiguration.TabIndex = 37;
            // 
            // _tabMessageRouting
            // 
            this._tabMessageRouting.Controls.Add(this._controlPatientPortalMessageRouting);
            this._tabMessageRouting.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.Location = new System.Drawing.Point(1, 24);
            this._tabMessageRouting.Name = "_tabMessageRouting";
            this._tabMessageRouting.SelectBackColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.Selected = false;
            this._tabMessageRouting.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.SelectTextColor = System.Drawing.Color.Empty;
            this._tabMessageRouting.Size = new System.Drawing.Size(825, 575);
            this._tabMessageRouting.TabIndex = 16;
            this._tabMessageRouting.Text = "Message Routing";
            this._tabMessageRouting.Title = "Message Routing";
            this._tabMessageRouting.ToolTip = "Message Routing";
            this._tabMessageRouting.UseVisualStyleBackColor = false;
            // 
            // _controlPatientPortalMessageRouting
            // 
            this._controlPatientPortalMessageRouting.Location = new System.Drawing.Point(8, 11);
            this._controlPatientPortalMessageRouting.Name = "_controlPatientPortalMessageRouting";
            this._controlPatientPortalMessageRouting.Padding = new System.Windows.Forms.Padding(4);
            this._controlPatientPortalMessageRouting.Size = new System.Drawing.Size(803, 550);
            this._controlPatientPortalMessageRouting.TabIndex = 37;
            // 
            // _tabPageMessageRouting
            // 
            this._tabPageMessageRouting.Controls.Add(this._controlPatientPortalMessageRoutingConfiguration);
            this._tabPageMessageRouting.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageMessageRouting.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageMessageRouting.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageMessageRouting.Location = new System.Drawing.Point(1, 24);
            this._tabPageMessageRouting.Name = "_tabPageMessageRouting";
            this._tabPageMessageRouting.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageMessageRouting.Selected = false;
            this._tabPageMessageRouting.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageMessageRouting.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageMessageRouting.Size = new System.Drawing.Size(825, 575);
            this._tabPageMessageRouting.TabIndex = 4;
            this._tabPageMessageRouting.Text = "Message Routing";
            this._tabPageMessageRouting.Title = "Message Routing";
            this._tabPageMessageRouting.ToolTip = "Page";
            this._tabPageMessageRouting.UseVisualStyleBackColor = false;            
            // _controlPatientPortalMessageRoutingConfiguration
            // 
            this._controlPatientPortalMessageRoutingConfiguration.Location = new System.Drawing.Point(8, 11);
            this._controlPatientPortalMessageRoutingConfiguration.Name = "_controlPatientPortalMessageRoutingConfiguration";
            this._controlPatientPortalMessageRoutingConfiguration.Padding = new System.Windows.Forms.Padding(4);
            this._controlPatientPortalMessageRoutingConfiguration.Size = new System.Drawing.Size(676, 550);
            this._controlPatientPortalMessageRoutingConfiguration.TabIndex = 37;
            // 
            // _tabPageEmailNotification
            // 
            this._tabPageEmailNotification.Controls.Add(this._controlPatientPortalEmailNotificationConfiguration);
            this._tabPageEmailNotification.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageEmailNotification.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageEmailNotification.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageEmailNotification.Location = new System.Drawing.Point(1, 24);
            this._tabPageEmailNotification.Name = "_tabPageEmailNotification";
            this._tabPageEmailNotification.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageEmailNotification.Selected = false;
            this._tabPageEmailNotification.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageEmailNotification.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageEmailNotification.Size = new System.Drawing.Size(825, 575);
            this._tabPageEmailNotification.TabIndex = 15;
            this._tabPageEmailNotification.Text = "Email Notification";
            this._tabPageEmailNotification.Title = "Email Notification";
            this._tabPageEmailNotification.ToolTip = "Page";
            this._tabPageEmailNotification.UseVisualStyleBackColor = false;
            // 
            // _controlPatientPortalEmailNotificationConfiguration
            // 
            this._controlPatientPortalEmailNotificationConfiguration.Location = new System.Drawing.Point(8, 11);
            this._controlPatientPortalEmailNotificationConfiguration.Margin = new System.Windows.Forms.Padding(4);
            this._controlPatientPortalEmailNotificationConfiguration.Name = "_controlPatientPortalEmailNotificationConfiguration";
            this._controlPatientPortalEmailNotificationConfiguration.Padding = new System.Windows.Forms.Padding(4);
            this._controlPatientPortalEmailNotificationConfiguration.Size = new System.Drawing.Size(676, 550);
            this._controlPatientPortalEmailNotificationConfiguration.TabIndex = 37;
            // 
            // _tabPageLoginScreen
            // 
            this._tabPageLoginScreen.Controls.Add(this.controlPatientPortalCustomConfiguration1);
            this._tabPageLoginScreen.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageLoginScreen.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageLoginScreen.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageLoginScreen.Location = new System.Drawing.Point(1, 24);
            this._tabPageLoginScreen.Name = "_tabPageLoginScreen";
            this._tabPageLoginScreen.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageLoginScreen.Selected = false;
            this._tabPageLoginScreen.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageLoginScreen.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageLoginScreen.Size = new System.Drawing.Size(825, 575);
            this._tabPageLoginScreen.TabIndex = 17;
            this._tabPageLoginScreen.Title = "Content";
            this._tabPageLoginScreen.ToolTip = "Page";
            // 
            // controlPatientPortalCustomConfiguration1
            // 
            this.controlPatientPortalCustomConfiguration1.Location = new System.Drawing.Point(-1, 3);
            this.controlPatientPortalCustomConfiguration1.Name = "controlPatientPortalCustomConfiguration1";
            this.controlPatientPortalCustomConfiguration1.Size = new System.Drawing.Size(822, 569);
            this.controlPatientPortalCustomConfiguration1.TabIndex = 0;
            // 
            // ControlPatientPortalSettings
            // 
            this.Controls.Add(this._tabControl);
            this.Name = "ControlPatientPortalSettings";
            this.Size = new System.Drawing.Size(825, 600);
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).EndInit();
            this._tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageConsent)).EndInit();
            this._tabPageConsent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageFunctionality)).EndInit();
            this._tabPageFunctionality.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabMessageRouting)).EndInit();
            this._tabMessageRouting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageMessageRouting)).EndInit();
            this._tabPageMessageRouting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageEmailNotification)).EndInit();
            this._tabPageEmailNotification.ResumeLayout(false);
            this._tabPageLoginScreen.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Public Static Methods
        public static void ConfigurePatientPortalSettings(PrmForm owner)
        {
            // The factory and the settings object share this context. The context is disposed only
            // after the dialog closes, so the edited object stays attached to it while the form is
            // open.
            using (Neo.Core.ObjectContext objectContext = Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Neo.Core.IEntityMap entityMap = ObjectContext.EntityMapFactory.GetMap(typeof(PracticeSettings), true);

                PracticeSettingsFactory factory = new PracticeSettingsFactory(objectContext);
                // Only the first row of this named fetch is edited. An empty result leads to a
                // newly created settings object, so the form always has a record to bind.
                IEntityObjectList<PracticeSettings> pracSettings = factory.FetchEntityList("GetPatientPortalConfigurationSettings");

                PracticeSettings pracSetting;
                if (pracSettings.Count == 0)
                {
                    pracSetting = factory.CreateObject();
                }
                else
                {
                    pracSetting = pracSettings[0];
                }

                // The form and a fresh settings control are created on each call and disposed when
                // ShowDialog returns.
                using (FormEdit frm = new FormEdit("Configure Patient Portal Settings", new PrmDataObject(pracSetting), new ControlPatientPortalSettings()))
                {
                    frm.MinimizeBox = true;
                    frm.MaximizeBox = true;
                    frm.DontModifyCaption = true;
                    frm.FormBorderStyle = FormBorderStyle.Sizable;
                    frm.ShowDialog(owner);
                }
            }
        }
        #endregion
        #region Overridden Base Methods
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
        }

        public override void LoadData()
        {
            base.LoadData();
            // Selection is set after the base load, so the form opens on the Consent tab whatever
            // tab was selected before.
            _tabControl.SelectTab(_tabPageConsent);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return base.SaveData(bBypassRequiredCheck);
        }
        #endregion
        #region Event Handlers
        private void _tabControl_SelectionChanged(Crownwood.DotNetMagic.Controls.TabControl sender, Crownwood.DotNetMagic.Controls.TabPage oldPage, Crownwood.DotNetMagic.Controls.TabPage newPage)
        {
            // Only a page with this exact name triggers validation. When ValidatePortal returns
            // false, the previous tab is reselected, so the user cannot stay on that page.
            if (newPage.Name == "_tabPagePortalConfiguration")
            {
                if (false == PrmApplication.ApplicationContext.ValidatePortal(this.ParentForm))
                {
                    sender.SelectedTab = oldPage;
                }
            }
        }        
        #endregion

        #region Utility Methods
        private bool RoutePatientPortalMessagesByServiceSiteOrProvider()
        {
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var factory = new ListProductParameterFactory(objectContext);
                // Matches on the parameter uid together with Inactive false, so an inactive
                // parameter is treated the same as a missing one.
                ListProductParameter productParameter = factory.FindFirst("ProductParameterUid={0} AND Inactive = {1}", SystemGuid.ProductParameter_PatientPortalRouteMessagesByServiceSite, false);
                // A missing parameter returns false, which makes the constructor keep the
                // configuration-style Message Routing page.
                return productParameter != null && productParameter.BoolValue;
            }
        }
        #endregion
    }
}
