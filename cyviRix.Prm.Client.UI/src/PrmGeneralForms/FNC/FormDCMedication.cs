/*
 * Runs a calendar dialog for discontinuing a medication, adding a discontinue-reason lookup and a
 * comment note to the base calendar form. The reason guid makes a round trip. The caller may set
 * DiscontinueReasonUid before showing the dialog. OnLoad replaces an empty value with the default
 * DC reason and preselects it in the lookup. OnClosing copies the lookup's selection back so the
 * caller can read it after the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using log4net;


using cyviRix.Framework.Util;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
	/// <summary>
	/// Summary description for FormDCMedication.
	/// </summary>
	public class FormDCMedication : cyviRix.Prm.Client.UI.BaseControls.CalendarForm
	{
		/// <summary>
		/// Default constructor for dropped object on a designer
		/// </summary>
		public FormDCMedication()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			okToExitWithoutOKButton = false;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// Guid.Empty counts as "not set", so the lookup always opens with a reason selected.
			if (_discontinueReasonUid == Guid.Empty)
			{
				_discontinueReasonUid = SystemGuid.DiscontinueReason_DC;
			}
			findDCReason.LoadData(_discontinueReasonUid);
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing (e);

			// OnClosing does not check e.Cancel or the dialog result. The property therefore holds
			// the lookup's last selection after any close, whether by OK or by Cancel.
			_discontinueReasonUid = findDCReason.SelectedGuid;
		}

		protected override void OnClear()
		{
			// The comment is emptied here, before the base clear resets the calendar part of the
			// form.
			this.textComment.Text = "";
			
			base.OnClear ();
		}

		#region Control Properties

		[Description("Gets or sets the text value of the comment edit control."),
		DefaultValue("")]
		public string Comment
		{
			get { return this.textComment.Text; }
			set { this.textComment.Text = value; }
		}

		/// <summary>
		/// Shared by the property, OnLoad (which reads and defaults it) and OnClosing (which
		/// overwrites it from the lookup).
		/// </summary>
		private System.Guid _discontinueReasonUid;
		/// <summary>
		/// Gets or sets the discontinued reason guid ID.
		/// </summary>
		[Description("Gets or sets the discontinued reason guid ID."),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		Browsable(false)]
		public Guid DiscontinueReasonUid
		{
			get { return _discontinueReasonUid; }
			set { _discontinueReasonUid = value; }
		}

		#endregion

		#region Component Designer generated code
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelConsidered;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelDCReason;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findDCReason;
		private cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote textComment;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelConsidered = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelDCReason = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findDCReason = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.textComment = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
			this.panel.SuspendLayout();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.findDCReason.BeginInit();
			this.textComment.BeginInit();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(82, 388);
			// 
			// monthCalendar1
			// 
			this.monthCalendar1.Location = new System.Drawing.Point(11, 40);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(220, 388);
			// 
			// buttonClear
			// 
			this.buttonClear.Location = new System.Drawing.Point(151, 388);
			// 
			// panel
			// 
			this.panel.Controls.Add(this.textComment);
			this.panel.Controls.Add(this.findDCReason);
			this.panel.Controls.Add(this.labelConsidered);
			this.panel.Controls.Add(this.labelDCReason);
			this.panel.Location = new System.Drawing.Point(3, 4);
			this.panel.Size = new System.Drawing.Size(295, 418);
			this.panel.Controls.SetChildIndex(this.labelDCReason, 0);
			this.panel.Controls.SetChildIndex(this.labelConsidered, 0);
			this.panel.Controls.SetChildIndex(this.buttonOK, 0);
			this.panel.Controls.SetChildIndex(this.findDCReason, 0);
			this.panel.Controls.SetChildIndex(this.buttonCancel, 0);
			this.panel.Controls.SetChildIndex(this.buttonClear, 0);
			this.panel.Controls.SetChildIndex(this.monthCalendar1, 0);
			this.panel.Controls.SetChildIndex(this.textComment, 0);
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(300, 425);
			this.toolStripContainer.Size = new System.Drawing.Size(300, 425);
			// 
			// labelConsidered
			// 
			this.labelConsidered.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelConsidered.Location = new System.Drawing.Point(10, 1);
			this.labelConsidered.Name = "labelConsidered";
			this.labelConsidered.Size = new System.Drawing.Size(275, 35);
			this.labelConsidered.TabIndex = 14;
			this.labelConsidered.Text = "The medication is considered active through and including the date discontinued.";
			this.labelConsidered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelDCReason
			// 
			this.labelDCReason.AutoSize = true;
			this.labelDCReason.Location = new System.Drawing.Point(5, 271);
			this.labelDCReason.Name = "labelDCReason";
			this.labelDCReason.Size = new System.Drawing.Size(67, 13);
			this.labelDCReason.TabIndex = 15;
			this.labelDCReason.Text = "D/C Reason";
			this.labelDCReason.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findDCReason
			// 
			this.findDCReason.BackColor = System.Drawing.SystemColors.Control;
			this.findDCReason.DisplayOrderColumn = null;
			this.findDCReason.FindTableName = "DiscontinueReason";
			this.findDCReason.Location = new System.Drawing.Point(6, 290);
			this.findDCReason.Name = "findDCReason";
			this.findDCReason.Size = new System.Drawing.Size(278, 23);
			this.findDCReason.TabIndex = 18;
			// 
			// textComment
			// 
			this.textComment.AllowModifiedEvent = true;
			this.textComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textComment.ColumnName = null;
			this.textComment.FindTableName = "ListGeneralNote";
			this.textComment.Label = "Additional comment";
			this.textComment.LabelAbove = true;
			this.textComment.Location = new System.Drawing.Point(7, 319);
			this.textComment.LoginName = null;
			this.textComment.Modified = false;
			this.textComment.Name = "textComment";
			this.textComment.NoteType = "RX_Discontinue";
			this.textComment.Size = new System.Drawing.Size(279, 61);
			this.textComment.TabIndex = 49;
			this.textComment.UseExpandButton = false;
			// 
			// FormDCMedication
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 425);
			this.Name = "FormDCMedication";
			this.panel.ResumeLayout(false);
			this.panel.PerformLayout();
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.findDCReason.EndInit();
			this.textComment.EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
