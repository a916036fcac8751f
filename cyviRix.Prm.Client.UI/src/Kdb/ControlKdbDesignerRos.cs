/*
 * A Windows Forms designer that extends the ROS selector so users can edit review-of-systems
 * systems and their symptoms. When the criteria change, it reads security masks and sets the check
 * columns, ordering and buttons on both lists, depending on whether the level is Global or a
 * clinic center or provider group. Checking an item calls ShowHideItem and reordering calls
 * SetDisplayOrder. Dragging a symptom onto a system moves or copies it. After each edit the
 * RelRosSystemSymptom cache is cleared, the lists are reloaded and Modified is set. The Tools menu
 * items act on whatever object the active-item handlers last stored in their Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.Kdb
{
  public class ControlKdbDesignerRos : ControlKdbSelectorRos
  {
    /// <summary>
    /// Mask fetched for Guid.Empty on every criteria change. It controls the move-rights warning,
    /// and at the Global level it also controls the buttons, ordering and Set Defaults.
    /// </summary>
    protected SecurityMask sacRosSystemSymptom;

    /// <summary>
    /// Created in the constructor and added to the inherited menuTools. Export and Clear Override
    /// read their target from Tag, which the ActiveItemChanged handlers fill in.
    /// </summary>
    protected PrmToolStripMenuItem menuImport;
    protected PrmToolStripMenuItem menuExport;
    protected PrmToolStripMenuItem menuClearOverride;
    protected PrmToolStripMenuItem menuSetDefaults;

    private System.ComponentModel.IContainer components;

    #region Construction/Destruction

    public ControlKdbDesignerRos()
    {
      InitializeComponent();
      // The four items are added to menuTools in this order after InitializeComponent has
      // configured the inherited controls.
      this.menuImport = new PrmToolStripMenuItem("Import ROS System", new EventHandler(menuImport_Click), this.menuTools);
      this.menuExport = new PrmToolStripMenuItem("Export ROS System", new EventHandler(menuExport_Click), this.menuTools);
      this.menuClearOverride = new PrmToolStripMenuItem("Clear Override", new EventHandler(menuClearOverride_Click), this.menuTools);
      this.menuSetDefaults = new PrmToolStripMenuItem("Set Defaults", new EventHandler(this.menuSetDefaults_Click), this.menuTools);
      // The yes/no panel is hidden in this designer.
      panelRosYesNo.Visible = false;
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Adds New/Modify my system item override
    /// </summary>
    protected override bool ModifyItem(string caption, Type controlType, string findTableName, Type businessObjectType, string parentColumnName, Guid parentUid, string columnName, ref Guid uid)
    {
      // When the base edit returns false, nothing is reloaded. After a successful edit, a
      // RosSystem change reloads the whole system list, while a symptom change reloads only the
      // symptoms of the active system.
      if (!base.ModifyItem(caption, controlType, findTableName, businessObjectType, parentColumnName, parentUid, columnName, ref uid)) { return false; }

      if (businessObjectType == typeof(RosSystem)) { LoadSystem(); }
      else if (businessObjectType == typeof(RelRosSystemSymptom)) { LoadSymptomUI(this.listSystem.List.ActiveItemUid); }

      return (true);
    }

    /// <summary>
    /// Delete my system item override
    /// </summary>
    protected override bool DeleteItem(string caption, string findTableName, Guid uid, string name, Type businessObjectType)
    {
      // LoadSystem runs after any successful delete, whether the item was a system or a symptom.
      if (!base.DeleteItem(caption, findTableName, uid, name, businessObjectType)) { return (false); }
      LoadSystem();
      return (true);
    }

    /// <summary>
    /// Move symptom to a different System
    /// </summary>
    protected void MoveSymptom(RosSystem system, RelRosSystemSymptom symptom)
    {
      // Loads the destination system's symptom relations and looks for one with the same
      // RosSymptomUid. If one exists, a "dragdrop" warning is added and nothing is changed;
      // otherwise any earlier warning is removed.
      IEntityObjectList<RelRosSystemSymptom> symptoms = RosSystem.LoadRosSymptom(this.objectContextCache, system.RosSystemUid, false);
      if (symptoms.Find("RosSystemUid={0} AND RosSymptomUid={1}", system.RosSystemUid, symptom.RosSymptomUid).Count > 0)
      {
        this.controlWarning.WarningList.AddWarning("dragdrop", Guid.Empty, "The symptom was not moved because it already exists");
        return;
      }
      this.controlWarning.WarningList.RemoveWarning("dragdrop");

      // The relation is moved by changing its RosSystemUid. It is then removed from the visible
      // list by its relation uid, and the cached RelRosSystemSymptom entities are cleared so that
      // reloading the active system reads fresh data.
      symptom.RosSystemUid = system.RosSystemUid;
      this.listSymptom.List.Items.Remove(symptom.RelRosSystemSymptomUid);
      this.objectContextCache.ClearCache(false, "RelRosSystemSymptom");
      LoadSymptomUI(this.listSystem.List.ActiveItemUid);
      Modified = true;
    }

    /// <summary>
    /// Copy symptom to a different System
    /// </summary>
    protected void CopySymptom(RosSystem dstSystem, RelRosSystemSymptom srcSymptom)
    {
      // Status text goes through copy_StatusChanged with a null sender. The copy targets the
      // destination system and the currently selected ClinicCenterUid, and the cache is cleared
      // afterwards so the reload reflects it.
      copy_StatusChanged(null, "Loading symptom to copy");
      srcSymptom.Copy(dstSystem.RosSystemUid, this.sliderKdbCriteria.Control.ClinicCenterUid, true);
      copy_StatusChanged(null, "(done)");

      this.objectContextCache.ClearCache(false, "RelRosSystemSymptom");

      LoadSymptomUI(this.listSystem.List.ActiveItemUid);
      Modified = true;
    }

    #endregion

    #region Events

    #region Form

    protected override void OnLoad(EventArgs e)
    {
      // Outside design mode the cache is made writable and displayCopy is turned off, so edits can
      // be saved through objectContextCache.
      base.OnLoad(e);
      if (!this.DesignMode)
      {
        this.objectContextCache.ReadOnly = false;
        this.displayCopy = false;
      }
    }

    #endregion

    #region Designer

    protected override void Control_CriteriaChanged(object sender, EventArgs e)
    {
      using (new PrmCursor(this))
      {
        // The base handler runs first. The move warning is removed only when the Guid.Empty mask
        // has both Modify and Everyone set.
        base.Control_CriteriaChanged(sender, e);
        this.sacRosSystemSymptom = PrmApplication.ApplicationContext.SecurityAccessControl.GetSecurityAccessControlKdb("rossystemsymptom", Guid.Empty);
        if (this.sacRosSystemSymptom.Modify == true && this.sacRosSystemSymptom.Everyone == true) { controlWarning.WarningList.RemoveWarning("rossystemsymptommove"); }
        else { controlWarning.WarningList.AddWarning("rossystemsymptommove", "You do not have rights to Move Symptoms"); }

        if (this.sliderKdbCriteria.Control.Display != KdbUtilities.KdbLevel.Global)
        {
          // At the ClinicCenter level the group is the ClinicCenterUid; at any other non-Global
          // level it is the ProviderUid. For example, at the Provider level with no provider
          // selected, groupUid is Guid.Empty, so both lists become read-only with no check column
          // and no ordering.
          Guid groupUid = (this.sliderKdbCriteria.Control.Display == KdbUtilities.KdbLevel.ClinicCenter) ? this.sliderKdbCriteria.Control.ClinicCenterUid : this.sliderKdbCriteria.Control.ProviderUid;
          if (groupUid == Guid.Empty)
          {
            this.listSystem.List.ShowCheckColumn = this.listSymptom.List.ShowCheckColumn = PrmSelectListView.CheckColumn.hidden;
            this.listSystem.List.AllowOrdering = this.listSymptom.List.AllowOrdering = false;
            this.listSystem.AllowEdit = this.listSymptom.AllowEdit = false;
          }
          else
          {
            this.listSystem.AllowEdit = this.listSymptom.AllowEdit = true;
            // Group-specific mask. Modify decides the check column (independent or hidden),
            // ordering, Set Defaults and the hide warning. New and Delete decide whether those
            // buttons are visible.
            SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetSecurityAccessControlKdb("rossystemsymptom", groupUid);
            this.listSystem.List.ShowCheckColumn = this.listSymptom.List.ShowCheckColumn = mask.Modify ? PrmSelectListView.CheckColumn.independent : PrmSelectListView.CheckColumn.hidden;
            if (mask.Modify == true) { controlWarning.WarningList.RemoveWarning("rossystemsymptom"); }
            else { controlWarning.WarningList.AddWarning("rossystemsymptom", "You do not have rights to Hide Symptom items for this " + this.sliderKdbCriteria.Control.Description); }
            this.listSystem.ButtonNew.Visible = this.listSymptom.ButtonNew.Visible = mask.New;
            this.listSystem.ButtonModify.Visible = this.listSymptom.ButtonModify.Visible = mask.Modify;
            this.listSystem.ButtonDelete.Visible = this.listSymptom.ButtonDelete.Visible = mask.Delete;
            this.listSystem.List.ShowCheckColumn = this.listSymptom.List.ShowCheckColumn = mask.Modify ? PrmSelectListView.CheckColumn.independent : PrmSelectListView.CheckColumn.hidden;
            this.listSystem.List.AllowOrdering = this.listSymptom.List.AllowOrdering = mask.Modify;
            this.menuSetDefaults.Enabled = mask.Modify;

          }
        }
        else
        {
          // At the Global level there is no check column. Ordering needs Modify and Everyone on
          // the Guid.Empty mask, the "rossystemsymptom" and "criteria" warnings are cleared, and
          // the buttons follow the Guid.Empty mask.
          this.listSystem.List.ShowCheckColumn = this.listSymptom.List.ShowCheckColumn = PrmSelectListView.CheckColumn.hidden;
          this.listSystem.List.AllowOrdering = this.listSymptom.List.AllowOrdering = (this.sacRosSystemSymptom.Modify == true && this.sacRosSystemSymptom.Everyone == true);
          controlWarning.WarningList.RemoveWarning("rossystemsymptom");
          controlWarning.WarningList.RemoveWarning("criteria");
          this.listSystem.AllowEdit = this.listSymptom.AllowEdit = true;
          this.listSystem.ButtonNew.Visible = this.listSymptom.ButtonNew.Visible = this.sacRosSystemSymptom.New;
          this.listSystem.ButtonModify.Visible = this.listSymptom.ButtonModify.Visible = this.sacRosSystemSymptom.Modify;
          this.listSystem.ButtonDelete.Visible = this.listSymptom.ButtonDelete.Visible = this.sacRosSystemSymptom.Delete;
          this.menuSetDefaults.Enabled = this.sacRosSystemSymptom.Modify;
        }

        // The help label appears only when the system list's check column is visible.
        this.ShowHideHelpLabel = (this.listSystem.List.ShowCheckColumn != PrmSelectListView.CheckColumn.hidden);
      }
    }

    #endregion

    #region ListSystem

    protected override void listSystem_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
    {
      using (new PrmCursor(this))
      {
        // A Checked change hides or shows the item according to its new state, and a DisplayOrder
        // change stores the new order. Other modifications are ignored. The item's Tag is cast to
        // IKdb.
        if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.Checked) { this.ShowHideItem(this.listSystem.List, sender.IsChecked, (IKdb)sender.Tag); }
        else if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.DisplayOrder) { SetDisplayOrder(sender.DisplayOrder, (IKdb)sender.Tag); }
      }
    }

    protected override void listSymptom_ItemModified(PrmSelectListBoxItem sender, PrmSelectListBoxItem.ItemModifiedEventArgs e)
    {
      using (new PrmCursor(this))
      {
        // Same dispatch as the system list, but ShowHideItem receives the symptom list.
        if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.Checked) { this.ShowHideItem(this.listSymptom.List, sender.IsChecked, (IKdb)sender.Tag); }
        else if (e.ModifiedProperties == PrmSelectListBoxItem.ModifiedProperties.DisplayOrder) { SetDisplayOrder(sender.DisplayOrder, (IKdb)sender.Tag); }
      }
    }

    #endregion

    #region Events - Tool

    private void menuExport_Click(object sender, EventArgs e)
    {
      using (new PrmCursor(this))
      {
        String tableName = String.Empty;
        string caption = String.Empty;

        // Tag holds either a system or a symptom, and the table name and caption are chosen from
        // its type. If Tag is neither, tableName stays empty and the method returns without
        // exporting.
        RosSystem system = menuExport.Tag as RosSystem;
        if (system != null)
        {
          tableName = "Review of Systems";
          caption = system.RosSystem.Name;
        }

        RelRosSystemSymptom symptom = menuExport.Tag as RelRosSystemSymptom;
        if (symptom != null)
        {
          tableName = "Review of System Symptoms";
          caption = symptom.RosSymptom.Name;
        }

        if (String.IsNullOrEmpty(tableName)) return;
        Export(tableName, caption, (IEntityObject)menuExport.Tag);
      }
    }

    private void menuImport_Click(object sender, EventArgs e)
    {
      using (new PrmCursor(this))
      {
        Import();
      }
    }

    private void menuClearOverride_Click(object sender, EventArgs e)
    {
      using (new PrmCursor(this))
      {
        // Runs only after the user answers Yes. The level is ClinicCenter when Display is
        // ClinicCenter and Provider otherwise. The item is hidden at the Global level, so only
        // these two levels reach this code.
        if (MessageBox.Show(this, "Are you sure that you want to remove all overrides for this item?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          RosSystem system = ((PrmToolStripMenuItem)sender).Tag as RosSystem;
          bool clinicCenter = (this.sliderKdbCriteria.Control.Display == KdbUtilities.KdbLevel.ClinicCenter);
          Guid uid = (clinicCenter == true) ? this.sliderKdbCriteria.Control.ClinicCenterUid : this.sliderKdbCriteria.Control.ProviderUid;
          RemoveOverride(system, clinicCenter, uid);
          LoadSystem();
          Modified = true;
        }
      }
    }

    #region Defaults

    private void menuSetDefaults_Click(object sender, EventArgs e)
    {
      using (new PrmCursor(this))
      {
        // The dialog edits in a child context of the shared cache and receives the current clinic
        // center uid, provider uid and description. Only an OK result marks the control modified
        // and reloads the systems.
        ObjectContext context = ObjectContextFactory.CreateChildContext(this.objectContextCache, "SetDefaults");
        using (FormEdit form = new FormEdit("ROS Defaults", typeof(ControlRosDefaults), context, this.sliderKdbCriteria.Control.ClinicCenterUid, this.sliderKdbCriteria.Control.ProviderUid, this.sliderKdbCriteria.Control.FullDescription))
        {
          if (form.ShowDialog(this) == DialogResult.OK)
          {
            this.Modified = true;
            LoadSystem();
          }
        }
      }
    }

    #endregion

    #endregion

    #region Drag/Drop

    private void listSystem_ListItemDragEnterOver(ControlKdbList sender, PrmSelectListBoxItem item, bool onEnter, DragEventArgs e)
    {
      // Dropping onto the system list is allowed only for symptom items. GetDragDropEffect chooses
      // the effect from the key state.
      if (item.Tag is RelRosSystemSymptom) { e.Effect = GetDragDropEffect(e.KeyState, true); }
      else { e.Effect = DragDropEffects.None; }
    }

    private void listSystem_ListItemDrop(ControlKdbList sender, PrmSelectListBoxItem item, DragEventArgs e)
    {
      // Nothing happens here when the symptom list reports DragDropRightButton. Otherwise a Move
      // effect calls MoveSymptom and a Copy effect calls CopySymptom, and both need a destination
      // item whose Tag is a RosSystem.
      if (this.listSymptom.List.DragDropRightButton) { return; }

      if (e.Effect == DragDropEffects.Move && this.listSystem.List.DragDropDestinationItem != null && item.Tag is RelRosSystemSymptom)
      {
        MoveSymptom((RosSystem)this.listSystem.List.DragDropDestinationItem.Tag, (RelRosSystemSymptom)item.Tag);
      }
      else if (e.Effect == DragDropEffects.Copy && this.listSystem.List.DragDropDestinationItem != null && item.Tag is RelRosSystemSymptom)
      {
        CopySymptom((RosSystem)this.listSystem.List.DragDropDestinationItem.Tag, (RelRosSystemSymptom)item.Tag);
      }
    }

    private void listSymptom_ListItemDragEnterOver(ControlKdbList sender, PrmSelectListBoxItem item, bool onEnter, DragEventArgs e)
    {
      // Inside the symptom list only a Move effect is offered, and only while ordering is allowed.
      // The drop handler below does nothing.
      if (item.Tag is RelRosSystemSymptom) { e.Effect = (this.listSymptom.List.AllowOrdering) ? DragDropEffects.Move : DragDropEffects.None; }
      else { e.Effect = DragDropEffects.None; }
    }

    private void listSymptom_ListItemDrop(ControlKdbList sender, PrmSelectListBoxItem item, DragEventArgs e)
    {
      // Nothing
    }
    #endregion

    #region ActiveItemChanged
    /// <summary>
    /// ActiveItemChanged
    /// </summary>
    protected override void listSystem_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
    {
      using (new PrmCursor(this))
      {
        // The base handler runs first. With no item, Modify, Delete, Export and Clear Override are
        // disabled.
        base.listSystem_ActiveItemChanged(sender, e);

        if (e.Item == null)
        {
          // System level buttons.
          this.listSystem.ButtonModify.Enabled = false;
          this.listSystem.ButtonDelete.Enabled = false;
          this.menuExport.Enabled = this.menuClearOverride.Enabled = false;
          return;
        }
        this.listSystem.ButtonModify.Enabled = true;

        RosSystem system = (RosSystem)e.Item.Tag;
        // Only user-defined systems (UserDefined == 1) can be deleted. Both menu Tags point to
        // this system so that Export and Clear Override act on it.
        this.listSystem.ButtonDelete.Enabled = (system.RosSystem.UserDefined == 1);
        this.menuExport.Text = "Export " + system.RosSystem.Name;
        this.menuClearOverride.Text = "Clear Override " + system.Name + " for " + this.sliderKdbCriteria.Control.FullDescription;
        this.menuClearOverride.Tag = this.menuExport.Tag = system;
        this.menuExport.Enabled = this.menuClearOverride.Enabled = true;
        // Clear Override is hidden at the Global level because overrides belong to a clinic center
        // or provider.
        this.menuClearOverride.Visible = ((this.sliderKdbCriteria != null) && (this.sliderKdbCriteria.Control.Display != KdbUtilities.KdbLevel.Global));
      }
    }

    /// <summary>
    /// ActiveItemChanged
    /// </summary>
    protected override void listSymptom_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
    {
      using (new PrmCursor(this))
      {
        // Selecting a symptom points Export at that symptom. The Clear Override Tag keeps the
        // system set by the system list.
        base.listSymptom_ActiveItemChanged(sender, e);

        if (e.Item == null)
        {
          this.listSymptom.ButtonModify.Enabled = false;
          this.listSymptom.ButtonDelete.Enabled = false;
          this.menuExport.Enabled = false;
          return;
        }
        this.listSymptom.ButtonModify.Enabled = true;

        RelRosSystemSymptom rossymptom = (RelRosSystemSymptom)e.Item.Tag;
        // As with systems, only user-defined symptom relations can be deleted.
        this.listSymptom.ButtonDelete.Enabled = (rossymptom.UserDefined == 1);
        this.menuExport.Text = "Export " + rossymptom.RosSymptom.Name;
        this.menuExport.Tag = rossymptom;
        this.menuExport.Enabled = true;
      }
    }

    #endregion

    /// <summary>
    /// Deletes the hide override for the given clinic center or provider uid from the system, then
    /// from each of the system's symptom relations. A missing override is skipped.
    /// </summary>
    protected void RemoveOverride(RosSystem system, bool clinicCenter, Guid uid)
    {
      IKdbOverride ouride = clinicCenter ? system.GetClinicCenterKdbHide(uid) : system.GetProviderKdbHide(uid);
      if (ouride != null)
      {
        if (clinicCenter) { system.ClinicCenterOverride.DeleteValue(ouride); }
        else { system.ProviderOverride.DeleteValue(ouride); }
      }
      foreach (RelRosSystemSymptom symptom in system.RelRosSystemSymptomRosSystem)
      {
        ouride = clinicCenter ? symptom.GetClinicCenterKdbHide(uid) : symptom.GetProviderKdbHide(uid);
        if (ouride != null)
        {
          if (clinicCenter) { symptom.ClinicCenterOverride.DeleteValue(ouride); }
          else { symptom.ProviderOverride.DeleteValue(ouride); }
        }
      }
    }

    #region Override

    public override void ImportXml(XmlDocument document, ObjectContextCache objectContextCache, bool defaultData)
    {
      // The base import runs before the cache is cleared.
      base.ImportXml(document, objectContextCache, defaultData);
      objectContextCache.ClearCache(false, new string[] { });  // Clear cache to remove any in-memory entities from being deleted on a save
      // BeginInvoke posts LoadSystem to the control's message queue, so the reload runs after this
      // call returns rather than inside it.
      this.BeginInvoke(new MethodInvoker(LoadSystem));
    }

    #endregion

    #region Toolbars

    #region ROS System
    /// <summary>
    /// NewItem
    /// </summary>
    private void listSystem_NewItem(object sender, EventArgs e)
    {
      // A new system starts with an empty uid and has no parent column or parent uid.
      Guid uid = Guid.Empty;
      ModifyItem("ROS System", typeof(ControlKdbRosSystem), "RosSystem", typeof(RosSystem), null, Guid.Empty, "RosSystemUid", ref uid);
    }

    /// <summary>
    /// ModifyItem
    /// </summary>
    private void listSystem_ModifyItem(object sender, EventArgs e)
    {
      // Editing uses the active system's uid. ModifyItem then reloads the system list.
      Guid uid = this.listSystem.List.ActiveItemUid;
      ModifyItem("ROS System", typeof(ControlKdbRosSystem), "RosSystem", typeof(RosSystem), null, Guid.Empty, "RosSystemUid", ref uid);
    }

    /// <summary>
    /// DeleteItem
    /// </summary>
    private void listSystem_DeleteItem(object sender, EventArgs e)
    {
      // Uses the active item's caption. The Delete button is disabled when there is no active
      // item.
      DeleteItem("ROS System", "RosSystem", this.listSystem.List.ActiveItemUid, this.listSystem.List.ActiveItem.Caption, typeof(RosSystem));
    }

    #endregion

    #region ROS Symptom

    /// <summary>
    /// NewItem
    /// </summary>
    private void listSymptom_NewItem(object sender, EventArgs e)
    {
      Guid uid = Guid.Empty;
      // A new symptom is linked to the active system through RosSystemUid, and its RosSymptomUid
      // is chosen from the ListSymptom table.
      ModifyItem("ROS Symptom", typeof(ControlKdbRosSymptom), "ListSymptom", typeof(RelRosSystemSymptom), "RosSystemUid", this.listSystem.List.ActiveItemUid, "RosSymptomUid", ref uid);
    }

    /// <summary>
    /// ModifyItem
    /// </summary>
    private void listSymptom_ModifyItem(object sender, EventArgs e)
    {
      Guid uid = this.listSymptom.List.ActiveItemUid;
      // Editing passes both the active symptom uid and the active system as parent.
      ModifyItem("ROS Symptom", typeof(ControlKdbRosSymptom), "ListSymptom", typeof(RelRosSystemSymptom), "RosSystemUid", this.listSystem.List.ActiveItemUid, "RosSymptomUid", ref uid);
    }

    /// <summary>
    /// DeleteItem
    /// </summary>
    private void listSymptom_DeleteItem(object sender, EventArgs e)
    {
      // Deleting a symptom relation ends in LoadSystem through the DeleteItem override.
      DeleteItem("ROS Symptom", "ListSymptom", this.listSymptom.List.ActiveItemUid, this.listSymptom.List.ActiveItem.Caption, typeof(RelRosSystemSymptom));
    }

    private void listSystem_Enter(object sender, EventArgs e)
    {
      // Entering either list re-enables Export without changing its Tag, so Export still targets
      // the item that was last selected.
      this.menuExport.Enabled = true;
    }

    private void listSymptom_Enter(object sender, EventArgs e)
    {
      this.menuExport.Enabled = true;
    }

    #endregion

    #endregion

    #endregion

    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing)
    {
      // Designer components are released only when disposing; the base is always disposed.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Adjusts the inherited lists and panels. The symptom list supports Copy and Move, and the
    /// system list supports only Copy. The method wires every list handler in this file and sets
    /// the child order used for docking while layout is suspended.
    /// </summary>
    private void InitializeComponent()
    {
      this.panelRosYesNo.SuspendLayout();
      this.panelSymptom.SuspendLayout();
      this.SuspendLayout();
      // 
      // listSymptom
      // 
      this.listSymptom.AllowEdit = true;
      this.listSymptom.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
      this.listSymptom.Size = new System.Drawing.Size(486, 287);
      this.listSymptom.SupportedDragDropEffects = ((System.Windows.Forms.DragDropEffects)((System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Move)));
      this.listSymptom.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(this.listSymptom_ItemModified);
      this.listSymptom.ListItemDragEnterOver += new cyviRix.Prm.Client.UI.Kdb.ControlKdbList.ListItemDragEventHandler(this.listSymptom_ListItemDragEnterOver);
      this.listSymptom.ListItemDrop += new cyviRix.Prm.Client.UI.Kdb.ControlKdbList.ListItemDropEventHandler(this.listSymptom_ListItemDrop);
      this.listSymptom.NewItem += new System.EventHandler(this.listSymptom_NewItem);
      this.listSymptom.ModifyItem += new System.EventHandler(this.listSymptom_ModifyItem);
      this.listSymptom.DeleteItem += new System.EventHandler(this.listSymptom_DeleteItem);
      this.listSymptom.Enter += new System.EventHandler(this.listSymptom_Enter);
      // 
      // splitterSystem
      // 
      this.splitterSystem.Location = new System.Drawing.Point(225, 49);
      // 
      // listSystem
      // 
      this.listSystem.AllowEdit = true;
      this.listSystem.Location = new System.Drawing.Point(0, 49);
      this.listSystem.Size = new System.Drawing.Size(225, 287);
      this.listSystem.SupportedDragDropEffects = System.Windows.Forms.DragDropEffects.Copy;
      this.listSystem.ItemModified += new PrmSelectListBoxItem.ItemModifiedEventHandler(this.listSystem_ItemModified);
      this.listSystem.ListItemDragEnterOver += new cyviRix.Prm.Client.UI.Kdb.ControlKdbList.ListItemDragEventHandler(this.listSystem_ListItemDragEnterOver);
      this.listSystem.ListItemDrop += new cyviRix.Prm.Client.UI.Kdb.ControlKdbList.ListItemDropEventHandler(this.listSystem_ListItemDrop);
      this.listSystem.NewItem += new System.EventHandler(this.listSystem_NewItem);
      this.listSystem.ModifyItem += new System.EventHandler(this.listSystem_ModifyItem);
      this.listSystem.DeleteItem += new System.EventHandler(this.listSystem_DeleteItem);
      this.listSystem.Enter += new System.EventHandler(this.listSystem_Enter);
      // 
      // panelRosYesNo
      // 
      this.panelRosYesNo.Location = new System.Drawing.Point(0, 253);
      this.panelRosYesNo.Margin = new System.Windows.Forms.Padding(5);
      this.panelRosYesNo.Size = new System.Drawing.Size(486, 34);
      // 
      // panelSymptom
      // 
      this.panelSymptom.Location = new System.Drawing.Point(233, 49);
      this.panelSymptom.Margin = new System.Windows.Forms.Padding(5);
      this.panelSymptom.Size = new System.Drawing.Size(486, 287);
      // 
      // controlWarning
      // 
      this.controlWarning.Size = new System.Drawing.Size(719, 49);
      // 
      // ControlKdbDesignerRos
      // 
      this.Margin = new System.Windows.Forms.Padding(5);
      this.Name = "ControlKdbDesignerRos";
      this.Controls.SetChildIndex(this.controlWarning, 0);
      this.Controls.SetChildIndex(this.listSystem, 0);
      this.Controls.SetChildIndex(this.splitterSystem, 0);
      this.Controls.SetChildIndex(this.panelSymptom, 0);
      this.panelRosYesNo.ResumeLayout(false);
      this.panelRosYesNo.PerformLayout();
      this.panelSymptom.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
