/*
 * A WinForms control lets a user check drug classes for a provider, with parent classes in one
 * list and the child classes of the active parent in another. It writes the checked set as
 * HighRiskDrugClass or MaintenanceDrugClass records, depending on EditingHighRisk. Setting
 * ProviderUid, or setting EditingProvider to false, fetches the class rows into _classList through
 * a private read-only context, and the parent list gets one entry per run of equal ParentClassID.
 * ChildChecked on those shared rows is the state that the child check events, the drug-name
 * lookup, the parent highlighting and Save all read or write. SaveData runs Save before the base
 * save, and the practice-settings controls delete the provider's records after a confirmation and
 * reload the rows fetched with an empty provider Guid.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;

using Neo.Core;
using Neo.Core.Util;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util.RxFDB;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
  [System.ComponentModel.DesignTimeVisible(false)]
  public class ControlMaintenanceDrugClass : PrmDOUserControl
  {
    /// <summary>
    /// Provider whose rows are loaded and whose records are deleted or saved; the practice-setting
    /// rows are fetched with Guid.Empty in its place.
    /// </summary>
    private Guid _providerUid = Guid.Empty;
    /// <summary>
    /// When false, the practice-settings check box and copy button are hidden, and new records get
    /// no ProviderUid.
    /// </summary>
    private bool _editingProvider = true;
    /// <summary>
    /// Rows from the load queries; each row holds a parent and a child class, ChildChecked, and the
    /// uid of an existing record, or Guid.Empty when none exists.
    /// </summary>
    private IEntityObjectList _classList = null;

    /// <summary>
    /// Context that holds the fetched rows; it is recreated on every load, and LoadChildList reads
    /// its local objects instead of querying again.
    /// </summary>
    private ObjectContext objectContextReadOnly = null;
    /// <summary>
    /// Set while code assigns the check box, so the CheckedChanged handler only toggles the
    /// controls and skips the delete prompt and the reload.
    /// </summary>
    private bool assigningChkBox = false;


    #region Constructor/Destructor
    public ControlMaintenanceDrugClass()
    {
      InitializeComponent();
    }

    protected override void OnLoad(EventArgs e)
    {
      // The child list uses click-to-select with check boxes; the parent list has neither, and
      // SetupParentList drives its checked look.
      this.listChildDrugClass.SelectionStyle = PrmSelectListBox.SelectionStyles.MultipleSelectOnClick;
      this.listChildDrugClass.ShowCheckColumn = true;

      this.listParentDrugClass.SelectionStyle = PrmSelectListBox.SelectionStyles.None;
      this.listParentDrugClass.ShowCheckColumn = false;

      // Turn off some options.
      this.listChildDrugClass.HasLabelSearchBox = false;
      this.listChildDrugClass.HasSelectClearAll = true;
      this.listChildDrugClass.UseExpandButton = false;


      base.OnLoad(e);
    }

    public override bool SaveData(bool bBypassRequiredCheck)
    {
      // Save runs first so the created and deleted records are already pending in
      // DataObject.Context when the base save runs.
      Save();
      return base.SaveData(bBypassRequiredCheck);
    }
    #endregion

    //-------------------------------
    // Event handlers
    //-------------------------------

    private void listChildDrugClass_ItemCheckChanged(object sender, SelectListBoxItemEventArgs e)
    {
      // Tag is the shared _classList row, so the new check state lands in the data that Save and
      // SetupParentList read.
      ViewMaintenanceDrugClass item = e.Item.Tag as ViewMaintenanceDrugClass;
      item.ChildChecked = e.Item.IsChecked;
      SetupParentList();
    }

    private void listParentDrugClass_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
    {
      ViewMaintenanceDrugClass item = e.Item.Tag as ViewMaintenanceDrugClass;
      // Shows only the rows of this parent; SetupParentList then reapplies the parent check marks.
      LoadChildList(item.ParentClassID);
      SetupParentList();
    }

    private void findDrugName_SelectionChanged(object sender, EventArgs e)
    {
      // Only the first selected drug is used.
      if (this.findDrugName.SelectedItems.Count > 0)
      {
        DrugItem item = this.findDrugName.SelectedItems[0].OtherObject as DrugItem;
        SelectDrugClassByID(item.MNID);
      }
    }

    private void chkBoxUsePracticeSettings_CheckedChanged(object sender, EventArgs e)
    {
      this.findDrugName.Enabled = !this.chkBoxUsePracticeSettings.Checked;
      this.listParentDrugClass.Enabled = !this.chkBoxUsePracticeSettings.Checked;
      this.listChildDrugClass.Enabled = !this.chkBoxUsePracticeSettings.Checked;
      this.buttonCopyPracticeSetting.Enabled = !this.chkBoxUsePracticeSettings.Checked;

      // Only a user's check prompts. Answering No resets the box, which raises this handler again
      // with Checked false, so the controls are simply re-enabled.
      if (!this.assigningChkBox && this.chkBoxUsePracticeSettings.Checked)
      {
        if (!CurrentClassesDeteted(true))
        {
          // No deleting found.
          this.chkBoxUsePracticeSettings.Checked = false;
          return;
        }

        // If its a refresh, we need to reload it.
        LoadParentList(true);
      }
    }

    private void buttonCopyPracticeSetting_Click(object sender, EventArgs e)
    {
      // Copying deletes the provider's records, then reloads the practice rows with their uids
      // cleared (when EditingProvider), so Save creates provider-owned copies of the checked rows.
      if (CurrentClassesDeteted(false))
      {
        LoadParentList(true);
      }
    }

    #region Member functions

    /// <summary>
    /// Asks Yes/No, with text chosen by replacingUserSelections. On Yes it marks for deletion the
    /// current provider's records in the table chosen by EditingHighRisk and returns true; on No it
    /// returns false and changes nothing.
    /// </summary>
    private bool CurrentClassesDeteted(bool replacingUserSelections)
    {
      string message = "You are about to replace your selected maintenance drug classes by copying the practice setting maintenance drug classes.\n\r\n\rDo you wish to continue?";
      string caption = "Replacing Maintenance Drug Classes";
      if (replacingUserSelections)
      {
        message = "You are about to remove all your selected maintenance drug classes.\n\r\n\rDo you wish to continue?";
      }

      if (MessageBox.Show(this, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        // DialogResult.Yes
        // We need to delete the existing highrisk config for the provider.

        using (PrmCursor cursor = new PrmCursor(this))
        {
          if (this.EditingHighRisk)
          {
            using (new ObjectContextUnloadType(this.DataObject.Context, new Type[] { typeof(HighRiskDrugClass) }))
            {
              HighRiskDrugClassFactory factory = new HighRiskDrugClassFactory(this.DataObject.Context);
              IEntityObjectList<HighRiskDrugClass> highRiskListList = factory.Find("ProviderUid = {0}", this._providerUid);

              foreach (HighRiskDrugClass item in highRiskListList)
              {
                // Rows already deleted, detached or of another provider are skipped, so only the
                // provider's live records are deleted.
                if (item is null ||
                  item.IsDeleted ||
                  item.IsDetached ||
                  item.ProviderUid != this._providerUid)
                  continue;

                if (item != null)
                  item.Delete();
              }
            }
          }
          else
          {
            using (new ObjectContextUnloadType(this.DataObject.Context, new Type[] { typeof(MaintenanceDrugClass) }))
            {
              MaintenanceDrugClassFactory factory = new MaintenanceDrugClassFactory(this.DataObject.Context);
              IEntityObjectList<MaintenanceDrugClass> maintListList = factory.Find("ProviderUid = {0}", this._providerUid);

              foreach (MaintenanceDrugClass item in maintListList)
              {
                if (item is null ||
                  item.IsDeleted ||
                  item.IsDetached ||
                  item.ProviderUid != this._providerUid)
                  continue;

                if (item != null)
                  item.Delete();
              }
            }
          }

        }

        // True even when the provider had no records to delete.
        return true;
      }

      return false;
    }

    /// <summary>
    /// Checks the first row per class that FindAHFSClassID_2 returns for the drug whose
    /// ChildClassID shares its first four characters with AHFS6. For example, AHFS6 "281208"
    /// matches a child "281204" on "2812".
    /// </summary>
    private void SelectDrugClassByID(int mnid)
    {
      ViewMaintenanceDrugClass foundActiveItem = null;

      // See if we can load the parent and select it.
      IEntityObjectList objs = this.objectContextReadOnly.FetchEntityList("FindAHFSClassID_2", new object[] { "@mnid", mnid });
      foreach (NDD_ViewFindAHFSClass_GCNSEQNO obj in objs)
      {
        // Find the AHFS class.
        foreach (ViewMaintenanceDrugClass item in this._classList)
        {
          if (item.ChildClassID.Substring(0, 4) == obj.AHFS6.Substring(0, 4))
          {
            // There are multiple existing child classes in view.
            // Which in turn, there are multiple same parent class values.
            item.ChildChecked = true;
            foundActiveItem = item;
            break;
          }
        }

        // foundActiveItem is not reset between outer iterations, so the child list and the active
        // parent end on the last matched class.
        if (foundActiveItem != null)
        {
          LoadChildList(foundActiveItem.ParentClassID);
          foreach (ViewMaintenanceDrugClass item in this._classList)
          {
            if (item.ParentClassID == foundActiveItem.ParentClassID)
            {
              // Parent entries are keyed by PK. The first row with this ParentClassID is the one
              // LoadParentList added, so its PK names that parent.
              this.listParentDrugClass.SetActiveItem(item.PK);
              break;
            }
          }
        }
      }

      // Recomputed after the loop so that every newly checked row shows on its parent.
      SetupParentList();
    }

    /// <summary>
    /// A parent is checked and selected when any row with its ParentClassID has ChildChecked; each
    /// parent scans all rows. Active-item events are suspended so that setting IsSelected does not
    /// re-enter the load handler.
    /// </summary>
    private void SetupParentList()
    {
      // We need to keep this event from being fired.
      this.listParentDrugClass.SuspendActiveItemEvent();
      this.listChildDrugClass.SuspendActiveItemEvent();

      foreach (PrmSelectListBoxItem item in this.listParentDrugClass.Items)
      {
        bool check = false;
        ViewMaintenanceDrugClass showItem = item.Tag as ViewMaintenanceDrugClass;

        foreach (ViewMaintenanceDrugClass childItem in this._classList)
        {
          if (childItem.ChildChecked && childItem.ParentClassID == showItem.ParentClassID)
          {
            check = true;
            break;
          }
        }

        item.IsChecked = check;
        item.IsSelected = check;

      }

      this.listParentDrugClass.ResumeActiveItemEvent(false);
      this.listChildDrugClass.ResumeActiveItemEvent(false);
    }

    private void Save()
    {
      // With practice settings in use, nothing is written, and the provider keeps no records of
      // its own.
      if (this.chkBoxUsePracticeSettings.Checked)
      {
        // Do not save any entries if using practice settings.
        return;
      }

      if (this.EditingHighRisk) // If used for high risk, save data to HighRiskDrugClass
      {
        HighRiskDrugClassFactory factory = new HighRiskDrugClassFactory(this.DataObject.Context);

        // Each row's check is compared with whether it has a record: checked with an empty uid
        // gets a new Guid and record; unchecked with a uid has its record found and deleted, and
        // the uid cleared.
        foreach (ViewMaintenanceDrugClass item in this._classList)
        {
          Guid guid = item.MaintenanceDrugClassUid;
          if (!guid.Equals(Guid.Empty) && !item.ChildChecked)
          {
            // Delete it if the checkbox is NOT checked.
            HighRiskDrugClass findItem = factory.FindObject(item.MaintenanceDrugClassUid);
            // A record that is missing, already deleted or detached, or owned by another provider
            // is left alone, and the row keeps its uid.
            if (findItem is null ||
              findItem.IsDeleted ||
              findItem.IsDetached ||
              findItem.ProviderUid != this._providerUid)
              continue;

            // Clearing the uid makes a later re-check create a fresh record rather than reuse the
            // deleted one.
            item.MaintenanceDrugClassUid = Guid.Empty;

            if (findItem != null)
              findItem.Delete();
          }
          else
          {
            guid = item.MaintenanceDrugClassUid;
            if (guid.Equals(Guid.Empty) && item.ChildChecked)
            {
              // Create it if the checkbox IS checked.
              item.MaintenanceDrugClassUid = System.Guid.NewGuid();
              HighRiskDrugClass newItem = factory.CreateObject(item.MaintenanceDrugClassUid);
              newItem.AHFSClassID = item.ChildClassID;
              // Without EditingProvider, the new record's ProviderUid is left as the factory
              // created it.
              if (this.EditingProvider)
              {
                newItem.ProviderUid = this._providerUid;
              }
            }
          }
        }
      }
      else
      {
        // Default operation.
        MaintenanceDrugClassFactory factory = new MaintenanceDrugClassFactory(this.DataObject.Context);

        foreach (ViewMaintenanceDrugClass item in this._classList)
        {
          Guid guid = item.MaintenanceDrugClassUid;
          if (!guid.Equals(Guid.Empty) && !item.ChildChecked)
          {
            // Delete it if the checkbox is NOT checked.
            MaintenanceDrugClass findItem = factory.FindObject(item.MaintenanceDrugClassUid);
            // The same skip rule as for high-risk records; the row keeps its uid.
            if (findItem is null ||
              findItem.IsDeleted ||
              findItem.IsDetached ||
              findItem.ProviderUid != this._providerUid)
              continue;

            // Cleared for the same reason as for high-risk records: a re-check then creates a new
            // record.
            item.MaintenanceDrugClassUid = Guid.Empty;

            if (findItem != null)
              findItem.Delete();
          }
          else
          {
            guid = item.MaintenanceDrugClassUid;
            if (guid.Equals(Guid.Empty) && item.ChildChecked)
            {
              // Create it if the checkbox IS checked.
              item.MaintenanceDrugClassUid = System.Guid.NewGuid();
              MaintenanceDrugClass newItem = factory.CreateObject(item.MaintenanceDrugClassUid);
              newItem.AHFSClassID = item.ChildClassID;
              if (this.EditingProvider)
              {
                newItem.ProviderUid = this._providerUid;
              }
            }
          }
        }
      }
    }

    private void LoadParentList(bool loadPracticeSetting)
    {
      if (objectContextReadOnly != null)
      {
        this.objectContextReadOnly.Dispose();
        this.objectContextReadOnly = null;
      }
      // A fresh context each load keeps earlier view rows out of GetLocalObjects in LoadChildList.
      this.objectContextReadOnly = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

      if (this._classList != null)
      {
        this._classList.Clear();
      }

      if (loadPracticeSetting)
      {
        if (this.EditingHighRisk)
        {
          // Guid.Empty as the provider selects the practice-setting rows.
          this._classList = this.objectContextReadOnly.FetchEntityList("LoadDrugClassForHighRisk", "@ProviderUid", System.Guid.Empty);
        }
        else
        {
          this._classList = this.objectContextReadOnly.FetchEntityList("LoadDrugClassForMaintenance", "@ProviderUid", System.Guid.Empty);
        }
      }
      else
      {
        if (this.EditingHighRisk)
        {
          this._classList = this.objectContextReadOnly.FetchEntityList("LoadDrugClassForHighRisk", "@ProviderUid", this._providerUid);
        }
        else
        {
          this._classList = this.objectContextReadOnly.FetchEntityList("LoadDrugClassForMaintenance", "@ProviderUid", this._providerUid);
        }
      }

      string parent = string.Empty;
      IEntityObjectList<ViewMaintenanceDrugClass> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewMaintenanceDrugClass>();
      foreach (ViewMaintenanceDrugClass item in this._classList)
      {
        // Practice-row uids point at practice records. Clearing them makes Save create provider
        // copies of the checked rows instead of deleting or reusing practice records.
        if (loadPracticeSetting && this.EditingProvider)
        {
          item.MaintenanceDrugClassUid = Guid.Empty;
        }

        // A parent is added only when its ParentClassID differs from the previous row's. Rows with
        // parents A, A, B give entries A and B, but A, B, A would list A twice.
        if (parent != item.ParentClassID)
        {
          list.Add(item);
          parent = item.ParentClassID;
        }
      }

      // Binds by PK, shows ParentDescription, and takes the check state from ParentChecked before
      // SetupParentList overrides it.
      this.listParentDrugClass.LoadData(list, "PK", "ParentDescription", "ParentChecked", string.Empty, string.Empty);

      SetupParentList();
    }

    private void LoadChildList(string parentClassID)
    {
      // A null or empty id leaves the child list as it was.
      if (!string.IsNullOrEmpty(parentClassID))
      {
        FetchSpecification specs = new FetchSpecification(Neo.Core.Util.DefaultEntityMapFactory.SharedInstance.GetMap(typeof(ViewMaintenanceDrugClass), true));
        Neo.Core.Qualifiers.DynamicQualifier q = new Neo.Core.Qualifiers.DynamicQualifier();
        q.AppendCondition("ParentClassID", Neo.Core.Qualifiers.DynamicQualifier.ComparisonType.Equal, parentClassID);
        specs.Qualifier = q.Qualifer;

        // Filters rows already fetched into objectContextReadOnly, with no database query, so
        // LoadParentList must have run first.
        this.listChildDrugClass.LoadData(this.objectContextReadOnly.GetLocalObjects(specs), "PK", "ChildDescription", "ChildChecked", string.Empty, string.Empty);
      }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the provider uid. This will set the provider's maintenance drug class to config.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("Gets or sets the provider uid. This will set the provider's maintenance drug class to config.")]
    public Guid ProviderUid
    {
      get
      {
        return this._providerUid;
      }
      set
      {
        this._providerUid = value;

        // Outside the designer, every assignment reloads the provider's rows and drops unsaved
        // check changes.
        if (!this.DesignMode)
        {
          LoadParentList(false);
        }
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValue(true)]
    public bool EditingProvider
    {
      get
      {
        // The stored value is used, since Visible also returns false while any parent control is
        // hidden.
        return this._editingProvider;
      }
      set
      {
        this._editingProvider = value;
        // Setting false clears the check box under assigningChkBox, so there is no prompt or
        // delete, then loads the practice rows. Their uids are kept, because LoadParentList clears
        // them only when EditingProvider is true.
        if (!this.DesignMode)
        {
          this.chkBoxUsePracticeSettings.Visible = value;
          this.buttonCopyPracticeSetting.Visible = value;

          if (!value)
          {
            // forcing the load of the maintenance.
            this.assigningChkBox = true;
            this.chkBoxUsePracticeSettings.Checked = false;
            this.assigningChkBox = false;

            LoadParentList(true);
          }
        }
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValue(true)]
    public bool UsePracticeSettings
    {
      get
      {
        // Reads the check box directly, so it reflects the user's clicks.
        return this.chkBoxUsePracticeSettings.Checked;
      }
      set
      {
        // Sets the box without a prompt, delete or reload; the handler still enables or disables
        // the lists and button.
        if (!this.DesignMode)
        {
          this.assigningChkBox = true;
          this.chkBoxUsePracticeSettings.Checked = value;
          this.assigningChkBox = false;
        }
      }
    }

    /// <summary>
    /// Get or set EditingHighRisk.  When true the HighRiskDrugClass table is used, false the MaintenanceDrugClass table is uesd.
    /// </summary>
    [DefaultValue(false)]
    [Description("Get or set EditingHighRisk.  When true the HighRiskDrugClass table is used, false the MaintenanceDrugClass table is uesd.")]
    public bool EditingHighRisk { get; set; } = false;

    #endregion


    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
        // The read-only context is owned here and is not in components, so it needs its own
        // dispose.
        if (this.objectContextReadOnly != null)
        {
          this.objectContextReadOnly.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Designer layout; it also wires the five event handlers above, and OnLoad later overrides
    /// some list options set here.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.findDrugName = new FindTextControl();
      this.listParentDrugClass = new PrmCheckSelectListBox();
      this.listChildDrugClass = new PrmCheckSelectListBox();
      this.chkBoxUsePracticeSettings = new PrmCheckBox();
      this.buttonCopyPracticeSetting = new PrmButton(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.findDrugName)).BeginInit();
      this.SuspendLayout();
      // 
      // findDrugName
      // 
      this.findDrugName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.findDrugName.BackColor = System.Drawing.Color.White;
      this.findDrugName.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.findDrugName.DisplayOrderColumn = null;
      this.findDrugName.FindTableName = "FindDrugNameAHFSClass";
      this.findDrugName.LabelPosition = FindControlLabelPosition.LabelTop;
      this.findDrugName.LabelText = " Select Drug Class By Drug Name ";
      this.findDrugName.Location = new System.Drawing.Point(6, 12);
      this.findDrugName.Name = "findDrugName";
      this.findDrugName.Size = new System.Drawing.Size(474, 50);
      this.findDrugName.TabIndex = 0;
      this.findDrugName.ToolTipText = "";
      this.findDrugName.SelectionChanged += new System.EventHandler(this.findDrugName_SelectionChanged);
      // 
      // listParentDrugClass
      // 
      this.listParentDrugClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.listParentDrugClass.BackColor = System.Drawing.Color.White;
      this.listParentDrugClass.LabelIsHyperlink = false;
      this.listParentDrugClass.Location = new System.Drawing.Point(5, 102);
      this.listParentDrugClass.Margin = new System.Windows.Forms.Padding(5);
      this.listParentDrugClass.MinColumnWidth = 100;
      this.listParentDrugClass.Name = "listParentDrugClass";
      this.listParentDrugClass.ShowCheckColumn = false;
      this.listParentDrugClass.Size = new System.Drawing.Size(384, 499);
      this.listParentDrugClass.TabIndex = 14;
      this.listParentDrugClass.UseExpandButton = true;
      this.listParentDrugClass.UseFNCFontSize = false;
      this.listParentDrugClass.ActiveItemChanged += new System.EventHandler<SelectListBoxItemEventArgs>(this.listParentDrugClass_ActiveItemChanged);
      // 
      // listChildDrugClass
      // 
      this.listChildDrugClass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.listChildDrugClass.BackColor = System.Drawing.SystemColors.Control;
      this.listChildDrugClass.LabelIsHyperlink = false;
      this.listChildDrugClass.Location = new System.Drawing.Point(394, 75);
      this.listChildDrugClass.Margin = new System.Windows.Forms.Padding(5);
      this.listChildDrugClass.MinColumnWidth = 100;
      this.listChildDrugClass.Name = "listChildDrugClass";
      this.listChildDrugClass.ShowCheckColumn = false;
      this.listChildDrugClass.Size = new System.Drawing.Size(265, 526);
      this.listChildDrugClass.TabIndex = 15;
      this.listChildDrugClass.UseExpandButton = true;
      this.listChildDrugClass.ItemCheckChanged += new System.EventHandler<SelectListBoxItemEventArgs>(this.listChildDrugClass_ItemCheckChanged);
      // 
      // chkBoxUsePracticeSettings
      // 
      this.chkBoxUsePracticeSettings.Actions = null;
      this.chkBoxUsePracticeSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.chkBoxUsePracticeSettings.AutoSize = true;
      this.chkBoxUsePracticeSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.chkBoxUsePracticeSettings.Location = new System.Drawing.Point(539, 7);
      this.chkBoxUsePracticeSettings.Name = "chkBoxUsePracticeSettings";
      this.chkBoxUsePracticeSettings.Size = new System.Drawing.Size(122, 17);
      this.chkBoxUsePracticeSettings.TabIndex = 16;
      this.chkBoxUsePracticeSettings.Text = "Use practice settings";
      this.chkBoxUsePracticeSettings.UseVisualStyleBackColor = true;
      this.chkBoxUsePracticeSettings.CheckedChanged += new System.EventHandler(this.chkBoxUsePracticeSettings_CheckedChanged);
      // 
      // buttonCopyPracticeSetting
      // 
      this.buttonCopyPracticeSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonCopyPracticeSetting.Cursor = System.Windows.Forms.Cursors.Hand;
      this.buttonCopyPracticeSetting.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonCopyPracticeSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonCopyPracticeSetting.Image = null;
      this.buttonCopyPracticeSetting.Location = new System.Drawing.Point(496, 35);
      this.buttonCopyPracticeSetting.Name = "buttonCopyPracticeSetting";
      this.buttonCopyPracticeSetting.Size = new System.Drawing.Size(159, 29);
      this.buttonCopyPracticeSetting.TabIndex = 17;
      this.buttonCopyPracticeSetting.Text = "Copy practice setting...";
      this.buttonCopyPracticeSetting.ToolTipText = "Press to copy practice setting to modify as your own.";
      this.buttonCopyPracticeSetting.UseVisualStyleBackColor = true;
      this.buttonCopyPracticeSetting.Click += new System.EventHandler(this.buttonCopyPracticeSetting_Click);
      // 
      // ControlMaintenanceDrugClass
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.buttonCopyPracticeSetting);
      this.Controls.Add(this.findDrugName);
      this.Controls.Add(this.chkBoxUsePracticeSettings);
      this.Controls.Add(this.listParentDrugClass);
      this.Controls.Add(this.listChildDrugClass);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "ControlMaintenanceDrugClass";
      this.Size = new System.Drawing.Size(665, 606);
      ((System.ComponentModel.ISupportInitialize)(this.findDrugName)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.ComponentModel.IContainer components;
    private FindTextControl findDrugName;
    private PrmCheckSelectListBox listParentDrugClass;
    /// <summary>
    /// Protected, so derived controls can reach the child list.
    /// </summary>
    protected PrmCheckSelectListBox listChildDrugClass;
    private PrmCheckBox chkBoxUsePracticeSettings;
    private PrmButton buttonCopyPracticeSetting;
  }
}
