/*
 * Edits the link between an integration partner and a service site. When the chosen partner names
 * an organization edit control, the control also hosts it in a plug-in panel. InitDOControl
 * captures the link object and whether it is new, and LoadData fills the two find controls from it
 * and decides whether to load the plug-in. Three change handlers (partner, site, practice-level
 * checkbox) check each new choice, ask before discarding a loaded plug-in, write the choice onto
 * the link and reload. The plug-in works in its own child object context, which SaveData saves
 * only after the base save and the plug-in's own save work succeed.
 */
using System;
using System.Windows.Forms;

using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Organization;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

using Neo.Core;
using Neo.Framework;
using FrameworkBO.Util.Organization;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlIntegrationPartnerServiceSite : PrmDOFormEditControl
    {
        /// <summary>
        /// Child context holding the organization directory the plug-in edits; created in
        /// LoadOrganizationEditControl, saved in PerformOnSaveWork, and disposed and nulled in
        /// RemoveOrganizationEditControls.
        /// </summary>
        ObjectContext childObjectContext;
        /// <summary>
        /// Partner configuration from LoadIntegrationPartner; a non-empty OrganizationEditAQN on it
        /// is what makes a plug-in load.
        /// </summary>
        ListIntegrationPartner integrationPartner;

        /// <summary>
        /// True for a new link. It picks the create or update load path and is the first test in
        /// IsServiceSiteUidRequired, so an existing link never needs a site.
        /// </summary>
        bool isCreated;
        /// <summary>
        /// Control found in the plug-in panel; if it does not implement IControlOrganizationEdit,
        /// loading its data and its save work are both skipped.
        /// </summary>
        PrmDOUserControl organizationEditControl;
        /// <summary>
        /// Set only after a plug-in has fully loaded; the three change handlers read it to decide
        /// whether to ask before throwing plug-in edits away.
        /// </summary>
        bool organizationEditControlLoaded = false;
        /// <summary>
        /// Whether a link with an empty service site already exists for the selected partner; set
        /// in the partner handler, read by EnablePracticeLevelCheckboxIfAllowed and the checkbox
        /// handler.
        /// </summary>
        bool practiceLevelOrganizationExists = false;
        /// <summary>
        /// The link being edited; handlers write the chosen uids here before reloading, and the
        /// plug-in receives it through LoadDataOnCreation.
        /// </summary>
        RelIntegrationPartnerServiceSite relIntegrationPartnerServiceSite;

        /// <summary>
        /// Guard against nested change events: the handlers themselves set selections and the
        /// checkbox, which can raise the other handlers, and while this is true those return at
        /// once.
        /// </summary>
        bool controlChangeActive = false;

        #region Constructors
        public ControlIntegrationPartnerServiceSite()
        {
            InitializeComponent();
        }
        #endregion

        #region Overridden Methods

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // ParentForm is used before the base init, so the control must already sit on a form
            // here.
            ParentForm.AutoSize = true;
            base.InitDOControl(dataObjectParm);
            // If the object is not a link, the field stays null and isCreated keeps false, so
            // LoadData takes the update path.
            relIntegrationPartnerServiceSite = this.DataObject.GO as RelIntegrationPartnerServiceSite;
            if (relIntegrationPartnerServiceSite != null)
            {
                isCreated = relIntegrationPartnerServiceSite.IsCreated;
            }
        }

        public override void LoadData()
        {
            base.LoadData();
            ParentForm.FormBorderStyle = FormBorderStyle.Sizable;
            // The finder options are added before any selection is set from the link.
            this.findTextControlIntegrationPartner.ControlContext.Add("RequireIsOrganizationEditEnabled", new ControlContextValue(true));
            this.findTextControlIntegrationPartner.ControlContext.Add("DisableInactiveCheckbox", new ControlContextValue(true));

            // Inactive or non-internal sites that still get selected are turned away in the site
            // handler by RejectIfExternalServiceSite.
            this.findTextControlServiceSite.ControlContext.Add("IncludeExternal", false, true, false);
            
            if (this.isCreated)
            {
                LoadDataOnCreate();
            }
            else
            {
                LoadDataOnUpdate();
            }

            // Runs after both finders are filled, because IsServiceSiteUidRequired reads the site
            // finder's selection.
            this.LoadOrganizationEditControlIfNeeded();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A failed base save stops here, so the plug-in's save work and the child context save
            // never run.
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }

            return this.PerformOnSaveWork();
        }

        public override bool SingleQueryLoad
        {
            get { return false; }
        }

        public override FormBorderStyle FormBorderStyle
        {
            get { return FormBorderStyle.Sizable; }
        }

        /// <summary>
        /// Returns null; this control offers the base class no name box, and UserDefinedCheckBox
        /// below does the same.
        /// </summary>
        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Only hides the panel; the hosted control and child context stay until
        /// RemoveOrganizationEditControls.
        /// </summary>
        protected void HideOrganizationEditControls()
        {
            prmPanelPlugIn.Visible = false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The create path leaves both finders editable. If setting SelectedGuid raises
        /// SelectionChanged, the handlers stop at their equality check, because the value matches
        /// the link.
        /// </summary>
        private void LoadDataOnCreate()
        {
            this.findTextControlIntegrationPartner.SelectedGuid = relIntegrationPartnerServiceSite.IntegrationPartnerUid;
            this.findTextControlServiceSite.SelectedGuid = relIntegrationPartnerServiceSite.ServiceSiteUid;

            this.findTextControlIntegrationPartner.ControlContext.Add("RequireIsOrganizationEditEnabled", new ControlContextValue(true));
        }

        private void LoadDataOnUpdate()
        {
            // On Update
            if (relIntegrationPartnerServiceSite != null)
            {
                this.findTextControlIntegrationPartner.SelectedGuid = relIntegrationPartnerServiceSite.IntegrationPartnerUid;
                this.findTextControlServiceSite.SelectedGuid = relIntegrationPartnerServiceSite.ServiceSiteUid;
            }

            // On update the pair is fixed. The site is not required, so a link with an empty site
            // still passes the required check.
            this.findTextControlIntegrationPartner.ReadOnly = true;
            this.findTextControlServiceSite.ReadOnly = true;

            this.findTextControlIntegrationPartner.Required = true;
            this.findTextControlServiceSite.Required = false;
        }

        private void LoadOrganizationEditControlIfNeeded()
        {
            // Example: a new link, checkbox unchecked, no site chosen: IsServiceSiteUidRequired is
            // true and no plug-in loads until a site or the checkbox is set.
            if (this.relIntegrationPartnerServiceSite == null || this.IsServiceSiteUidRequired())
            {
                return;
            }

            this.LoadIntegrationPartner(this.relIntegrationPartnerServiceSite.IntegrationPartnerUid);
            // LoadIntegrationPartner throws for an unknown uid and keeps the previous value for an
            // empty uid, so null here means no lookup has succeeded yet.
            if (this.integrationPartner == null)
            {
                return;
            }

            if (!String.IsNullOrEmpty(this.integrationPartner.OrganizationEditAQN))
            {
                LoadOrganizationEditControl();
            }
            else
            {
                HideOrganizationEditControls();
            }
        }

        /// <summary>
        /// Existing link: false. New link with the practice checkbox checked: false. Otherwise true
        /// exactly when no site is selected.
        /// </summary>
        private bool IsServiceSiteUidRequired()
        {
            if (!this.isCreated)
            {
                return false;
            }

            if (this.prmCheckBoxCreatePracticeLevelOrganization.Checked)
            {
                return false;
            }

            return (this.findTextControlServiceSite.SelectedGuid == Guid.Empty);
        }

        private bool VerifyThatDirectMessageingIsEnabled(Guid integrationPartnerUid)
        {
            // When this is false, the user is warned and the partner handler clears the partner
            // finder.
            if (DirectMessageLocator.IsDirectMessageAddressCreationEnabled(this.Context, integrationPartnerUid))
            {
                return true;
            }

            MessageBox.Show(
                this,
                "The Surescripts Direct Message Integration Partner must be enabled.", 
                "Direct Message", 
                MessageBoxButtons.OK, 
                MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>
        /// A practice-level organization is stored as a link whose service site is Guid.Empty, so
        /// the lookup uses that pair.
        /// </summary>
        private bool DoesPracticeLevelOrganizationExist(Guid integrationPartnerUid)
        {
            RelIntegrationPartnerServiceSite relIntegrationPartnerServiceSite = this.FindRelIntegrationPartnerServiceSite(integrationPartnerUid, Guid.Empty);
            return relIntegrationPartnerServiceSite != null;
        }

        /// <summary>
        /// Order matters: the old plug-in and its context are cleared first, then a fresh child
        /// context is made and the directory is found or created in it. The control is then hosted
        /// and fed the link, and the loaded flag is set last, so an exception along the way leaves
        /// it false.
        /// </summary>
        private void LoadOrganizationEditControl()
        {
            RemoveOrganizationEditControls();
            childObjectContext = this.CreateChildObjectContext("IControlOrganizationEdit");

            OrganizationDirectory organizationDirectory = this.LoadOrganizationDirectory(childObjectContext);
            this.LoadEditControlUsingAqn(this.integrationPartner.OrganizationEditAQN, organizationDirectory);
            this.LoadControlOrganizationEditData();
            this.organizationEditControlLoaded = true;
        }

        private void LoadEditControlUsingAqn(string aqn, OrganizationDirectory organizationDirectory)
        {
            // The panel gets its data object before SetControl builds the control named by the AQN
            // string.
            PrmDataObject dataObject = new PrmDataObject(organizationDirectory);
            prmPanelPlugIn.ImplementStandardInit = true;
            prmPanelPlugIn.InitDOControl(dataObject);
            prmPanelPlugIn.SetControl(aqn);
            prmPanelPlugIn.Visible = true;
            prmPanelPlugIn.Enabled = true;
            prmPanelPlugIn.Dock = DockStyle.Fill;
            organizationEditControl = prmPanelPlugIn.GetControl<PrmDOUserControl>();
        }

        private ObjectContext CreateChildObjectContext(string contextCaller)
        {
            // The context is a child of this control's Context, tagged with the caller name.
            ObjectContext context = ObjectContextFactory.CreateChildContext(this.Context, contextCaller);
            return context;
        }

        private void LoadControlOrganizationEditData()
        {
            IControlOrganizationEdit control = this.organizationEditControl as IControlOrganizationEdit;
            if (control == null)
            {
                return;
            }

            // The plug-in gets the link itself, so it sees the current partner and site uids.
            control.LoadDataOnCreation(this.relIntegrationPartnerServiceSite);
        }

        /// <summary>
        /// Also runs when nothing is loaded: the panel is cleared, and with no child context the
        /// method returns there.
        /// </summary>
        private void RemoveOrganizationEditControls()
        {
            this.HideOrganizationEditControls();
            this.organizationEditControlLoaded = false;
            this.prmPanelPlugIn.RemoveControl();
            this.organizationEditControl = null;

            if (this.childObjectContext == null)
            {
                return;
            }

            this.childObjectContext.Dispose();
            this.childObjectContext = null;

            // Every SecurityUserGroup held locally in the parent form's context rolls back its
            // pending changes, not only those the plug-in touched.
            ObjectContext parentObjectContext = this.ParentDOForm.ObjectContext;
            FetchSpecification<SecurityUserGroup> securityUserGroupFetchSpecification = new FetchSpecification<SecurityUserGroup>();
            var securityUserGroups = parentObjectContext.GetLocalObjects<SecurityUserGroup>(securityUserGroupFetchSpecification);

            foreach (SecurityUserGroup securityUserGroup in securityUserGroups)
            {
                securityUserGroup.RejectChanges();
            }
        }

        private void OnFieldsEditorModifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        private void LoadIntegrationPartner(Guid integrationPartnerUid)
        {
            // On an empty uid this returns without clearing the field, so the earlier partner
            // stays. A uid that matches nothing throws DeveloperException out of LoadData or the
            // calling handler, whose finally still resets the guard.
            if (integrationPartnerUid == Guid.Empty)
            {
                return;
            }

            this.integrationPartner = new ListIntegrationPartnerFactory(this.Context).FindObject(integrationPartnerUid);
            if (this.integrationPartner != null)
            {
                return;
            }

            throw new DeveloperException("Unable to find Integration Partner Configuration for Uid " + integrationPartnerUid.ToString());
        }

        private RelIntegrationPartnerServiceSite FindRelIntegrationPartnerServiceSite(Guid integrationPartnerUid, Guid serviceSiteUid)
        {
            // The query uses the link object's own context, not the child context. Both "already
            // exists" checks and DoesPracticeLevelOrganizationExist go through this.
            RelIntegrationPartnerServiceSite relIntegrationPartnerServiceSite = new OrganizationRepository().FindRelIntegrationPartnerServiceSite(this.DataObject.GO.Context, integrationPartnerUid, serviceSiteUid);
            return relIntegrationPartnerServiceSite;
        }

        private OrganizationDirectory FindOrganizationDirectory(ObjectContext objectContext, Guid integrationPartnerUid, Guid serviceSiteUid)
        {
            OrganizationRepository organizationRepository = new OrganizationRepository();
            return organizationRepository.OrganizationDirectory(objectContext, integrationPartnerUid, serviceSiteUid);
        }

        private OrganizationDirectory LoadOrganizationDirectory(ObjectContext objectContext)
        {
            // Find or create uses the link's current uids in the given child context. A created
            // directory is kept only if PerformOnSaveWork later saves that context.
            OrganizationDirectory organizationDirectory = this.FindOrganizationDirectory(objectContext, this.relIntegrationPartnerServiceSite.IntegrationPartnerUid, this.relIntegrationPartnerServiceSite.ServiceSiteUid);
            if (organizationDirectory != null)
            {
                return organizationDirectory;
            }

            organizationDirectory = this.CreateOrganizationDirectory(objectContext, this.relIntegrationPartnerServiceSite.IntegrationPartnerUid, this.relIntegrationPartnerServiceSite.ServiceSiteUid);
            return organizationDirectory;
        }

        private OrganizationDirectory CreateOrganizationDirectory(ObjectContext objectContext, Guid integrationPartnerUid, Guid serviceSiteUid)
        {
            OrganizationCreator organizationCreator = new OrganizationCreator();
            // The created directory gets string.Empty as its last argument.
            return organizationCreator.CreateOrganizationDirectory(objectContext, integrationPartnerUid, serviceSiteUid, string.Empty);
        }

        private bool PerformOnSaveWork()
        {
            // No plug-in, or one without IControlOrganizationEdit, counts as success.
            IControlOrganizationEdit control = this.organizationEditControl as IControlOrganizationEdit;
            if (control == null)
            {
                return true;
            }

            if (!control.PerformWorkOnSave())
            {
                return false;
            }

            // The child context is non-null here, because organizationEditControl is only set
            // after LoadOrganizationEditControl has created it.
            this.childObjectContext.SaveChanges();
            return true;
        }

        private void findTextControlIntegrationPartner_SelectionChanged(object sender, EventArgs e)
        {
            if (this.DesignMode || this.controlChangeActive)
            {
                return;
            }

            try
            {
                this.controlChangeActive = true;

                // No real change, such as a reset back to the link's own uid, means nothing to
                // redo.
                if (this.findTextControlIntegrationPartner.SelectedGuid == this.relIntegrationPartnerServiceSite.IntegrationPartnerUid)
                {
                    return;
                }

                if (!this.VerifyThatDirectMessageingIsEnabled(this.findTextControlIntegrationPartner.SelectedGuid))
                {
                    this.findTextControlIntegrationPartner.Clear();
                    return;
                }

                // Checked against the site now selected; on a clash the partner finder is cleared
                // and the link keeps its old partner.
                if (this.ShowErrorMessageIfOrganizationAlreadyExistsForIntegrationPartner())
                {
                    return;
                }

                if (this.organizationEditControlLoaded)
                {
                    // Answering No puts the finder back to the link's partner; the guard keeps
                    // that reset from running this handler again.
                    if (!this.OkToChangeOrganizationEditControl("Integration Partner Changed."))
                    {
                        this.findTextControlIntegrationPartner.SelectedGuid = this.relIntegrationPartnerServiceSite.IntegrationPartnerUid;
                        return;
                    }
                }

                // The practice-level lookup runs while the link's partner uid is blank, and the
                // new selection is written onto the link right after it.
                this.relIntegrationPartnerServiceSite.IntegrationPartnerUid = Guid.Empty;
                this.practiceLevelOrganizationExists = this.DoesPracticeLevelOrganizationExist(this.findTextControlIntegrationPartner.SelectedGuid);
                this.relIntegrationPartnerServiceSite.IntegrationPartnerUid = this.findTextControlIntegrationPartner.SelectedGuid;
                // Must come before the reload: with no practice-level link the checkbox is set
                // checked, and IsServiceSiteUidRequired then lets the plug-in load without a site.
                // That Checked change happens under the guard, so the checkbox handler does not
                // run.
                this.EnablePracticeLevelCheckboxIfAllowed();
                this.LoadOrganizationEditControlIfNeeded();
            }
            finally
            {
                this.controlChangeActive = false;
            }
        }

        private void findTextControlServiceSite_SelectionChanged(object sender, EventArgs e)
        {
            if (this.DesignMode || this.controlChangeActive)
            {
                return;
            }

            try
            {
                this.controlChangeActive = true;

                if (this.findTextControlServiceSite.SelectedGuid == this.relIntegrationPartnerServiceSite.ServiceSiteUid)
                {
                    return;
                }

                // An empty selection passes; a site that cannot be found, is inactive or is not
                // internal is refused and the finder cleared.
                if (this.RejectIfExternalServiceSite(this.Context, this.findTextControlServiceSite.SelectedGuid))
                {
                    return;
                }

                // The lookup uses whatever both finders hold, including Guid.Empty for no partner.
                if (this.ShowErrorMessageIfOrganziationAlreadyExistsForServiceSite())
                {
                    return;
                }

                if (this.organizationEditControlLoaded)
                {
                    if (!this.OkToChangeOrganizationEditControl("Service Site Changed."))
                    {
                        this.findTextControlServiceSite.SelectedGuid = this.relIntegrationPartnerServiceSite.ServiceSiteUid;
                        return;
                    }
                }

                // Unchecked under the guard, so the checkbox handler does not run; choosing a site
                // drops the practice-level choice.
                prmCheckBoxCreatePracticeLevelOrganization.Checked = false;

                this.relIntegrationPartnerServiceSite.ServiceSiteUid = this.findTextControlServiceSite.SelectedGuid;
                this.LoadOrganizationEditControlIfNeeded();
            }
            finally
            {
                this.controlChangeActive = false;
            }
        }

        private void prmCheckBoxCreatePracticeLevelOrganization_CheckedChanged(object sender, EventArgs e)
        {
            if (this.DesignMode || this.controlChangeActive)
            {
                return;
            }

            try
            {
                this.controlChangeActive = true;

                PrmCheckBox checkBox = sender as PrmCheckBox;
                if (checkBox == null)
                {
                    return;
                }

                // Required follows the box. When unchecked, the link keeps whatever site it had
                // until a site is picked.
                this.findTextControlServiceSite.Required = !checkBox.Checked;
                if (!checkBox.Checked)
                {
                    this.findTextControlServiceSite.Required = true;
                    return;
                }

                // Refused when the partner already has a practice-level link.
                if (this.ShowErrorMessageIfOrganziationAlreadyExistsForThePractice())
                {
                    return;
                }

                if (this.organizationEditControlLoaded)
                {
                    if (!this.OkToChangeOrganizationEditControl("Create Practice Level Organization"))
                    {
                        // Reset under the guard, so this handler is not run again for the uncheck.
                        this.prmCheckBoxCreatePracticeLevelOrganization.Checked = false;
                        return;
                    }
                }

                // The site handler returns early under the guard, so the link's site is cleared
                // directly two lines down.
                this.findTextControlServiceSite.SelectedGuid = Guid.Empty;
                this.findTextControlServiceSite.Required = false;

                this.relIntegrationPartnerServiceSite.ServiceSiteUid = Guid.Empty;
                this.LoadOrganizationEditControlIfNeeded();
            }
            finally
            {
                this.controlChangeActive = false;
            }
        }

        /// <summary>
        /// Two states. If a practice-level link exists, the checkbox is hidden and a site must be
        /// chosen. If not, the checkbox is shown and checked, so a new link defaults to practice
        /// level with the site finder read-only and optional.
        /// </summary>
        private void EnablePracticeLevelCheckboxIfAllowed()
        {
            if (this.practiceLevelOrganizationExists)
            {
                this.prmCheckBoxCreatePracticeLevelOrganization.Visible = false;
                this.prmCheckBoxCreatePracticeLevelOrganization.Enabled = false;
                this.prmCheckBoxCreatePracticeLevelOrganization.Checked = false;

                this.findTextControlServiceSite.ReadOnly = false;
                this.findTextControlServiceSite.Required = true;
            }
            else
            {
                this.prmCheckBoxCreatePracticeLevelOrganization.Visible = true;
                this.prmCheckBoxCreatePracticeLevelOrganization.Enabled = true;
                this.prmCheckBoxCreatePracticeLevelOrganization.Checked = true;

                this.findTextControlServiceSite.ReadOnly = true;
                this.findTextControlServiceSite.Required = false;
            }
        }

        private bool ShowErrorMessageIfOrganizationAlreadyExistsForIntegrationPartner()
        {
            // With no site chosen there is no pair to check; the practice-level case is covered by
            // practiceLevelOrganizationExists.
            if (this.findTextControlServiceSite.SelectedGuid == Guid.Empty)
            {
                return false;
            }

            var organizationDirectory = this.FindRelIntegrationPartnerServiceSite(this.findTextControlIntegrationPartner.SelectedGuid, this.findTextControlServiceSite.SelectedGuid);
            if (organizationDirectory == null)
            {
                return false;
            }

            MessageBox.Show(
                this,
                "An organization already exists for the selected IntegrationPartner / ServiceSite combination.", 
                "Already Exists",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);

            this.findTextControlIntegrationPartner.SelectedGuid = Guid.Empty;
            return true;
        }

        private bool OkToChangeOrganizationEditControl(string caption)
        {
            // Yes, the default button, goes on to remove the plug-in and dispose its child
            // context, dropping its unsaved work.
            DialogResult result = MessageBox.Show(
                "Organization edits will be ignored.  Do you wish to continue?",
                caption,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);

            if (result != DialogResult.Yes)
            {
                return false;
            }

            this.RemoveOrganizationEditControls();
            this.organizationEditControlLoaded = false;

            return true;
        }

        /// <summary>
        /// Returns true when the site was refused; a true result makes the site handler stop.
        /// </summary>
        private bool RejectIfExternalServiceSite(ObjectContext objectContext, Guid serviceSiteGuid)
        {
            if (serviceSiteGuid == Guid.Empty)
            {
                return false;
            }

            ListServiceSiteFactory serviceSiteFactory = new ListServiceSiteFactory(objectContext);
            ListServiceSite site = serviceSiteFactory.FindObject(serviceSiteGuid);
            if (site != null && !site.Inactive && site.InternalSite)
            {
                return false;
            }

            MessageBox.Show(this,
                "Selected Service Site is invalid. Inactive or external Service Site not allowed."
                , "Selected Service Site Invalid"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Error);
            this.findTextControlServiceSite.SelectedGuid = Guid.Empty;
            return true;
        }

        private bool ShowErrorMessageIfOrganziationAlreadyExistsForServiceSite()
        {
            // The lookup is the same pair check as in
            // ShowErrorMessageIfOrganizationAlreadyExistsForIntegrationPartner, but runs with no
            // test for an empty site.
            var organizationDirectory = this.FindRelIntegrationPartnerServiceSite(this.findTextControlIntegrationPartner.SelectedGuid, this.findTextControlServiceSite.SelectedGuid);
            if (organizationDirectory == null)
            {
                return false;
            }

            MessageBox.Show(
                this,
                "Entry already exists for the selected ServiceSite / IntegrationPartner combination.", 
                "Already Exists",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);

            this.findTextControlServiceSite.SelectedGuid = Guid.Empty;
            return true;
        }

        private bool ShowErrorMessageIfOrganziationAlreadyExistsForThePractice()
        {
            // Uses the value computed when the partner was last changed; it is not queried again
            // here.
            if (!this.practiceLevelOrganizationExists)
            {
                return false;
            }

            MessageBox.Show(
                this,
                "Practice level organization already exists for the selected Integration Partner.",
                "Already Exists",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);

            this.findTextControlServiceSite.SelectedGuid = Guid.Empty;
            return true;
        }

        #endregion

        #region Private Fields

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent always creates components, so a disposing call removes the
            // plug-in and disposes any child context before the container.
            if (disposing && (components != null))
            {
                this.RemoveOrganizationEditControls();
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components = null;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanelMain;
        /// <summary>
        /// Hosts the plug-in control. It starts hidden and disabled and is shown by
        /// LoadEditControlUsingAqn.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl prmPanelPlugIn;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFindIntegrationPartner;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelFindServiceSite;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlIntegrationPartner;
        /// <summary>
        /// Starts hidden and disabled; only EnablePracticeLevelCheckboxIfAllowed, run from the
        /// partner handler, shows it.
        /// </summary>
        private PrmCheckBox prmCheckBoxCreatePracticeLevelOrganization;

        /// <summary>
        /// Wires the three change handlers. The finder row sits in a panel docked to the top, 80
        /// pixels high, and the plug-in panel fills the rest of the minimum 740 by 650 size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmPanelMain = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmCheckBoxCreatePracticeLevelOrganization = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findTextControlIntegrationPartner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelFindIntegrationPartner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelFindServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelPlugIn = new cyviRix.Prm.Client.UI.BaseControls.PrmPanelUserControl(this.components);
            this.prmPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlIntegrationPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).BeginInit();
            this.SuspendLayout();
            // 
            // prmPanelMain
            // 
            this.prmPanelMain.Controls.Add(this.prmCheckBoxCreatePracticeLevelOrganization);
            this.prmPanelMain.Controls.Add(this.findTextControlIntegrationPartner);
            this.prmPanelMain.Controls.Add(this.findTextControlServiceSite);
            this.prmPanelMain.Controls.Add(this.prmLabelFindIntegrationPartner);
            this.prmPanelMain.Controls.Add(this.prmLabelFindServiceSite);
            this.prmPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanelMain.Location = new System.Drawing.Point(0, 0);
            this.prmPanelMain.Name = "prmPanelMain";
            this.prmPanelMain.Size = new System.Drawing.Size(740, 80);
            this.prmPanelMain.TabIndex = 0;
            // 
            // prmCheckBoxCreatePracticeLevelOrganization
            // 
            this.prmCheckBoxCreatePracticeLevelOrganization.Actions = null;
            this.prmCheckBoxCreatePracticeLevelOrganization.AutoSize = true;
            this.prmCheckBoxCreatePracticeLevelOrganization.Enabled = false;
            this.prmCheckBoxCreatePracticeLevelOrganization.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBoxCreatePracticeLevelOrganization.Location = new System.Drawing.Point(436, 15);
            this.prmCheckBoxCreatePracticeLevelOrganization.Name = "prmCheckBoxCreatePracticeLevelOrganization";
            this.prmCheckBoxCreatePracticeLevelOrganization.Size = new System.Drawing.Size(161, 17);
            this.prmCheckBoxCreatePracticeLevelOrganization.TabIndex = 10;
            this.prmCheckBoxCreatePracticeLevelOrganization.Text = "Create Practice Organization";
            this.prmCheckBoxCreatePracticeLevelOrganization.UseVisualStyleBackColor = true;
            this.prmCheckBoxCreatePracticeLevelOrganization.Visible = false;
            this.prmCheckBoxCreatePracticeLevelOrganization.CheckedChanged += new System.EventHandler(this.prmCheckBoxCreatePracticeLevelOrganization_CheckedChanged);
            // 
            // findTextControlIntegrationPartner
            // 
            this.findTextControlIntegrationPartner.BackColor = System.Drawing.Color.White;
            this.findTextControlIntegrationPartner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlIntegrationPartner.FindTableName = "IntegrationPartner";
            this.findTextControlIntegrationPartner.Label = this.prmLabelFindIntegrationPartner;
            this.findTextControlIntegrationPartner.Location = new System.Drawing.Point(117, 13);
            this.findTextControlIntegrationPartner.Name = "findTextControlIntegrationPartner";
            this.findTextControlIntegrationPartner.Required = true;
            this.findTextControlIntegrationPartner.Size = new System.Drawing.Size(285, 23);
            this.findTextControlIntegrationPartner.TabIndex = 9;
            this.findTextControlIntegrationPartner.ToolTipText = "";
            this.findTextControlIntegrationPartner.SelectionChanged += new System.EventHandler(this.findTextControlIntegrationPartner_SelectionChanged);
            // 
            // prmLabelFindIntegrationPartner
            // 
            this.prmLabelFindIntegrationPartner.AutoSize = true;
            this.prmLabelFindIntegrationPartner.Location = new System.Drawing.Point(7, 15);
            this.prmLabelFindIntegrationPartner.Name = "prmLabelFindIntegrationPartner";
            this.prmLabelFindIntegrationPartner.Size = new System.Drawing.Size(94, 13);
            this.prmLabelFindIntegrationPartner.TabIndex = 7;
            this.prmLabelFindIntegrationPartner.Text = "Integration Partner";
            this.prmLabelFindIntegrationPartner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlServiceSite
            // 
            this.findTextControlServiceSite.BackColor = System.Drawing.Color.White;
            this.findTextControlServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlServiceSite.FindTableName = "ListServiceSite";
            this.findTextControlServiceSite.Label = this.prmLabelFindServiceSite;
            this.findTextControlServiceSite.Location = new System.Drawing.Point(117, 49);
            this.findTextControlServiceSite.Name = "findTextControlServiceSite";
            this.findTextControlServiceSite.Required = true;
            this.findTextControlServiceSite.Size = new System.Drawing.Size(285, 23);
            this.findTextControlServiceSite.TabIndex = 8;
            this.findTextControlServiceSite.ToolTipText = "";
            this.findTextControlServiceSite.SelectionChanged += new System.EventHandler(this.findTextControlServiceSite_SelectionChanged);
            // 
            // prmLabelFindServiceSite
            // 
            this.prmLabelFindServiceSite.AutoSize = true;
            this.prmLabelFindServiceSite.Location = new System.Drawing.Point(8, 53);
            this.prmLabelFindServiceSite.Name = "prmLabelFindServiceSite";
            this.prmLabelFindServiceSite.Size = new System.Drawing.Size(64, 13);
            this.prmLabelFindServiceSite.TabIndex = 6;
            this.prmLabelFindServiceSite.Text = "Service Site";
            this.prmLabelFindServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanelPlugIn
            // 
            this.prmPanelPlugIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanelPlugIn.Enabled = false;
            this.prmPanelPlugIn.Location = new System.Drawing.Point(0, 80);
            this.prmPanelPlugIn.Name = "prmPanelPlugIn";
            this.prmPanelPlugIn.Size = new System.Drawing.Size(740, 570);
            this.prmPanelPlugIn.TabIndex = 1;
            this.prmPanelPlugIn.Visible = false;
            // 
            // ControlIntegrationPartnerServiceSite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmPanelPlugIn);
            this.Controls.Add(this.prmPanelMain);
            this.MinimumSize = new System.Drawing.Size(740, 650);
            this.Name = "ControlIntegrationPartnerServiceSite";
            this.Size = new System.Drawing.Size(740, 650);
            this.prmPanelMain.ResumeLayout(false);
            this.prmPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlIntegrationPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlServiceSite)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
