/*
 * Edits a record that links a provider to an integration partner, with an optional plug-in editor
 * for provider details. InitDOControl keeps the relation object and notes whether it is new.
 * LoadData then fills the two pickers and the identifier box, locking both pickers for existing
 * records. If the partner's configuration has a non-empty ProviderEditAQN, the control resolves
 * that type and hosts it in the plug-in panel, backed by its own child object context. Changing
 * either picker checks for duplicate or invalid choices, asks before discarding plug-in edits, and
 * rebuilds the plug-in. SaveData lets the plug-in do its save work and then commits the child
 * context.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using Framework.Activation;
using Neo.Core;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlIntegrationPartnerProvider : PrmDOFormEditControl
    {
        /// <summary>
        /// Created fresh on each plug-in load. It is disposed and nulled in
        /// RemoveProviderEditControls and committed in PerformOnSaveWork.
        /// </summary>
        private ObjectContext childObjectContext;
        private ListIntegrationPartner integrationPartner;
        /// <summary>
        /// Captured once at init. It chooses the create or update load path and makes a provider
        /// required before the plug-in loads.
        /// </summary>
        private bool isCreated;
        private PrmDOUserControl providerEditControl;
        /// <summary>
        /// True only after LoadProviderEditControl finishes. When set, the selection handlers must
        /// ask before switching partner or provider.
        /// </summary>
        private bool providerEditControlLoaded;
        /// <summary>
        /// The record being edited. The selection handlers write accepted uids into it, so it
        /// always holds the last accepted partner and provider.
        /// </summary>
        private RelProviderIntegrationPartner relProviderIntegrationPartner;

        public ControlIntegrationPartnerProvider()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            ParentForm.AutoSize = true;
            base.InitDOControl(dataObjectParm);
            // The data object's GO must be a RelProviderIntegrationPartner. Otherwise the as-cast
            // yields null and the next line throws.
            relProviderIntegrationPartner = dataObjectParm.GO as RelProviderIntegrationPartner;
            isCreated = relProviderIntegrationPartner.IsCreated;
        }

        /// <summary>
        /// Returns the stored identifier when it is non-empty. Otherwise it returns "(NEW)" for the
        /// one partner that supports identifiers, and "" for any other partner.
        /// </summary>
        public string GetIdentifier()
        {
            if (!string.IsNullOrEmpty(relProviderIntegrationPartner.Identifier))
            {
                return relProviderIntegrationPartner.NullableIdentifier;
            }

            return IsIdentifierSupported(relProviderIntegrationPartner.IntegrationPartnerUid) 
                    ? "(NEW)" 
                    : "";
        }

        public override void LoadData()
        {
            base.LoadData();

            ((Form)ParentForm).FormBorderStyle = FormBorderStyle.Sizable;

            findTextControlIntegrationPartner.ControlContext.Add("RequireIsProviderEditEnabled", new ControlContextValue(true));

            if (isCreated)
            {
                findTextControlProvider.ControlContext.Add("IsActiveUser", false, true, false);
                LoadDataOnCreate();
            }
            else
            {
                LoadDataOnUpdate();
            }

            // Must run after the pickers are filled, because IsProviderUidRequired reads the
            // provider picker's selection.
            LoadProviderEditControlIfNeeded();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }

            // Plug-in save work runs only after the base save succeeds. A false result from the
            // plug-in fails the whole save.
            return PerformOnSaveWork();
        }

        public override bool SingleQueryLoad
        {
            get { return false; }
        }

        public override FormBorderStyle FormBorderStyle
        {
            get { return FormBorderStyle.Sizable; }
        }
        
        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }
    
        /// <summary>
        /// Only hides the panel; the hosted control stays in place until
        /// RemoveProviderEditControls.
        /// </summary>
        protected void HideProviderEditControls()
        {
            prmPanelPlugIn.Visible = false;
        }

        private void LoadDataOnCreate()
        {
            findTextControlIntegrationPartner.SelectedGuid = relProviderIntegrationPartner.IntegrationPartnerUid;
            findTextControlProvider.SelectedGuid = relProviderIntegrationPartner.ProviderUid;

            findTextControlIntegrationPartner.ControlContext.Add("RequireIsProviderEditEnabled", new ControlContextValue(true));

            LoadIdentiferIfSupported();
        }

        private void LoadDataOnUpdate()
        {
            findTextControlIntegrationPartner.SelectedGuid = relProviderIntegrationPartner.IntegrationPartnerUid;
            findTextControlProvider.SelectedGuid = relProviderIntegrationPartner.ProviderUid;
            // For an existing record the partner/provider pair is fixed, so both pickers become
            // read-only.
            findTextControlIntegrationPartner.ReadOnly = true;
            findTextControlProvider.ReadOnly = true;

            LoadIdentiferIfSupported();
        }

        private void LoadProviderEditControlIfNeeded()
        {
            // A new record with no provider chosen gets no plug-in yet.
            if (IsProviderUidRequired())
            {
                return;
            }
            
            // On an empty partner uid, LoadIntegrationPartner returns without clearing the field.
            // The null check below then only catches the case where no partner has been loaded
            // yet.
            LoadIntegrationPartner(relProviderIntegrationPartner.IntegrationPartnerUid);
            if (integrationPartner == null)
            {
                // should never happen, but if it does, simply return;
                return;
            }

            if (!string.IsNullOrEmpty(integrationPartner.ProviderEditAQN))
            {
                LoadProviderEditControl();
                return;
            }

            HideProviderEditControls();
        }

        /// <summary>
        /// True only for a new record whose provider picker is still Guid.Empty; an existing record
        /// never requires one.
        /// </summary>
        private bool IsProviderUidRequired()
        {
            if (!isCreated)
            {
                return false;
            }

            return (findTextControlProvider.SelectedGuid == Guid.Empty);
        }

        private void LoadProviderEditControl()
        {
            // Removing first disposes any previous child context before a new one replaces the
            // field.
            RemoveProviderEditControls();
            childObjectContext = CreateChildObjectContext("IControlProviderEdit");        
            LoadEditControlUsingAqn(integrationPartner.ProviderEditAQN);
            LoadControlProviderEditData();
            providerEditControlLoaded = true;
        }

        private void LoadEditControlUsingAqn(string aqn)
        {
            Control control = CreateControl(aqn);
            
            // The resolved type must implement IControlProviderEdit, or this cast throws. The
            // plug-in builds its own object in the child context from the relation.
            IGeneralObject go = ((IControlProviderEdit) control).CreateObjectForDataObject(childObjectContext, relProviderIntegrationPartner);
            PrmDataObject dataObject = new PrmDataObject(go);

            prmPanelPlugIn.ImplementStandardInit = true;
            prmPanelPlugIn.InitDOControl(dataObject);
            prmPanelPlugIn.SetControl(control);
            prmPanelPlugIn.Visible = true;
            prmPanelPlugIn.Enabled = true;
            prmPanelPlugIn.Dock = DockStyle.Fill;

            // If the hosted control is not a PrmDOUserControl this may be null. The later as-casts
            // then yield null, so loading data and save work are skipped.
            providerEditControl = prmPanelPlugIn.GetControl<PrmDOUserControl>();
        }

        private static Control CreateControl(string aqn)
        {
            Type controlType = TypeResolver.GetTypeWithPartialName(aqn, true);

            if (controlType == null)
            {
                // An AQN the resolver cannot find is reported as an ApplicationException, which
                // reaches the caller of LoadProviderEditControl.
                throw new ApplicationException("Unable to resolve AQN: " + aqn, null);
            }

            // The type needs a public parameterless constructor, and the cast throws if the type
            // is not a Control.
            Control control = (Control) Activator.CreateInstance(controlType);

            if (control == null)
            {
                throw new ApplicationException("The control of type " + controlType + " cannot be created", null);
            }

            return control;
        }

        /// <summary>
        /// Creates an object context to be used for this data object control and its children data object controls.
        /// </summary>
        /// <param name="contextCaller">A string uniquely identifying the data object control comprising one part of the object context's identity.</param>
        /// <returns>The child object context created.</returns>
        private ObjectContext CreateChildObjectContext(string contextCaller)
        {
            ObjectContext objectContext = ObjectContextFactory.CreateChildContext(Context, contextCaller);
            return objectContext;            
        }

        private void LoadControlProviderEditData()
        {
            IControlProviderEdit control = providerEditControl as IControlProviderEdit;
            if (control == null)
            {
                return;
            }

            // Called on every plug-in load, for existing records as well as new ones.
            control.LoadDataOnCreation(relProviderIntegrationPartner);
        }

        /// <summary>
        /// Steps run in this order: hide, clear the flags, detach the hosted control, then dispose
        /// the child context. Without a child context it stops early and no SecurityUserGroup
        /// changes are rejected.
        /// </summary>
        private void RemoveProviderEditControls()
        {
            HideProviderEditControls();
            providerEditControlLoaded = false;
            providerEditControl = null;
            prmPanelPlugIn.RemoveControl();

            if (childObjectContext == null)
            {
                return;
            }

            childObjectContext.Dispose();
            childObjectContext = null;

            // most likely, a new Security User Group was created, and did not get saved.
            FetchSpecification<SecurityUserGroup> fetchSpec = new FetchSpecification<SecurityUserGroup>();
            ObjectContext objectContext = ParentDOForm.ObjectContext;
            // Every locally held SecurityUserGroup in the parent form's context has its pending
            // changes rejected, not just ones the plug-in touched.
            foreach (SecurityUserGroup secUserGroup in objectContext.GetLocalObjects<SecurityUserGroup>(fetchSpec))
            {
                secUserGroup.RejectChanges();
            }
        }

        /// <summary>
        /// Looks up the partner in the data object's context. A non-empty uid that is not found
        /// throws DeveloperException, so a normal return after a lookup leaves integrationPartner
        /// non-null.
        /// </summary>
        private void LoadIntegrationPartner(Guid integrationPartnerUid)
        {
            if (integrationPartnerUid == Guid.Empty)
            {
                return;
            }
            ListIntegrationPartnerFactory integrationPartnerFactory = new ListIntegrationPartnerFactory(this.DataObject.GO.Context);
            integrationPartner = integrationPartnerFactory.FindObject(integrationPartnerUid);
            if (integrationPartner != null)
            {
                return;
            }

            throw new DeveloperException("Unable to find Integration Partner Configuration for Uid " + integrationPartnerUid);
        }

        /// <summary>
        /// With no plug-in there is nothing extra to save, so the result is true. If the plug-in
        /// declines, the child context is not saved. This relies on childObjectContext being set
        /// whenever a plug-in is present; both are set together and cleared together.
        /// </summary>
        private bool PerformOnSaveWork()
        {
            IControlProviderEdit control = providerEditControl as IControlProviderEdit;
            if (control == null)
            {
                return true;
            }
        
            if (!control.PerformWorkOnSave())
            {
                return false;
            }

            childObjectContext.SaveChanges();

            return true;
        }

        private void findTextControlIntegrationPartner_SelectionChanged(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // The relation's uid is updated only at the end of this handler, so the comparison is
            // against the last accepted partner.
            if (findTextControlIntegrationPartner.SelectedGuid == relProviderIntegrationPartner.IntegrationPartnerUid)
            {
                // nothing changed
                return;
            }

            // The duplicate check runs before the discard prompt. On a duplicate it clears the
            // partner picker to Guid.Empty.
            if (ShowErrorMessageIfProviderDirectoryAlreadyExistsForIntegrationPartner())
            {
                return;
            }

            if (providerEditControlLoaded)
            {
                if (!OkToChangeProviderEditControl("Integration Partner Changed."))
                {
                    // Declining puts the picker back to the last accepted partner, and the plug-in
                    // is kept.
                    findTextControlIntegrationPartner.SelectedGuid = relProviderIntegrationPartner.IntegrationPartnerUid;
                    return;
                }
            }

            // The new uid is stored first, because the two refresh calls read it from the
            // relation.
            relProviderIntegrationPartner.IntegrationPartnerUid = findTextControlIntegrationPartner.SelectedGuid;
            LoadIdentiferIfSupported();
            LoadProviderEditControlIfNeeded();
        }

        /// <summary>
        /// The text is set only for the supporting partner; for any other partner the box keeps its
        /// current text.
        /// </summary>
        private void LoadIdentiferIfSupported()
        {
            if (IsIdentifierSupported(relProviderIntegrationPartner.IntegrationPartnerUid))
            {
                prmTextBoxIdentifier.Text = GetIdentifier();
            }
            
            // either way, edit not supported
            prmTextBoxIdentifier.ReadOnly = true;
        }

        private bool ShowErrorMessageIfProviderDirectoryAlreadyExistsForIntegrationPartner()
        {
            // Without a provider there is no pair to check yet. The lookup passes a null
            // identifier, so only partner and provider are matched.
            if (findTextControlProvider.SelectedGuid == Guid.Empty)
            {
                // not ready..
                return false;
            }
            
            RelProviderIntegrationPartner rpip = FindRelProviderIntegrationPartner(findTextControlIntegrationPartner.SelectedGuid, 
                                                                            findTextControlProvider.SelectedGuid, 
                                                                            null);
            if (rpip == null)
            {
                // does not exits
                return false;
            }

            // exits..
            MessageBox.Show(this, "Entry already exists for the selected IntegrationPartner / Provider combination.", "Already Exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
            findTextControlIntegrationPartner.SelectedGuid = Guid.Empty;
            return true;
        }

        /// <summary>
        /// If the provider is unchanged and an edit-disabled plug-in is present, the Provider row
        /// is reloaded from the table. Control then falls through to rebuild the plug-in. A new
        /// provider must pass the active-user check, then the duplicate check, then the discard
        /// prompt.
        /// </summary>
        private void findTextControlProvider_SelectionChanged(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            if (findTextControlProvider.SelectedGuid == relProviderIntegrationPartner.ProviderUid)
            {
                IControlProviderEdit control = providerEditControl as IControlProviderEdit;
                if (control == null)
                {
                    return;
                }
                if (control.EditEnabled)
                {
                    return;
                }

                // After the reload, control reaches the shared tail below. It stores the same uid
                // again and rebuilds the plug-in, which first removes the old one.
                Context.ReloadObjectFromTable("Provider", relProviderIntegrationPartner.ProviderUid);

            }
            else
            {
                if (RejectIfExternalProvider(Context, findTextControlProvider.SelectedGuid))
                {
                    return;
                }

                if (ShowErrorMessageIfProviderDirectoryAlreadyExistsForProvider())
                {
                    return;
                }

                if (providerEditControlLoaded)
                {
                    if (!OkToChangeProviderEditControl("Provider Changed."))
                    {
                        findTextControlProvider.SelectedGuid = relProviderIntegrationPartner.ProviderUid;
                        return;
                    }
                }

            }
            // Reached only for an accepted new provider or the reload path above.
            relProviderIntegrationPartner.ProviderUid = findTextControlProvider.SelectedGuid;
            LoadProviderEditControlIfNeeded();
        }

        /// <summary>
        /// Accepts only a provider that is found, has Inactive false and has IsActiveUser equal to
        /// 1. For example, IsActiveUser 0 is rejected: a message is shown and the picker is
        /// cleared. An empty uid is let through as "not ready".
        /// </summary>
        private bool RejectIfExternalProvider(ObjectContext objectContext, Guid providerUid)
        {
            if ( providerUid == Guid.Empty )
            {
                //not ready
                return false;
            }

            ViewProviderFactory factory = new ViewProviderFactory(objectContext);
            ViewProvider viewProvider = factory.FindObject(providerUid);

            if ( viewProvider != null && viewProvider.Inactive == false && viewProvider.IsActiveUser == 1 )
            {
                return false;
            }

            MessageBox.Show(this, "Selected Provider is invalid. Inactive or external Provider not allowed.", "Selected Provider Invalid.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            findTextControlProvider.SelectedGuid = Guid.Empty;
            return true;
        }

        private bool ShowErrorMessageIfProviderDirectoryAlreadyExistsForProvider()
        {
            // Unlike the partner-side check, this one has no empty-provider guard, so the lookup
            // runs with whatever both pickers hold.
            RelProviderIntegrationPartner rpip = FindRelProviderIntegrationPartner(findTextControlIntegrationPartner.SelectedGuid, 
                                                                            findTextControlProvider.SelectedGuid, 
                                                                            null);
            if (rpip == null)
            {
                // does not exits
                return false;
            }

            // exits..
            MessageBox.Show(this, "Entry already exists for the selected Provider / IntegrationPartner combination.", "Already Exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
            findTextControlProvider.SelectedGuid = Guid.Empty;
            return true;
        }

        private bool OkToChangeProviderEditControl(string caption)
        {
            // Yes tears down the plug-in, discarding its child context and unsaved
            // SecurityUserGroup changes. Any other answer returns false and leaves everything as
            // it is.
            DialogResult result = MessageBox.Show("Provider edits will be ignored.  Do you wish to continue?", caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.Yes)
            {
                return false;
            }

            RemoveProviderEditControls();
            providerEditControlLoaded = false;

            return true;
        }

        private RelProviderIntegrationPartner FindRelProviderIntegrationPartner(Guid integrationPartnerUid, Guid providerUid, string identifier)
        {
            // A new repository is made for each call, and it searches the data object's context.
            // Both callers pass a null identifier.
            return new ProviderDirectoryRepository().FindRelProviderIntegrationPartner(DataObject.GO.Context, integrationPartnerUid, providerUid, identifier);
        }

        private bool IsIdentifierSupported(Guid integrationPartnerUid)
        {
            // Only this one system partner uid supports identifiers.
            return (integrationPartnerUid == SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid);
        }

        #region Disposal and Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The plug-in and its child context are torn down only when disposing managed
            // resources with a component container present.
            if (disposing && components != null)
            {
                RemoveProviderEditControls();
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The plug-in panel starts hidden and disabled, filling the area below the 116-pixel main
        /// panel. LoadEditControlUsingAqn makes it visible and enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanelMain = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmTextBoxIdentifier = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelIdentifier = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlIntegrationPartner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelFindIntegrationPartner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelFindProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelPlugIn = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.prmPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxIdentifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlIntegrationPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelMain
            // 
            this.prmPanelMain.Controls.Add(this.prmTextBoxIdentifier);
            this.prmPanelMain.Controls.Add(this.prmLabelIdentifier);
            this.prmPanelMain.Controls.Add(this.findTextControlIntegrationPartner);
            this.prmPanelMain.Controls.Add(this.findTextControlProvider);
            this.prmPanelMain.Controls.Add(this.prmLabelFindIntegrationPartner);
            this.prmPanelMain.Controls.Add(this.prmLabelFindProvider);
            this.prmPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanelMain.Location = new System.Drawing.Point(0, 0);
            this.prmPanelMain.Name = "prmPanelMain";
            this.prmPanelMain.Size = new System.Drawing.Size(800, 116);
            this.prmPanelMain.TabIndex = 0;
            // 
            // prmTextBoxIdentifier
            // 
            this.prmTextBoxIdentifier.Label = this.prmLabelIdentifier;
            this.prmTextBoxIdentifier.Location = new System.Drawing.Point(117, 83);
            this.prmTextBoxIdentifier.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxIdentifier.Name = "prmTextBoxIdentifier";
            this.prmTextBoxIdentifier.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxIdentifier.ReadOnly = true;
            this.prmTextBoxIdentifier.Size = new System.Drawing.Size(216, 22);
            this.prmTextBoxIdentifier.TabIndex = 11;
            // 
            // prmLabelIdentifier
            // 
            this.prmLabelIdentifier.AutoSize = true;
            this.prmLabelIdentifier.Location = new System.Drawing.Point(10, 85);
            this.prmLabelIdentifier.Name = "prmLabelIdentifier";
            this.prmLabelIdentifier.Size = new System.Drawing.Size(47, 13);
            this.prmLabelIdentifier.TabIndex = 10;
            this.prmLabelIdentifier.Text = "Identifier";
            this.prmLabelIdentifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlIntegrationPartner
            // 
            this.findTextControlIntegrationPartner.BackColor = System.Drawing.Color.White;
            this.findTextControlIntegrationPartner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlIntegrationPartner.FindTableName = "IntegrationPartner";
            this.findTextControlIntegrationPartner.Label = this.prmLabelFindIntegrationPartner;
            this.findTextControlIntegrationPartner.Location = new System.Drawing.Point(117, 10);
            this.findTextControlIntegrationPartner.Name = "findTextControlIntegrationPartner";
            this.findTextControlIntegrationPartner.Required = true;
            this.findTextControlIntegrationPartner.Size = new System.Drawing.Size(285, 22);
            this.findTextControlIntegrationPartner.TabIndex = 9;
            this.findTextControlIntegrationPartner.ToolTipText = "";
            this.findTextControlIntegrationPartner.SelectionChanged += new System.EventHandler(this.findTextControlIntegrationPartner_SelectionChanged);
            // 
            // prmLabelFindIntegrationPartner
            // 
            this.prmLabelFindIntegrationPartner.AutoSize = true;
            this.prmLabelFindIntegrationPartner.Location = new System.Drawing.Point(7, 13);
            this.prmLabelFindIntegrationPartner.Name = "prmLabelFindIntegrationPartner";
            this.prmLabelFindIntegrationPartner.Size = new System.Drawing.Size(94, 13);
            this.prmLabelFindIntegrationPartner.TabIndex = 7;
            this.prmLabelFindIntegrationPartner.Text = "Integration Partner";
            this.prmLabelFindIntegrationPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlProvider
            // 
            this.findTextControlProvider.BackColor = System.Drawing.Color.White;
            this.findTextControlProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlProvider.FindTableName = "ViewProvider";
            this.findTextControlProvider.Label = this.prmLabelFindProvider;
            this.findTextControlProvider.Location = new System.Drawing.Point(117, 47);
            this.findTextControlProvider.Name = "findTextControlProvider";
            this.findTextControlProvider.Required = true;
            this.findTextControlProvider.Size = new System.Drawing.Size(285, 22);
            this.findTextControlProvider.TabIndex = 8;
            this.findTextControlProvider.ToolTipText = "";
            this.findTextControlProvider.SelectionChanged += new System.EventHandler(this.findTextControlProvider_SelectionChanged);
            // 
            // prmLabelFindProvider
            // 
            this.prmLabelFindProvider.AutoSize = true;
            this.prmLabelFindProvider.Location = new System.Drawing.Point(8, 51);
            this.prmLabelFindProvider.Name = "prmLabelFindProvider";
            this.prmLabelFindProvider.Size = new System.Drawing.Size(46, 13);
            this.prmLabelFindProvider.TabIndex = 6;
            this.prmLabelFindProvider.Text = "Provider";
            this.prmLabelFindProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanelPlugIn
            // 
            this.prmPanelPlugIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanelPlugIn.Enabled = false;
            this.prmPanelPlugIn.Location = new System.Drawing.Point(0, 116);
            this.prmPanelPlugIn.Name = "prmPanelPlugIn";
            this.prmPanelPlugIn.Size = new System.Drawing.Size(800, 504);
            this.prmPanelPlugIn.TabIndex = 1;
            this.prmPanelPlugIn.Visible = false;
            // 
            // ControlIntegrationPartnerProvider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.prmPanelPlugIn);
            this.Controls.Add(this.prmPanelMain);
            this.IsFormResizable = true;
            this.MinimumSize = new System.Drawing.Size(800, 620);
            this.Name = "ControlIntegrationPartnerProvider";
            this.Size = new System.Drawing.Size(800, 620);
            this.prmPanelMain.ResumeLayout(false);
            this.prmPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxIdentifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlIntegrationPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlProvider)).EndInit();
            this.ResumeLayout(false);

        }
        private PrmPanel prmPanelMain;
        private PrmPanelUserControl prmPanelPlugIn;
        private FindTextControl findTextControlProvider;
        private PrmLabel prmLabelFindIntegrationPartner;
        private PrmLabel prmLabelFindProvider;
        private FindTextControl findTextControlIntegrationPartner;
        private IContainer components;
        private PrmTextBox prmTextBoxIdentifier;
        private PrmLabel prmLabelIdentifier;
        #endregion
    }
}
