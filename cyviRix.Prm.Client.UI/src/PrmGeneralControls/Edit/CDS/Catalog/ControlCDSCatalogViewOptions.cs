/*
 * Lets a user choose how one catalog is assigned (to all care teams, to selected care teams or to
 * selected providers, with an optional override of existing assignments), shows the master catalog
 * code and publish date, and raises events so the host can view or publish the catalog.
 * InitDOControl caches the catalog, context and helpers, and LoadData then copies the catalog's
 * state into the controls through LoadSettings. Once loadingComplete is set, the CheckedChanged
 * handlers write choices back and mark the control modified. SaveData validates with
 * CheckMissingFields, then ApplySelection updates providers or hands care-team assignment to the
 * catalog. Errors, view requests and publish requests are not handled here but raised as UIError,
 * ViewInvoked and PublishInvoked for the host.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog
{
    /// <summary>
    /// Options for assigning, viewing and publishing a CDS catalog
    /// </summary>
    public class ControlCDSCatalogViewOptions : PrmDOUserControl
    {
        /// <summary>
        /// Supplies the master catalog code shown in the read-only text box; read once in
        /// LoadSettings.
        /// </summary>
        private CDSCatalogConfig cdsCatConfig;
        private ObjectContext context;
        private CDSCatalogUtil cdsCatUtil;
        /// <summary>
        /// The entity being edited, cast from the data object's EO; every apply path assigns this
        /// catalog's CDSCatalogUid.
        /// </summary>
        private CDSCatalog catalog;
        private RelCDSCatalogClinicCenterFactory rcdsccFact;
        private RelCDSCatalogProviderFactory rcdsprovFact;
        /// <summary>
        /// False until LoadData finishes and never reset afterwards; the CheckedChanged handlers
        /// test it to tell user edits from assignments made while loading.
        /// </summary>
        private bool loadingComplete;

        private IContainer components;
        private PrmLabel prmLabel4;
        private PrmButton prmButtonPublish;
        private PrmTextBox prmTextBoxMasterCatalogCode;
        private PrmRadioButton prmRadioButtonViewMaster;
        private PrmRadioButton prmRadioButtonViewProvider;
        private PrmButton prmButtonView;
        private FindTextControl findTextControlCareTeam;
        private FindTextControl findTextControlProvider;
        private PrmGroupBox prmGroupBoxApply;
        private PrmRadioButton prmRadioButtonAllCareTeams;
        private PrmRadioButton prmRadioButtonSelectedProviders;
        private PrmRadioButton prmRadioButtonSelectedCareTeams;
        private PrmGroupBox prmGroupBox2;
        private PrmLabel prmLabelPublishDate;
        private PrmLabel prmLabelPublishDateValue;
        private PrmCheckBox prmCheckBoxApplyOverride;
        private PrmLabel prmLabel1;

        /// <summary>
        /// Raised with a CCDSRulesParams as the event arguments, so the subscriber must cast the
        /// args to read the catalog type and names.
        /// </summary>
        public event EventHandler ViewInvoked;
        public event EventHandler PublishInvoked;
        /// <summary>
        /// Raised with a CDSCatalogErrMsg carrying caption, message and mode; the control itself
        /// never shows a message box.
        /// </summary>
        public event EventHandler UIError;

        public ControlCDSCatalogViewOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before LoadData, because LoadSettings and the apply methods use every field set
        /// here.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            // The cast throws if the data object's EO is not a CDSCatalog.
            catalog = (CDSCatalog)dataObject.EO;
            cdsCatConfig = new CDSCatalogConfig();
            context = dataObject.Context;
            cdsCatUtil = new CDSCatalogUtil();
            rcdsccFact = new RelCDSCatalogClinicCenterFactory(context);
            rcdsprovFact = new RelCDSCatalogProviderFactory(context);
        }

        public override void LoadData()
        {
            // LoadSettings runs after the base load, so the catalog's relation collections and
            // flags are read in their loaded state.
            base.LoadData();
            LoadSettings();
            // Reset after loading so that the initial control state does not count as an unsaved
            // change.
            Modified = false;
            // From here on, the radio and check box handlers write back to the catalog and set
            // Modified.
            loadingComplete = true;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // If validation fails, nothing is applied to providers and the base save does not run.
            if (CheckMissingFields())
            {
                return false;
            }

            // Provider changes are made on objects in the data object's context before the base
            // save runs, not after it.
            ApplySelection();
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Publishing starts disabled and is enabled only while the host reports selected rules.
        /// </summary>
        public void RulesSelected(bool selected)
        {
            prmButtonPublish.Enabled = selected;
        }

        public void UpdatePublishDate(DateTime publishDate)
        {
            // Refreshes the label and enables the published view option; unlike LoadSettings, it
            // does not change which view option is checked.
            prmLabelPublishDateValue.Text = publishDate.ToShortDateString();
            bool hasPublishDate = !string.IsNullOrEmpty(prmLabelPublishDateValue.Text);
            prmRadioButtonViewProvider.Enabled = hasPublishDate;
        }

        /// <summary>
        /// Exactly one branch applies, checked in the same order as CheckMissingFields.
        /// </summary>
        private void ApplySelection()
        {
            if (prmRadioButtonAllCareTeams.Checked)
            {
                // The override flag is read at save time, not when the check box changes.
                ApplyToAllCareTeams(prmCheckBoxApplyOverride.Checked);
                return;
            }

            if (prmRadioButtonSelectedCareTeams.Checked)
            {
                // The list is created through the static EntityMapFactory rather than through a
                // factory bound to this control's context.
                IEntityObjectList<ListClinicCenter> careTeams = ObjectContext.EntityMapFactory.CreateEntityList<ListClinicCenter>();
                ListClinicCenterFactory careTeamFactory = new ListClinicCenterFactory(DataObject.Context);
                // Selected keys that no longer resolve to a record are skipped without an error.
                foreach (SelectedItem item in findTextControlCareTeam.SelectedItems)
                {
                    ListClinicCenter careTeam = careTeamFactory.FindObject(item.GuidKey);
                    if (careTeam != null)
                    {
                        careTeams.Add(careTeam);
                    }
                }

                // Care-team assignment is delegated to the catalog and the server. The other two
                // paths only set CDSCatalogUid on provider objects in this context.
                catalog.ApplyToCareTeams(((IPRMServerPairContext)PrmApplication.RuntimeContext).Server, careTeams, prmCheckBoxApplyOverride.Checked);
                return;
            }

            // With Selected Providers checked but nothing chosen, nothing is applied here;
            // CheckMissingFields already stops the save in that case.
            if (prmRadioButtonSelectedProviders.Checked && findTextControlProvider.SelectedItems.Count > 0)
            {
                IEntityObjectList<Provider> providers = ObjectContext.EntityMapFactory.CreateEntityList<Provider>();
                ProviderFactory providerFactory = new ProviderFactory(DataObject.Context);
                foreach (SelectedItem item in findTextControlProvider.SelectedItems)
                {
                    Provider provider = providerFactory.FindObject(item.GuidKey);
                    if (provider != null)
                    {
                        providers.Add(provider);
                    }
                }

                ApplyToProviders(providers, prmCheckBoxApplyOverride.Checked);
            }
        }

        private bool CheckMissingFields()
        {
            // Returns true when the save must stop. If UIError has no subscriber, the save is
            // still blocked, but no message is shown.
            if (!prmRadioButtonAllCareTeams.Checked && !prmRadioButtonSelectedCareTeams.Checked && !prmRadioButtonSelectedProviders.Checked)
            {
                // Only the first failing check is reported, because each branch returns at once;
                // for example, with no option chosen, the empty-selection checks are never
                // reached.
                OnUIError("Unassigned Catalog", "The catalog has not been assigned!", PrmControlWarning.ModeType.Critical);
                return true;
            }

            if (prmRadioButtonAllCareTeams.Checked)
            {
                ListClinicCenterFactory careTeamFactory = new ListClinicCenterFactory(DataObject.Context);
                // This counts every care team the factory returns. ApplyToAllCareTeams filters on
                // active teams and providers, so passing this check can still leave zero providers
                // to update.
                IEntityObjectList<ListClinicCenter> careTeams = careTeamFactory.FindAllObjects();
                if (careTeams.Count == 0)
                {
                    OnUIError("Care Team Error", "This catalog cannot be applied to all care teams because no care teams exist.", PrmControlWarning.ModeType.Critical);
                    return true;
                }
            }
            else
            {
                // For example, Selected Care Teams checked with zero picked items fails here,
                // while Selected Providers checked with zero items fails at the next check.
                if (prmRadioButtonSelectedCareTeams.Checked && findTextControlCareTeam.SelectedItems.Count == 0)
                {
                    OnUIError("Required Data", "Care Team selection required!", PrmControlWarning.ModeType.Critical);
                    return true;
                }

                if (prmRadioButtonSelectedProviders.Checked && findTextControlProvider.SelectedItems.Count == 0)
                {
                    OnUIError("Required Data", "Provider selection required!", PrmControlWarning.ModeType.Critical);
                    return true;
                }
            }

            return false;
        }

        private void LoadSettings()
        {
            // Both find controls start disabled and are re-enabled below only for the option that
            // ends up checked.
            findTextControlCareTeam.Enabled = false;
            findTextControlProvider.Enabled = false;
            // Fetched for the current context; the View button sends this text as the master
            // catalog name.
            prmTextBoxMasterCatalogCode.Text = cdsCatConfig.GetMasterCatalogCode(context);

            // A catalog with no publish date has nothing to show in the published view, so that
            // option is disabled and the master view is selected instead.
            if (catalog.PublishDateNull.HasValue)
            {
                prmLabelPublishDateValue.Text = catalog.PublishDate.ToShortDateString();
                prmRadioButtonViewProvider.Checked = true;
            }
            else
            {
                prmLabelPublishDateValue.Text = string.Empty;
                prmRadioButtonViewMaster.Checked = true;
                prmRadioButtonViewProvider.Enabled = false;
            }

            // Example: two care-team relations, no provider relations and ApplyAllCareTeams false
            // leave Selected Care Teams checked; the same relations with ApplyAllCareTeams true
            // leave All Care Teams checked.
            prmRadioButtonSelectedCareTeams.Checked = catalog.RelCDSCatalogClinicCenterCDSCatalog.Count > 0;
            prmRadioButtonSelectedProviders.Checked = catalog.RelCDSCatalogProviderCDSCatalog.Count > 0;
            // These three run in this order. Because the radio buttons share one group box, only
            // one can stay checked, so a later true value overrides an earlier one.
            prmRadioButtonAllCareTeams.Checked = catalog.ApplyAllCareTeams;

            // Enabled is set here directly because the CheckedChanged handlers skip this work
            // while loadingComplete is false.
            findTextControlCareTeam.Enabled = prmRadioButtonSelectedCareTeams.Checked;
            findTextControlCareTeam.ShowSelectedItems();
            findTextControlProvider.Enabled = prmRadioButtonSelectedProviders.Checked;
            findTextControlProvider.ShowSelectedItems();

            // A new catalog defaults to all care teams. This runs before loadingComplete is set,
            // so the CheckedChanged handler does not copy the choice into
            // catalog.ApplyAllCareTeams; it is copied here instead.
            if (cdsCatUtil.IsNewCatalog(catalog))
            {
                prmRadioButtonAllCareTeams.Checked = true;
                catalog.ApplyAllCareTeams = true;
            }
        }

        private void ApplyToAllCareTeams(bool overrideCurrentCatalog)
        {
            // Uses the context cached in InitDOControl, whereas the selected-items paths build
            // their factories from DataObject.Context.
            ProviderFactory providerFactory = new ProviderFactory(context);
            // Selects active providers who are in an active care team. Providers whose
            // ClinicCenterUid is Guid.Empty, meaning no care team, are excluded.
            IEntityObjectList<Provider> providers = providerFactory.Find("ClinicCenterUid != {0} AND ClinicCenter.Inactive = 0 AND Inactive = 0", new object[] { Guid.Empty });
            ApplyToProviders(providers, overrideCurrentCatalog);
        }

        private void ApplyToProviders(IEntityObjectList<Provider> providers, bool overrideCurrentCatalog)
        {
            // Only the CDSCatalogUid property of each provider is changed; nothing is saved here,
            // so the changes persist only through the later base save.
            foreach (Provider provider in providers)
            {
                // Without override, only providers with no catalog receive this one. For example,
                // a provider who already holds another catalog keeps it unless the override box is
                // checked.
                if (overrideCurrentCatalog || provider.CDSCatalogUid == Guid.Empty)
                {
                    provider.CDSCatalogUid = catalog.CDSCatalogUid;
                }
            }
        }

        private void OnViewInvokedNotify(CCDSRulesParams cdsParams)
        {
            // Without a subscriber, clicking View does nothing.
            if (ViewInvoked != null)
            {
                ViewInvoked(this, cdsParams);
            }
        }

        private void OnPublishInvokedNotify()
        {
            if (PublishInvoked != null)
            {
                PublishInvoked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Every caller in this control passes Critical, which is also the default.
        /// </summary>
        private void OnUIError(string caption, string errMsg, PrmControlWarning.ModeType modeType = PrmControlWarning.ModeType.Critical)
        {
            if (UIError != null)
            {
                CDSCatalogErrMsg errorArgs = new CDSCatalogErrMsg();
                errorArgs.Caption = caption;
                errorArgs.ModeType = modeType;
                errorArgs.ErrMsg = errMsg;
                UIError(this, errorArgs);
            }
        }

        private void prmRadioButtonAllCareTeams_CheckedChanged(object sender, EventArgs e)
        {
            // Assignments made in LoadSettings also raise CheckedChanged. This guard keeps them
            // from writing to the catalog or marking the control modified.
            if (loadingComplete)
            {
                // The catalog flag follows the button in both directions, so picking another
                // option clears ApplyAllCareTeams through this handler.
                catalog.ApplyAllCareTeams = prmRadioButtonAllCareTeams.Checked;
                Modified = true;
            }
        }

        private void prmRadioButtonSelectedCareTeams_CheckedChanged(object sender, EventArgs e)
        {
            if (loadingComplete)
            {
                // Only the find control that belongs to the checked option stays enabled, since
                // the option being unchecked also raises this event with Checked false.
                findTextControlCareTeam.Enabled = prmRadioButtonSelectedCareTeams.Checked;
                Modified = true;
            }
        }

        private void prmRadioButtonSelectedProviders_CheckedChanged(object sender, EventArgs e)
        {
            if (loadingComplete)
            {
                findTextControlProvider.Enabled = prmRadioButtonSelectedProviders.Checked;
                Modified = true;
            }
        }

        /// <summary>
        /// This handler and the provider one have no loadingComplete guard; any SelectionChanged
        /// raised during LoadSettings is undone when LoadData resets Modified afterwards.
        /// </summary>
        private void findTextControlCareTeam_SelectionChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void findTextControlProvider_SelectionChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        private void prmButtonView_Click(object sender, EventArgs e)
        {
            // A new parameter object is built on each click, so nothing from an earlier view
            // request carries over.
            CCDSRulesParams cdsParams = new CCDSRulesParams();
            // MasterCatalogName is sent for both views. The master view uses the master code as
            // the catalog name, and the published view uses this catalog's code and name.
            cdsParams.MasterCatalogName = prmTextBoxMasterCatalogCode.Text;

            if (prmRadioButtonViewMaster.Checked)
            {
                // CatalogCode stays unset for the master view; only the published view sends this
                // catalog's code.
                cdsParams.CatalogType = CDSCatalogType.MASTER_TYPE;
                cdsParams.CatalogName = prmTextBoxMasterCatalogCode.Text;
            }
            else
            {
                cdsParams.CatalogCode = catalog.CatalogCode;
                cdsParams.CatalogType = CDSCatalogType.PROVIDER_TYPE;
                cdsParams.CatalogName = catalog.CatalogName;
            }

            OnViewInvokedNotify(cdsParams);
        }

        private void prmButtonPublish_Click(object sender, EventArgs e)
        {
            // The button is disabled until the host calls RulesSelected(true), so this runs only
            // while rules are selected.
            OnPublishInvokedNotify();
        }

        private void prmCheckBoxApplyOverride_CheckedChanged(object sender, EventArgs e)
        {
            if (loadingComplete)
            {
                // Only marks the control modified; the check box value itself is read in
                // ApplySelection during save.
                Modified = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the buttons and group boxes created with it in InitializeComponent;
            // the other child controls are disposed through the control tree by the base call.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers. The assignment radio buttons share
        /// prmGroupBoxApply and the view radio buttons share prmGroupBox2, so each set is exclusive
        /// only within its own box. The Publish button starts disabled and the master code box is
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.findTextControlCareTeam = new FindTextControl();
            this.findTextControlProvider = new FindTextControl();
            this.prmLabel4 = new PrmLabel();
            this.prmButtonPublish = new PrmButton(this.components);
            this.prmTextBoxMasterCatalogCode = new PrmTextBox();
            this.prmRadioButtonViewMaster = new PrmRadioButton();
            this.prmRadioButtonViewProvider = new PrmRadioButton();
            this.prmButtonView = new PrmButton(this.components);
            this.prmGroupBoxApply = new PrmGroupBox(this.components);
            this.prmLabel1 = new PrmLabel();
            this.prmCheckBoxApplyOverride = new PrmCheckBox();
            this.prmRadioButtonSelectedProviders = new PrmRadioButton();
            this.prmRadioButtonSelectedCareTeams = new PrmRadioButton();
            this.prmRadioButtonAllCareTeams = new PrmRadioButton();
            this.prmGroupBox2 = new PrmGroupBox(this.components);
            this.prmLabelPublishDateValue = new PrmLabel();
            this.prmLabelPublishDate = new PrmLabel();
            ((ISupportInitialize)this.findTextControlCareTeam).BeginInit();
            ((ISupportInitialize)this.findTextControlProvider).BeginInit();
            ((ISupportInitialize)this.prmTextBoxMasterCatalogCode).BeginInit();
            this.prmGroupBoxApply.SuspendLayout();
            this.prmGroupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // findTextControlCareTeam
            //
            this.findTextControlCareTeam.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findTextControlCareTeam.BackColor = SystemColors.Control;
            this.findTextControlCareTeam.ColumnName = "ClinicCenterUid";
            this.findTextControlCareTeam.ControlContextKey = "ClinicCenterUid";
            this.findTextControlCareTeam.FindTableName = "ListClinicCenter";
            this.findTextControlCareTeam.Location = new Point(268, 63);
            this.findTextControlCareTeam.MultiSelect = true;
            this.findTextControlCareTeam.Name = "findTextControlCareTeam";
            this.findTextControlCareTeam.NameColumnName = "";
            this.findTextControlCareTeam.RelationStoredProcedure = "";
            this.findTextControlCareTeam.RelationTable = "RelCDSCatalogClinicCenterCDSCatalog";
            this.findTextControlCareTeam.Size = new Size(289, 23);
            this.findTextControlCareTeam.TabIndex = 30;
            this.findTextControlCareTeam.ToolTipText = "";
            this.findTextControlCareTeam.SelectionChanged += new EventHandler(this.findTextControlCareTeam_SelectionChanged);
            //
            // findTextControlProvider
            //
            this.findTextControlProvider.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findTextControlProvider.BackColor = SystemColors.Control;
            this.findTextControlProvider.ColumnName = "ProviderUid";
            this.findTextControlProvider.ControlContextKey = "ProviderUid";
            this.findTextControlProvider.FindTableName = "ViewProvider";
            this.findTextControlProvider.Location = new Point(268, 87);
            this.findTextControlProvider.MultiSelect = true;
            this.findTextControlProvider.Name = "findTextControlProvider";
            this.findTextControlProvider.RelationStoredProcedure = "";
            this.findTextControlProvider.RelationTable = "RelCDSCatalogProviderCDSCatalog";
            this.findTextControlProvider.Size = new Size(289, 23);
            this.findTextControlProvider.TabIndex = 32;
            this.findTextControlProvider.ToolTipText = "";
            this.findTextControlProvider.SelectionChanged += new EventHandler(this.findTextControlProvider_SelectionChanged);
            //
            // prmLabel4
            //
            this.prmLabel4.AutoSize = true;
            this.prmLabel4.Location = new Point(153, 47);
            this.prmLabel4.Name = "prmLabel4";
            this.prmLabel4.Size = new Size(78, 13);
            this.prmLabel4.TabIndex = 29;
            this.prmLabel4.Text = "Master Catalog";
            this.prmLabel4.TextAlign = ContentAlignment.MiddleLeft;
            //
            // prmButtonPublish
            //
            this.prmButtonPublish.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.prmButtonPublish.Enabled = false;
            this.prmButtonPublish.Location = new Point(527, 14);
            this.prmButtonPublish.Name = "prmButtonPublish";
            this.prmButtonPublish.Size = new Size(101, 22);
            this.prmButtonPublish.TabIndex = 24;
            this.prmButtonPublish.Text = "Publish Catalog";
            this.prmButtonPublish.ToolTipText = "Publish selected rules to the Patient Evaluation Service";
            this.prmButtonPublish.UseVisualStyleBackColor = true;
            this.prmButtonPublish.Click += new EventHandler(this.prmButtonPublish_Click);
            //
            // prmTextBoxMasterCatalogCode
            //
            this.prmTextBoxMasterCatalogCode.Enabled = false;
            this.prmTextBoxMasterCatalogCode.Location = new Point(237, 44);
            this.prmTextBoxMasterCatalogCode.Name = "prmTextBoxMasterCatalogCode";
            this.prmTextBoxMasterCatalogCode.ReadOnly = true;
            this.prmTextBoxMasterCatalogCode.Size = new Size(241, 20);
            this.prmTextBoxMasterCatalogCode.TabIndex = 28;
            //
            // prmRadioButtonViewMaster
            //
            this.prmRadioButtonViewMaster.AutoSize = true;
            this.prmRadioButtonViewMaster.AutoUseParentDataObject = false;
            this.prmRadioButtonViewMaster.Location = new Point(9, 45);
            this.prmRadioButtonViewMaster.Name = "prmRadioButtonViewMaster";
            this.prmRadioButtonViewMaster.Size = new Size(128, 18);
            this.prmRadioButtonViewMaster.TabIndex = 20;
            this.prmRadioButtonViewMaster.TabStop = true;
            this.prmRadioButtonViewMaster.Text = "View Master Catalog";
            this.prmRadioButtonViewMaster.UseVisualStyleBackColor = true;
            //
            // prmRadioButtonViewProvider
            //
            this.prmRadioButtonViewProvider.AutoSize = true;
            this.prmRadioButtonViewProvider.AutoUseParentDataObject = false;
            this.prmRadioButtonViewProvider.Location = new Point(9, 21);
            this.prmRadioButtonViewProvider.Name = "prmRadioButtonViewProvider";
            this.prmRadioButtonViewProvider.Size = new Size(142, 18);
            this.prmRadioButtonViewProvider.TabIndex = 19;
            this.prmRadioButtonViewProvider.TabStop = true;
            this.prmRadioButtonViewProvider.Text = "View Published Catalog";
            this.prmRadioButtonViewProvider.UseVisualStyleBackColor = true;
            //
            // prmButtonView
            //
            this.prmButtonView.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.prmButtonView.Location = new Point(527, 14);
            this.prmButtonView.Name = "prmButtonView";
            this.prmButtonView.Size = new Size(101, 22);
            this.prmButtonView.TabIndex = 18;
            this.prmButtonView.Text = "View Catalog";
            this.prmButtonView.ToolTipText = "Retrieve & view the selected catalog from the Patient Evaluation Service";
            this.prmButtonView.UseVisualStyleBackColor = true;
            this.prmButtonView.Click += new EventHandler(this.prmButtonView_Click);
            //
            // prmGroupBoxApply
            //
            this.prmGroupBoxApply.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.prmGroupBoxApply.Controls.Add(this.prmLabel1);
            this.prmGroupBoxApply.Controls.Add(this.prmCheckBoxApplyOverride);
            this.prmGroupBoxApply.Controls.Add(this.prmRadioButtonSelectedProviders);
            this.prmGroupBoxApply.Controls.Add(this.prmRadioButtonSelectedCareTeams);
            this.prmGroupBoxApply.Controls.Add(this.prmRadioButtonAllCareTeams);
            this.prmGroupBoxApply.Controls.Add(this.prmButtonPublish);
            this.prmGroupBoxApply.Controls.Add(this.findTextControlCareTeam);
            this.prmGroupBoxApply.Controls.Add(this.findTextControlProvider);
            this.prmGroupBoxApply.Location = new Point(7, 3);
            this.prmGroupBoxApply.Name = "prmGroupBoxApply";
            this.prmGroupBoxApply.Size = new Size(637, 141);
            this.prmGroupBoxApply.TabIndex = 37;
            this.prmGroupBoxApply.TabStop = false;
            this.prmGroupBoxApply.Text = "Catalog Assignment";
            //
            // prmLabel1
            //
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new Point(10, 19);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new Size(109, 13);
            this.prmLabel1.TabIndex = 41;
            this.prmLabel1.Text = "Assign the catalog to:";
            this.prmLabel1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // prmCheckBoxApplyOverride
            //
            this.prmCheckBoxApplyOverride.AutoSize = true;
            this.prmCheckBoxApplyOverride.FlatStyle = FlatStyle.Standard;
            this.prmCheckBoxApplyOverride.Location = new Point(26, 116);
            this.prmCheckBoxApplyOverride.Name = "prmCheckBoxApplyOverride";
            this.prmCheckBoxApplyOverride.Size = new Size(421, 17);
            this.prmCheckBoxApplyOverride.TabIndex = 40;
            this.prmCheckBoxApplyOverride.Text = "Use this catalog to replace an existing catalog assignment for the selected providers";
            this.prmCheckBoxApplyOverride.UseVisualStyleBackColor = true;
            this.prmCheckBoxApplyOverride.CheckedChanged += new EventHandler(this.prmCheckBoxApplyOverride_CheckedChanged);
            //
            // prmRadioButtonSelectedProviders
            //
            this.prmRadioButtonSelectedProviders.AutoSize = true;
            this.prmRadioButtonSelectedProviders.AutoUseParentDataObject = false;
            this.prmRadioButtonSelectedProviders.Location = new Point(26, 87);
            this.prmRadioButtonSelectedProviders.Name = "prmRadioButtonSelectedProviders";
            this.prmRadioButtonSelectedProviders.Size = new Size(120, 18);
            this.prmRadioButtonSelectedProviders.TabIndex = 39;
            this.prmRadioButtonSelectedProviders.TabStop = true;
            this.prmRadioButtonSelectedProviders.Text = "Selected Providers";
            this.prmRadioButtonSelectedProviders.UseVisualStyleBackColor = true;
            this.prmRadioButtonSelectedProviders.CheckedChanged += new EventHandler(this.prmRadioButtonSelectedProviders_CheckedChanged);
            //
            // prmRadioButtonSelectedCareTeams
            //
            this.prmRadioButtonSelectedCareTeams.AutoSize = true;
            this.prmRadioButtonSelectedCareTeams.AutoUseParentDataObject = false;
            this.prmRadioButtonSelectedCareTeams.Location = new Point(26, 63);
            this.prmRadioButtonSelectedCareTeams.Name = "prmRadioButtonSelectedCareTeams";
            this.prmRadioButtonSelectedCareTeams.Size = new Size(225, 18);
            this.prmRadioButtonSelectedCareTeams.TabIndex = 38;
            this.prmRadioButtonSelectedCareTeams.TabStop = true;
            this.prmRadioButtonSelectedCareTeams.Text = "Providers belonging to these Care Teams";
            this.prmRadioButtonSelectedCareTeams.UseVisualStyleBackColor = true;
            this.prmRadioButtonSelectedCareTeams.CheckedChanged += new EventHandler(this.prmRadioButtonSelectedCareTeams_CheckedChanged);
            //
            // prmRadioButtonAllCareTeams
            //
            this.prmRadioButtonAllCareTeams.AutoSize = true;
            this.prmRadioButtonAllCareTeams.AutoUseParentDataObject = false;
            this.prmRadioButtonAllCareTeams.Location = new Point(26, 39);
            this.prmRadioButtonAllCareTeams.Name = "prmRadioButtonAllCareTeams";
            this.prmRadioButtonAllCareTeams.Size = new Size(209, 18);
            this.prmRadioButtonAllCareTeams.TabIndex = 37;
            this.prmRadioButtonAllCareTeams.TabStop = true;
            this.prmRadioButtonAllCareTeams.Text = "Providers belonging to all Care Teams";
            this.prmRadioButtonAllCareTeams.UseVisualStyleBackColor = true;
            this.prmRadioButtonAllCareTeams.CheckedChanged += new EventHandler(this.prmRadioButtonAllCareTeams_CheckedChanged);
            //
            // prmGroupBox2
            //
            this.prmGroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.prmGroupBox2.Controls.Add(this.prmLabelPublishDateValue);
            this.prmGroupBox2.Controls.Add(this.prmLabelPublishDate);
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonViewProvider);
            this.prmGroupBox2.Controls.Add(this.prmRadioButtonViewMaster);
            this.prmGroupBox2.Controls.Add(this.prmButtonView);
            this.prmGroupBox2.Controls.Add(this.prmTextBoxMasterCatalogCode);
            this.prmGroupBox2.Controls.Add(this.prmLabel4);
            this.prmGroupBox2.Location = new Point(7, 150);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new Size(637, 81);
            this.prmGroupBox2.TabIndex = 38;
            this.prmGroupBox2.TabStop = false;
            this.prmGroupBox2.Text = "View Catalog";
            //
            // prmLabelPublishDateValue
            //
            this.prmLabelPublishDateValue.AutoSize = true;
            this.prmLabelPublishDateValue.Location = new Point(234, 23);
            this.prmLabelPublishDateValue.Name = "prmLabelPublishDateValue";
            this.prmLabelPublishDateValue.Size = new Size(61, 13);
            this.prmLabelPublishDateValue.TabIndex = 31;
            this.prmLabelPublishDateValue.Text = "mm-dd-yyyy";
            this.prmLabelPublishDateValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // prmLabelPublishDate
            //
            this.prmLabelPublishDate.AutoSize = true;
            this.prmLabelPublishDate.Location = new Point(153, 23);
            this.prmLabelPublishDate.Name = "prmLabelPublishDate";
            this.prmLabelPublishDate.Size = new Size(70, 13);
            this.prmLabelPublishDate.TabIndex = 30;
            this.prmLabelPublishDate.Text = "Publish Date:";
            this.prmLabelPublishDate.TextAlign = ContentAlignment.MiddleLeft;
            //
            // ControlCDSCatalogViewOptions
            //
            this.Controls.Add(this.prmGroupBox2);
            this.Controls.Add(this.prmGroupBoxApply);
            this.Name = "ControlCDSCatalogViewOptions";
            this.Size = new Size(647, 236);
            ((ISupportInitialize)this.findTextControlCareTeam).EndInit();
            ((ISupportInitialize)this.findTextControlProvider).EndInit();
            ((ISupportInitialize)this.prmTextBoxMasterCatalogCode).EndInit();
            this.prmGroupBoxApply.ResumeLayout(false);
            this.prmGroupBoxApply.PerformLayout();
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
