/*
 * Combines a searchable, reorderable select list with a bottom panel of New, Modify and Delete
 * buttons, and re-raises the list's events and the button clicks as events of this control so
 * hosts subscribe here rather than to the child controls. The buttons never change the list
 * themselves: each click only raises NewItem, ModifyItem or DeleteItem inside a PrmCursor scope,
 * leaving the edit to handlers. The child controls are exposed read-only so hosts can relabel or
 * disable them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Kdb
{
    public partial class ControlKdbSpread : System.Windows.Forms.UserControl
    {
        public ControlKdbSpread()
        {
            InitializeComponent();
        }

        #region Prm Properties

        /// <summary>
        /// Hiding the panel hides all three buttons at once, so false stops edits through the
        /// buttons, while the list's drag-and-drop and ordering stay enabled.
        /// </summary>
        [Category(" Dralano")]
        [DefaultValue(true)]
        public bool AllowEdit
        {
            get { return panelButtons.Visible; }
            set { panelButtons.Visible = value; }
        }

        /// <summary>
        /// Stored on the inner list; visible serialization keeps the designer writing this value
        /// even though the control itself holds no text.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute
          (System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return list.Text; }
            set { list.Text = value; }
        }

        [Browsable(false)]
        public PrmSelectListBox List
        {
            get { return list; }
        }

        [Browsable(false)]
        public PrmButton ButtonNew
        {
            get { return buttonNew; }
        }

        [Browsable(false)]
        public PrmButton ButtonModify
        {
            get { return buttonModify; }
        }

        [Browsable(false)]
        public PrmButton ButtonDelete
        {
            get { return buttonDelete; }
        }

        #endregion

        #region List

        private void list_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
        {
            OnActiveItemChanged(e);
        }

        /// <summary>
        /// Passes the inner list as sender, unlike ActiveItemChanged, which reports this control;
        /// handlers that cast sender must expect a PrmSelectListBox here.
        /// </summary>
        private void list_ItemModified(object sender, PrmSelectListBox.SelectListBoxItemModifiedEventArgs e)
        {
            OnItemsModified(sender, e);
        }

        [Category(" Dralano")]
        public event EventHandler<SelectListBoxItemEventArgs> ActiveItemChanged;

        protected virtual void OnActiveItemChanged(SelectListBoxItemEventArgs e)
        {
            if (ActiveItemChanged != null)
                ActiveItemChanged(this, e);
        }

        [Category(" Dralano")]
        public event EventHandler<PrmSelectListBox.SelectListBoxItemModifiedEventArgs> ItemModified;

        protected virtual void OnItemsModified(object sender, PrmSelectListBox.SelectListBoxItemModifiedEventArgs e)
        {
            if (ItemModified != null)
                ItemModified(sender, e);
        }
        #endregion

        #region Button Click Events

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // The cursor object is disposed when the handlers return or throw, so its scope covers
            // exactly the work of the NewItem subscribers.
            using (new PrmCursor(this))
            {
                OnNewItem();
            }
        }

        private void buttonModify_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                OnModifyItem();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                OnDeleteItem();
            }
        }

        #endregion


        [Category(" Dralano")]
        public event EventHandler NewItem;

        protected virtual void OnNewItem()
        {
            // With no subscribers the click does nothing beyond creating and disposing the cursor.
            if (NewItem != null)
                NewItem(this, EventArgs.Empty);
        }

        [Category(" Dralano")]
        public event EventHandler ModifyItem;

        protected virtual void OnModifyItem()
        {
            if (ModifyItem != null)
                ModifyItem(this, EventArgs.Empty);
        }

        [Category(" Dralano")]
        public event EventHandler DeleteItem;

        protected virtual void OnDeleteItem()
        {
            if (DeleteItem != null)
                DeleteItem(this, EventArgs.Empty);
        }

    }

    /// <summary>
    /// No Equals or GetHashCode override, so two keys holding the same pair of Guids compare
    /// unequal and do not match as dictionary keys.
    /// </summary>
    public class PatientReferralKey
    {
        public PatientReferralKey() { this.PatientProviderRelationshipUid = Guid.Empty; this.PatientReferralUid = Guid.Empty; }

        public PatientReferralKey(Guid patientProviderRelationshipUid, Guid patientReferralUid)
        {
            PatientProviderRelationshipUid = patientProviderRelationshipUid;
            PatientReferralUid = patientReferralUid;
        }
        public Guid PatientProviderRelationshipUid { get; set; }
        public Guid PatientReferralUid { get; set; }

    }


}
