using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.BaseControls
{
	/// <summary>
	/// Summary description for PrmMoneyspan.
	/// </summary>
	public class PrmMoneyspan : PrmDOUserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PrmMoneyspan()
			: base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		} // End PrmMoneyspan()

		#region Public Methods
		public void Clear() 
		{
			_textBoxMin.Clear();
			_textBoxMax.Clear();
		} // End Clear()
		#endregion

		#region Public Properties
		[Browsable(false)]
		public Decimal? MinValue
		{
			get 
			{
				// If the field is empty return null
				if (_textBoxMin.Text == "")
					return null;
				else 
					return (decimal) _textBoxMin.ValidateInput();
			} // End get
		} // End MinValue

		[Browsable(false)]
		public decimal? MaxValue
		{
			get 
			{
				// If the field is empty return null
				if (_textBoxMax.Text == "")
					return null;
				else 
					return (decimal) _textBoxMax.ValidateInput();
			} // End get
		} // End MaxValue

		[Category(" Dralano")]
		public PrmLabel Label 
		{
			get 
			{
				return _textBoxMin.Label;
			}
			set 
			{
				// Both boxes share one label, so required-field messages name the same field.
				_textBoxMin.Label = value;
				_textBoxMax.Label = value;
			}
		}
		#endregion

		#region Private Event Methods

		private void _textBoxMin_Leave(object sender, System.EventArgs e) 
		{
			// An empty box is accepted as an open end of the range.
			if (_textBoxMin.Text != "") 
			{
				object min = _textBoxMin.ValidateInput();
				// Check minimun
				if (min is System.FormatException) 
				{
					MessageBox.Show("You must enter a valid money value into this field.", "Invalid Value Error",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					_textBoxMin.Text = "";
					_textBoxMin.Focus();
					return;
				} // End if

				// If the maximun value is not empty and the minimun
				// value is greater than the maximun value.
				if (_textBoxMax.Text != "")
				{
					decimal dMin = (decimal) min;
					decimal dMax = (decimal) _textBoxMax.ValidateInput();
					
					// Equal values pass; only min greater than max is rejected, e.g. 10 and 5
					// clears the max box.
					if (dMin > dMax)
					{
						MessageBox.Show("The minimun value must be less than or equal the maximun value.",
							"Invalid Value Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						_textBoxMax.Text = "";
						_textBoxMax.Focus();
					} // End if
				} // End if
			}	// End if
		} // End _textBoxMin_Leave()

		private void _textBoxMax_Leave(object sender, System.EventArgs e)
		{
			if (_textBoxMax.Text != "")
			{
				object max = _textBoxMax.ValidateInput();
                // Check maximun
				if (max is System.FormatException) 
				{
					MessageBox.Show("You must enter a valid money value into this field.", "Invalid Value Error",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					_textBoxMax.Text = "";
					_textBoxMax.Focus();
					return;
				} // End if

				// If the minimun value is not empty and the maximun
				// value is less than the minimun value.
				if (_textBoxMin.Text != "")
				{
					decimal dMin = (decimal) _textBoxMin.ValidateInput();
					decimal dMax = (decimal) max;
					
					// Here the min box is cleared, so the value just typed is kept and the other
					// end is dropped.
					if (dMin > dMax)
					{
						MessageBox.Show(this, "The maximum value must be greater than the minimum value.",
							"Invalid Value Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						_textBoxMin.Text = "";
						_textBoxMin.Focus();
					} // End if
				} // End if
			} // End if
		} // _textBoxMax_Leave()
		#endregion

		#region Component Designer generated code
		#region Vars

		protected PrmTextBox _textBoxMin;
		protected PrmLabel _labelAnd;
		protected PrmTextBox _textBoxMax;

		#endregion

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._textBoxMin = new PrmTextBox();
			this._labelAnd = new PrmLabel();
			this._textBoxMax = new PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this._textBoxMin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxMax)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxMin
			// 
			this._textBoxMin.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
			this._textBoxMin.Location = new System.Drawing.Point(0, 0);
			this._textBoxMin.Mask = null;
			this._textBoxMin.MaximumSize = new System.Drawing.Size(32000, 22);
			this._textBoxMin.Name = "_textBoxMin";
			this._textBoxMin.OnEnterValue = null;
			this._textBoxMin.Padding = new System.Windows.Forms.Padding(4);
			this._textBoxMin.Size = new System.Drawing.Size(50, 20);
			this._textBoxMin.TabIndex = 0;
			this._textBoxMin.Leave += new System.EventHandler(this._textBoxMin_Leave);
			// 
			// _labelAnd
			// 
			this._labelAnd.Location = new System.Drawing.Point(53, 0);
			this._labelAnd.Name = "_labelAnd";
			this._labelAnd.Size = new System.Drawing.Size(25, 20);
			this._labelAnd.TabIndex = 458;
			this._labelAnd.Text = "and";
			this._labelAnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxMax
			// 
			this._textBoxMax.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
			this._textBoxMax.Location = new System.Drawing.Point(81, 0);
			this._textBoxMax.Mask = null;
			this._textBoxMax.MaximumSize = new System.Drawing.Size(32000, 22);
			this._textBoxMax.Name = "_textBoxMax";
			this._textBoxMax.OnEnterValue = null;
			this._textBoxMax.Padding = new System.Windows.Forms.Padding(4);
			this._textBoxMax.Size = new System.Drawing.Size(50, 20);
			this._textBoxMax.TabIndex = 1;
			this._textBoxMax.Leave += new System.EventHandler(this._textBoxMax_Leave);
			// 
			// PrmMoneyspan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._textBoxMin);
			this.Controls.Add(this._labelAnd);
			this.Controls.Add(this._textBoxMax);
			this.Name = "PrmMoneyspan";
			this.Size = new System.Drawing.Size(131, 20);
			((System.ComponentModel.ISupportInitialize)(this._textBoxMin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxMax)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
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
		#endregion
	} // End PrmMoneyspan class
} // End namespace
