/*
 * A Windows Forms control that shows an employer's details on two tabs. One tab holds a
 * corporation editor and a multiline notes box, and the other holds a workers' compensation
 * editor. The constructor builds every child control through InitializeComponent and then selects
 * the first tab.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls
{
    public class ControlEmployer : Client.UI.BaseControls.PrmDOUserControl
    {
        private ControlCorporation controlCorporation;
        protected PrmTextBox _textBoxNotes;
        protected PrmLabel _labelNotes;
        private PrmTabControl prmTabControl1;
        private PrmTabPage tabPageContactInfo;
        private PrmTabPage tabPageInsurance;
        private ControlEmployerWorkersComp controlEmployerWorkersComp1;
        private IContainer components;

        public ControlEmployer()
        {
            InitializeComponent();
            // Opens on the Contact Info tab each time the control is created.
            prmTabControl1.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._textBoxNotes = new PrmTextBox();
            this._labelNotes = new PrmLabel();
            this.prmTabControl1 = new PrmTabControl();
            this.tabPageContactInfo = new PrmTabPage();
            this.controlCorporation = new ControlCorporation();
            this.tabPageInsurance = new PrmTabPage();
            this.controlEmployerWorkersComp1 = new ControlEmployerWorkersComp();
            ((ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((ISupportInitialize)(this.prmTabControl1)).BeginInit();
            this.prmTabControl1.SuspendLayout();
            ((ISupportInitialize)(this.tabPageContactInfo)).BeginInit();
            this.tabPageContactInfo.SuspendLayout();
            ((ISupportInitialize)(this.tabPageInsurance)).BeginInit();
            this.tabPageInsurance.SuspendLayout();
            this.SuspendLayout();
            //
            // _textBoxNotes
            //
            this._textBoxNotes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._textBoxNotes.BackColor = SystemColors.Window;
            this._textBoxNotes.ColumnName = "Notes";
            this._textBoxNotes.ControlContextKey = "Notes";
            this._textBoxNotes.Label = this._labelNotes;
            this._textBoxNotes.Location = new Point(58, 378);
            this._textBoxNotes.Mask = null;
            this._textBoxNotes.MaximumSize = new Size(32000, 32000);
            this._textBoxNotes.Multiline = true;
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.OnEnterValue = null;
            this._textBoxNotes.Padding = new Padding(4);
            this._textBoxNotes.Size = new Size(514, 107);
            this._textBoxNotes.TabIndex = 13;
            //
            // _labelNotes
            //
            this._labelNotes.Location = new Point(12, 382);
            this._labelNotes.Name = "_labelNotes";
            this._labelNotes.Size = new Size(40, 20);
            this._labelNotes.TabIndex = 14;
            this._labelNotes.Text = "Notes";
            this._labelNotes.TextAlign = ContentAlignment.MiddleLeft;
            //
            // prmTabControl1
            //
            this.prmTabControl1.AllowDragReorder = false;
            this.prmTabControl1.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.prmTabControl1.BorderStyle = BorderStyle.FixedSingle;
            this.prmTabControl1.Dock = DockStyle.Fill;
            this.prmTabControl1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.prmTabControl1.IDE2005HeaderBorder = true;
            this.prmTabControl1.Location = new Point(0, 0);
            this.prmTabControl1.Name = "prmTabControl1";
            this.prmTabControl1.OfficeDockSides = false;
            this.prmTabControl1.SelectedIndex = 0;
            this.prmTabControl1.ShowClose = false;
            this.prmTabControl1.ShowDropSelect = false;
            this.prmTabControl1.Size = new Size(583, 520);
            this.prmTabControl1.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE2005;
            this.prmTabControl1.TabIndex = 15;
            this.prmTabControl1.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.tabPageContactInfo,
            this.tabPageInsurance});
            this.prmTabControl1.TextTips = true;
            //
            // tabPageContactInfo
            //
            this.tabPageContactInfo.BackColor = Color.White;
            this.tabPageContactInfo.Controls.Add(this.controlCorporation);
            this.tabPageContactInfo.Controls.Add(this._textBoxNotes);
            this.tabPageContactInfo.Controls.Add(this._labelNotes);
            this.tabPageContactInfo.InactiveBackColor = Color.Empty;
            this.tabPageContactInfo.InactiveTextBackColor = Color.Empty;
            this.tabPageContactInfo.InactiveTextColor = Color.Empty;
            this.tabPageContactInfo.Location = new Point(1, 24);
            this.tabPageContactInfo.Name = "tabPageContactInfo";
            this.tabPageContactInfo.SelectBackColor = Color.Empty;
            this.tabPageContactInfo.SelectTextBackColor = Color.Empty;
            this.tabPageContactInfo.SelectTextColor = Color.Empty;
            this.tabPageContactInfo.Size = new Size(581, 495);
            this.tabPageContactInfo.TabIndex = 4;
            this.tabPageContactInfo.Text = "Contact Info";
            this.tabPageContactInfo.Title = "Contact Info";
            this.tabPageContactInfo.ToolTip = "Contact Info";
            this.tabPageContactInfo.UseVisualStyleBackColor = false;
            //
            // controlCorporation
            //
            this.controlCorporation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.controlCorporation.BackColor = Color.White;
            this.controlCorporation.ColumnName = "Corporation";
            this.controlCorporation.ControlContextKey = "Corporation";
            this.controlCorporation.Location = new Point(3, 3);
            this.controlCorporation.Name = "controlCorporation";
            this.controlCorporation.Size = new Size(570, 367);
            this.controlCorporation.TabIndex = 0;
            //
            // tabPageInsurance
            //
            this.tabPageInsurance.BackColor = Color.White;
            this.tabPageInsurance.Controls.Add(this.controlEmployerWorkersComp1);
            this.tabPageInsurance.InactiveBackColor = Color.Empty;
            this.tabPageInsurance.InactiveTextBackColor = Color.Empty;
            this.tabPageInsurance.InactiveTextColor = Color.Empty;
            this.tabPageInsurance.Location = new Point(1, 24);
            this.tabPageInsurance.Name = "tabPageInsurance";
            this.tabPageInsurance.SelectBackColor = Color.Empty;
            this.tabPageInsurance.Selected = false;
            this.tabPageInsurance.SelectTextBackColor = Color.Empty;
            this.tabPageInsurance.SelectTextColor = Color.Empty;
            this.tabPageInsurance.Size = new Size(581, 495);
            this.tabPageInsurance.TabIndex = 4;
            this.tabPageInsurance.Text = "Workers Comp";
            this.tabPageInsurance.Title = "Workers Comp";
            this.tabPageInsurance.ToolTip = "Workers Comp";
            this.tabPageInsurance.UseVisualStyleBackColor = false;
            //
            // controlEmployerWorkersComp1
            //
            this.controlEmployerWorkersComp1.AutoSize = true;
            this.controlEmployerWorkersComp1.BackColor = Color.White;
            this.controlEmployerWorkersComp1.Location = new Point(0, 0);
            this.controlEmployerWorkersComp1.Margin = new Padding(4);
            this.controlEmployerWorkersComp1.Name = "controlEmployerWorkersComp1";
            this.controlEmployerWorkersComp1.Size = new Size(544, 492);
            this.controlEmployerWorkersComp1.TabIndex = 0;
            //
            // ControlEmployer
            //
            this.Controls.Add(this.prmTabControl1);
            this.Name = "ControlEmployer";
            this.Size = new Size(583, 520);
            ((ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((ISupportInitialize)(this.prmTabControl1)).EndInit();
            this.prmTabControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.tabPageContactInfo)).EndInit();
            this.tabPageContactInfo.ResumeLayout(false);
            this.tabPageContactInfo.PerformLayout();
            ((ISupportInitialize)(this.tabPageInsurance)).EndInit();
            this.tabPageInsurance.ResumeLayout(false);
            this.tabPageInsurance.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
