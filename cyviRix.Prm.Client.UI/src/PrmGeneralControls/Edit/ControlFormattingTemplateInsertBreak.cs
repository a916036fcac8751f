/*
 * Offers four radio-button choices of break to insert and reports the chosen one through
 * InsertType as a BreakType value. Nothing is stored. The property reads the buttons' Checked
 * state at the moment it is called, so the caller reads it after the user has chosen.
 */
#region Using Directives

using System.Windows.Forms;
using cyviRix.Prm.Client.Data;

using cyviRix.Prm.Client.UI.BaseControls;

#endregion
#region Class Header

#endregion
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlFormattingTemplateInsertBreak : PrmDOUserControl
	{

		#region Delegates and Events

		#endregion
		#region Enums

		/// <summary>
		/// Each break the control can report. Apart from NotSet, each value matches exactly one
		/// radio button.
		/// </summary>
		public enum BreakType
		{
			/// <summary>
			/// Returned when no radio button is checked. The designer code checks none of them, so
			/// this is the value until the user picks one.
			/// </summary>
			NotSet = 0,
			PageBreak,
			NewLine,
			SectionNewPage,
			SectionNewLine
		}

		#endregion

		#region Constructor and Destructor

		public ControlFormattingTemplateInsertBreak()
		{
			InitializeComponent();
		}

		#endregion
		#region Public properties

		/// <summary>
		/// Maps the checked radio button to its BreakType by testing the buttons in a fixed order.
		/// The first one found checked wins.
		/// </summary>
		public ControlFormattingTemplateInsertBreak.BreakType InsertType
		{
			get 
			{ 
				if (pageBreakRadioButton.Checked) 
				{
					return ControlFormattingTemplateInsertBreak.BreakType.PageBreak;
				}
				else if (newLineRadioButton.Checked) 
				{
					return ControlFormattingTemplateInsertBreak.BreakType.NewLine;
				}
				else if (sectionPageRadioButton.Checked) 
				{
					return ControlFormattingTemplateInsertBreak.BreakType.SectionNewPage;
				}
				else if (sectionNewLineRadioButton.Checked) 
				{
					return ControlFormattingTemplateInsertBreak.BreakType.SectionNewLine;
				}
				// Reached only when none of the four buttons is checked.
				return ControlFormattingTemplateInsertBreak.BreakType.NotSet;	
			}
		}

		#endregion

		#region Public methods

		#endregion		

		#region Private properties

		#endregion

		#region Private methods

		#endregion

		#region Protected methods

		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on an explicit dispose, not when called from
			// a finalizer.
			if (disposing)
			{
				if(this.components != null)
				{	
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Priate member methods

		#endregion

		#region Event handlers

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			this.insertOptionsGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.sectionNewLineRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.sectionPageRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.newLineRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.pageBreakRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
			this.insertOptionsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// insertOptionsGroupBox
			// 
			this.insertOptionsGroupBox.Controls.Add(this.sectionNewLineRadioButton);
			this.insertOptionsGroupBox.Controls.Add(this.sectionPageRadioButton);
			this.insertOptionsGroupBox.Controls.Add(this.newLineRadioButton);
			this.insertOptionsGroupBox.Controls.Add(this.pageBreakRadioButton);
			this.insertOptionsGroupBox.Location = new System.Drawing.Point(5, 5);
			this.insertOptionsGroupBox.Margin = new System.Windows.Forms.Padding(4);
			this.insertOptionsGroupBox.Name = "insertOptionsGroupBox";
			this.insertOptionsGroupBox.Padding = new System.Windows.Forms.Padding(4);
			this.insertOptionsGroupBox.Size = new System.Drawing.Size(333, 148);
			this.insertOptionsGroupBox.TabIndex = 0;
			this.insertOptionsGroupBox.TabStop = false;
			this.insertOptionsGroupBox.Text = "Insert Options";
			// 
			// sectionNewLineRadioButton
			// 
			this.sectionNewLineRadioButton.AutoSize = true;
			this.sectionNewLineRadioButton.AutoUseParentDataObject = false;
			this.sectionNewLineRadioButton.Location = new System.Drawing.Point(10, 116);
			this.sectionNewLineRadioButton.Margin = new System.Windows.Forms.Padding(4);
			this.sectionNewLineRadioButton.Name = "sectionNewLineRadioButton";
			this.sectionNewLineRadioButton.Size = new System.Drawing.Size(231, 22);
			this.sectionNewLineRadioButton.TabIndex = 3;
			this.sectionNewLineRadioButton.TabStop = true;
			this.sectionNewLineRadioButton.Text = "Add Section, Start On New Line";
			this.sectionNewLineRadioButton.UseVisualStyleBackColor = true;
			// 
			// sectionPageRadioButton
			// 
			this.sectionPageRadioButton.AutoSize = true;
			this.sectionPageRadioButton.AutoUseParentDataObject = false;
			this.sectionPageRadioButton.Location = new System.Drawing.Point(10, 85);
			this.sectionPageRadioButton.Margin = new System.Windows.Forms.Padding(4);
			this.sectionPageRadioButton.Name = "sectionPageRadioButton";
			this.sectionPageRadioButton.Size = new System.Drawing.Size(199, 22);
			this.sectionPageRadioButton.TabIndex = 2;
			this.sectionPageRadioButton.TabStop = true;
			this.sectionPageRadioButton.Text = "Add Section On New Page";
			this.sectionPageRadioButton.UseVisualStyleBackColor = true;
			// 
			// newLineRadioButton
			// 
			this.newLineRadioButton.AutoSize = true;
			this.newLineRadioButton.AutoUseParentDataObject = false;
			this.newLineRadioButton.Location = new System.Drawing.Point(10, 54);
			this.newLineRadioButton.Margin = new System.Windows.Forms.Padding(4);
			this.newLineRadioButton.Name = "newLineRadioButton";
			this.newLineRadioButton.Size = new System.Drawing.Size(178, 22);
			this.newLineRadioButton.TabIndex = 1;
			this.newLineRadioButton.TabStop = true;
			this.newLineRadioButton.Text = "Start Text On New Line";
			this.newLineRadioButton.UseVisualStyleBackColor = true;
			// 
			// pageBreakRadioButton
			// 
			this.pageBreakRadioButton.AutoSize = true;
			this.pageBreakRadioButton.AutoUseParentDataObject = false;
			this.pageBreakRadioButton.Location = new System.Drawing.Point(10, 24);
			this.pageBreakRadioButton.Margin = new System.Windows.Forms.Padding(4);
			this.pageBreakRadioButton.Name = "pageBreakRadioButton";
			this.pageBreakRadioButton.Size = new System.Drawing.Size(145, 22);
			this.pageBreakRadioButton.TabIndex = 0;
			this.pageBreakRadioButton.TabStop = true;
			this.pageBreakRadioButton.Text = "Insert Page Break";
			this.pageBreakRadioButton.UseVisualStyleBackColor = true;
			// 
			// ControlFormattingTemplateInsertBreak
			// 
			this.Controls.Add(this.insertOptionsGroupBox);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlFormattingTemplateInsertBreak";
			this.Size = new System.Drawing.Size(343, 160);
			this.insertOptionsGroupBox.ResumeLayout(false);
			this.insertOptionsGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components;

		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox insertOptionsGroupBox;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton newLineRadioButton;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton pageBreakRadioButton;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton sectionNewLineRadioButton;
		private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton sectionPageRadioButton;
	}
}
