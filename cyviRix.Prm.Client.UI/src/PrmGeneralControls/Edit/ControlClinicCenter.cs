/*
 * Edits a clinic center record on top of ControlGenericList. The inherited ID, name, notes and
 * inactive fields sit on a General tab with three charge ticket lookups and a KDB reset button,
 * next to a Security tab. InitDOControl has to run before any group is loaded, because it sets
 * parentObjectUid, which every security fetch and filter uses. LoadData either queues the insert
 * procedure for a new center or fills the group list and loads the first group's security. The
 * group cell click and the copy button share currentFindTableUid, so pending edits are saved
 * before another group replaces them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;


using Neo.Core;
using Neo.Core.Util;
using Neo.Database;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

using log4net;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlClinicCenter: ControlGenericList
    {
        private PrmTabPage pageGeneral;
        private PrmGroupBox _groupBoxChargeTicket;
        private PrmLabel _labelDiagnosis;
        private PrmLabel _labelSO;
        private PrmLabel _labelSP;
        private FindTextControl _findTextDiagnosis;
        private FindTextControl _findTextSO;
        private FindTextControl _findTextSP;
        private PrmSpreadSingleSheetNeo spreadSecurityList;
        private PrmTabControl tabClinicCenter;
        private PrmTabPage pageSecurity;
        private System.ComponentModel.IContainer components;
        private PrmButton buttonCopySecurity;
        private PrmUserControlSpread securitySpread;
        /// <summary>
        /// Uid of the group whose security is now in securitySpread. It is Guid.Empty before the
        /// first load and right after a clone, and in that state no save happens on the next
        /// switch.
        /// </summary>
        private Guid currentFindTableUid;
        private PrmButton buttonResetKdb;
        private Guid parentObjectUid;

        public ControlClinicCenter()
        {
            // Detach the inherited fields from this control itself. InitializeComponent then hosts
            // them on pageGeneral inside the tab control.
            this.Controls.Remove(_labelID);
            this.Controls.Remove(_textExternalID);
            this.Controls.Remove(_labelName);
            this.Controls.Remove(_textBoxName);
            this.Controls.Remove(_labelNotes);
            this.Controls.Remove(_textBoxNotes);
            this.Controls.Remove(_checkBoxInactive);
            InitializeComponent();
            // This has to come after InitializeComponent, because the spread does not exist before
            // it runs.
            spreadSecurityList.SelectionStyle = PrmSpreadSingleSheet.SelectionStyleType.None;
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
                // For a new center, LoadData removes pageSecurity from the tab control, so
                // disposing the control tree no longer reaches it. It has to be disposed here.
                if (pageSecurity != null)
                {
                    pageSecurity.Dispose();
                    pageSecurity = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Each control is held in BeginInit or SuspendLayout while it is configured and released
        /// at the end, so layout runs once after every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabClinicCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.pageGeneral = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.buttonResetKdb = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._groupBoxChargeTicket = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._labelDiagnosis = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelSO = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelSP = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextDiagnosis = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findTextSO = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findTextSP = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.pageSecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.securitySpread = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.buttonCopySecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.spreadSecurityList = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();

            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabClinicCenter)).BeginInit();
            this.tabClinicCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageGeneral)).BeginInit();
            this.pageGeneral.SuspendLayout();
            this._groupBoxChargeTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextDiagnosis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextSO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextSP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSecurity)).BeginInit();
            this.pageSecurity.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.spreadSecurityList)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(43, 29);
            this._textBoxName.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textBoxName.OnEnterValue = "";
            this._textBoxName.Size = new System.Drawing.Size(503, 22);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(3, 30);
            this._labelName.Size = new System.Drawing.Size(39, 15);
            // 
            // _textExternalID
            // 
            this._textExternalID.BackColor = System.Drawing.SystemColors.Window;
            this._textExternalID.OnEnterValue = "";
            this._textExternalID.Size = new System.Drawing.Size(100, 22);
            // 
            // _labelID
            // 
            this._labelID.Size = new System.Drawing.Size(18, 15);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.BackColor = System.Drawing.Color.White;
            this._checkBoxInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxInactive.Location = new System.Drawing.Point(8, 254);
            this._checkBoxInactive.Size = new System.Drawing.Size(67, 19);
            this._checkBoxInactive.UseVisualStyleBackColor = false;
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxNotes.Location = new System.Drawing.Point(43, 56);
            this._textBoxNotes.OnEnterValue = "";
            this._textBoxNotes.Size = new System.Drawing.Size(503, 78);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(3, 56);
            this._labelNotes.Size = new System.Drawing.Size(38, 15);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(164, 53);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonTranslate.FlatAppearance.BorderSize = 0;
            this.buttonTranslate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;

            // 
            // tabClinicCenter
            // 
            this.tabClinicCenter.AllowDragReorder = false;
            this.tabClinicCenter.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.tabClinicCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabClinicCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabClinicCenter.IDE2005HeaderBorder = true;
            this.tabClinicCenter.Location = new System.Drawing.Point(0, 0);
            this.tabClinicCenter.Name = "tabClinicCenter";
            this.tabClinicCenter.OfficeDockSides = false;
            this.tabClinicCenter.SelectedIndex = 0;
            this.tabClinicCenter.ShowClose = false;
            this.tabClinicCenter.ShowDropSelect = false;
            this.tabClinicCenter.Size = new System.Drawing.Size(559, 329);
            this.tabClinicCenter.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Blue;
            this.tabClinicCenter.TabIndex = 14;
            this.tabClinicCenter.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.pageGeneral,
            this.pageSecurity});
            this.tabClinicCenter.TextTips = true;
            // 
            // pageGeneral
            // 
            this.pageGeneral.BackColor = System.Drawing.Color.White;
            this.pageGeneral.Controls.Add(this._labelID);
            this.pageGeneral.Controls.Add(this._textExternalID);
            this.pageGeneral.Controls.Add(this._labelName);
            this.pageGeneral.Controls.Add(this._textBoxName);
            this.pageGeneral.Controls.Add(this._labelNotes);
            this.pageGeneral.Controls.Add(this._textBoxNotes);
            this.pageGeneral.Controls.Add(buttonResetKdb);
            this.pageGeneral.Controls.Add(_groupBoxChargeTicket);
            this.pageGeneral.Controls.Add(this._checkBoxInactive);
            this.pageGeneral.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageGeneral.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageGeneral.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageGeneral.Location = new System.Drawing.Point(1, 24);
            this.pageGeneral.Name = "pageGeneral";
            this.pageGeneral.SelectBackColor = System.Drawing.Color.Empty;
            this.pageGeneral.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageGeneral.SelectTextColor = System.Drawing.Color.Empty;
            this.pageGeneral.Size = new System.Drawing.Size(557, 304);
            this.pageGeneral.TabIndex = 0;
            this.pageGeneral.Text = "General";
            this.pageGeneral.Title = "General";
            this.pageGeneral.ToolTip = "Page";
            this.pageGeneral.UseVisualStyleBackColor = false;
            this.pageGeneral.Controls.SetChildIndex(_checkBoxInactive, 0);
            this.pageGeneral.Controls.SetChildIndex(_groupBoxChargeTicket, 0);
            this.pageGeneral.Controls.SetChildIndex(buttonResetKdb, 0);
            this.pageGeneral.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.pageGeneral.Controls.SetChildIndex(this._labelNotes, 0);
            this.pageGeneral.Controls.SetChildIndex(this._textBoxName, 0);
            this.pageGeneral.Controls.SetChildIndex(this._labelName, 0);
            this.pageGeneral.Controls.SetChildIndex(this._textExternalID, 0);
            this.pageGeneral.Controls.SetChildIndex(this._labelID, 0);
            // 
            // buttonResetKdb
            // 
            this.buttonResetKdb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonResetKdb.BackColor = System.Drawing.Color.White;
            this.buttonResetKdb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonResetKdb.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonResetKdb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetKdb.Image = null;
            this.buttonResetKdb.Location = new System.Drawing.Point(376, 188);
            this.buttonResetKdb.Name = "buttonResetKdb";
            this.buttonResetKdb.Size = new System.Drawing.Size(89, 27);
            this.buttonResetKdb.TabIndex = 50;
            this.buttonResetKdb.Text = "Reset KDB";
            this.buttonResetKdb.UseVisualStyleBackColor = false;
            this.buttonResetKdb.Click += new System.EventHandler(this.buttonResetKdb_Click);
            // 
            // _groupBoxChargeTicket
            // 
            this._groupBoxChargeTicket.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._groupBoxChargeTicket.BackColor = System.Drawing.Color.White;
            this._groupBoxChargeTicket.Controls.Add(this._labelDiagnosis);
            this._groupBoxChargeTicket.Controls.Add(this._labelSO);
            this._groupBoxChargeTicket.Controls.Add(this._labelSP);
            this._groupBoxChargeTicket.Controls.Add(this._findTextDiagnosis);
            this._groupBoxChargeTicket.Controls.Add(this._findTextSO);
            this._groupBoxChargeTicket.Controls.Add(this._findTextSP);
            this._groupBoxChargeTicket.Location = new System.Drawing.Point(7, 143);
            this._groupBoxChargeTicket.Name = "_groupBoxChargeTicket";
            this._groupBoxChargeTicket.Size = new System.Drawing.Size(359, 105);
            this._groupBoxChargeTicket.TabIndex = 14;
            this._groupBoxChargeTicket.TabStop = false;
            this._groupBoxChargeTicket.Text = "Charge Tickets";
            // 
            // _labelDiagnosis
            // 
            this._labelDiagnosis.AutoSize = true;
            this._labelDiagnosis.Location = new System.Drawing.Point(12, 20);
            this._labelDiagnosis.Name = "_labelDiagnosis";
            this._labelDiagnosis.Size = new System.Drawing.Size(58, 15);
            this._labelDiagnosis.TabIndex = 0;
            this._labelDiagnosis.Text = "Diagnosis";
            this._labelDiagnosis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSO
            // 
            this._labelSO.AutoSize = true;
            this._labelSO.Location = new System.Drawing.Point(12, 48);
            this._labelSO.Name = "_labelSO";
            this._labelSO.Size = new System.Drawing.Size(90, 15);
            this._labelSO.TabIndex = 1;
            this._labelSO.Text = "Service Ordered";
            this._labelSO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelSP
            // 
            this._labelSP.AutoSize = true;
            this._labelSP.Location = new System.Drawing.Point(12, 76);
            this._labelSP.Name = "_labelSP";
            this._labelSP.Size = new System.Drawing.Size(103, 15);
            this._labelSP.TabIndex = 2;
            this._labelSP.Text = "Service Performed";
            this._labelSP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextDiagnosis
            // 
            this._findTextDiagnosis.BackColor = System.Drawing.Color.White;
            this._findTextDiagnosis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextDiagnosis.ColumnName = "ChargeTicketDiagnosisUid";
            this._findTextDiagnosis.ControlContextKey = "ChargeTicketDiagnosisUid";
            this._findTextDiagnosis.FindTableName = "ListChargeTicketDiagnosis";
            this._findTextDiagnosis.Label = this._labelDiagnosis;
            this._findTextDiagnosis.Location = new System.Drawing.Point(147, 18);
            this._findTextDiagnosis.Name = "_findTextDiagnosis";
            this._findTextDiagnosis.NameColumnName = "ChargeTicketDiagnosis.Name";
            this._findTextDiagnosis.Size = new System.Drawing.Size(196, 23);
            this._findTextDiagnosis.TabIndex = 3;
            this._findTextDiagnosis.ToolTipText = "";
            // 
            // _findTextSO
            // 
            this._findTextSO.BackColor = System.Drawing.Color.White;
            this._findTextSO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextSO.ColumnName = "ChargeTicketSOUid";
            this._findTextSO.ControlContextKey = "ChargeTicketSOUid";
            this._findTextSO.FindTableName = "ListChargeTicketSO";
            this._findTextSO.Label = this._labelSO;
            this._findTextSO.Location = new System.Drawing.Point(147, 48);
            this._findTextSO.Name = "_findTextSO";
            this._findTextSO.NameColumnName = "ChargeTicketSO.Name";
            this._findTextSO.Size = new System.Drawing.Size(196, 23);
            this._findTextSO.TabIndex = 4;
            this._findTextSO.ToolTipText = "";
            // 
            // _findTextSP
            // 
            this._findTextSP.BackColor = System.Drawing.Color.White;
            this._findTextSP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findTextSP.ColumnName = "ChargeTicketSPUid";
            this._findTextSP.ControlContextKey = "ChargeTicketSPUid";
            this._findTextSP.FindTableName = "ListChargeTicketSP";
            this._findTextSP.Label = this._labelSP;
            this._findTextSP.Location = new System.Drawing.Point(147, 76);
            this._findTextSP.Name = "_findTextSP";
            this._findTextSP.NameColumnName = "ChargeTicketSP.Name";
            this._findTextSP.Size = new System.Drawing.Size(196, 23);
            this._findTextSP.TabIndex = 5;
            this._findTextSP.ToolTipText = "";
            // 
            // pageSecurity
            // 
            this.pageSecurity.BackColor = System.Drawing.Color.White;
            this.pageSecurity.Controls.Add(this.securitySpread);
            this.pageSecurity.Controls.Add(this.buttonCopySecurity);
            this.pageSecurity.Controls.Add(this.spreadSecurityList);
            this.pageSecurity.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageSecurity.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageSecurity.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageSecurity.Location = new System.Drawing.Point(1, 24);
            this.pageSecurity.Name = "pageSecurity";
            this.pageSecurity.SelectBackColor = System.Drawing.Color.Empty;
            this.pageSecurity.Selected = false;
            this.pageSecurity.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageSecurity.SelectTextColor = System.Drawing.Color.Empty;
            this.pageSecurity.Size = new System.Drawing.Size(557, 304);
            this.pageSecurity.TabIndex = 1;
            this.pageSecurity.Text = "Security";
            this.pageSecurity.Title = "Security";
            this.pageSecurity.ToolTip = "Page";
            this.pageSecurity.UseVisualStyleBackColor = false;
            // 
            // securitySpread
            // 
            this.securitySpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.securitySpread.AutoScroll = true;
            this.securitySpread.BackColor = System.Drawing.Color.White;
            this.securitySpread.DisplayOrderColumnName = null;
            this.securitySpread.EnableDelete = true;
            this.securitySpread.EnableNew = true;
            this.securitySpread.EntityObjectType = typeof(SecurityUserGroup);
            this.securitySpread.IncludeHeader = true;
            this.securitySpread.Location = new System.Drawing.Point(4, 168);
            this.securitySpread.Name = "securitySpread";
            this.securitySpread.RelationColumnName = null;
            this.securitySpread.Size = new System.Drawing.Size(549, 133);
            this.securitySpread.TabIndex = 15;
            this.securitySpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl";
            this.securitySpread.UserControlType = typeof(SecurityControl);
            this.securitySpread.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.securitySpread.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            // 
            // buttonCopySecurity
            // 
            this.buttonCopySecurity.BackColor = System.Drawing.Color.White;
            this.buttonCopySecurity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCopySecurity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCopySecurity.Image = null;
            this.buttonCopySecurity.Location = new System.Drawing.Point(8, 136);
            this.buttonCopySecurity.Name = "buttonCopySecurity";
            this.buttonCopySecurity.Size = new System.Drawing.Size(253, 26);
            this.buttonCopySecurity.TabIndex = 14;
            this.buttonCopySecurity.Text = "Set Same Security for All items";
            this.buttonCopySecurity.UseVisualStyleBackColor = false;
            this.buttonCopySecurity.Click += new System.EventHandler(this.buttonCopySecurity_Click);
            // 
            // spreadSecurityList
            // 
            this.spreadSecurityList.AccessibleDescription = "";
            this.spreadSecurityList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spreadSecurityList.AutoUseParentDataObject = false;
            this.spreadSecurityList.BackColor = System.Drawing.Color.White;
            this.spreadSecurityList.ColumnDefinitionName = "securitysecuritygroup";
            this.spreadSecurityList.EditModePermanent = false;
            this.spreadSecurityList.Location = new System.Drawing.Point(4, 8);
            this.spreadSecurityList.Margin = new System.Windows.Forms.Padding(4);
            this.spreadSecurityList.Name = "spreadSecurityList";
            this.spreadSecurityList.RowCount = 10;
            this.spreadSecurityList.SaveWhenModified = true;
            this.spreadSecurityList.Size = new System.Drawing.Size(549, 120);
            this.spreadSecurityList.TabIndex = 13;
            this.spreadSecurityList.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
            this.spreadSecurityList.CellClick += new CellClickEventHandler(spreadSecurityList_CellClick);
            // 
            // ControlClinicCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(tabClinicCenter);
            this.Name = "ControlClinicCenter";
            this.ShowTranslate = true;
            this.Size = new System.Drawing.Size(559, 329);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.tabClinicCenter, 0);
            
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabClinicCenter)).EndInit();
            this.tabClinicCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageGeneral)).EndInit();
            this.pageGeneral.ResumeLayout(false);
            this.pageGeneral.PerformLayout();
            this._groupBoxChargeTicket.ResumeLayout(false);
            this._groupBoxChargeTicket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextDiagnosis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextSO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextSP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageSecurity)).EndInit();
            this.pageSecurity.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.spreadSecurityList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // The first primary key value is taken as the center's Guid. The cast throws if the
            // key does not start with a Guid.
            parentObjectUid = (Guid)((Object[])dataObjectParm.EO.PrimaryKeyValues)[0];
            // PrmDOForm_Closing casts its sender to both Form and PrmDOForm. ParentDOForm must
            // therefore be available by this point.
            ParentDOForm.Closing += new System.ComponentModel.CancelEventHandler(this.PrmDOForm_Closing);
        }

        public override void LoadData()
        {
            // The cast throws if the data object's GO is not a ListClinicCenter.
            ListClinicCenter clinicCenter = (ListClinicCenter)DataObject.GO;
            ObjectContext context = ParentDOForm.ObjectContext;
            if (ParentDOForm.IsNew)
            {
                // A new center has no saved row to hang security on, so the Security page is
                // dropped. The insert procedure is queued on the context rather than run now.
                tabClinicCenter.TabPages.Remove(pageSecurity);
                if (ParentDOForm.IsNew)
                {
                    DbObjectContextCommand command = new DbObjectContextCommand("exec InsertClinicCenter @clinicCenterUid");
                    // The Uid is read from the new center's own entity, so the queued procedure
                    // acts on the same row that the form inserts.
                    command.AddParameter("@clinicCenterUid", clinicCenter.ClinicCenterUid);
                    ParentDOForm.ObjectContext.DataStoreCommands.Add(command);
                }
            }
            else
            {
                //Security
                ViewSecuritySecurityGroupFactory securityFactory = new ViewSecuritySecurityGroupFactory(context);
                FetchSpecification findSpecSecurity = new FetchSpecification(securityFactory.EntityMap);
                // Only rows whose SecurityGroupUid equals the KDB group are listed. Sorting by
                // Name ascending makes row 0 the alphabetically first entry, and that is the row
                // selected below.
                findSpecSecurity.Qualifier = Qualifier.Format("SecurityGroupUid = {0}", SystemGuid.KdbSecurityGroup);
                findSpecSecurity.SortOrderings = new PropertyComparer[] { new PropertyComparer("Name", Neo.Core.SortDirection.Ascending) };
                IEntityObjectList<ViewSecuritySecurityGroup> viewSecuritySecurityGroup = securityFactory.Find(findSpecSecurity);

                spreadSecurityList.EntityList = (IList)viewSecuritySecurityGroup;
                // Select the first group's cell and load its security as if it had been clicked.
                spreadSecurityList.AddSelection(0, 1, 1, 1);
                // Row 0 and column 1 are passed. The handler reads only e.Row and e.Column, so the
                // null sender and the zero coordinates have no effect.
                spreadSecurityList_CellClick(null, new CellClickEventArgs(null, 0, 1, 0, 0, MouseButtons.None, false, false));
            }
            // The base load runs after the security setup, for both new and existing centers.
            base.LoadData();
        }

        private void spreadSecurityList_CellClick(Object sender, CellClickEventArgs e)
        {
            PrmDOForm parent = ParentDOForm;
            ObjectContext context = parent.ObjectContext;
            // With an empty list there is no group to load.
            if (spreadSecurityList.RowCount == 0) return;
            // The group's key is read from the column named Uid, not from the clicked column. This
            // way a click anywhere in the row resolves to the same group.
            FarPoint.Win.Spread.Cell cell = spreadSecurityList.GetCell(e.Row, "Uid");
            if (cell == null) return;
            // The cell value must be a Guid, or this cast throws.
            Guid currentObjectUid = (Guid)cell.Value;
            // A non-empty currentFindTableUid means a group is already shown. Its edits are saved
            // before securitySpread gets the new group's list.
            if (currentFindTableUid != Guid.Empty)
            {
                securitySpread.SaveData(false);
                spreadSecurityList.SetActiveCell(e.Row, e.Column, true);
                // The whole row is selected again, from column 0 across ColumnCount columns.
                spreadSecurityList.AddSelection(e.Row, 0, 1, spreadSecurityList.ColumnCount);
            }
            if (currentObjectUid != Guid.Empty)
            {
                // Loads the security parent data for this group and center into the context, keyed
                // by both Uids, before the lookups that follow.
                context.FetchEntityList("LoadSecurityParent", false, new object[] { "@objectUid", currentObjectUid, "@parentObjectUid", parentObjectUid });
                using (new ObjectContextUnloadType(context, typeof(SecurityUserGroup), typeof(ViewSecurityPermission)))
                {
                    SecurityIds securityIds = SecurityControl.InitSecurityMask(context, securitySpread, null, Guid.Empty, currentObjectUid);
                    securityIds.ParentObjectUid = parentObjectUid;
                    securityIds.SecurityMask.EveryoneFilters = false;

                    SecurityUserGroupFactory securityUserGroupFactory = new SecurityUserGroupFactory(context);

                    // Matching on both ObjectUid and ParentObjectUid limits the list to this
                    // group's settings inside this center.
                    IEntityObjectList<SecurityUserGroup> employerSecurityUGList = securityUserGroupFactory.Find("ObjectUid={0} AND ParentObjectUid={1}", currentObjectUid, parentObjectUid);
                    securitySpread.EntityObjectList = (IList)employerSecurityUGList;
                    // Remember the shown group so the next click saves it before switching.
                    currentFindTableUid = currentObjectUid;
                }
            }
        }

        private void buttonCopySecurity_Click(Object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Capture the row before cloning so the same group can be reloaded afterwards.
                int row = spreadSecurityList.ActiveRow.Index;
                if (currentFindTableUid != Guid.Empty)
                {
                    securitySpread.SaveData(false);
                }

                // The clone is passed the form's Guid, the spread being edited and the group list.
                SecurityControl.CloneSecurity(ParentDOForm.ObjectContext, ParentDOForm.Guid, securitySpread, spreadSecurityList);

                // Clearing this keeps the reload below from saving the old spread contents over
                // the cloned security.
                currentFindTableUid = Guid.Empty;
                // Column 1 is passed, as in LoadData. With currentFindTableUid now empty, the
                // handler loads without saving first.
                spreadSecurityList_CellClick(null, new CellClickEventArgs(null, row, 1, 0, 0, MouseButtons.None, false, false));
            }
        }

        private void PrmDOForm_Closing(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Changes are rejected only when a new center is closed without OK. An existing center
            // keeps its context as is.
            if (((Form)sender).DialogResult != DialogResult.OK)
            {
                if (((PrmDOForm)sender).IsNew)
                {
                    ParentDOForm.ObjectContext.RejectChanges();
                }
            }
        }


        private void buttonResetKdb_Click(Object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Any answer other than No goes ahead with the reset.
                if (MessageBox.Show(this, "Are you sure you want to reset your KDB options, this cannot be undone?", "Reset KDB", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                DbObjectContextCommand command = new DbObjectContextCommand("ResetClinicCenterKdb");
                // The procedure gets only the center's Uid, taken from the loaded
                // ListClinicCenter.
                command.AddParameter("@clinicCenterUid", ((ListClinicCenter)DataObject.GO).ClinicCenterUid);
                // This runs at once against the database, not with the form's save.
                DataObject.Context.ExecuteNonQuery(command);
            }
        }
    }
}
