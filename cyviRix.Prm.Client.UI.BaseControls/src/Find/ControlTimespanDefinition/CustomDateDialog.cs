/*
 * A borderless modal dialog that wraps a date range editor with OK and Cancel buttons. StartDate
 * and EndDate pass straight through to the editor, so a caller sets them before ShowDialog and
 * reads them back after an OK result. Enter and Escape map to the two buttons through AcceptButton
 * and CancelButton.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespanDefinition
{
	public class CustomDateDialog : PrmForm
	{
		private IContainer components; 
      private ControlDates _controlDates;
      private PrmButton buttonCancel;
      private PrmButton buttonOK;
      private PrmPanel _panel;

		public CustomDateDialog()
		{
			InitializeComponent();
         // Sizes the form to the panel plus a 4-pixel margin: the 333x71 panel gives a 337x75
         // form.
         Size = new Size(_panel.Size.Width + 4, _panel.Size.Height + 4);
		}

      #region Properties (2) 

      [Browsable(false)]
      public DateTime? StartDate
      {
         get { return _controlDates.StartDate; }
         set { _controlDates.StartDate = value; }
      }

      [Browsable(false)]
      public DateTime? EndDate
      {
         get { return _controlDates.EndDate; }
         set { _controlDates.EndDate = value; }
      }

      #endregion Properties 

      #region Other

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion Other 

      #region InitilizeComponent 

      private void InitializeComponent()
      {
         components = new Container();
         _controlDates = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespanDefinition.ControlDates();
         buttonCancel = new PrmButton(components);
         buttonOK = new PrmButton(components);
         _panel = new PrmPanel(this.components);
         this.toolStripContainer.ContentPanel.SuspendLayout();
         this.toolStripContainer.SuspendLayout();
         _panel.SuspendLayout();
         this.SuspendLayout();
         // 
         // toolStripContainer.ContentPanel
         // 
         this.toolStripContainer.ContentPanel.Controls.Add(_panel);
         this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(340, 77);
         this.toolStripContainer.Size = new System.Drawing.Size(340, 77);
         // 
         // _controlDates
         // 
         this._controlDates.BackColor = System.Drawing.Color.White;
         this._controlDates.EndDateText = "01/01/2010";
         this._controlDates.Location = new System.Drawing.Point(2, 4);
         this._controlDates.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
         this._controlDates.Name = "_controlDates";
         this._controlDates.Size = new System.Drawing.Size(326, 25);
         this._controlDates.StartDateText = "01/01/2010";
         this._controlDates.TabIndex = 0;
         this._controlDates.ToolTipText = "Dates from 01/01/2010 to 01/01/2010";
         // 
         // buttonCancel
         // 
         this.buttonCancel.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right));
         this.buttonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.buttonCancel.FlatAppearance.BorderColor = Color.White;
         this.buttonCancel.FlatStyle = FlatStyle.Flat;
         this.buttonCancel.Image = null;
         this.buttonCancel.Location = new System.Drawing.Point(251, 37);
         this.buttonCancel.Name = "buttonCancel";
         this.buttonCancel.Size = new System.Drawing.Size(75, 27);
         this.buttonCancel.TabIndex = 9;
         this.buttonCancel.Text = "Cancel";
         // 
         // buttonOK
         // 
         this.buttonOK.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right));
         this.buttonOK.Cursor = System.Windows.Forms.Cursors.Hand;
         this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.buttonOK.FlatAppearance.BorderColor = Color.White;
         this.buttonOK.FlatStyle = FlatStyle.Flat;
         this.buttonOK.Image = null;
         this.buttonOK.IsDefault = true;
         this.buttonOK.Location = new System.Drawing.Point(169, 37);
         this.buttonOK.Name = "buttonOK";
         this.buttonOK.Size = new System.Drawing.Size(75, 27);
         this.buttonOK.TabIndex = 8;
         this.buttonOK.Text = "OK";
         // 
         // _panel
         // 
         this._panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this._panel.Controls.Add(this._controlDates);
         this._panel.Controls.Add(this.buttonCancel);
         this._panel.Controls.Add(this.buttonOK);
         this._panel.Location = new System.Drawing.Point(3, 3);
         this._panel.Name = "_panel";
         this._panel.Size = new System.Drawing.Size(333, 71);
         this._panel.TabIndex = 10;
         // 
         // CustomDateDialog
         // 
         this.AcceptButton = buttonOK;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.White;
         this.CancelButton = buttonCancel;
         this.ClientSize = new System.Drawing.Size(340, 77);
         this.ControlBox = false;
         this.FormBorderStyle = FormBorderStyle.None;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "CustomDateDialog";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.ShowStatusBar = false;
         this.StartPosition = FormStartPosition.Manual;
         this.Text = "CustomDateDialog";
         this.toolStripContainer.ContentPanel.ResumeLayout(false);
         this.toolStripContainer.ResumeLayout(false);
         this.toolStripContainer.PerformLayout();
         _panel.ResumeLayout(false);
         this.ResumeLayout(false);

      } 

      #endregion	InitilizeComponent 

	}
}
