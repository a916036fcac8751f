/*
 * Edit control for a security group: it shows the group's fields, a list of the group's active
 * security items and a spread of per-user or per-group permission rows. InitDOControl seeds the
 * permission spread before base initialisation, and LoadData fills the item list, empties the
 * permission rows and subscribes to the parent form's Closed event. SaveData turns each permission
 * row into a queued stored-procedure command on the parent form's object context. Closing the form
 * either reloads application access control or, on Cancel, rejects pending changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo;
using Neo.Core;
using Neo.Database;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
  public partial class ControlSecurityGroup : cyviRix.Prm.Client.UI.BaseControls.PrmDOFormEditControl
  {
    public ControlSecurityGroup()
    {
      InitializeComponent();
      spreadSecurityList.SelectionStyle = PrmSpreadSingleSheet.SelectionStyleType.None;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    public override void InitDOControl(PrmDataObject dataObject)
    {
      ListSecurityGroup _securityGroup = (ListSecurityGroup)dataObject.GO;

      // The group's own Permission mask is wrapped in a SecurityIds and placed in the spread's Tag
      // before base.InitDOControl runs.
      SecurityIds superPermission = new SecurityIds();
      superPermission.SecurityMask = _securityGroup.Permission;
      securitySpread.Tag = superPermission;


      base.InitDOControl(dataObject);
    }

    public override void LoadData()
    {
      ListSecurityGroup _securityGroup = (ListSecurityGroup)this.DataObject.GO;

      ViewSecuritySecurityGroupFactory viewSecuritySecurityGroupFactory = new ViewSecuritySecurityGroupFactory(this.DataObject.GO.Context);
      // Only rows for this group whose Inactive is false are loaded; they are then ordered by Name
      // ascending.
      IEntityObjectList viewSecuritySecurityGroupList = viewSecuritySecurityGroupFactory.Find("SecurityGroupUid = {0} AND Inactive = {1}",
      _securityGroup.SecurityGroupUid, false);
      viewSecuritySecurityGroupList.Sort("Name", SortDirection.Ascending);

      this.spreadSecurityList.EntityList = viewSecuritySecurityGroupList;
      // Clearing the rows means SaveData does nothing extra unless rows are added after loading.
      this.securitySpread.EntityObjectList = null;

      base.LoadData();

      this.ParentDOForm.Closed += new System.EventHandler(this.PrmDOForm_Closed);

    }

    public override bool SaveData(bool bBypassRequiredCheck)
    {
      // With no permission rows, true is returned without queuing commands and without calling
      // base.SaveData.
      if (this.securitySpread.UserControls.Count < 1)
      {
        return true;
      }

      // Answering No returns false, so neither the commands below nor the base save happen.
      if (MessageBox.Show(this, "You have set security for this security group.  This will apply it to all the security items for this group.  Do you want to apply the security to this group?", "Apply security to group", MessageBoxButtons.YesNo) == DialogResult.No)
      {
        return false;
      }

      ListSecurityGroup _securityGroup = (ListSecurityGroup)this.DataObject.GO;

      // In Replace mode the delete command is added to the queue before any of the set commands
      // below.
      if (this.radioReplaceUserGroups.Checked)
      {

        DbObjectContextCommand securityGroupCmd = new DbObjectContextCommand("exec DeleteObjectSecurity @SecurityGroupUid");
        securityGroupCmd.AddParameter("@SecurityGroupUid", _securityGroup.SecurityGroupUid);
        this.ParentDOForm.ObjectContext.DataStoreCommands.Add(securityGroupCmd);
      }

      foreach (SecurityControl uc in this.securitySpread.UserControls)
      {
        SelectedItem selectedUserOrGroup = uc.SelectedUserOrGroup;
        Guid userPRMUid = Guid.Empty;
        Guid userGroupUid = Guid.Empty;

        // ForeignKeyIndex 1 marks a user, anything else a group; for example, a user row sends its
        // key as @UserPRMUid and Guid.Empty as @UserGroupUid.
        if (selectedUserOrGroup.ForeignKeyIndex == 1)
        {
          userPRMUid = selectedUserOrGroup.GuidKey;
        }
        else
        {
          userGroupUid = selectedUserOrGroup.GuidKey;
        }

        int mask = uc.Permission.Mask;

        DbObjectContextCommand securityGroupCmd = new DbObjectContextCommand("exec SetObjectSecurity @SecurityGroupUid, @UserPRMUid, @UserGroupUid, @Permission, @LastModifiedByUid, @workstation");
        securityGroupCmd.AddParameter("@SecurityGroupUid", _securityGroup.SecurityGroupUid);
        securityGroupCmd.AddParameter("@UserPRMUid", userPRMUid);
        securityGroupCmd.AddParameter("@UserGroupUid", userGroupUid);
        securityGroupCmd.AddParameter("@Permission", mask);
        securityGroupCmd.AddParameter("@LastModifiedByUid", PrmApplication.RuntimeContext.CurrentUserGuid);
        securityGroupCmd.AddParameter("@workstation", System.Environment.MachineName);
        this.ParentDOForm.ObjectContext.DataStoreCommands.Add(securityGroupCmd);
      }

      // All commands are only queued here; base.SaveData runs after every row has been added.
      return base.SaveData(bBypassRequiredCheck);
    }

    private void PrmDOForm_Closed(object sender, EventArgs e)
    {
      // A missing parent form or any result other than Cancel reloads access control; Cancel
      // instead rejects changes on the edited entity and the SecurityUserGroup table.
      if (this.ParentForm == null || this.ParentForm.DialogResult != DialogResult.Cancel)
      {
        PrmApplication.ApplicationContext.LoadAccessControl(null); // Reload the Application Context
      }
      else if (this.ParentForm != null && this.ParentForm.DialogResult == DialogResult.Cancel)
      {
        this.DataObject.EO.RejectChanges();
        this.DataObject.Context.GetDataTable(typeof(SecurityUserGroup)).RejectChanges();
      }
    }

    public override cyviRix.Prm.Client.UI.BaseControls.PrmTextBox NameTextBox
    {
      get
      {
        return this._textBoxName;
      }
    }

    public override cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox UserDefinedCheckBox
    {
      get
      {
        return this.checkUserDefined;
      }
    }
  }
}
