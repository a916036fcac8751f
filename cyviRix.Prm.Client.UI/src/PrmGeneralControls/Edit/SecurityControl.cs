/*
 * Provides one row of a security permissions spread, or that spread's header row. Each instance
 * pairs a user-or-group find box with one label and checkbox for each permission flag set in the
 * SecurityIds mask stored on the spread's Tag. InitSecurityMask must put that SecurityIds on the
 * Tag before CreateControls, LoadData or SaveData run, because each of them casts it. LoadData
 * rebuilds the controls and copies the bound SecurityUserGroup's flags into the checkboxes, and
 * SaveData writes the selection and flags back. The static helpers query, seed and clone
 * SecurityUserGroup records, and the check handler keeps Read Only exclusive of the other boxes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Neo;
using Neo.Core;
using Neo.Framework;
using FarPoint.Win.Spread;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Serves as both the header and the data rows of an IUserSpreadControl; the drawHeader flag
    /// decides which role an instance plays.
    /// </summary>
    public class SecurityControl : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The owning spread. Its Tag holds the SecurityIds that drive the layout, and its
        /// UserControls are scanned for duplicate selections and by CloneSecurity.
        /// </summary>
        IUserSpreadControl spread;
        /// <summary>
        /// When true, this instance is the header: it shows the captions and hides the find box and
        /// checkboxes, and it is never bound to a data object.
        /// </summary>
        public bool drawHeader;
        /// <summary>
        /// Position in checkBoxes of the Read Only box, or -1 when the mask has no ReadOnly flag;
        /// check_CheckedChanged relies on it.
        /// </summary>
        int readOnlyIndex;

        /// <summary>
        /// Parallel to labels: the checkbox at index i belongs under the label at index i, because
        /// AddNewCheckBox adds one of each.
        /// </summary>
        List<PrmCheckBox> checkBoxes;

        PrmLabel labelUserOrGroup;
        FindTextControl findUserOrGroup;
        /// <summary>
        /// Stays null until the first CreateControls call, which uses that null to know there are
        /// no earlier controls to remove.
        /// </summary>
        ArrayList labels;

        #region IGrouping Implementation

        /// <summary>
        /// Reset to null by CreateControls, so every use of it below is guarded by a null check.
        /// </summary>
        PrmCheckBox checkUserDefined;
        /// <summary>
        /// Recomputed in LoadData from the bound record's UserDefined value.
        /// </summary>
        protected bool allowDelete = true;

        /// <summary>
        /// Raised from findUserOrGroup_SelectionChanged, and only when a non-empty selection is not
        /// already used by another row.
        /// </summary>
        public event EventHandler DataValidated;
        /// <summary>
        /// Must run before LoadData, since CreateControls reads the spread's Tag and LoadData
        /// branches on the header flag.
        /// </summary>
        public void Init(
            bool header,
            IUserSpreadControl spread,
            object dataObject)
        {
            this.drawHeader = header;
            this.spread = spread;
        }
        /// <summary>
        /// Exposes the bound business object (GO) to the spread, or null while no DataObject is
        /// bound.
        /// </summary>
        public object SpreadDataObject
        {
            get
            {
                if (DataObject != null)
                    return DataObject.GO;
                else
                    return null;
            }
        }
        public bool AllowDelete
        {
            get { return allowDelete; }
        }
        #endregion

        public SecurityControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findUserOrGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelUserOrGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.findUserOrGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // findUserOrGroup
            // 
            this.findUserOrGroup.BackColor = System.Drawing.Color.White;
            this.findUserOrGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findUserOrGroup.FindTableName = "ViewFindUserAndUserGroup";
            this.findUserOrGroup.Label = this.labelUserOrGroup;
            this.findUserOrGroup.Location = new System.Drawing.Point(2, 0);
            this.findUserOrGroup.Name = "findUserOrGroup";
            this.findUserOrGroup.Required = true;
            this.findUserOrGroup.Size = new System.Drawing.Size(176, 23);
            this.findUserOrGroup.TabIndex = 1;
            this.findUserOrGroup.ToolTipText = "";
            this.findUserOrGroup.SelectionChanged += new System.EventHandler(this.findUserOrGroup_SelectionChanged);
            this.findUserOrGroup.Validating += new System.ComponentModel.CancelEventHandler(this.findUserOrGroup_Validating);
            // 
            // labelUserOrGroup
            // 
            this.labelUserOrGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUserOrGroup.Location = new System.Drawing.Point(1, 2);
            this.labelUserOrGroup.Name = "labelUserOrGroup";
            this.labelUserOrGroup.Size = new System.Drawing.Size(152, 18);
            this.labelUserOrGroup.TabIndex = 0;
            this.labelUserOrGroup.Text = "User or User Group";
            this.labelUserOrGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SecurityControl
            // 
            this.Controls.Add(this.labelUserOrGroup);
            this.Controls.Add(this.findUserOrGroup);
            this.Name = "SecurityControl";
            this.Size = new System.Drawing.Size(352, 24);
            ((System.ComponentModel.ISupportInitialize)(this.findUserOrGroup)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Controls

        /// <summary>
        /// Rebuilds the permission columns from scratch, placing them left to right after the find
        /// box in a fixed flag order. Because that order sets each checkbox's index, readOnlyIndex
        /// is valid only for the set built by the latest call.
        /// </summary>
        protected void CreateControls()
        {
            // checkBoxes is always created together with labels, so it is non-null whenever labels
            // is.
            if (labels != null)
            {
                foreach (PrmLabel oldLabel in labels)
                {
                    Controls.Remove(oldLabel);
                    oldLabel.Dispose();
                }
                foreach (PrmCheckBox oldCheck in checkBoxes)
                {
                    Controls.Remove(oldCheck);
                    oldCheck.Dispose();
                }
            }
            labels = new ArrayList();
            checkBoxes = new List<PrmCheckBox>();

            // With the designer layout (Left 2, Width 176), the first column starts at x = 2 + 176
            // + 8 = 186.
            int x = findUserOrGroup.Left + findUserOrGroup.Width + 8;
            int h = findUserOrGroup.Height;
            // Throws if InitSecurityMask has not yet stored a SecurityIds on the spread's Tag.
            SecurityIds ids = (SecurityIds)spread.Tag;
            BusinessObject.SecurityMask mask = ids.SecurityMask;
            findUserOrGroup.Enabled = ids.EnableFindUserOrGroup;

            readOnlyIndex = -1;
            if (mask.ReadOnly)
            {
                readOnlyIndex = AddNewCheckBox("Read Only", h, ref x);
            }
            if (mask.Select)
            {
                AddNewCheckBox("Select", h, ref x);
            }
            if (mask.New)
            {
                // Message security labels the New flag "Created By"; Permission and LoadData treat
                // both captions as the New flag.
                if (ids.SecurityUid == SystemGuid.MessageSecurityUid)
                {
                    AddNewCheckBox("Created By", h, ref x);
                }
                else
                {
                    AddNewCheckBox("New", h, ref x);
                }
            }
            if (mask.Modify)
            {
                AddNewCheckBox("Modify", h, ref x);
            }
            if (mask.Delete)
            {
                AddNewCheckBox("Merge/Delete", h, ref x);
            }
            if (mask.Allow)
            {
                AddNewCheckBox("Allow", h, ref x);
            }
            if (mask.Complete)
            {
                AddNewCheckBox("Complete", h, ref x);
            }
            if (mask.Override)
            {
                AddNewCheckBox("Override", h, ref x);
            }
            if (mask.EveryoneFilters)
            {
                AddNewCheckBox("Everyone", h, ref x);
            }
            if (mask.Warn)
            {
                AddNewCheckBox("Warn", h, ref x);
            }

            checkUserDefined = null;

            // The control grows to end 8 pixels past the last column, so its width follows the
            // number of flags in the mask.
            Width = x + 8;
        }

        /// <summary>
        /// Adds a caption label at x with a square checkbox centred under it, then advances x past
        /// the label. Returns the checkbox's index in checkBoxes. Example: at x = 186 with a
        /// 60-pixel label, the checkbox sits at 186 + 30 - 5 = 211 and x becomes 254.
        /// </summary>
        protected int AddNewCheckBox(string caption, int height, ref int x)
        {
            PrmLabel label = new PrmLabel();
            label.Font = labelUserOrGroup.Font;
            label.Text = caption;
            label.Location = new Point(x, 0);
            // Sizing the label to its text width makes each column exactly as wide as its caption.
            label.Size = new Size(label.TextWidth, height);
            Controls.Add(label);
            labels.Add(label);

            PrmCheckBox check = new PrmCheckBox();
            check.Size = new Size(height, height);
            check.Location = new Point(x + label.Width / 2 - 5, 0);
            // The caption doubles as the key that Permission and LoadData match to a flag, so
            // renaming a caption here also means changing those string comparisons.
            check.Tag = caption;
            check.CheckedChanged += new EventHandler(check_CheckedChanged);
            Controls.Add(check);
            // The count is read before the Add, so it equals the new checkbox's position.
            int index = checkBoxes.Count;
            checkBoxes.Add(check);
            x += label.Width + 8;
            return index;
        }

        /// <summary>
        /// Returns only the first selected item, or null when nothing is selected.
        /// </summary>
        public SelectedItem SelectedUserOrGroup
        {
            get
            {
                if (findUserOrGroup.SelectedItems.Count == 0)
                {
                    return null;
                }
                else
                {
                    return findUserOrGroup.SelectedItems.Item(0);
                }
            }
        }

        /// <summary>
        /// Builds a new SecurityMask from the checkbox states, matching each box by its caption
        /// Tag. Flags that have no checkbox keep whatever a new SecurityMask holds. The states are
        /// read whether or not the boxes are visible.
        /// </summary>
        public BusinessObject.SecurityMask Permission
        {
            get
            {
                BusinessObject.SecurityMask mask = new BusinessObject.SecurityMask();

                // Load up Permissions
                for (int i = 0; i < checkBoxes.Count; i++)
                {
                    PrmCheckBox check = checkBoxes[i];
                    if ((string)check.Tag == "Read Only")
                    {
                        mask.ReadOnly = check.Checked;
                    }
                    else if ((string)check.Tag == "New" || (string)check.Tag == "Created By")
                    {
                        mask.New = check.Checked;
                    }
                    else if ((string)check.Tag == "Modify")
                    {
                        mask.Modify = check.Checked;
                    }
                    else if ((string)check.Tag == "Merge/Delete")
                    {
                        mask.Delete = check.Checked;
                    }
                    else if ((string)check.Tag == "Allow")
                    {
                        mask.Allow = check.Checked;
                    }
                    else if ((string)check.Tag == "Complete")
                    {
                        mask.Complete = check.Checked;
                    }
                    else if ((string)check.Tag == "Override")
                    {
                        mask.Override = check.Checked;
                    }
                    else if ((string)check.Tag == "Everyone")
                    {
                        mask.EveryoneFilters = check.Checked;
                    }
                    else if ((string)check.Tag == "Select")
                    {
                        mask.Select = check.Checked;
                    }
                    else if ((string)check.Tag == "Warn")
                    {
                        mask.Warn = check.Checked;
                    }
                }

                return mask;
            }
        }
        #endregion

        #region Static Helpers

        /// <summary>
        /// Loads the SecurityUserGroup records of one object, sorted by Name. An empty
        /// parentObjectUid drops the parent filter, so records under every parent are returned.
        /// </summary>
        public static IEntityObjectList<BusinessObject.SecurityUserGroup> GetSecurityUserGroup(ObjectContext objectContext, Guid objectUid, Guid parentObjectUid)
        {
            SecurityUserGroupFactory factory = new SecurityUserGroupFactory(objectContext);
            FetchSpecification fetch = new FetchSpecification(factory.EntityMap);
            if (parentObjectUid == Guid.Empty)
            {
                fetch.Qualifier = Qualifier.Format("ObjectUid = {0}", objectUid);
            }
            else
            {
                fetch.Qualifier = Qualifier.Format(
                    "ObjectUid = {0} AND ParentObjectUid = {1} ", objectUid, parentObjectUid);
            }
            fetch.SortOrderings = new PropertyComparer[] { new PropertyComparer("Name", SortDirection.Ascending) };
            return factory.Find(fetch);
        }

        /// <summary>
        /// Retreives Object, Security and Permission Masks from the database and sets up the spread usercontrol
        /// </summary>
        public static SecurityIds InitSecurityMask(
            ObjectContext objectContext,
            PrmUserControlSpread spread,
            string securityName,
            Guid securityUid,
            Guid objectUid)
        {
            // The first non-empty key wins: objectUid is tried first, then securityUid, then
            // securityName. If all three are empty, or the chosen lookup finds nothing, the method
            // throws.
            SecurityIds ids = new SecurityIds();

            // Load up Security Information
            ViewSecurityPermissionFactory factory = new ViewSecurityPermissionFactory(objectContext);
            ViewSecurityPermission sp = null;

            if (objectUid != Guid.Empty)
            {
                sp = factory.FindUnique("Uid = {0}", objectUid);
            }
            else if (securityUid != Guid.Empty)
            {
                sp = factory.FindUnique("SecurityUid= {0}", securityUid);
            }
            else if (!Uty.IsStringEmpty(securityName))
            {
                sp = factory.FindUnique("Id = {0}", securityName);
            }

            // The found view row supplies the name, both uids, the permission mask and the Id that
            // SaveData later uses as ObjectName.
            if (sp != null)
            {
                ids.SecurityName = sp.Name;
                ids.SecurityUid = sp.SecurityUid;
                ids.ObjectUid = sp.Uid;
                ids.SecurityMask = sp.PermissionMask;
                ids.SecurityId = sp.Id;
            }
            else
            {
                // The message lists all three inputs, including the ones that were not used for
                // the lookup.
                throw new ApplicationException(
                    string.Format("The security information could " +
                    "not be loaded for ObjectUid({0}) SecurityUid({1}) SecurityName({2})",
                    objectUid.ToString(),
                    securityUid.ToString(),
                    securityName));
            }

            // CreateControls, SaveData and CloneSecurity all read the Tag set here.
            spread.Tag = ids;
            return ids;
        }

        /// <summary>
        /// Copies the selected Security information from the spreadSecurityList to the spreadSecurityGroup.
        /// </summary>
        /// <param name="objectContext">Context for loading</param>
        /// <param name="parentUid">UID Used by the UserGroup to identify the object</param>
        /// <param name="spread">Which spread is being worked on (where to find active rows)</param>
        /// <param name="spreadSecurityList">Row and Column containing ObjectUid, SecurityUid, ObjectName and ControlType columns</param>
        public static void CloneSecurity(
            ObjectContext objectContext,
            Guid parentUid,
            PrmUserControlSpread spread,
            PrmSpreadSingleSheet spreadSecurityList)
        {
            // Applies the spread's current user and group rows to every other listed object whose
            // permission mask equals the active row's mask. It updates matching records, deletes
            // records whose user or group was removed, and creates missing ones.
            SecurityUserGroupFactory factory = new SecurityUserGroupFactory(objectContext);

            // Remove everything from memory
            objectContext.UnMarkAsLoaded(typeof(BusinessObject.SecurityUserGroup));

            // Set up for scan

            SecurityIds ids = (SecurityIds)spread.Tag;
            // Despite its name, sheet holds the active row index; that row is the source and is
            // skipped in the scan below.
            int sheet = spreadSecurityList.ActiveRow.Index;

            Cell cell = spreadSecurityList.GetCell(sheet, "Uid");
            // ObjectUid
            Guid objectUid = (Guid)cell.Value;

            // Find out what type of object we are dealing with
            // Start with ListSecurity
            ListSecurityFactory listSecurityFactory = new ListSecurityFactory(objectContext);
            ListSecurityGroupFactory listSecurityGroupFactory = new ListSecurityGroupFactory(objectContext);
            ListFindTableFactory listFindTableFactory = new ListFindTableFactory(objectContext);


            // A value of 0 means no mask was found. ListSecurity is tried first, and ListFindTable
            // only when that yields 0.
            int spreadMask = 0;

            ListSecurity listSecurity = listSecurityFactory.FindObject(objectUid);
            ListSecurityGroup listSecurityGroup = null;

            if (listSecurity != null)
            {
                listSecurityGroup = listSecurityGroupFactory.FindObject(listSecurity.SecurityGroupUid);
                if (listSecurityGroup != null)
                {
                    spreadMask = listSecurityGroup.Permission.Mask;
                }
            }

            // The fallback also runs when a ListSecurity group was found but its mask is 0.
            if (spreadMask == 0)  // didn't find anything yet
            {
                // Maybe ListFindTable?
                ListFindTable listFindTable = listFindTableFactory.FindObject(objectUid);
                if (listFindTable != null)
                {
                    listSecurityGroup = listSecurityGroupFactory.FindObject(listFindTable.SecurityGroupUid);
                    if (listSecurityGroup != null)
                    {
                        spreadMask = listSecurityGroup.Permission.Mask;
                    }
                }
            }


            // Clone onto every other row whose mask matches the source mask
            for (int row = 0; row < spreadSecurityList.RowCount; row++)
            {
                // Skip active row because it is the source
                if (row != sheet)
                {
                    // The same two-step mask lookup is repeated for each target row.
                    cell = spreadSecurityList.GetCell(row, "Uid");
                    // ObjectUid

                    objectUid = (Guid)cell.Value;
                    // If neither lookup finds anything, mask stays 0, so such rows match a source
                    // whose mask also resolved to 0.
                    int mask = 0;

                    // Start with ListSecurity
                    listSecurity = listSecurityFactory.FindObject(objectUid);
                    listSecurityGroup = null;

                    if (listSecurity != null)
                    {
                        listSecurityGroup = listSecurityGroupFactory.FindObject(listSecurity.SecurityGroupUid);
                        if (listSecurityGroup != null)
                        {
                            mask = listSecurityGroup.Permission.Mask;
                        }
                    }

                    if (mask == 0)  // didn't find anything yet
                    {
                        // Maybe ListFindTable?
                        ListFindTable listFindTable = listFindTableFactory.FindObject(objectUid);
                        if (listFindTable != null)
                        {
                            listSecurityGroup = listSecurityGroupFactory.FindObject(listFindTable.SecurityGroupUid);
                            if (listSecurityGroup != null)
                            {
                                mask = listSecurityGroup.Permission.Mask;
                            }
                        }
                    }

                    // The masks match so existing objects will be updated and new objects loaded
                    if (mask == spreadMask)
                    {
                        // Only rows whose mask equals the source mask are changed; all other rows
                        // are left alone.
                        cell = spreadSecurityList.GetCell(row, "SecurityId");
                        // SecurityId
                        string securityId = (string)cell.Value;
                        // A ForeignKeyIndex of 1 makes new records use
                        // SystemGuid.SecurityListEditorObjects as their SecurityUid instead of the
                        // object uid.
                        cell = spreadSecurityList.GetCell(row, "ForeignKeyIndex");
                        // ForeignKeyIndex
                        int foreignName = Convert.ToInt32(cell.Value);

                        // Get the ObjectGroup list for this object
                        IList listGroup = factory.Find(
                            "ObjectUid={0} AND ParentObjectUid={1}", objectUid, parentUid);

                        // Update or delete all the rels
                        foreach (SecurityUserGroup secur in listGroup)
                        {
                            // A record refers to either a user or a group, so the group uid is the
                            // fallback when the user uid is empty.
                            Guid userOrGroupUid = secur.UserPRMUid;
                            if (userOrGroupUid == Guid.Empty)
                            {
                                userOrGroupUid = secur.UserGroupUid;
                            }

                            // Check to see if this user or user group is still in the spread
                            bool deleteIt = false;
                            // Despite its name, deleteIt becomes true when the user or group is
                            // still present in the spread, and such records are kept.
                            foreach (SecurityControl sec in spread.UserControls)
                            {
                                SelectedItem selItem = sec.SelectedUserOrGroup;
                                if (selItem != null)
                                {
                                    if (selItem.GuidKey == userOrGroupUid)
                                    {
                                        deleteIt = true;
                                        break;
                                    }
                                }
                            }

                            // Deletes only records whose user or group appears in no row of the
                            // spread.
                            if (!deleteIt)
                            {
                                // This one was deleted from the spread so delete it 
                                secur.Delete();
                            }
                        }

                        // Go through the spread of users or user groups
                        foreach (SecurityControl sec in spread.UserControls)
                        {
                            // Second pass: each row that has a selection is matched to an existing
                            // record by user or group uid, and a new record is created when none
                            // matches.
                            SecurityUserGroup secur = null;
                            SelectedItem selItem = sec.SelectedUserOrGroup;
                            if (selItem == null)
                            {
                                continue;
                            }
                            Guid selGuidKey = selItem.GuidKey;

                            // Try to match the selection with the ones in the database
                            foreach (SecurityUserGroup sug in listGroup)
                            {
                                // Skipping deleted records stops a record deleted in the first
                                // pass from being matched again.
                                if (!sug.IsDeleted)
                                {
                                    if (sug.UserPRMUid == selGuidKey || sug.UserGroupUid == selGuidKey)
                                    {
                                        secur = sug;
                                        break;
                                    }
                                }
                            }

                            // Not found in the database, we have to create a new one
                            if (secur == null)
                            {
                                secur = factory.CreateObject();
                                // Uses the ForeignKeyIndex read from the target row.
                                secur.SecurityUid = foreignName == 1 ? SystemGuid.SecurityListEditorObjects : objectUid;
                                secur.ObjectUid = objectUid;
                                secur.ObjectName = securityId;
                                secur.ParentObjectUid = parentUid;

                                // A selection with ForeignKeyIndex 1 is a user; any other value is
                                // a group. SaveData uses the same rule.
                                if (selItem.ForeignKeyIndex == 1)
                                {
                                    secur.UserPRMUid = selItem.GuidKey;
                                }
                                else
                                {
                                    secur.UserGroupUid = selItem.GuidKey;
                                }
                            }
                            // The control's current checkboxes overwrite the permission of both
                            // matched and newly created records.
                            secur.Permission = sec.Permission;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Loads up a Factory with minimal information to start with
        /// </summary>
        /// <param name="context">Load context</param>
        /// <param name="parentObjectUid">Used by sec group to uniquley identify the object</param>
        /// <param name="securityUid">Used to load up the ListSecurity - which is used to determin object type</param>
        /// <param name="userUid">UserPrm Uid ( may be empty )</param>
        /// <param name="userGroupUid">UserGroup Uid ( may be empty )</param>
        /// <param name="permission">Mask for this user</param>
        public static void SetInitialSecurity(
            ObjectContext context,
            Guid parentObjectUid,
            Guid securityUid,
            Guid userUid,
            Guid userGroupUid,
            cyviRix.Prm.BusinessObject.SecurityMask permission)
        {
            // The ListSecurity row must exist because it supplies the record's ObjectName; without
            // it the method throws.
            ListSecurity listSecurity = new ListSecurityFactory(context).FindObject(securityUid);
            if (listSecurity == null)
            {
                // Complain and return
                throw new ApplicationException("Could not load the ListSecurity row " +
                    securityUid.ToString());
            }

            // Seeds one SecurityUserGroup in which securityUid serves as both SecurityUid and
            // ObjectUid, with the user and group uids stored exactly as passed.
            SecurityUserGroup secur = new
                SecurityUserGroupFactory(context).CreateObject();
            secur.ParentObjectUid = parentObjectUid;
            secur.SecurityUid = securityUid;
            secur.ObjectUid = securityUid;
            secur.ObjectName = listSecurity.Id;
            secur.UserPRMUid = userUid;
            secur.UserGroupUid = userGroupUid;
            secur.Permission = permission;
        }

        #endregion

        #region Control Events

        /// <summary>
        /// The header row skips base binding, since it has no record to show.
        /// </summary>
        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
        {
            if (!drawHeader)
            {

                base.InitDOControl(dataObject);
            }
        }

        /// <summary>
        /// Rebuilds the columns on every load, so a changed mask on the spread's Tag is picked up
        /// here.
        /// </summary>
        public override void LoadData()
        {

            // In the designer there is no spread or Tag to read, so only the base load runs.
            if (DesignMode)
            {
                base.LoadData();
                return;
            }

            CreateControls();
            //populate the header
            for (int i = 0; i < labels.Count; i++)
            {
                ((PrmLabel)labels[i]).Visible = drawHeader;
                // Labels are shown only in the header and checkboxes only in data rows.
                checkBoxes[i].Visible = !drawHeader;
            }
            labelUserOrGroup.Visible = drawHeader;
            findUserOrGroup.Visible = !drawHeader;

            // The header stops here because it has no bound record.
            if (drawHeader)
            {
                return;
            }
            //populate the rows
            SecurityUserGroup secur = (SecurityUserGroup)DataObject.GO;

            // Only rows with UserDefined equal to 1 can be deleted, and the find box is editable
            // only for those rows.
            allowDelete = (secur.UserDefined == 1);  // going forward use Security methods
            findUserOrGroup.ReadOnly = (secur.UserDefined != 1);
            // Initialize User or Group
            Guid guid = Guid.Empty;
            // When a record has both uids set, the user uid takes precedence over the group uid.
            if (secur.UserPRMUid != Guid.Empty)
            {
                guid = secur.UserPRMUid;
                if (checkUserDefined != null)
                {
                    checkUserDefined.Enabled = false;
                }
            }
            else if (secur.UserGroupUid != Guid.Empty)
            {
                guid = secur.UserGroupUid;
                if (checkUserDefined != null)
                {
                    checkUserDefined.Enabled = secur.UserGroup.UserDefined != 1;
                }
            }
            if (guid != Guid.Empty)
            {
                findUserOrGroup.LoadData(guid);
            }
            // Checkboxes stay hidden until the find box has resolved a user or group.
            bool lit = findUserOrGroup.SelectedGuid != Guid.Empty;

            for (int i = 0; i < checkBoxes.Count; i++)
            {
                PrmCheckBox check = checkBoxes[i];
                check.Visible = lit;

                if ((string)check.Tag == "Read Only")
                {
                    check.Checked = secur.Permission.ReadOnly;
                }
                else if ((string)check.Tag == "New" || (string)check.Tag == "Created By")
                {
                    check.Checked = secur.Permission.New;
                }
                else if ((string)check.Tag == "Modify")
                {
                    check.Checked = secur.Permission.Modify;
                }
                else if ((string)check.Tag == "Merge/Delete")
                {
                    check.Checked = secur.Permission.Delete;
                }
                else if ((string)check.Tag == "Allow")
                {
                    check.Checked = secur.Permission.Allow;
                }
                else if ((string)check.Tag == "Complete")
                {
                    check.Checked = secur.Permission.Complete;
                }
                else if ((string)check.Tag == "Override")
                {
                    check.Checked = secur.Permission.Override;
                }
                else if ((string)check.Tag == "Everyone")
                {
                    check.Checked = secur.Permission.EveryoneFilters;
                }
                else if ((string)check.Tag == "Select")
                {
                    check.Checked = secur.Permission.Select;
                }
                else if ((string)check.Tag == "UserDefined")
                {
                    check.Checked = secur.UserDefined == 1;
                }
                else if ((string)check.Tag == "Warn")
                {
                    check.Checked = secur.Permission.Warn;
                }
            }

            // Runs after the checkbox values are set, so the base load sees the final state.
            base.LoadData();
        }

        /// <summary>
        /// Fails only when the required user-or-group field is empty. Otherwise it stores the
        /// selection, fills in ids for new records and copies the checkbox mask.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!findUserOrGroup.ValidateRequired())
            {
                return false;
            }

            SecurityUserGroup secur = (SecurityUserGroup)DataObject.GO;
            //Reset the UserGroup or UserPrm uid based on index value of the spred
            SelectedItem selItem = findUserOrGroup.SelectedItems.Item(0);
            // Storing one kind of uid clears the other, so a record never holds both a user and a
            // group uid.
            if (selItem.ForeignKeyIndex == 1)
            {
                secur.UserPRMUid = selItem.GuidKey;
                secur.UserGroupUid = Guid.Empty;
            }
            else
            {
                secur.UserGroupUid = selItem.GuidKey;
                secur.UserPRMUid = Guid.Empty;
            }

            // Only newly created records that still have no SecurityUid take their ids from the
            // spread's Tag. ParentObjectUid is overwritten only when the Tag carries a non-empty
            // one.
            if (secur.IsCreated && secur.SecurityUid == Guid.Empty)
            {
                SecurityIds ids = (SecurityIds)spread.Tag;
                secur.SecurityUid = ids.SecurityUid;
                secur.ObjectUid = ids.ObjectUid;
                secur.ObjectName = ids.SecurityId;
                if (ids.ParentObjectUid != Guid.Empty)
                {
                    secur.ParentObjectUid = ids.ParentObjectUid;
                }
            }
            // Reads the Permission property, which rebuilds the mask from the checkboxes.
            secur.Permission = Permission;

            return true;
        }

        /// <summary>
        /// Blocks leaving the find box when text has been typed but no user or group resolved from
        /// it. An empty box passes here and is caught instead by the required check in SaveData.
        /// </summary>
        private void findUserOrGroup_Validating(object sender, CancelEventArgs e)
        {
            if ((findUserOrGroup.SelectedGuid == Guid.Empty) &&
                !string.IsNullOrWhiteSpace(findUserOrGroup.Text))
            {
                MessageBox.Show(this, "You must either select a valid user or group or remove this row", "Required Field");
                e.Cancel = true;
            }
        }

        private void findUserOrGroup_SelectionChanged(object sender, EventArgs e)
        {
            bool lit = false;
            if (findUserOrGroup.SelectedGuid != Guid.Empty)
            {
                lit = true;
                // Check to make sure this selection is not redundant
                Guid guid = findUserOrGroup.SelectedGuid;
                // Compares against every row of the spread, skipping this one, so the same user or
                // group cannot appear in two rows.
                foreach (SecurityControl sec in spread.UserControls)
                {
                    if (sec.findUserOrGroup.SelectedGuid == guid && sec != this)
                    {
                        MessageBox.Show(this,
                            "You can only list a selected User or Group a single time", "Duplicate Error");
                        // Clears the duplicate and returns early, before the checkbox visibility
                        // below is updated.
                        findUserOrGroup.Clear();
                        findUserOrGroup.Focus();
                        return;
                    }
                }
                if (DataValidated != null)
                {
                    DataValidated(this, EventArgs.Empty);
                }
            }

            // Shows the checkboxes when a selection is present and hides them when it is cleared.
            for (int i = 0; i < checkBoxes.Count; i++)
            {
                checkBoxes[i].Visible = lit;
            }

            // HACK ALERT!!!!
            if (lit && checkBoxes.Count == 1)
            {
                // Only one checkbox exists, so selecting a user or group ticks it at once.
                checkBoxes[0].Checked = true;
            }

            // Runs even when the selection was cleared, and only acts when an item is still
            // selected.
            if (findUserOrGroup.SelectedItems.Count > 0)
            {
                SelectedItem selItem = findUserOrGroup.SelectedItems.Item(0);
                if (selItem.ForeignKeyIndex == 1 && checkUserDefined != null)
                {
                    // There is only a checkbox column for User Groups
                    checkUserDefined.Enabled = false;
                }
                else
                {
                    if (checkUserDefined != null)
                    {
                        ListUserGroup listUserGroup = DataObject.Context.GetObjectFromTable<ListUserGroup>(
                            selItem.GuidKey, ObjectContext.LoadRules.Preferred);
                        checkUserDefined.Enabled = listUserGroup.UserDefined != 1;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps Read Only exclusive. For example, with Read Only at index 0, ticking Modify
        /// unticks Read Only, and ticking Read Only unticks every other box. Unticking a box
        /// changes nothing else, so the follow-on events raised by these unticks do not cascade.
        /// </summary>
        private void check_CheckedChanged(object sender, EventArgs e)
        {
            PrmCheckBox check = (PrmCheckBox)sender;

            if (check.Checked && readOnlyIndex != -1)
            {
                if ((string)check.Tag == "Read Only")
                {
                    for (int i = 0; i < checkBoxes.Count; i++)
                    {
                        if (i != readOnlyIndex)
                        {
                            checkBoxes[i].Checked = false;
                        }
                    }
                }
                else
                {
                    check = checkBoxes[readOnlyIndex];
                    check.Checked = false;
                }
            }
            // Runs for every change, including the values set by LoadData and this handler's own
            // unticking.
            Modified = true;
        }
        #endregion
    }
}
