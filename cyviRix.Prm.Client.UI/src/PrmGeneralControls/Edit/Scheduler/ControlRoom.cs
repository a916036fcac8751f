/*
 * Edits one room record. On load, the base fills the designer-bound fields, then one radio button
 * is checked from the room's RoomType. On save, an existing room whose service site changed to a
 * non-empty value first asks the user to confirm. If confirmed, the radio choice is written into
 * RoomType and the base save runs. The two mapping helpers are static and take the buttons as
 * parameters, so they rely on no instance state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    /// <summary>
    /// Edits the ListRoom held in DataObject.EO. Room type is mapped by hand to and from the three
    /// radio buttons; the other fields are bound by column name in the designer.
    /// </summary>
    public class ControlRoom : PrmDOUserControl
    {
        #region Control Fields

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textExternalID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxNotes;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxInactive;
        private FindTextControl _findServiceSite;
        private PrmLabel _labelServiceSite;
        /// <summary>
        /// The group box only holds the three radio buttons.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox _grbxRoomType;
        /// <summary>
        /// None of the three radio buttons gets a ColumnName, and each has AutoUseParentDataObject
        /// set to false. So LoadData and SaveData must copy the room type by hand.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _rbVideo;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _rbTelephone;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton _rbInPerson;
        private PrmLabel _labelRoomType;

        /// <summary>
        /// Created in InitializeComponent and passed to the group box constructor, so disposing
        /// this container also disposes whatever the group box registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        public ControlRoom()
            : base()
        {             
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, so the check keeps Dispose
            // from failing on a half-built control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IDataControl Members

        /// <summary>
        /// Read data from DataObject
        /// </summary>
        public override void LoadData()
        {
            // The base loads the bound fields first; the radio buttons are set afterwards.
            base.LoadData();

            ListRoom listRoom = DataObject.EO as ListRoom;

            // The buttons are passed in the order InPerson, Telephone, Video, to match the
            // parameter order.
            MapFromRoomType(listRoom, _rbInPerson, _rbTelephone, _rbVideo);
        }

        /// <summary>
        ///  Save data to the DataObject
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            ListRoom listRoom = DataObject.EO as ListRoom;

            // The prompt runs before the room type is mapped and before the base save, so
            // answering No returns false and nothing is written to the room.
            if (!ValidateServiceSiteChange(listRoom))
            {
                return false;
            }

            // Only Telephone and Video are passed, because InPerson needs no button to be read.
            MapToRoomType(listRoom, _rbTelephone, _rbVideo);

            // The result of the base save, including its required-field check unless bypassed,
            // becomes this method's result.
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Returns true when the save may go on and false when the user declines.
        /// </summary>
        private bool ValidateServiceSiteChange(ListRoom listRoom)
        {            
            // Rooms where IsCreated is true skip the prompt. This check also comes before the read
            // of the row's Original version below.
            if (listRoom.IsCreated)
            {
                return true;
            }

            // Clearing the site to Guid.Empty never prompts.
            if ((listRoom.Row["ServiceSiteUid", DataRowVersion.Original] != listRoom.Row["ServiceSiteUid", DataRowVersion.Current])
                    && (listRoom.ServiceSiteUid != Guid.Empty))
            {
                // Button2 makes No the default, so pressing Enter does not confirm the save.
                DialogResult result = MessageBox.Show("This change may affect existing appointments, do you wish to save the changes? ",
                   "Potential Service Site Change Conflict", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                // Yes lets the save continue; No makes SaveData return false before anything is
                // mapped.
                return (result == DialogResult.Yes);
            }
            // Reached when the service site is unchanged, or when the new site is Guid.Empty.
            return true;
        }

        /// <summary>
        /// Public and static so other controls can reuse it. A RoomType outside these three cases
        /// leaves the buttons as they were.
        /// </summary>
        public static void MapFromRoomType(ListRoom listRoom, PrmRadioButton rbInPerson, PrmRadioButton rbTelephone, PrmRadioButton rbVideo)
        {
            switch (listRoom.RoomType)
            {
                case ListRoom.RoomTypes.InPerson:
                    rbInPerson.Checked = true;
                    break;
                case ListRoom.RoomTypes.PhoneCall:
                    rbTelephone.Checked = true;
                    break;
                case ListRoom.RoomTypes.VideoCall:
                    rbVideo.Checked = true;
                    break;
            }
        }

        public static void MapToRoomType(ListRoom listRoom, PrmRadioButton rbTelephone, PrmRadioButton rbVideo)
        {
            // InPerson is the fallback. It is stored whenever neither Telephone nor Video is
            // checked, including when no button is checked.
            ListRoom.RoomTypes roomType = ListRoom.RoomTypes.InPerson;
            // Telephone is tested before Video, so if both were somehow checked, PhoneCall is
            // stored.
            if (rbTelephone.Checked)
            {
                roomType = ListRoom.RoomTypes.PhoneCall;
            }
            else if (rbVideo.Checked)
            {
                roomType = ListRoom.RoomTypes.VideoCall;
            }

            // Assigned every time, so an unchanged selection is still written back to the room.
            listRoom.RoomType = roomType;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._checkBoxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._findServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._grbxRoomType = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._rbVideo = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbTelephone = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbInPerson = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._labelRoomType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).BeginInit();
            this._grbxRoomType.SuspendLayout();
            this.SuspendLayout();
            // 
            // _labelID
            // 
            this._labelID.AutoSize = true;
            this._labelID.Location = new System.Drawing.Point(4, 4);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(18, 13);
            this._labelID.TabIndex = 0;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textExternalID
            // 
            this._textExternalID.ColumnName = "ExternalID";
            this._textExternalID.ControlContextKey = "ExternalID";
            this._textExternalID.Label = this._labelID;
            this._textExternalID.Location = new System.Drawing.Point(73, 4);
            this._textExternalID.Mask = null;
            this._textExternalID.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.Padding = new System.Windows.Forms.Padding(4);
            this._textExternalID.Size = new System.Drawing.Size(96, 22);
            this._textExternalID.TabIndex = 0;
            // 
            // _labelName
            // 
            this._labelName.AutoSize = true;
            this._labelName.Location = new System.Drawing.Point(4, 32);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size(35, 13);
            this._labelName.TabIndex = 2;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxName
            // 
            this._textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._textBoxName.ColumnName = "Name";
            this._textBoxName.ControlContextKey = "Name";
            this._textBoxName.Label = this._labelName;
            this._textBoxName.Location = new System.Drawing.Point(73, 31);
            this._textBoxName.Mask = null;
            this._textBoxName.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxName.Name = "_textBoxName";
            this._textBoxName.OnEnterValue = null;
            this._textBoxName.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxName.Required = true;
            this._textBoxName.Size = new System.Drawing.Size(275, 22);
            this._textBoxName.TabIndex = 1;
            // 
            // _labelNotes
            // 
            this._labelNotes.AutoSize = true;
            this._labelNotes.Location = new System.Drawing.Point(4, 135);
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.Size = new System.Drawing.Size(35, 13);
            this._labelNotes.TabIndex = 9;
            this._labelNotes.Text = "Notes";
            this._labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.ColumnName = "Notes";
            this._textBoxNotes.ControlContextKey = "Notes";
            this._textBoxNotes.Label = this._labelNotes;
            this._textBoxNotes.Location = new System.Drawing.Point(73, 126);
            this._textBoxNotes.Mask = null;
            this._textBoxNotes.MaximumSize = new System.Drawing.Size(32000, 32000);
            this._textBoxNotes.Multiline = true;
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.OnEnterValue = null;
            this._textBoxNotes.Padding = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Size = new System.Drawing.Size(275, 84);
            this._textBoxNotes.TabIndex = 7;
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Actions = null;
            this._checkBoxInactive.AutoSize = true;
            this._checkBoxInactive.ColumnName = "Inactive";
            this._checkBoxInactive.ControlContextKey = "Inactive";
            this._checkBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this._checkBoxInactive.Location = new System.Drawing.Point(7, 216);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            this._checkBoxInactive.Size = new System.Drawing.Size(64, 17);
            this._checkBoxInactive.TabIndex = 8;
            this._checkBoxInactive.Text = "Inactive";
            // 
            // _findServiceSite
            // 
            this._findServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findServiceSite.BackColor = System.Drawing.Color.White;
            this._findServiceSite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findServiceSite.ColumnName = "ServiceSiteUid";
            this._findServiceSite.ControlContextKey = "ServiceSiteUid";
            this._findServiceSite.FindTableName = "ListServiceSite";
            this._findServiceSite.LabelText = "";
            this._findServiceSite.Location = new System.Drawing.Point(73, 59);
            this._findServiceSite.Name = "_findServiceSite";
            this._findServiceSite.NameColumnName = "";
            this._findServiceSite.Required = false;
            this._findServiceSite.SaveWhenModified = true;
            this._findServiceSite.Size = new System.Drawing.Size(275, 22);
            this._findServiceSite.TabIndex = 41;
            this._findServiceSite.ToolTipText = "";
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.AutoSize = true;
            this._labelServiceSite.Location = new System.Drawing.Point(4, 63);
            this._labelServiceSite.Name = "_labelServiceSite";
            this._labelServiceSite.Size = new System.Drawing.Size(64, 13);
            this._labelServiceSite.TabIndex = 42;
            this._labelServiceSite.Text = "Service Site";
            this._labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _grbxRoomType
            // 
            this._grbxRoomType.Controls.Add(this._rbVideo);
            this._grbxRoomType.Controls.Add(this._rbTelephone);
            this._grbxRoomType.Controls.Add(this._rbInPerson);
            this._grbxRoomType.Location = new System.Drawing.Point(73, 87);
            this._grbxRoomType.Name = "_grbxRoomType";
            this._grbxRoomType.Size = new System.Drawing.Size(275, 29);
            this._grbxRoomType.TabIndex = 43;
            this._grbxRoomType.TabStop = false;
            // 
            // _rbTVideo
            // 
            this._rbVideo.Actions = null;
            this._rbVideo.AutoSize = true;
            this._rbVideo.AutoUseParentDataObject = false;
            this._rbVideo.Location = new System.Drawing.Point(191, 8);
            this._rbVideo.Name = "_rbTVideo";
            this._rbVideo.Size = new System.Drawing.Size(58, 18);
            this._rbVideo.TabIndex = 2;
            this._rbVideo.TabStop = true;
            this._rbVideo.Text = "Video";
            this._rbVideo.UseVisualStyleBackColor = true;
            // 
            // _rbTelephone
            // 
            this._rbTelephone.Actions = null;
            this._rbTelephone.AutoSize = true;
            this._rbTelephone.AutoUseParentDataObject = false;
            this._rbTelephone.Location = new System.Drawing.Point(103, 8);
            this._rbTelephone.Name = "_rbTelephone";
            this._rbTelephone.Size = new System.Drawing.Size(82, 18);
            this._rbTelephone.TabIndex = 1;
            this._rbTelephone.TabStop = true;
            this._rbTelephone.Text = "Telephone";
            this._rbTelephone.UseVisualStyleBackColor = true;
            // 
            // _rbInPerson
            // 
            this._rbInPerson.Actions = null;
            this._rbInPerson.AutoSize = true;
            this._rbInPerson.AutoUseParentDataObject = false;
            this._rbInPerson.Location = new System.Drawing.Point(21, 8);
            this._rbInPerson.Name = "_rbInPerson";
            this._rbInPerson.Size = new System.Drawing.Size(76, 18);
            this._rbInPerson.TabIndex = 0;
            this._rbInPerson.TabStop = true;
            this._rbInPerson.Text = "In Person";
            this._rbInPerson.UseVisualStyleBackColor = true;
            // 
            // _labelRoomType
            // 
            this._labelRoomType.AutoSize = true;
            this._labelRoomType.Location = new System.Drawing.Point(4, 96);
            this._labelRoomType.Name = "_labelRoomType";
            this._labelRoomType.Size = new System.Drawing.Size(62, 13);
            this._labelRoomType.TabIndex = 44;
            this._labelRoomType.Text = "Room Type";
            this._labelRoomType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlRoom
            // 
            this.Controls.Add(this._labelRoomType);
            this.Controls.Add(this._grbxRoomType);
            this.Controls.Add(this._labelServiceSite);
            this.Controls.Add(this._findServiceSite);
            this.Controls.Add(this._checkBoxInactive);
            this.Controls.Add(this._textBoxNotes);
            this.Controls.Add(this._labelNotes);
            this.Controls.Add(this._textBoxName);
            this.Controls.Add(this._labelName);
            this.Controls.Add(this._textExternalID);
            this.Controls.Add(this._labelID);
            this.Name = "ControlRoom";
            this.Size = new System.Drawing.Size(374, 243);
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findServiceSite)).EndInit();
            this._grbxRoomType.ResumeLayout(false);
            this._grbxRoomType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
