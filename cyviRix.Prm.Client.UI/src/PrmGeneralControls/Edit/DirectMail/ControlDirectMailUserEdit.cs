/*
 * Shows one row of a direct mail address list, either as the column header row (labels only) or as
 * an editable data row for an address, service site and the default and inactive flags. The spread
 * calls Init first to pick the mode and hand over itself. InitDOControl then binds the row, and
 * for a newly created address it copies the owner from the spread's Tag. LoadData and SaveData act
 * only on data rows, and each data-row save raises DataValidated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail
{
    /// <summary>
    /// Whose direct mail addresses a list holds: a user (provider) or a medical services provider.
    /// The list's spread carries it in its Tag so new rows are filled in for that owner.
    /// </summary>
    public class DirectMailUserIdentifier
    {
        public bool IsUser { get; set; }
        public Guid ProviderUid { get; set; }
        public Guid MedicalServicesProviderUid { get; set; }
    }

    /// <summary>
    /// One direct mail "to" address of a provider or medical services provider: the address, the
    /// service site it is for, and the default and inactive flags.
    /// </summary>
    public class ControlDirectMailUserEdit : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// True makes this instance the header row. Init sets it, and InitDOControl, LoadData and
        /// SaveData read it, so Init has to run before them.
        /// </summary>
        private bool drawHeader;
        /// <summary>
        /// Kept so InitDOControl can read the owner identifier from the spread's Tag.
        /// </summary>
        private IUserSpreadControl spread;
        private readonly Control[] headerLabels;
        private readonly Control[] dataControls;

        /// <summary>
        /// Raised after every data-row save, whether base.SaveData returned true or false. Header
        /// rows never raise it.
        /// </summary>
        public event EventHandler DataValidated;

        public ControlDirectMailUserEdit()
        {
            var textAddress = new PrmTextBox { Name = "textDirectMailAddress", ColumnName = "DirectMailAddress", Location = new Point(2, 0), Size = new Size(300, 22), TabIndex = 0 };
            var findServiceSite = new FindTextControl { Name = "findServiceSite", ColumnName = "ServiceSiteUid", FindTableName = "ListServiceSite", Location = new Point(308, 0), Size = new Size(220, 22), TabIndex = 1 };
            var checkDefault = new PrmCheckBox { Name = "checkIsDefault", ColumnName = "IsDefault", Location = new Point(540, 2), AutoSize = true, TabIndex = 2 };
            var checkInactive = new PrmCheckBox { Name = "checkInactive", ColumnName = "Inactive", Location = new Point(610, 2), AutoSize = true, TabIndex = 3 };
            dataControls = new Control[] { textAddress, findServiceSite, checkDefault, checkInactive };
            // Each label sits at about the same x as the data control in the same array position
            // (2, 308, 532/540, 600/610), so a header row lines up above the data rows.
            headerLabels = new Control[]
            {
                new PrmLabel { Text = "Direct Address", Location = new Point(2, 4), AutoSize = true },
                new PrmLabel { Text = "Service Site", Location = new Point(308, 4), AutoSize = true },
                new PrmLabel { Text = "Default", Location = new Point(532, 4), AutoSize = true },
                new PrmLabel { Text = "Inactive", Location = new Point(600, 4), AutoSize = true }
            };
            Controls.AddRange(dataControls);
            Controls.AddRange(headerLabels);
            Size = new Size(680, 24);
        }

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            drawHeader = header;
            this.spread = spread;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // A header row is never bound to a data object.
            if (drawHeader)
                return;
            base.InitDOControl(dataObject);

            // A new address belongs to the owner the list was opened for.
            var directMailUser = dataObject?.GO as DirectMailUser;
            // If the Tag is missing or is not an identifier, owner is null and nothing is copied.
            var owner = spread?.Tag as DirectMailUserIdentifier;
            // Only newly created addresses get owner values. Rows loaded from existing data keep
            // their own.
            if (directMailUser != null && directMailUser.IsCreated && owner != null)
            {
                directMailUser.IsUser = owner.IsUser;
                // An empty Guid is skipped, not copied. For a user list with ProviderUid set and
                // MedicalServicesProviderUid empty, only IsUser and ProviderUid are written, and
                // the object's MedicalServicesProviderUid stays as it was.
                if (owner.ProviderUid != Guid.Empty)
                    directMailUser.ProviderUid = owner.ProviderUid;
                if (owner.MedicalServicesProviderUid != Guid.Empty)
                    directMailUser.MedicalServicesProviderUid = owner.MedicalServicesProviderUid;
            }
        }

        public override void LoadData()
        {
            // Exactly one set is visible: the labels in header mode, the data controls otherwise.
            foreach (var label in headerLabels)
                label.Visible = drawHeader;
            foreach (var control in dataControls)
                control.Visible = !drawHeader;
            if (!drawHeader)
                base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A header row has nothing to save, so it reports success and never counts as a failed
            // save.
            if (drawHeader)
                return true;
            bool saved = base.SaveData(bBypassRequiredCheck);
            DataValidated?.Invoke(this, EventArgs.Empty);
            return saved;
        }

        #region ISpreadable Members
        public object SpreadDataObject
        {
            // Null while no data object is bound. Otherwise it is the business object behind the
            // row.
            get { return DataObject == null ? null : DataObject.GO; }
        }

        public bool AllowDelete
        {
            get { return true; }
        }

        /// <summary>
        /// These explicit members forward to the inherited Control properties, so the spread can
        /// name, place, size, tag and enable rows through the interface.
        /// </summary>
        string ISpreadable.Name { get { return base.Name; } set { base.Name = value; } }
        Point ISpreadable.Location { get { return base.Location; } set { base.Location = value; } }
        Size ISpreadable.Size { get { return base.Size; } set { base.Size = value; } }
        int ISpreadable.Width { get { return base.Width; } set { base.Width = value; } }
        int ISpreadable.Height { get { return base.Height; } set { base.Height = value; } }
        int ISpreadable.Top { get { return base.Top; } set { base.Top = value; } }
        object ISpreadable.Tag { get { return base.Tag; } set { base.Tag = value; } }
        bool ISpreadable.Enabled { get { return base.Enabled; } set { base.Enabled = value; } }
        #endregion
    }
}
