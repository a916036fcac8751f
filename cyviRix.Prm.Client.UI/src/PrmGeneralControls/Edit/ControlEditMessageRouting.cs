/*
 * Edits a message routing entry by adding a required multi-select recipient finder to the generic
 * list editor. On load, the user and user-group recipients stored on the routing object are
 * flattened into one control description and handed to the finder. Users are marked with foreign
 * key index 1 and groups with 2. On save, the recipients are written back before the base save,
 * and only when the finder's selection differs from the stored set. In that case both lists are
 * rebuilt from matching ViewFindUserAndUserGroup rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Linq;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edit control for a message routing entry and its recipients.
    /// </summary>
    public class ControlEditMessageRouting : ControlGenericList
    {
        private PrmLabel prmLabelRecipient;
        /// <summary>
        /// Searches ViewFindUserAndUserGroup with multi-select on; its SelectedGuids are what
        /// saveRecipients writes back.
        /// </summary>
        private FindTextControl findUserOrGroup;
        private System.ComponentModel.IContainer components;

        public ControlEditMessageRouting()
                        : base()
        {
            // This call is required by the Windows.Forms Designer.
            this.InitializeComponent();            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.prmLabelRecipient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findUserOrGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUserOrGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(61, 32);
            this._textBoxName.Size = new System.Drawing.Size(459, 20);
            this._textBoxName.TabIndex = 2;
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(61, 4);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(6, 208);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(61, 98);
            this._textBoxNotes.Size = new System.Drawing.Size(459, 90);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 98);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 208);
            // 
            // prmLabelRecipient
            // 
            this.prmLabelRecipient.AutoSize = true;
            this.prmLabelRecipient.Location = new System.Drawing.Point(3, 62);
            this.prmLabelRecipient.Name = "prmLabelRecipient";
            this.prmLabelRecipient.Size = new System.Drawing.Size(52, 13);
            this.prmLabelRecipient.TabIndex = 25;
            this.prmLabelRecipient.Text = "Recipient";
            this.prmLabelRecipient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findUserOrGroup
            // 
            this.findUserOrGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findUserOrGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findUserOrGroup.FindTableName = "ViewFindUserAndUserGroup";
            this.findUserOrGroup.Label = this.prmLabelRecipient;
            this.findUserOrGroup.Location = new System.Drawing.Point(61, 62);
            this.findUserOrGroup.MultiSelect = true;
            this.findUserOrGroup.Name = "findUserOrGroup";
            this.findUserOrGroup.Required = true;
            this.findUserOrGroup.Size = new System.Drawing.Size(459, 20);
            this.findUserOrGroup.TabIndex = 26;
            this.findUserOrGroup.ToolTipText = "";
            // 
            // ControlEditMessageRouting
            // 
            this.Controls.Add(this.findUserOrGroup);
            this.Controls.Add(this.prmLabelRecipient);
            this.Name = "ControlEditMessageRouting";
            this.Size = new System.Drawing.Size(534, 229);
            this.Controls.SetChildIndex(this.prmLabelRecipient, 0);
            this.Controls.SetChildIndex(this.findUserOrGroup, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUserOrGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Recipients are loaded after the base fields; loadRecipients reads the routing object
        /// from this.DataObject.EO.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            loadRecipients();
        }

        /// <summary>
        /// Recipient lists are rebuilt on the routing object before base.SaveData runs, so the base
        /// save sees the updated lists.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!saveRecipients())
                return false;
            return base.SaveData(bBypassRequiredCheck);
        }

        private void loadRecipients()
        {
            // Assumes EO is a ListMessageRouting; any other type gives null here and the loops
            // below would throw.
            ListMessageRouting messageRoute = this.DataObject.EO as ListMessageRouting;
            XDocument doc = XDocument.Parse("<root/>");

            List<Guid> guids = new List<Guid>();
            List<string> names = new List<string>();
            List<int> tags = new List<int>();
            List<string> fkIndexes = new List<string>();

            // One counter spans both loops, so tags are unique positions; two users and one group
            // give Tag "0;1;2".
            int tag = 0;

            foreach (UidList.item item in messageRoute.RoutingUserXML.Items)
            {
                guids.Add(item.Uid);
                // Semicolons are the attribute separator, so a name like "Ann;B" becomes "Ann B"
                // to keep the parallel lists aligned.
                names.Add(item.Name.Replace(";", " "));
                tags.Add(tag++);
                // "1" marks a user and "2" a group, matching the ForeignKeyIndex cases in
                // saveRecipients.
                fkIndexes.Add("1");
            }

            foreach (UidList.item item in messageRoute.RoutingUserGroupXML.Items)
            {
                guids.Add(item.Uid);
                names.Add(item.Name.Replace(";", " "));
                tags.Add(tag++);
                fkIndexes.Add("2");
            }

            // The four lists are parallel, so entry i of Guid, Value, Tag and ForeignKeyIndex all
            // describe the same recipient.
            var control = new XElement("control",
                     new XAttribute("name", this.findUserOrGroup.Name),
                     new XAttribute("Guid", string.Join(";", guids.ToArray())),
                     new XAttribute("Value", string.Join(";", names.ToArray())),
                     new XAttribute("Tag", string.Join(";", tags.ToArray())),
                     new XAttribute("ForeignKeyIndex", string.Join(";", fkIndexes.ToArray())),
                     new XAttribute("FindTableUid", "86eb1989-ed06-47ba-8562-667d77c89874"),
                     new XAttribute("ExternalId", ""),
                     new XAttribute("Label", "User or User Group")
                );

            findUserOrGroup.LoadDataString(control.ToString());
        }

        private bool saveRecipients()
        {
            // Holds the stored uids of both kinds, users first, to be compared with the finder's
            // selection.
            List<Guid> dbUids = new List<Guid>();

            ListMessageRouting messageRoute = this.DataObject.EO as ListMessageRouting;
            foreach (UidList.item item in messageRoute.RoutingUserXML.Items)
            {
                dbUids.Add(item.Uid);
            }

            foreach (UidList.item item in messageRoute.RoutingUserGroupXML.Items)
            {
                dbUids.Add(item.Uid);
            }

            bool needSave = false;
            // Each selected uid already stored is struck off; a new one forces a save. With stored
            // {A,B} and selected {A,C}, A is removed, C sets needSave and B remains.
            foreach (var item in findUserOrGroup.SelectedGuids)
            {
                if (dbUids.Contains(item))
                {
                    dbUids.Remove(item);
                }
                else
                {
                    needSave = true;
                }
            }

            // Uids left over were deselected, which also forces a save.
            if (dbUids.Count > 0)
            {
                needSave = true;
            }

            if (needSave)
            {
                // Both lists are cleared and rebuilt from the selection rather than patched item
                // by item.
                messageRoute.RoutingUserXML.Delete();
                messageRoute.RoutingUserGroupXML.Delete();

                dbUids.Clear();
                foreach (var item in findUserOrGroup.SelectedGuids)
                {
                    dbUids.Add(item);
                }

                // One OR condition on UId covers every selected guid, so one fetch loads all
                // needed rows.
                DynamicQualifier query = new DynamicQualifier();
                query.AppendMultipleOrCondition("UId", dbUids.ToArray());

                FetchSpecification<ViewFindUserAndUserGroup> fs = new FetchSpecification<ViewFindUserAndUserGroup>(this.Context);
                fs.Qualifier = query.Qualifer;
                // The fetched rows land in the context so that the factory lookups below can find
                // them.
                fs.GetObjects(false); // This fills the context

                ViewFindUserAndUserGroupFactory factory = new ViewFindUserAndUserGroupFactory(messageRoute.Context);
                foreach (var item in findUserOrGroup.SelectedGuids)
                {
                    var user = factory.FindObject(item);
                    // Selected uids with no matching view row are skipped and not saved.
                    if (user != null)
                    {
                        // ForeignKeyIndex routes each row to the user list or the group list; any
                        // other value is ignored.
                        switch (user.ForeignKeyIndex)
                        {
                            case 1:
                                {
                                    var newItem = messageRoute.RoutingUserXML.Additems();
                                    newItem.Uid = user.UId;
                                    newItem.Name = user.Name;
                                }
                                break;
                            case 2:
                                {
                                    var newItem = messageRoute.RoutingUserGroupXML.Additems();
                                    newItem.Uid = user.UId;
                                    newItem.Name = user.Name;
                                }
                                break;
                        }
                    }
                }
            }

            // The method returns true whether or not anything changed.
            return true;
        }
    }
}
