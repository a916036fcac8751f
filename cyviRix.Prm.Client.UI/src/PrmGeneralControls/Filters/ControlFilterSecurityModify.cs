/*
 * Shows one Security tab holding a grid of user-group access rows for a list filter, and hides
 * that tab when the filter lacks security or maintenance rights. InitDOControl reads the
 * ListFilter from the data object's GO and, for a saved filter, sets the grid's security mask
 * before the base initialization. LoadData then either fills the grid with the filter's stored
 * user-group rows or removes the tab, both before and after the base load. The name box and check
 * box overrides return fresh controls that are never placed on the panel.
 */
#region Using Directives

using System;


using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    public class ControlFilterSecurityModify : PrmDOFormEditControl
    {
        /// <summary>
        /// Set only by LoadData; InitDOControl casts into a local of the same name, so this field
        /// stays null until LoadData runs.
        /// </summary>
        private ListFilter filter = null;

        public ControlFilterSecurityModify()
		{			
			InitializeComponent();            
		}

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {                
                if (components != null)
                {
                    components.Dispose();
                }

                // The page is disposed explicitly because LoadData may have removed it from
                // tabControl1, after which disposing the panel's control tree would no longer
                // reach it.
                if (this.tabSecurity != null)
                {
                    this.tabSecurity.Dispose();
                    // Cleared so a second Dispose call skips the page.
                    this.tabSecurity = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            ListFilter filter = (ListFilter)dataObjectParm.GO;
            
            // The security mask is set only for a saved filter that allows maintenance and has
            // security; for a new filter there is no stored access to load yet.
            if (filter.AllowMaintenance && filter.HasSecurity && !filter.IsCreated)
            {
                SecurityControl.InitSecurityMask(base.ParentDOForm.ObjectContext, this.securitySpread, null, SystemGuid.SecurityListFilterObjects, filter.FilterUid);
            }

            base.InitDOControl(dataObjectParm);
        }
		

        public override void LoadData()
        {
            filter = (ListFilter)this.DataObject.GO;

            // Either flag being false hides the Security tab; only when both are true is the grid
            // kept.
            if (filter.HasSecurity == false || filter.AllowMaintenance == false)
            {
                this.tabControl1.TabPages.Remove(this.tabSecurity);
            }
            else
            {
                // A newly created filter skips the query and keeps the grid empty, so new rows can
                // only come from the grid's own add action.
                if (filter.IsCreated == false)
                {
                    // Guid.Empty is passed as the second key, so rows are selected by the filter's
                    // Uid alone.
                    this.securitySpread.EntityObjectList = SecurityControl.GetSecurityUserGroup(base.ParentDOForm.ObjectContext, filter.FilterUid, Guid.Empty);
                }
            }

            base.LoadData();
            
            if (filter.AllowMaintenance == false || filter.HasSecurity == false)
            {
                // The page is removed a second time after base.LoadData, here from Controls rather
                // than TabPages, so it stays hidden when the base load runs; the test matches the
                // one above.
                this.tabControl1.Controls.Remove(this.tabSecurity);                
            }

            // Loading fills controls, which can mark the panel as changed; this resets it so
            // opening a filter counts as unmodified.
            this.Modified = false;
        }

        public override PrmTextBox NameTextBox
        {
            // Each read returns a new box that is never shown on the panel.
            get { return new PrmTextBox(); }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            // Each read returns a new unattached check box, so a value set on it is gone by the
            // next read.
            get { return new PrmCheckBox(); }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PrmTabControl tabControl1;
        private PrmTabPage tabSecurity;
        /// <summary>
        /// Its rows are SecurityUserGroup objects, each edited through a SecurityControl; LoadData
        /// sets EntityObjectList and InitDOControl sets the mask.
        /// </summary>
        private PrmUserControlSpread securitySpread;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.tabSecurity = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.securitySpread = new PrmUserControlSpread();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSecurity)).BeginInit();
            this.tabSecurity.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.AllowDragReorder = false;
            this.tabControl1.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiBox;
            this.tabControl1.IDE2005HeaderBorder = true;
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.MinimumSize = new System.Drawing.Size(526, 428);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.OfficeDockSides = false;
            this.tabControl1.SelectedIndex = 1;
            this.tabControl1.ShowClose = false;
            this.tabControl1.ShowDropSelect = false;
            this.tabControl1.Size = new System.Drawing.Size(576, 430);
            this.tabControl1.TabIndex = 14;
            this.tabControl1.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
                                                                                                 this.tabSecurity});
            this.tabControl1.TextTips = true;            
            // 
            // tabSecurity
            // 
            this.tabSecurity.Controls.Add(this.securitySpread);
            this.tabSecurity.InactiveBackColor = System.Drawing.Color.Empty;
            this.tabSecurity.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.tabSecurity.InactiveTextColor = System.Drawing.Color.Empty;
            this.tabSecurity.Location = new System.Drawing.Point(1, 24);
            this.tabSecurity.Margin = new System.Windows.Forms.Padding(2);
            this.tabSecurity.Name = "tabSecurity";
            this.tabSecurity.SelectBackColor = System.Drawing.Color.Empty;
            this.tabSecurity.SelectTextBackColor = System.Drawing.Color.Empty;
            this.tabSecurity.SelectTextColor = System.Drawing.Color.Empty;
            this.tabSecurity.Size = new System.Drawing.Size(574, 405);
            this.tabSecurity.TabIndex = 1;
            this.tabSecurity.Text = "Security";
            this.tabSecurity.Title = "Security";
            this.tabSecurity.ToolTip = "Page";
            this.tabSecurity.UseVisualStyleBackColor = false;
            // 
            // securitySpread
            // 
            this.securitySpread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
							| System.Windows.Forms.AnchorStyles.Left) 
							| System.Windows.Forms.AnchorStyles.Right)));
            this.securitySpread.AutoScroll = true;
            this.securitySpread.BackColor = System.Drawing.SystemColors.Control;
            this.securitySpread.DisplayOrderColumnName = null;
            this.securitySpread.EnableDelete = true;
            this.securitySpread.EnableNew = true;
            this.securitySpread.EntityObjectType = typeof(SecurityUserGroup);
            this.securitySpread.IncludeHeader = true;
            this.securitySpread.Location = new System.Drawing.Point(6, 2);
            this.securitySpread.Margin = new System.Windows.Forms.Padding(2);
            this.securitySpread.Name = "securitySpread";
            this.securitySpread.RelationColumnName = null;
            this.securitySpread.Size = new System.Drawing.Size(555, 402);
            this.securitySpread.TabIndex = 1;
            this.securitySpread.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl";
            this.securitySpread.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this.securitySpread.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            this.securitySpread.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.SecurityControl);   
            // 
            // ControlFilterSecurityModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "ControlFilterSecurityModify2";
            this.Size = new System.Drawing.Size(582, 440);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSecurity)).EndInit();
            this.tabSecurity.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

   
}
