/*
 * One row of a spread of form titles, reached by the spread through ISpreadable. Init must come
 * before InitDOControl and LoadData: a header row only shows the caption "Form", is never bound
 * and never saves. For a data row, LoadData shows the user's own columns if a
 * RelFormTitleUserSetting exists for the form title and the UserSettingUid taken from the spread's
 * Tag, and the form title's columns otherwise. SaveData acts only after the columns box is edited:
 * it creates that relation row if it is missing, sets its columns and raises DataValidated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// One row of the user setting's form titles: the form title and the columns this user shows
    /// in it. The spread's Tag carries the UserSettingUid; the user's columns are kept in a
    /// RelFormTitleUserSetting row, created on the first change, and the form title's own columns
    /// apply until then.
    /// </summary>
    public class ControlFormTitleSelection : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// Set by Init. It makes the row a header that shows a caption and skips binding and
        /// saving.
        /// </summary>
        private bool drawHeader;
        private IUserSpreadControl spread;
        private ListFormTitle formTitle;
        private readonly PrmLabel labelName;
        private readonly PrmTextBox textColumns;

        public event EventHandler DataValidated;

        public ControlFormTitleSelection()
        {
            labelName = new PrmLabel { Location = new Point(2, 3), Size = new Size(240, 20) };
            textColumns = new PrmTextBox { Location = new Point(248, 0), Size = new Size(400, 22) };
            Controls.Add(labelName);
            Controls.Add(textColumns);
            Size = new Size(660, 24);
        }

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            // The dataObject argument is not used here; the row is bound later through
            // InitDOControl.
            drawHeader = header;
            this.spread = spread;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            // A header row is not bound to a data object.
            if (!drawHeader)
                base.InitDOControl(dataObject);
            if (dataObject != null)
                formTitle = (ListFormTitle)dataObject.GO;
        }

        public override void LoadData()
        {
            textColumns.Visible = !drawHeader;
            if (drawHeader)
            {
                labelName.Text = "Form";
                return;
            }
            labelName.Text = formTitle.Name;
            RelFormTitleUserSetting rel = FindUserColumns();
            // Falls back to the form title's own columns while the user has no relation row.
            textColumns.Text = rel != null ? rel.Columns : formTitle.Columns;
            // Cleared so that SaveData treats only the user's typing as a change.
            textColumns.Modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Unchanged rows create no relation row, so the form title's own columns go on
            // applying to them.
            if (drawHeader || !textColumns.Modified)
                return true;
            RelFormTitleUserSetting rel = FindUserColumns();
            if (rel == null)
            {
                // The new row is created through the form title's context. Nothing in this method
                // commits it.
                rel = new RelFormTitleUserSettingFactory(formTitle.Context).CreateObject();
                rel.FormTitleUid = formTitle.FormTitleUid;
                rel.UserSettingUid = UserSettingUid;
            }
            rel.Columns = textColumns.Text;
            // Raised only after a change is written. With no subscribers the null-conditional call
            // does nothing.
            DataValidated?.Invoke(this, EventArgs.Empty);
            return true;
        }

        private Guid UserSettingUid
        {
            // The spread's Tag must hold a boxed Guid. Otherwise Guid.Empty is used, both in
            // lookups and in new relation rows.
            get { return spread != null && spread.Tag is Guid uid ? uid : Guid.Empty; }
        }

        private RelFormTitleUserSetting FindUserColumns()
        {
            // A null result means the user has no columns of their own for this form title yet.
            return new RelFormTitleUserSettingFactory(formTitle.Context)
                .FindFirst("FormTitleUid={0} AND UserSettingUid={1}", formTitle.FormTitleUid, UserSettingUid);
        }

        #region ISpreadable Members
        public object SpreadDataObject
        {
            get { return DataObject == null ? null : DataObject.GO; }
        }

        // The rows are the form titles themselves; none is removed from here.
        public bool AllowDelete
        {
            get { return false; }
        }

        /// <summary>
        /// Each member forwards to the matching Control property, so the spread can name, place,
        /// size and enable the row.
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
