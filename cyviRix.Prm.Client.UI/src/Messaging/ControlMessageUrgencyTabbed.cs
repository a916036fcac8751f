/*
 * Shows the urgency settings editor and the display-order list on two tabs and keeps the order
 * list in step with edits on the settings side. After the base LoadData, it subscribes to column
 * changes on the edited entity. A change to IsDefault or Inactive renumbers the stored order and
 * reloads the order grid; changes to other columns are ignored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public class ControlMessageUrgencyTabbed : PrmDOUserControl
    {
        private PrmTabControl _tabControl;
        private PrmTabPage _tabPageSettings;
        private PrmTabPage _tabPageDisplayOrder;
        private ControlMessageUrgency controlMessageUrgency1;
        /// <summary>
        /// The order tab's control; the update handler below calls its public ResetUrgencyOrder and
        /// RefreshSpread.
        /// </summary>
        private ControlMessageUrgencyOrder controlMessageUrgencyOrder1;
        private System.ComponentModel.IContainer components;

        public ControlMessageUrgencyTabbed()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this._tabPageSettings = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlMessageUrgency1 = new cyviRix.Prm.Client.UI.Messaging.ControlMessageUrgency();
            this._tabPageDisplayOrder = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlMessageUrgencyOrder1 = new cyviRix.Prm.Client.UI.Messaging.ControlMessageUrgencyOrder();
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).BeginInit();
            this._tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageSettings)).BeginInit();
            this._tabPageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._tabPageDisplayOrder)).BeginInit();
            this._tabPageDisplayOrder.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabControl
            // 
            this._tabControl.AllowDragReorder = false;
            this._tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this._tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControl.IDE2005HeaderBorder = true;
            this._tabControl.Location = new System.Drawing.Point(0, 0);
            this._tabControl.Name = "_tabControl";
            this._tabControl.OfficeDockSides = false;
            this._tabControl.SelectedIndex = 0;
            this._tabControl.ShowClose = false;
            this._tabControl.ShowDropSelect = false;
            this._tabControl.Size = new System.Drawing.Size(525, 276);
            this._tabControl.TabIndex = 0;
            this._tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this._tabPageSettings,
            this._tabPageDisplayOrder});
            this._tabControl.TextTips = true;
            // 
            // _tabPageSettings
            // 
            this._tabPageSettings.Controls.Add(this.controlMessageUrgency1);
            this._tabPageSettings.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageSettings.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageSettings.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageSettings.Location = new System.Drawing.Point(1, 28);
            this._tabPageSettings.Name = "_tabPageSettings";
            this._tabPageSettings.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageSettings.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageSettings.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageSettings.Size = new System.Drawing.Size(523, 247);
            this._tabPageSettings.TabIndex = 0;
            this._tabPageSettings.Text = "Settings";
            this._tabPageSettings.Title = "Settings";
            this._tabPageSettings.ToolTip = "Page";
            this._tabPageSettings.UseVisualStyleBackColor = false;
            // 
            // controlMessageUrgency1
            // 
            this.controlMessageUrgency1.BackColor = System.Drawing.SystemColors.Control;
            this.controlMessageUrgency1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlMessageUrgency1.Location = new System.Drawing.Point(0, 0);
            this.controlMessageUrgency1.Name = "controlMessageUrgency1";
            this.controlMessageUrgency1.Size = new System.Drawing.Size(523, 247);
            this.controlMessageUrgency1.TabIndex = 0;
            // 
            // _tabPageDisplayOrder
            // 
            this._tabPageDisplayOrder.Controls.Add(this.controlMessageUrgencyOrder1);
            this._tabPageDisplayOrder.InactiveBackColor = System.Drawing.Color.Empty;
            this._tabPageDisplayOrder.InactiveTextBackColor = System.Drawing.Color.Empty;
            this._tabPageDisplayOrder.InactiveTextColor = System.Drawing.Color.Empty;
            this._tabPageDisplayOrder.Location = new System.Drawing.Point(1, 28);
            this._tabPageDisplayOrder.Name = "_tabPageDisplayOrder";
            this._tabPageDisplayOrder.SelectBackColor = System.Drawing.Color.Empty;
            this._tabPageDisplayOrder.Selected = false;
            this._tabPageDisplayOrder.SelectTextBackColor = System.Drawing.Color.Empty;
            this._tabPageDisplayOrder.SelectTextColor = System.Drawing.Color.Empty;
            this._tabPageDisplayOrder.Size = new System.Drawing.Size(523, 247);
            this._tabPageDisplayOrder.TabIndex = 1;
            this._tabPageDisplayOrder.Text = "DisplayOrder";
            this._tabPageDisplayOrder.Title = "DisplayOrder";
            this._tabPageDisplayOrder.ToolTip = "Page";
            this._tabPageDisplayOrder.UseVisualStyleBackColor = false;
            // 
            // controlMessageUrgencyOrder1
            // 
            this.controlMessageUrgencyOrder1.BackColor = System.Drawing.SystemColors.Control;
            this.controlMessageUrgencyOrder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlMessageUrgencyOrder1.Location = new System.Drawing.Point(0, 0);
            this.controlMessageUrgencyOrder1.Name = "controlMessageUrgencyOrder1";
            this.controlMessageUrgencyOrder1.Size = new System.Drawing.Size(523, 247);
            this.controlMessageUrgencyOrder1.TabIndex = 0;
            // 
            // ControlMessageUrgencyTabbed
            // 
            this.Controls.Add(this._tabControl);
            this.Name = "ControlMessageUrgencyTabbed";
            this.Size = new System.Drawing.Size(525, 276);
            ((System.ComponentModel.ISupportInitialize)(this._tabControl)).EndInit();
            this._tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageSettings)).EndInit();
            this._tabPageSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._tabPageDisplayOrder)).EndInit();
            this._tabPageDisplayOrder.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region PrmDOUserControl Overrides
        #region LoadData
        public override void LoadData()
        {
            // Do base stuff ...
            base.LoadData();
            // Attached only after base.LoadData, so column changes made while loading do not reach
            // the handler.
            base.AttachEntityObjectUpdateEventHandler(DataObject.EO, new Neo.Core.Util.ColumnChangeBroker.ColumnChangeHandler(this.listMessageUrgency_Updated));
        }
        #endregion

        private void listMessageUrgency_Updated(Object sender, DataColumnChangeEventArgs e)
        {
            string columnName = e.Column.ColumnName;
            // The order grid lists only urgencies with Inactive = false, so toggling Inactive
            // changes its rows. Resetting before refreshing makes the grid show the renumbered
            // values.
            if (columnName == "IsDefault" || columnName == "Inactive")
            {
                controlMessageUrgencyOrder1.ResetUrgencyOrder();
                controlMessageUrgencyOrder1.RefreshSpread();
            }
        }
        #endregion
    }
}
