/*
 * Edits a general note type on two tabs. The first tab holds the inherited list-entry fields,
 * moved there from the control itself; the second holds a grid of security user groups. LoadData
 * fills the base fields, then sets up the grid for this note type's Uid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlGeneralNoteType : ControlGenericList
    {
        public ControlGeneralNoteType()
        {
            InitializeComponent();

            // Detach the inherited controls from the control itself so they can be re-parented
            // onto the info tab page below.
            this.Controls.Remove(this._labelID);
            this.Controls.Remove(this._textExternalID);
            this.Controls.Remove(this._labelName);
            this.Controls.Remove(this._textBoxName);
            this.Controls.Remove(this._labelNotes);
            this.Controls.Remove(this._textBoxNotes);
            this.Controls.Remove(this._checkBoxInactive);
            this.Controls.Remove(this.checkUserDefined);

            this.pageInfo.Controls.Add(this._labelID);
            this.pageInfo.Controls.Add(this._textExternalID);
            this.pageInfo.Controls.Add(this._labelName);
            this.pageInfo.Controls.Add(this._textBoxName);
            this.pageInfo.Controls.Add(this._labelNotes);
            this.pageInfo.Controls.Add(this._textBoxNotes);
            this.pageInfo.Controls.Add(this._checkBoxInactive);
            this.pageInfo.Controls.Add(this.checkUserDefined);

            // Shrink the notes box by one checkbox height and put both checkboxes directly under
            // it. For example, a 230-high box and a 24-high checkbox leave a 206-high box with the
            // checkboxes at Top + 206.
            this._textBoxNotes.Height -= this._checkBoxInactive.Height;
            this._checkBoxInactive.Top = this._textBoxNotes.Top + this._textBoxNotes.Height;
            this.checkUserDefined.Top = this._textBoxNotes.Top + this._textBoxNotes.Height;
        }

        public override void LoadData()
        {
            // The cast runs before base.LoadData, so a GO that is not a ListGeneralNoteType throws
            // before any field is filled.
            ListGeneralNoteType GeneralNoteType = (ListGeneralNoteType)DataObject.GO;
            base.LoadData();

            // Both security calls use the same security id and this note type's Uid. That Uid is
            // also set as the parent of the returned ids.
            SecurityIds securityIds = SecurityControl.InitSecurityMask(
                GeneralNoteType.Context, spreadSecurity, null, SystemGuid.Security_GeneralNoteTypeNotes, Guid.Empty);
            securityIds.ParentObjectUid = GeneralNoteType.GeneralNoteTypeUid;
            spreadSecurity.EntityObjectList = SecurityControl.GetSecurityUserGroup(
                GeneralNoteType.Context, SystemGuid.Security_GeneralNoteTypeNotes, GeneralNoteType.GeneralNoteTypeUid);
        }

        public override FormBorderStyle FormBorderStyle
        {
            get
            {
                return FormBorderStyle.Sizable;
            }
        }


    }
}
