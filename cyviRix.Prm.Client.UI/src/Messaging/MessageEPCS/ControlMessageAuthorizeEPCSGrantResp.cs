/*
 * Shows a task message that asks the current user to grant EPCS rights to a provider, and carries
 * out the grant when the button is pressed. InitDOControl takes the message from the data object.
 * LoadData then finds the current user and the provider directory named in the message's XML data,
 * fills the name, DEA and direct address labels, and shows either the info panel or the
 * access-denied label depending on EPCSNet.CanEnableEPCS. The button runs GrantEPCSRights, which
 * checks again, opens an edit dialog for the provider and, on OK, turns on EPCS for that
 * provider's qualifying directory entries and transmits each one to the server.
 */
namespace cyviRix.Prm.Client.UI.Messaging.MessageEPCS
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Message = cyviRix.Prm.BusinessObject.Message;
    using cyviRix.EPCS;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Organization.Surescripts;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Surescripts;
    using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    using ProviderDirectory = cyviRix.Prm.BusinessObject.ProviderDirectory;

    public class ControlMessageAuthorizeEPCSGrantResp : PrmDOUserControl
    {
        /// <summary>
        /// Set by InitDOControl and read by LoadProviderNeedingEPCSInfo and UserIsIntendedReceiver,
        /// so InitDOControl must run before LoadData.
        /// </summary>
        private Message message;
        private MessageTask messageTask;
        private PrmLabel prmLabel1;
        private PrmButton prmButtonEnableEPCS;
        private PrmLabel prmLabelNameValue;
        private PrmLabel prmLabelDEAValue;
        private PrmLabel prmLabelName;
        private PrmLabel prmLabelDEA;
        private PrmLabel prmLabelDirectAddress;
        private PrmLabel prmLabelDirectAddressValue;
        private PrmLabel prmLabelAccessDenied;
        private PrmPanel prmPanelInfo;
        /// <summary>
        /// Context of the data object; the user, directory, list job and job schedule lookups all
        /// go through it.
        /// </summary>
        private ObjectContext objectContext;
        /// <summary>
        /// Directory entry named by the message's ProviderDirectoryUid; null when nothing matches,
        /// and then both the info panel and the access-denied label stay hidden.
        /// </summary>
        private ProviderDirectory providerNeedingEPCS;
        /// <summary>
        /// Current user, looked up in LoadData; null when the current user GUID matches no record.
        /// </summary>
        private UserPRM user;
        private System.ComponentModel.IContainer components = null;

        public ControlMessageAuthorizeEPCSGrantResp()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            objectContext = dataObject.Context;
            // The cast throws if the data object's GO is not a Message.
            this.message = (Message)dataObject.GO;
            this.messageTask = this.message.MessageTaskMessage;
        }

        public override void LoadData()
        {
            base.LoadData();
            // The user must be loaded first because the rights check in
            // LoadProviderNeedingEPCSInfo passes it to CanEnableEPCS.
            this.user = new UserPRMFactory(this.objectContext).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
            this.LoadProviderNeedingEPCSInfo();
        }

        private bool UserIsIntendedReceiver()
        {
            // True only when a user was found and the message's PersonUid equals that user's
            // PersonUid.
            return this.user != null && this.message.PersonUid == this.user.PersonUid;
        }

        private void LoadProviderNeedingEPCSInfo()
        {
            // The using block disposes the ObjectContextUnloadType on every exit, including the
            // early return after an access denial.
            using (new ObjectContextUnloadType(this.objectContext, typeof(ProviderDirectory), typeof(Provider), typeof(Person)))
            {
                // Both areas start hidden so that a reload cannot leave a stale panel or label on
                // screen.
                prmPanelInfo.Visible = false;
                prmLabelAccessDenied.Visible = false;
                // The uid comes from the message viewed as Message_Task and read from its
                // MessageDataXML.
                this.providerNeedingEPCS = new ProviderDirectoryFactory(this.objectContext).FindFirst(
                    "ProviderDirectoryUid={0}",
                    this.message.Cast<Message_Task>()
                        .MessageDataXML.ProviderDirectoryUid);
                if (this.providerNeedingEPCS != null)
                {
                    // Name is shown as last name, a comma and a space, then first name.
                    prmLabelNameValue.Text = this.providerNeedingEPCS.Provider.Person.LastName + ", " +
                                            this.providerNeedingEPCS.Provider.Person.FirstName;
                    prmLabelDEAValue.Text = this.providerNeedingEPCS.Provider.DEA;
                    // A null or empty address blanks the label so the designer's placeholder text
                    // does not show.
                    if (!string.IsNullOrEmpty(this.providerNeedingEPCS.DirectAddress))
                    {
                        prmLabelDirectAddressValue.Text = this.providerNeedingEPCS.DirectAddress;
                    }
                    else
                    {
                        prmLabelDirectAddressValue.Text = string.Empty;
                    }


                    // On denial only the access-denied label is shown; the info panel, and with it
                    // the grant button, stays hidden.
                    if (
                        !EPCSNet.CanEnableEPCS(
                            this.user,
                            this.providerNeedingEPCS.ProviderUid, PrmApplication.RuntimeContext.Server))
                    {
                        prmLabelAccessDenied.Visible = true;
                        return;
                    }
                    prmPanelInfo.Visible = true;
                }
            }
        }

        private static void TurnOffDefaultAtOtherProvidersOrOrganizations(ProviderDirectory pd)
        {
            // Acts only on a direct-mail-enabled directory that is the default location service
            // level and has a direct address; otherwise nothing is changed.
            if (!pd.IsDirectMailEnabled || !pd.IsDefaultLocationServiceLevel || string.IsNullOrEmpty(pd.DirectAddress))
            {
                return;
            }

            using (var locationContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                bool hasChanges = false;
                hasChanges = TurnOffDefaultForOtherProviders(pd, locationContext);
                // The method call comes before the || so it always runs; with hasChanges first, a
                // true result from the provider pass would skip the organization pass.
                hasChanges = TurnOffDefaultForOtherOrganizations(pd, locationContext) || hasChanges;
                if (hasChanges)
                {
                    // One save covers the changes from both passes.
                    locationContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Clears the default flag on every active organization directory with the same direct
        /// address that has it set, transmitting each one, and returns true if at least one was
        /// changed.
        /// </summary>
        private static bool TurnOffDefaultForOtherOrganizations(ProviderDirectory pd, ObjectContext locationContext)
        {
            bool hasChanges = false;
            var orgDirectories = new OrganizationDirectoryFactory(locationContext);
            var directoryRecords =
                orgDirectories.Find("Inactive = 0 and DirectAddress = {0}", pd.DirectAddress)
                    .Cast<Neo.Core.IGeneralObject>().Cast<OrganizationDirectory>().Where(
                        ox => ox.IsDefaultLocationServiceLevel);

            foreach (var od in directoryRecords)
            {
                hasChanges = true;
                od.IsDefaultLocationServiceLevel = false;
                var updateTransmiter = new OrganizationDirectoryTransmitter();
                TransmissionResult results = updateTransmiter.Transmit(
                    PrmApplication.RuntimeContext.Server, od);
            }

            return hasChanges;
        }

        /// <summary>
        /// Same as the organization pass, but the query excludes pd by its ProviderDirectoryUid so
        /// pd keeps its own default flag.
        /// </summary>
        private static bool TurnOffDefaultForOtherProviders(ProviderDirectory pd, ObjectContext locationContext)
        {
            bool hasChanges = false;
            var providerDirectories = new ProviderDirectoryFactory(locationContext);
            var directoryRecords = providerDirectories.Find(
                "Inactive = 0 and DirectAddress = {0} and ProviderDirectoryUid != {1}",
                pd.DirectAddress,
                pd.ProviderDirectoryUid).Cast<IGeneralObject>().Cast<ProviderDirectory>().Where(
                    px => px.IsDefaultLocationServiceLevel);
            foreach (var dir in directoryRecords)
            {
                hasChanges = true;
                dir.IsDefaultLocationServiceLevel = false;
                var updateTransmiter = new ProviderDirectoryTransmitter();
                TransmissionResult results = updateTransmiter.Transmit(
                    PrmApplication.RuntimeContext.Server, dir);
            }

            return hasChanges;
        }

        /// <summary>
        /// Reloads the directory by uid in a child context of the control's data context, clears
        /// competing defaults, transmits it, and saves the child context only when the transmit
        /// succeeds; on failure it shows the error and returns false.
        /// </summary>
        private bool TransmitProviderDirectoryUpdates(Guid providerDirectoryUid)
        {
            using (var locationContext = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(this.DataObject.Context, "PerformWorkOnSave"))
            {
                ProviderDirectory directory = new ProviderDirectoryRepository()
                    .ProviderDirectory(
                        locationContext,
                        providerDirectoryUid);
                // Runs before this directory's transmit and saves in its own default context, so
                // those changes stay even if the transmit below fails.
                TurnOffDefaultAtOtherProvidersOrOrganizations(directory);
                var updateTransmiter = new ProviderDirectoryTransmitter();
                TransmissionResult results = updateTransmiter.Transmit(
                    PrmApplication.RuntimeContext.Server, directory);
                if (results.Success)
                {
                    locationContext.SaveChanges();
                }
                else
                {
                    MessageBox.Show(
                        "Error Transmitting Provider Directory: " + results.Error,
                        "ProviderDirectory",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }

                return results.Success;
            }
        }

        private void GrantEPCSRights()
        {
            // Checks the rights again when the button is clicked instead of relying on the result
            // from LoadData.
            if (EPCSNet.CanEnableEPCS(
                    this.user,
                    this.providerNeedingEPCS.ProviderUid, PrmApplication.RuntimeContext.Server))
            {
                // The dialog edits a provider loaded into a fresh default context, which is the
                // context saved at the end of the OK path.
                using (var locationContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                using (var enableEPCSControl = new ControlePrescribeEnableEPCS(
                    this.providerNeedingEPCS.Email,
                    this.providerNeedingEPCS.DEANumber))
                {
                    var prov = new ProviderFactory(locationContext).FindObject(this.providerNeedingEPCS.ProviderUid);
                    using (var epcsForm = new FormEdit(
                        "Enable EPCS",
                        new PrmDataObject(prov),
                        enableEPCSControl))
                    {
                        // Any result other than OK goes straight to the return and saves nothing.
                        if (epcsForm.ShowDialog(this) == DialogResult.OK)
                        {
                            // Reactivates this list job when it exists and is inactive; if it is
                            // missing, this step is skipped.
                            ListJob epcsDataListJob = new ListJobFactory(this.objectContext).FindObject(new Guid("A869A757-78CC-4C75-B4B7-3B5C885B98D3"));
                            if (epcsDataListJob != null && epcsDataListJob.Inactive)
                            {
                                epcsDataListJob.Inactive = false;
                            }
                            JobSchedule epcsJobSchedules = new JobScheduleFactory(this.objectContext).FindObject(new Guid("06FDED19-51DF-4175-8A87-5BAF09634CC4"));
                            if (epcsJobSchedules != null && epcsJobSchedules.Inactive)
                            {
                                epcsJobSchedules.Inactive = false;
                            }
                            // An exception in the directory loop is shown in a message box and
                            // does not stop the save of locationContext below.
                            try
                            {
                                var pFactory = new ProviderDirectoryFactory(this.objectContext);
                                var listOfPDs = pFactory.Find("ProviderUid = {0}", prov.PersonUid);
                                foreach (ProviderDirectory providerDirectory in listOfPDs)
                                {
                                    // Only active, NewRx-enabled entries that are not yet
                                    // EPCS-enabled are changed; all other entries are left as they
                                    // are.
                                    if (!providerDirectory.IsEPCSEnabled && !providerDirectory.Inactive && providerDirectory.IsNewRxEnabled)
                                    {
                                        providerDirectory.IsEPCSEnabled = true;
                                        // The return value is not used; a failed transmit has
                                        // already shown its own message and the loop moves on to
                                        // the next entry.
                                        this.TransmitProviderDirectoryUpdates(providerDirectory.ProviderDirectoryUid);
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(
                                    "Error enabling EPCS on Provider Directory: " + ex.Message,
                                    "ProviderDirectory",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                            }

                            locationContext.SaveChanges();
                        }

                        // Returns once the dialog closes, whatever its result, so the messages
                        // below are reached only when CanEnableEPCS returned false.
                        return;
                    }
                }
            }

            // When rights are lacking: in the IsFirstEPCS case a provider granting to themself is
            // refused, and so is a user outside Clinical Administrators; a Clinical Administrator
            // who is not the provider falls through with no message. Otherwise a general refusal
            // is shown.
            if (EPCSNet.IsFirstEPCS(objectContext, providerNeedingEPCS.ProviderUid))
            {
                // Compares the user's PersonUid with the provider's ProviderUid to detect a
                // self-grant.
                if (user.PersonUid == providerNeedingEPCS.ProviderUid)
                {
                    MessageBox.Show("Provider EPCS can only be enabled by another user that is a Clinical Administrator.");
                    return;
                }
                ListUserGroup epcsUserGroup = new ListUserGroupFactory(providerNeedingEPCS.Context).FindObject(SystemGuid.USERGROUP_CLINICALADMINISTRATORS);
                if (!epcsUserGroup.HasUserInGroup(user.PersonUid) && EPCSNet.IsFirstEPCS(objectContext, providerNeedingEPCS.ProviderUid))
                {
                    MessageBox.Show("Provider EPCS can only be enabled by another user that is a Clinical Administrator.");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Provider EPCS must be enabled by another Provider that is already authorized for EPCS.");
                return;
            }

        }

        private void prmButtonEnableEPCS_Click(object sender, EventArgs e)
        {
            GrantEPCSRights();
        }

        /// <summary>
        /// Releases the designer's component container and then lets the base class dispose the
        /// rest.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmLabelAccessDenied = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelDirectAddressValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelDirectAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelDEA = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelDEAValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelNameValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmButtonEnableEPCS = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmPanelInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmPanelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmLabelAccessDenied
            // 
            this.prmLabelAccessDenied.AutoSize = true;
            this.prmLabelAccessDenied.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prmLabelAccessDenied.Location = new System.Drawing.Point(70, 18);
            this.prmLabelAccessDenied.Name = "prmLabelAccessDenied";
            this.prmLabelAccessDenied.Size = new System.Drawing.Size(316, 20);
            this.prmLabelAccessDenied.TabIndex = 82;
            this.prmLabelAccessDenied.Text = "You do not have rights to grant the request!";
            this.prmLabelAccessDenied.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelDirectAddressValue
            // 
            this.prmLabelDirectAddressValue.AutoSize = true;
            this.prmLabelDirectAddressValue.Location = new System.Drawing.Point(134, 93);
            this.prmLabelDirectAddressValue.Name = "prmLabelDirectAddressValue";
            this.prmLabelDirectAddressValue.Size = new System.Drawing.Size(91, 13);
            this.prmLabelDirectAddressValue.TabIndex = 81;
            this.prmLabelDirectAddressValue.Text = "XXXXXXXXXXXX";
            this.prmLabelDirectAddressValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelDirectAddress
            // 
            this.prmLabelDirectAddress.AutoSize = true;
            this.prmLabelDirectAddress.Location = new System.Drawing.Point(49, 93);
            this.prmLabelDirectAddress.Name = "prmLabelDirectAddress";
            this.prmLabelDirectAddress.Size = new System.Drawing.Size(79, 13);
            this.prmLabelDirectAddress.TabIndex = 80;
            this.prmLabelDirectAddress.Text = "Direct Address:";
            this.prmLabelDirectAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelDEA
            // 
            this.prmLabelDEA.AutoSize = true;
            this.prmLabelDEA.Location = new System.Drawing.Point(49, 69);
            this.prmLabelDEA.Name = "prmLabelDEA";
            this.prmLabelDEA.Size = new System.Drawing.Size(32, 13);
            this.prmLabelDEA.TabIndex = 79;
            this.prmLabelDEA.Text = "DEA:";
            this.prmLabelDEA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelName
            // 
            this.prmLabelName.AutoSize = true;
            this.prmLabelName.Location = new System.Drawing.Point(49, 47);
            this.prmLabelName.Name = "prmLabelName";
            this.prmLabelName.Size = new System.Drawing.Size(38, 13);
            this.prmLabelName.TabIndex = 78;
            this.prmLabelName.Text = "Name:";
            this.prmLabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelDEAValue
            // 
            this.prmLabelDEAValue.AutoSize = true;
            this.prmLabelDEAValue.Location = new System.Drawing.Point(133, 69);
            this.prmLabelDEAValue.Name = "prmLabelDEAValue";
            this.prmLabelDEAValue.Size = new System.Drawing.Size(91, 13);
            this.prmLabelDEAValue.TabIndex = 77;
            this.prmLabelDEAValue.Text = "XXXXXXXXXXXX";
            this.prmLabelDEAValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelNameValue
            // 
            this.prmLabelNameValue.AutoSize = true;
            this.prmLabelNameValue.Location = new System.Drawing.Point(133, 47);
            this.prmLabelNameValue.Name = "prmLabelNameValue";
            this.prmLabelNameValue.Size = new System.Drawing.Size(108, 13);
            this.prmLabelNameValue.TabIndex = 76;
            this.prmLabelNameValue.Text = "LastName, FirstName";
            this.prmLabelNameValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(19, 17);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(243, 13);
            this.prmLabel1.TabIndex = 75;
            this.prmLabel1.Text = "Please grant EPCS rights to the following provider:";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmButtonEnableEPCS
            // 
            this.prmButtonEnableEPCS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmButtonEnableEPCS.Location = new System.Drawing.Point(109, 134);
            this.prmButtonEnableEPCS.Name = "prmButtonEnableEPCS";
            this.prmButtonEnableEPCS.Size = new System.Drawing.Size(132, 20);
            this.prmButtonEnableEPCS.TabIndex = 74;
            this.prmButtonEnableEPCS.Text = "Grant EPCS Rights";
            this.prmButtonEnableEPCS.UseVisualStyleBackColor = true;
            this.prmButtonEnableEPCS.Click += new System.EventHandler(this.prmButtonEnableEPCS_Click);
            // 
            // prmPanelInfo
            // 
            this.prmPanelInfo.Controls.Add(this.prmLabel1);
            this.prmPanelInfo.Controls.Add(this.prmButtonEnableEPCS);
            this.prmPanelInfo.Controls.Add(this.prmLabelDirectAddressValue);
            this.prmPanelInfo.Controls.Add(this.prmLabelNameValue);
            this.prmPanelInfo.Controls.Add(this.prmLabelDirectAddress);
            this.prmPanelInfo.Controls.Add(this.prmLabelDEAValue);
            this.prmPanelInfo.Controls.Add(this.prmLabelDEA);
            this.prmPanelInfo.Controls.Add(this.prmLabelName);
            this.prmPanelInfo.Location = new System.Drawing.Point(49, 41);
            this.prmPanelInfo.Name = "prmPanelInfo";
            this.prmPanelInfo.Size = new System.Drawing.Size(391, 167);
            this.prmPanelInfo.TabIndex = 83;
            // 
            // ControlMessageGrantEPCSResp
            // 
            this.Controls.Add(this.prmPanelInfo);
            this.Controls.Add(this.prmLabelAccessDenied);
            this.Name = "ControlMessageGrantEPCSResp";
            this.Size = new System.Drawing.Size(516, 226);
            this.prmPanelInfo.ResumeLayout(false);
            this.prmPanelInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
