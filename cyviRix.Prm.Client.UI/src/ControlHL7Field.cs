/*
 * Edits one HL7 message field mapping as a row inside a spread, either as a header of column
 * labels or as an editable row. Init has to run first: it stores the spread and the header flag,
 * sizes the control to the matching panel, and wraps the data object so that InitDOControl shows
 * that panel. LoadData takes the segment prefix off the stored FieldXPath for display and fetches
 * the partner message control from the spread's Tag. SaveData puts the current segment back in
 * front. SetMappingButton runs on load and again when the database field picker loses focus; it
 * decides whether the mapping button and the AllowNew box can be used and records the find table
 * on the entity.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;

namespace cyviRix.Prm.Client.UI
{
  public partial class ControlHL7Field : PrmDOUserControl, ISpreadable
  {
    #region Private Variables

    /// <summary>
    /// Set by Init. Its Tag supplies the partner message control, and its DataObject is read in
    /// buttonMapping_Click.
    /// </summary>
    IUserSpreadControl spread = null;
    /// <summary>
    /// When true, this instance only shows column labels and carries no data.
    /// </summary>
    bool drawHeader = false;
    /// <summary>
    /// Assigned in LoadData. It supplies CurrentSegment to SaveData and the XmlFindTableMapping
    /// document to SetMappingButton and the mapping dialog.
    /// </summary>
    protected HL7.ControlHL7PartnerMessage controlHL7PartnerMessage;

    #endregion

    public ControlHL7Field()
    {
      //
      // Required for Windows Form Designer support
      //
      this.InitializeComponent();
    }

    #region ControlHL7Field - Initializing

    public override void InitDOControl(PrmDataObject dataObject)
    {
      base.InitDOControl(dataObject);

      // In header mode only the label panel fills the control, and returning early keeps the
      // fields panel hidden.
      if (drawHeader)
      {
        this.panelHeader.Visible = true;
        this.panelFields.Visible = false;
        this.panelHeader.Dock = DockStyle.Fill;
        return;
      }

      this.panelHeader.Visible = false;
      this.panelFields.Visible = true;
      this.panelFields.Dock = DockStyle.Fill;
    }

    public override void LoadData()
    {
      // A header row has nothing to load, so base.LoadData is skipped as well.
      if (drawHeader)
      {
        return;
      }

      base.LoadData();

      var dtl = this.DataObject.GO as InterfaceMessageStructure;

      string fieldXpath = string.Empty;
      if (!dtl.IsDBNullValue("FieldXPath"))
      {
        fieldXpath = dtl.FieldXPath;
      }

      //Remove segment from FieldXPath for display text
      int i = fieldXpath.IndexOf('.');
      // The stored value has the form segment.rest, and the display drops everything up to and
      // including the first dot, so "PID.3.1" shows as "3.1". A value with no dot, or one that
      // starts with a dot, shows as empty because i is -1 or 0.
      if (i > 0)
      {
        fieldXpath = fieldXpath.Substring(i + 1, fieldXpath.Length - i - 1);
      }
      else
      {
        fieldXpath = string.Empty;
      }
      this.textFieldXPath.Text = fieldXpath;

      // This has to be set before SetMappingButton, which reads its XmlFindTableMapping.
      controlHL7PartnerMessage = this.spread.Tag as HL7.ControlHL7PartnerMessage;

      SetMappingButton();
    }

    public override bool SaveData(bool bBypassRequiredCheck)
    {
      var dtl = (InterfaceMessageStructure)this.DataObject.GO;

      dtl.InterfaceBusinessObjectUid = this.hfindDatabaseField.InterfaceBusinesObjectUid;

      // Reverses LoadData by putting the current segment back in front: segment "PID" with text
      // "3.1" stores "PID.3.1". Empty text stores only the segment name.
      if (!Uty.IsStringEmpty(this.textFieldXPath.Text))
      {
        dtl.FieldXPath = controlHL7PartnerMessage.CurrentSegment + "." + this.textFieldXPath.Text;
      }
      else
      {
        dtl.FieldXPath = controlHL7PartnerMessage.CurrentSegment;
      }

      return base.SaveData(bBypassRequiredCheck);
    }

    protected void SetMappingButton()
    {
      string businessObjectField = this.hfindDatabaseField.Text;

      // Keeps only the last part of a dotted business object path, so "Patient.ExternalId" becomes
      // "ExternalId".
      if (!Uty.IsStringEmpty(businessObjectField))
      {
        int i = businessObjectField.LastIndexOf('.');
        if (i > 0)
        {
          businessObjectField = businessObjectField.Substring(i + 1, businessObjectField.Length - i - 1);
        }
      }

      // The comparison ignores case. For an ExternalId field the AllowNew box is cleared and
      // locked.
      if (String.Compare(businessObjectField, "ExternalId", true) == 0)
      {
        this.checkAllowNew.Checked = false;
        this.checkAllowNew.Enabled = false;
      }
      else
      {
        this.checkAllowNew.Enabled = true;
      }

      var entity = (InterfaceMessageStructure)DataObject.GO;

      ListFindTableFactory factory = new ListFindTableFactory(this.DataObject.Context);

      var systemType = hfindDatabaseField.BusinessObject;
      // For entity types, the find table is matched by the type's name as AuditTableName. If none
      // matches, the mapping button is hidden and FindTableUid is set to Guid.Empty.
      if (typeof(IEntityObject).IsAssignableFrom(systemType))
      {
        entity.IsEntityObject = true;

        ListFindTable lft = factory.FindFirst("AuditTableName={0}", systemType.Name);
        if (lft == null)
        {
          this.buttonMapping.Visible = false;
          entity.FindTableUid = Guid.Empty;
        }
        else
        {
          entity.FindTableUid = lft.FindTableUid;
          this.buttonMapping.Visible = true;
          // The find table Id is kept here and read back in buttonMapping_Click.
          this.buttonMapping.Tag = lft.Id;

          // If the mapping XML root already has a child element named by the find table Id,
          // AllowNew is cleared and locked. Otherwise AllowNew is enabled unless the field is
          // ExternalId.
          XmlElement found = controlHL7PartnerMessage.XmlFindTableMapping.GetRootNode()[lft.Id];
          if (found != null)
          {
            this.checkAllowNew.Checked = false;
            this.checkAllowNew.Enabled = false;
          }
          else
          {
            this.checkAllowNew.Enabled = String.Compare(businessObjectField, "ExternalId", true) != 0;
          }
        }
      }
      else
      {
        entity.IsEntityObject = false;

        // The hierarchy item at index count minus 2 is used, so with 3 items the item at index 1
        // is read. With 2 or fewer items FindTableUid is left as it was.
        var selItem = 2;
        if (this.hfindDatabaseField.HierarhcialMenuItemCount > selItem)
        {
          BusinessObjectHierarhicalMenuItem menuItem;
          menuItem = this.hfindDatabaseField.GetHierarchicalMenuItem(this.hfindDatabaseField.HierarhcialMenuItemCount - selItem) as BusinessObjectHierarhicalMenuItem;
          ListFindTable lft = factory.FindFirst("AuditTableName={0} and ShowInListEditor=1", menuItem.BusinessObject);
          if (lft != null)
          {
            entity.FindTableUid = lft.FindTableUid;
          }
          else
          {
            entity.FindTableUid = Guid.Empty;
          }
        }

        this.buttonMapping.Visible = false;
      }
    }
    #endregion

    #region ControlHL7Field - Events

    private void textFieldXPath_Leave(object sender, EventArgs e)
    {
      // DataValidated is raised only when the user leaves the box with some text in it.
      if (this.textFieldXPath.Text.Length > 0)
      {
        if (this.DataValidated != null)
        {
          this.DataValidated(this, EventArgs.Empty);
        }
      }
    }

    public event EventHandler DataValidated;

    private void hfindDatabaseField_Changed(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Recomputes the mapping button and AllowNew state, with a PrmCursor around the find-table
    /// lookup.
    /// </summary>
    private void hfindDatabaseField_Leave(object sender, EventArgs e)
    {
      using (new PrmCursor(this))
      {
        SetMappingButton();
      }
    }

    /// <summary>
    /// Opens ControlHL7Mapping for the find table Id stored in the button's Tag, editing the
    /// partner message's shared XmlFindTableMapping. Confirming with OK marks this row as Modified.
    /// </summary>
    private void buttonMapping_Click(object sender, EventArgs e)
    {
      using (new PrmCursor(this))
      {
        var partner = (HL7PartnerMessage)this.spread.DataObject.GO;
        string findTableId = (string)((PrmButton)sender).Tag;
        var entity = (InterfaceMessageStructure)DataObject.GO;

        XmlDoc xmlLib = this.spread.Tag as XmlDoc;

        var control = new HL7.ControlHL7Mapping(entity.Context, findTableId, this.controlHL7PartnerMessage.XmlFindTableMapping);

        using (var form = new FormEdit("Interface Mapping", Guid.Empty, control))
        {
          if (form.ShowDialog(this.Parent) == DialogResult.OK)
          {
            this.Modified = true;
          }
        }
      }
    }
    #endregion

    #region ISpreadable Members

    /// <summary>
    /// These ISpreadable members pass straight through to the base control's own properties.
    /// </summary>
    string ISpreadable.Name
    {
      get
      {
        return base.Name;
      }
      set
      {
        base.Name = value;
      }
    }

    Point ISpreadable.Location
    {
      get
      {
        return base.Location;
      }

      set
      {
        base.Location = value;
      }
    }

    Size ISpreadable.Size
    {
      get
      {
        return base.Size;
      }

      set
      {
        base.Size = value;
      }
    }

    int ISpreadable.Width
    {
      get
      {
        return base.Width;
      }

      set
      {
        base.Width = value;
      }
    }

    int ISpreadable.Height
    {
      get
      {
        return base.Height;
      }

      set
      {
        base.Height = value;
      }
    }

    int ISpreadable.Top
    {
      get
      {
        return base.Top;
      }

      set
      {
        base.Top = value;
      }
    }

    /// <summary>
    /// The height comes from the designer panels: 54 for the header panel and 36 for the fields
    /// panel. If dataObject is null, InitDOControl is not called and the panels keep their designer
    /// visibility.
    /// </summary>
    public void Init(bool header, IUserSpreadControl spread, object dataObject)
    {
      this.spread = spread;
      this.drawHeader = header;

      if (header)
      {
        this.Height = this.panelHeader.Height;
      }
      else
      {
        this.Height = this.panelFields.Height;
      }

      if (dataObject != null)
      {
        this.InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
      }
    }

    /// <summary>
    /// Returns null until a data object has been bound.
    /// </summary>
    public object SpreadDataObject
    {
      get
      {
        if (this.DataObject != null)
        {
          return this.DataObject.GO;
        }

        return null;
      }
    }

    object ISpreadable.Tag
    {
      get
      {
        return base.Tag;
      }
      set
      {
        base.Tag = value;
      }
    }

    bool ISpreadable.Enabled
    {
      get
      {
        return base.Enabled;
      }

      set
      {
        base.Enabled = value;
      }
    }

    public bool AllowDelete
    {
      get
      {
        return true;
      }
    }

    #endregion

    private void textFieldXPath_Load(object sender, EventArgs e)
    {

    }
  }
}
