/*
 * Shows a message asking for a provider's EPCS rights to be revoked, and lets the current user
 * carry out the revocation. InitDOControl must run before LoadData, because LoadData reads the
 * context and message it stores. LoadData finds the current user and the provider directory entry
 * named in the message's task data, fills the labels, and shows either the info panel or the
 * access-denied label depending on EPCSNet.CanRevokeEPCS. The button checks rights again and opens
 * an edit dialog on the provider. On OK it saves, then turns off EPCS on the provider's active
 * directory entries and retransmits each one, clearing conflicting default-location flags on other
 * entries that share the same direct address.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using cyviRix.EPCS;
using cyviRix.Framework.NeoWrapper;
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
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.MessageEPCS;

public class ControlMessageAuthorizeEPCSRevokeResp : PrmDOUserControl
{
	/// <summary>
	/// Set in InitDOControl; supplies the PersonUid and the task data holding the
	/// ProviderDirectoryUid.
	/// </summary>
	private Message message;

	private MessageTask messageTask;

	private ObjectContext objectContext;

	/// <summary>
	/// Null when no directory entry matches. RevokeEPCSRights reads its ProviderUid, and the button
	/// that calls it sits on the info panel, which is made visible only when this was found.
	/// </summary>
	private ProviderDirectory providerNeedingEPCS;

	/// <summary>
	/// Looked up again on each LoadData call; null if the current user guid matches no record.
	/// </summary>
	private UserPRM user;

	private IContainer components;

	private PrmButton prmButtonEnableEPCS;

	private PrmLabel prmLabel1;

	private PrmLabel prmLabelNameValue;

	private PrmLabel prmLabelDEAValue;

	private PrmLabel prmLabelName;

	private PrmLabel prmLabelDEA;

	private PrmLabel prmLabelDirectAddress;

	private PrmLabel prmLabelDirectAddressValue;

	private PrmLabel prmLabelAccessDenied;

	private PrmPanel prmPanelInfo;

	public ControlMessageAuthorizeEPCSRevokeResp()
	{
		InitializeComponent();
	}

	public override void InitDOControl(PrmDataObject dataObject)
	{
		base.InitDOControl(dataObject);
		objectContext = dataObject.Context;
		// The data object must wrap a Message, otherwise this cast throws.
		message = (Message)dataObject.GO;
		messageTask = message.MessageTaskMessage;
	}

	public override void LoadData()
	{
		base.LoadData();
		// The user is loaded before the provider info, because the rights check in
		// LoadProviderNeedingEPCSInfo takes it.
		user = new UserPRMFactory(objectContext).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
		LoadProviderNeedingEPCSInfo();
	}

	private bool UserIsIntendedReceiver()
	{
		// With no current user found, the user is never treated as the receiver.
		if (user != null)
		{
			return message.PersonUid == user.PersonUid;
		}
		return false;
	}

	private void LoadProviderNeedingEPCSInfo()
	{
		using (new ObjectContextUnloadType(objectContext, typeof(ProviderDirectory), typeof(Provider), typeof(Person)))
		{
			// Both areas are hidden first, so at most one is shown. If no provider directory
			// matches, neither is shown.
			prmPanelInfo.Visible = false;
			prmLabelAccessDenied.Visible = false;
			providerNeedingEPCS = new ProviderDirectoryFactory(objectContext).FindFirst("ProviderDirectoryUid={0}", message.Cast<Message_Task>().MessageDataXML.ProviderDirectoryUid);
			if (providerNeedingEPCS != null)
			{
				// Shown as last name, comma, first name, so Smith and Ann give "Smith, Ann".
				prmLabelNameValue.Text = providerNeedingEPCS.Provider.Person.LastName + ", " + providerNeedingEPCS.Provider.Person.FirstName;
				prmLabelDEAValue.Text = providerNeedingEPCS.Provider.DEA;
				// The else branch also clears the designer's placeholder text when the entry has
				// no direct address.
				if (!string.IsNullOrEmpty(providerNeedingEPCS.DirectAddress))
				{
					prmLabelDirectAddressValue.Text = providerNeedingEPCS.DirectAddress;
				}
				else
				{
					prmLabelDirectAddressValue.Text = string.Empty;
				}
				if (!EPCSNet.CanRevokeEPCS(user, providerNeedingEPCS.ProviderUid, PrmApplication.RuntimeContext.Server))
				{
					prmLabelAccessDenied.Visible = true;
				}
				else
				{
					prmPanelInfo.Visible = true;
				}
			}
		}
	}

	private static void TurnOffDefaultAtOtherProvidersOrOrganizations(ProviderDirectory pd)
	{
		// Defaults elsewhere are cleared only for a direct-mail default entry that has an address.
		// Each cleared entry is transmitted, and this context is saved only if something changed.
		if (pd.IsDirectMailEnabled && pd.IsDefaultLocationServiceLevel && !string.IsNullOrEmpty(pd.DirectAddress))
		{
			using ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
			bool flag = false;
			flag = TurnOffDefaultForOtherProviders(pd, objectContext);
			// The organizations call sits to the left of || so that it always runs. Written as
			// flag || ..., it would be skipped whenever a provider default had already been
			// cleared.
			flag = TurnOffDefaultForOtherOrganizations(pd, objectContext) || flag;
			if (flag)
			{
				objectContext.SaveChanges();
			}
		}
	}

	private static bool TurnOffDefaultForOtherOrganizations(ProviderDirectory pd, ObjectContext locationContext)
	{
		bool result = false;
		// The query filters out inactive entries and matches the address; the default flag is
		// filtered in memory. No organization is excluded, since pd is a provider entry.
		foreach (OrganizationDirectory item in new OrganizationDirectoryFactory(locationContext).Find("Inactive = 0 and DirectAddress = {0}", pd.DirectAddress).Cast<OrganizationDirectory>().Where(delegate(OrganizationDirectory ox)
		{
			OrganizationDirectory organizationDirectory = ox;
			return organizationDirectory.IsDefaultLocationServiceLevel;
		}))
		{
			result = true;
			item.IsDefaultLocationServiceLevel = false;
			// The transmit result is not checked here; the local flag change stays for the
			// caller's save either way.
			new OrganizationDirectoryTransmitter().Transmit(PrmApplication.RuntimeContext.Server, item);
		}
		return result;
	}

	private static bool TurnOffDefaultForOtherProviders(ProviderDirectory pd, ObjectContext locationContext)
	{
		bool result = false;
		// The entry itself is excluded by uid, so only other providers sharing the address lose
		// their default.
		foreach (ProviderDirectory item in new ProviderDirectoryFactory(locationContext).Find("Inactive = 0 and DirectAddress = {0} and ProviderDirectoryUid != {1}", pd.DirectAddress, pd.ProviderDirectoryUid).Cast<ProviderDirectory>().Where(delegate(ProviderDirectory px)
		{
			ProviderDirectory providerDirectory = px;
			return providerDirectory.IsDefaultLocationServiceLevel;
		}))
		{
			result = true;
			item.IsDefaultLocationServiceLevel = false;
			// As with organizations, each cleared provider entry is transmitted without checking
			// the result.
			new ProviderDirectoryTransmitter().Transmit(PrmApplication.RuntimeContext.Server, item);
		}
		return result;
	}

	/// <summary>
	/// Returns whether the network accepted the entry; RevokeEPCSRights uses a false result to
	/// restore the EPCS flag.
	/// </summary>
	private bool TransmitProviderDirectoryUpdates(Guid providerDirectoryUid)
	{
		using ObjectContext objectContext = ObjectContextFactory.CreateChildContext(base.DataObject.Context, "PerformWorkOnSave");
		ProviderDirectory pd = new ProviderDirectoryRepository().ProviderDirectory(objectContext, providerDirectoryUid);
		// Defaults elsewhere are cleared and saved in their own context before this transmit, so
		// they stay cleared even if this transmit fails.
		TurnOffDefaultAtOtherProvidersOrOrganizations(pd);
		TransmissionResult transmissionResult = new ProviderDirectoryTransmitter().Transmit(PrmApplication.RuntimeContext.Server, pd);
		// The child context is saved only when the network accepts the entry. On failure the user
		// sees the error and false is returned.
		if (transmissionResult.Success)
		{
			objectContext.SaveChanges();
		}
		else
		{
			MessageBox.Show("Error Transmitting Provider Directory: " + transmissionResult.Error, "ProviderDirectory", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
		return transmissionResult.Success;
	}

	private void RevokeEPCSRights()
	{
		using ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
		// Rights are checked again at click time, because the panel's visibility was decided only
		// when the data loaded.
		if (!EPCSNet.CanRevokeEPCS(user, providerNeedingEPCS.ProviderUid, PrmApplication.RuntimeContext.Server))
		{
			return;
		}
		ControlePrescribeRevokeEPCS control = new ControlePrescribeRevokeEPCS();
		// The provider comes from this method's context, so the dialog edits it there and the
		// SaveChanges below persists those edits.
		ProviderDirectory providerDirectory = new ProviderDirectoryFactory(objectContext).FindObject(message.Cast<Message_Task>().MessageDataXML.ProviderDirectoryUid);
		if (providerDirectory == null)
		{
			return;
		}
		Provider provider = providerDirectory.Provider;
		using (FormEdit formEdit = new FormEdit("Enable EPCS", new PrmDataObject(provider), control))
		{
			if (formEdit.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			// The dialog's edits are saved before any directory entry is disabled. A later failure
			// does not roll them back.
			objectContext.SaveChanges();
			// A provider with a legacy ProviderEPCS record keeps its directory entries untouched.
			// The dialog's changes are already saved at this point.
			ProviderEPCS providerEPCS = (EPCSNet.IsProviderEPCSLegacy(base.Context, provider.PersonUid) ? new ProviderEPCSFactory(base.Context).FindObject(provider.PersonUid) : null);
			if (providerEPCS != null)
			{
				return;
			}
			try
			{
				ProviderDirectoryFactory providerDirectoryFactory = new ProviderDirectoryFactory(objectContext);
				{
					// Entries are matched by comparing ProviderUid with the provider's PersonUid.
					foreach (ProviderDirectory item in providerDirectoryFactory.Find("ProviderUid = {0}", provider.PersonUid))
					{
						// Only active entries that are still EPCS-enabled are switched off and
						// retransmitted. Inactive ones are left as they are.
						if (item.IsEPCSEnabled && !item.Inactive)
						{
							item.IsEPCSEnabled = false;
							// The false value is saved before TransmitProviderDirectoryUpdates
							// reloads the entry by uid in its own context.
							objectContext.SaveChanges();
							if (!TransmitProviderDirectoryUpdates(item.ProviderDirectoryUid))
							{
								// The restored true value is persisted by the save after the loop.
								// For example, with two enabled entries where only the second
								// fails to transmit, the first ends disabled and the second stays
								// enabled.
								item.IsEPCSEnabled = true;
							}
						}
					}
				}
				objectContext.SaveChanges();
			}
			catch (Exception ex)
			{
				// An exception ends the loop early; entries saved before it stay saved.
				MessageBox.Show("Error Revoking EPCS Rights: " + ex.Message, "ProviderDirectory", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}

	/// <summary>
	/// Despite the button's name, this runs the revoke flow.
	/// </summary>
	private void prmButtonEnableEPCS_Click(object sender, EventArgs e)
	{
		RevokeEPCSRights();
	}

	/// <summary>
	/// Disposes the designer container along with the control.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The access-denied label sits outside the info panel in the same area, which is why
	/// LoadProviderNeedingEPCSInfo shows at most one of them.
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
		base.SuspendLayout();
		this.prmLabelAccessDenied.AutoSize = true;
		this.prmLabelAccessDenied.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.prmLabelAccessDenied.Location = new System.Drawing.Point(70, 18);
		this.prmLabelAccessDenied.Name = "prmLabelAccessDenied";
		this.prmLabelAccessDenied.Size = new System.Drawing.Size(316, 20);
		this.prmLabelAccessDenied.TabIndex = 82;
		this.prmLabelAccessDenied.Text = "You do not have rights to grant the request!";
		this.prmLabelAccessDenied.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.prmLabelDirectAddressValue.AutoSize = true;
		this.prmLabelDirectAddressValue.Location = new System.Drawing.Point(134, 93);
		this.prmLabelDirectAddressValue.Name = "prmLabelDirectAddressValue";
		this.prmLabelDirectAddressValue.Size = new System.Drawing.Size(91, 13);
		this.prmLabelDirectAddressValue.TabIndex = 81;
		this.prmLabelDirectAddressValue.Text = "XXXXXXXXXXXX";
		this.prmLabelDirectAddressValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.prmLabelDirectAddress.AutoSize = true;
		this.prmLabelDirectAddress.Location = new System.Drawing.Point(49, 93);
		this.prmLabelDirectAddress.Name = "prmLabelDirectAddress";
		this.prmLabelDirectAddress.Size = new System.Drawing.Size(79, 13);
		this.prmLabelDirectAddress.TabIndex = 80;
		this.prmLabelDirectAddress.Text = "Direct Address:";
		this.prmLabelDirectAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.prmLabelDEA.AutoSize = true;
		this.prmLabelDEA.Location = new System.Drawing.Point(49, 69);
		this.prmLabelDEA.Name = "prmLabelDEA";
		this.prmLabelDEA.Size = new System.Drawing.Size(32, 13);
		this.prmLabelDEA.TabIndex = 79;
		this.prmLabelDEA.Text = "DEA:";
		this.prmLabelDEA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.prmLabelName.AutoSize = true;
		this.prmLabelName.Location = new System.Drawing.Point(49, 47);
		this.prmLabelName.Name = "prmLabelName";
		this.prmLabelName.Size = new System.Drawing.Size(38, 13);
		this.prmLabelName.TabIndex = 78;
		this.prmLabelName.Text = "Name:";
		this.prmLabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.prmLabelDEAValue.AutoSize = true;
		this.prmLabelDEAValue.Location = new System.Drawing.Point(133, 69);
		this.prmLabelDEAValue.Name = "prmLabelDEAValue";
		this.prmLabelDEAValue.Size = new System.Drawing.Size(91, 13);
		this.prmLabelDEAValue.TabIndex = 77;
		this.prmLabelDEAValue.Text = "XXXXXXXXXXXX";
		this.prmLabelDEAValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.prmLabelNameValue.AutoSize = true;
		this.prmLabelNameValue.Location = new System.Drawing.Point(133, 47);
		this.prmLabelNameValue.Name = "prmLabelNameValue";
		this.prmLabelNameValue.Size = new System.Drawing.Size(108, 13);
		this.prmLabelNameValue.TabIndex = 76;
		this.prmLabelNameValue.Text = "LastName, FirstName";
		this.prmLabelNameValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.prmLabel1.AutoSize = true;
		this.prmLabel1.Location = new System.Drawing.Point(19, 17);
		this.prmLabel1.Name = "prmLabel1";
		this.prmLabel1.Size = new System.Drawing.Size(263, 13);
		this.prmLabel1.TabIndex = 75;
		this.prmLabel1.Text = "Please revoke EPCS rights from the following provider:";
		this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.prmButtonEnableEPCS.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
		this.prmButtonEnableEPCS.Location = new System.Drawing.Point(109, 134);
		this.prmButtonEnableEPCS.Name = "prmButtonEnableEPCS";
		this.prmButtonEnableEPCS.Size = new System.Drawing.Size(132, 20);
		this.prmButtonEnableEPCS.TabIndex = 74;
		this.prmButtonEnableEPCS.Text = "Revoke EPCS Rights";
		this.prmButtonEnableEPCS.UseVisualStyleBackColor = true;
		this.prmButtonEnableEPCS.Click += new System.EventHandler(prmButtonEnableEPCS_Click);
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
		base.Controls.Add(this.prmPanelInfo);
		base.Controls.Add(this.prmLabelAccessDenied);
		base.Name = "ControlMessageAuthorizeEPCSRevokeResp";
		base.Size = new System.Drawing.Size(516, 226);
		this.prmPanelInfo.ResumeLayout(false);
		this.prmPanelInfo.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
