/*
 * Shows a person editor and an employer finder as two pages of one tab control that fills this
 * control. The constructor builds the whole layout through InitializeComponent, and Dispose
 * releases the components container before the base class cleans up.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Controls;
using cyviRix.Prm.Client.UI.Account;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlPersonTab : PrmDOUserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds pagePerson first and pageEmployer second; SelectedIndex 0 opens it on the person
		/// page.
		/// </summary>
		private PrmTabControl tabControl;
		private PrmTabPage pagePerson;
		private PrmTabPage pageEmployer;
		private ControlPersonFull controlPersonFull;
        private cyviRix.Prm.Client.UI.Account.ControlFindPersonEmployer controlFindPersonEmployer;

		public ControlPersonTab()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it can still be null here.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether disposing is true or false.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.pagePerson = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlPersonFull = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlPersonFull();
            this.pageEmployer = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlFindPersonEmployer = new cyviRix.Prm.Client.UI.Account.ControlFindPersonEmployer();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagePerson)).BeginInit();
            this.pagePerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageEmployer)).BeginInit();
            this.pageEmployer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.AllowDragReorder = false;
            this.tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiBox;
            this.tabControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.IDE2005HeaderBorder = true;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.OfficeDockSides = false;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowClose = false;
            this.tabControl.ShowDropSelect = false;
            this.tabControl.Size = new System.Drawing.Size(869, 720);
            this.tabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE2005;
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.pagePerson,
            this.pageEmployer});
            this.tabControl.TextTips = true;
            // 
            // pagePerson
            // 
            this.pagePerson.BackColor = System.Drawing.Color.White;
            this.pagePerson.Controls.Add(this.controlPersonFull);
            this.pagePerson.InactiveBackColor = System.Drawing.Color.Empty;
            this.pagePerson.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pagePerson.InactiveTextColor = System.Drawing.Color.Empty;
            this.pagePerson.Location = new System.Drawing.Point(0, 10);
            this.pagePerson.Name = "pagePerson";
            this.pagePerson.SelectBackColor = System.Drawing.Color.Empty;
            this.pagePerson.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pagePerson.SelectTextColor = System.Drawing.Color.Empty;
            this.pagePerson.Size = new System.Drawing.Size(799, 565);
            this.pagePerson.TabIndex = 4;
            this.pagePerson.Text = "Person";
            this.pagePerson.Title = "Person";
            this.pagePerson.ToolTip = "Page";
            this.pagePerson.UseVisualStyleBackColor = false;
            // 
            // controlPersonFull
            // 
            this.controlPersonFull.BackColor = System.Drawing.Color.White;
            this.controlPersonFull.CanChangePerson = true;
            this.controlPersonFull.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPersonFull.HideOtherInformation = false;
            this.controlPersonFull.InactiveVisible = false;
            this.controlPersonFull.Location = new System.Drawing.Point(0, 0);
            this.controlPersonFull.Modified = true;
            this.controlPersonFull.Name = "controlPersonFull";
            this.controlPersonFull.RoomForPicture = false;
            this.controlPersonFull.Size = new System.Drawing.Size(799, 565);
            this.controlPersonFull.TabIndex = 0;
            // 
            // pageEmployer
            // 
            this.pageEmployer.BackColor = System.Drawing.Color.White;
            this.pageEmployer.Controls.Add(this.controlFindPersonEmployer);
            this.pageEmployer.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageEmployer.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageEmployer.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageEmployer.Location = new System.Drawing.Point(0, 10);
            this.pageEmployer.Name = "pageEmployer";
            this.pageEmployer.SelectBackColor = System.Drawing.Color.Empty;
            this.pageEmployer.Selected = false;
            this.pageEmployer.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageEmployer.SelectTextColor = System.Drawing.Color.Empty;
            this.pageEmployer.Size = new System.Drawing.Size(799, 565);
            this.pageEmployer.TabIndex = 5;
            this.pageEmployer.Text = "Employer";
            this.pageEmployer.Title = "Employer";
            this.pageEmployer.ToolTip = "Page";
            this.pageEmployer.UseVisualStyleBackColor = false;
            // 
            // controlFindPersonEmployer
            // 
            this.controlFindPersonEmployer.BackColor = System.Drawing.Color.White;
            this.controlFindPersonEmployer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlFindPersonEmployer.Location = new System.Drawing.Point(0, 0);
            this.controlFindPersonEmployer.Margin = new System.Windows.Forms.Padding(48, 22, 48, 22);
            this.controlFindPersonEmployer.Name = "controlFindPersonEmployer";
            this.controlFindPersonEmployer.Size = new System.Drawing.Size(799, 565);
            this.controlFindPersonEmployer.TabIndex = 0;
            // 
            // ControlPersonTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControl);
            this.MinimumSize = new System.Drawing.Size(800, 575);
            this.Name = "ControlPersonTab";
            this.Size = new System.Drawing.Size(869, 720);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagePerson)).EndInit();
            this.pagePerson.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageEmployer)).EndInit();
            this.pageEmployer.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
