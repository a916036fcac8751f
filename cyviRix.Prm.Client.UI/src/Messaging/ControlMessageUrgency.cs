/*
 * Lets a user edit one message urgency record: its name, notes, external ID, display color, an
 * urgency level from 1 to 3, and its inactive and default flags. InitDOControl must run first,
 * because it takes the ListMessageUrgency that LoadData and SaveData both read. LoadData copies
 * the stored color and urgency type into the controls and remembers which other active urgency was
 * the default. SaveData writes the controls back and clears that earlier default when this record
 * takes its place. Each edit handler enables the owning form's accept button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;

namespace cyviRix.Prm.Client.UI.Messaging
{
	public class ControlMessageUrgency : ControlGenericList
	{
		private PrmLabel _labelColor;
		private PrmTextBox _textBoxColor;
		private PrmButton _buttonChangeColor;
		private PrmCheckBox _checkBoxDefault;
		private System.ComponentModel.IContainer components = null;
		private ListMessageUrgency _listMessageUrgency;
		private PrmLabel _labelUrgent;
		private PrmNumericUpDown _numericUpDownUrgent;
		private PrmLabel _labelUrgentValues;
		/// <summary>
		/// Uid of the active default urgency found at load time when this record is not the
		/// default; it stays Guid.Empty otherwise or when no active default exists.
		/// </summary>
		private Guid _originalDefaultUrgencyUid;

		public ControlMessageUrgency()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			_labelColor = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_textBoxColor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			_buttonChangeColor = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(components);
			_checkBoxDefault = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			_labelUrgent = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			_numericUpDownUrgent = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
			_labelUrgentValues = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxColor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numericUpDownUrgent)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.Size = new System.Drawing.Size(272, 20);
			this._textBoxName.TextBoxChanged += new System.EventHandler(this._textBoxName_TextBoxChanged);
			// 
			// _textExternalID
			// 
			this._textExternalID.Size = new System.Drawing.Size(100, 21);
			this._textExternalID.TextBoxChanged += new System.EventHandler(this._textExternalID_TextBoxChanged);
			// 
			// _checkBoxInactive
			// 
			this._checkBoxInactive.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
			this._checkBoxInactive.Location = new System.Drawing.Point(123, 208);
			this._checkBoxInactive.SaveWhenModified = true;
			this._checkBoxInactive.TabIndex = 6;
			this._checkBoxInactive.CheckStateChanged += new System.EventHandler(this._checkBoxInactive_CheckStateChanged);
			// 
			// _textBoxNotes
			// 
			this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxNotes.Location = new System.Drawing.Point(54, 88);
			this._textBoxNotes.Size = new System.Drawing.Size(272, 84);
			this._textBoxNotes.TextBoxChanged += new System.EventHandler(this._textBoxNotes_TextBoxChanged);
			// 
			// _labelNotes
			// 
			this._labelNotes.Location = new System.Drawing.Point(4, 88);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
			this.checkUserDefined.Location = new System.Drawing.Point(7, 208);
			this.checkUserDefined.TabIndex = 5;
			// 
			// _labelColor
			// 
			this._labelColor.AutoSize = true;
			this._labelColor.Location = new System.Drawing.Point(4, 60);
			this._labelColor.Name = "_labelColor";
			this._labelColor.Size = new System.Drawing.Size(31, 13);
			this._labelColor.TabIndex = 13;
			this._labelColor.Text = "Color";
			this._labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxColor
			// 
			this._textBoxColor.ColumnName = null;
			this._textBoxColor.ControlContextKey = null;
			this._textBoxColor.Label = this._labelColor;
			this._textBoxColor.Location = new System.Drawing.Point(54, 60);
			this._textBoxColor.Mask = null;
			this._textBoxColor.Name = "_textBoxColor";
			this._textBoxColor.OnEnterValue = null;
			this._textBoxColor.Size = new System.Drawing.Size(100, 21);
			this._textBoxColor.TabIndex = 2;
			this._textBoxColor.TabStop = false;
			this._textBoxColor.Enter += new System.EventHandler(this._textBoxColor_Enter);
			// 
			// _buttonChangeColor
			// 
			this._buttonChangeColor.Location = new System.Drawing.Point(165, 60);
			this._buttonChangeColor.Name = "_buttonChangeColor";
			this._buttonChangeColor.Size = new System.Drawing.Size(24, 22);
			this._buttonChangeColor.TabIndex = 2;
			this._buttonChangeColor.Text = "...";
			this._buttonChangeColor.ToolTipText = "Change Color";
			this._buttonChangeColor.Click += new System.EventHandler(this._buttonChangeColor_Click);
			// 
			// _checkBoxDefault
			// 
			this._checkBoxDefault.AutoSize = true;
			this._checkBoxDefault.ColumnName = "IsDefault";
			this._checkBoxDefault.ControlContextKey = "IsDefault";
			this._checkBoxDefault.Location = new System.Drawing.Point(217, 208);
			this._checkBoxDefault.Name = "_checkBoxDefault";
			this._checkBoxDefault.SaveWhenModified = true;
			this._checkBoxDefault.Size = new System.Drawing.Size(109, 18);
			this._checkBoxDefault.TabIndex = 7;
			this._checkBoxDefault.Text = "Default Urgency";
			this._checkBoxDefault.CheckStateChanged += new System.EventHandler(this._checkBoxDefault_CheckStateChanged);
			// 
			// _labelUrgent
			// 
			this._labelUrgent.AutoSize = true;
			this._labelUrgent.Location = new System.Drawing.Point(4, 180);
			this._labelUrgent.Name = "_labelUrgent";
			this._labelUrgent.Size = new System.Drawing.Size(39, 13);
			this._labelUrgent.TabIndex = 14;
			this._labelUrgent.Text = "Urgent";
			this._labelUrgent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _numericUpDownUrgent
			// 
			this._numericUpDownUrgent.AutoSize = true;
			this._numericUpDownUrgent.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this._numericUpDownUrgent.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
			this._numericUpDownUrgent.Label = this._labelUrgent;
			this._numericUpDownUrgent.Location = new System.Drawing.Point(54, 180);
			this._numericUpDownUrgent.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this._numericUpDownUrgent.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._numericUpDownUrgent.Name = "_numericUpDownUrgent";
			this._numericUpDownUrgent.Required = true;
			this._numericUpDownUrgent.Size = new System.Drawing.Size(50, 20);
			this._numericUpDownUrgent.TabIndex = 4;
			this._numericUpDownUrgent.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._numericUpDownUrgent.ValueChanged += new System.EventHandler(this._numericUpDownUrgent_ValueChanged);
			// 
			// _labelUrgentValues
			// 
			this._labelUrgentValues.AutoSize = true;
			this._labelUrgentValues.Location = new System.Drawing.Point(120, 180);
			this._labelUrgentValues.Name = "_labelUrgentValues";
			this._labelUrgentValues.Size = new System.Drawing.Size(161, 13);
			this._labelUrgentValues.TabIndex = 15;
			this._labelUrgentValues.Text = "1 : Urgent;  2 : Routine;  3 : High";
			this._labelUrgentValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlMessageUrgency
			// 
			this.Controls.Add(this._numericUpDownUrgent);
			this.Controls.Add(this._labelUrgent);
			this.Controls.Add(this._buttonChangeColor);
			this.Controls.Add(this._textBoxColor);
			this.Controls.Add(this._labelColor);
			this.Controls.Add(this._checkBoxDefault);
			this.Controls.Add(this._labelUrgentValues);
			this.Name = "ControlMessageUrgency";
			this.Size = new System.Drawing.Size(330, 232);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this._labelUrgentValues, 0);
			this.Controls.SetChildIndex(this._checkBoxDefault, 0);
			this.Controls.SetChildIndex(this._labelColor, 0);
			this.Controls.SetChildIndex(this._textBoxColor, 0);
			this.Controls.SetChildIndex(this._buttonChangeColor, 0);
			this.Controls.SetChildIndex(this._labelUrgent, 0);
			this.Controls.SetChildIndex(this._numericUpDownUrgent, 0);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxColor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numericUpDownUrgent)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			 base.InitDOControl(dataObjectParm);

			// Typed reference to the edited record, set after the base binds the data object;
			// LoadData and SaveData rely on it being set here first.
			_listMessageUrgency = (ListMessageUrgency)this.DataObject.GO;
		}

		/// <summary>
		/// Loads all the data for this control.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();

			// For the current default, the checkbox is locked and no previous default is looked
			// up, so SaveData leaves other records alone.
			if( _listMessageUrgency.IsDefault )
			{
				_checkBoxDefault.Enabled = false;
			}

			else
			{
				_originalDefaultUrgencyUid = CurrentDefaultMessageUrgencyUid( _listMessageUrgency.Context );
			}

			// The color is stored as a packed ARGB integer and shown as the preview box's text
			// color.
			_textBoxColor.ForeColor = Color.FromArgb( _listMessageUrgency.Color );

			// Fills the color preview with the current name, or "Urgency" when the name is empty.
			_textBoxName_TextBoxChanged( null, null );

			// A missing or out-of-range type falls back to routine before the value reaches the
			// spinner, whose range is 1 to 3.
			if( _listMessageUrgency.IsDBNullValue( "UrgentTypeID" ) )
			{
				_listMessageUrgency.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_ROUTINE;
			}

			if( _listMessageUrgency.UrgentTypeID <= 0 || _listMessageUrgency.UrgentTypeID > ListMessageUrgency.URGENT_TYPE_ID_HIGHT )
			{
				_listMessageUrgency.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_ROUTINE;
			}

			_numericUpDownUrgent.Value = (decimal)_listMessageUrgency.UrgentTypeID;
		}

		/// <summary>
		/// Saves the data.
		/// </summary>
		/// <returns>true if the save succeeded, false otherwise</returns>
		public override bool SaveData( bool bBypassRequiredCheck )
		{
			// Runs only when another record was the active default when this record was loaded.
			if( _originalDefaultUrgencyUid != Guid.Empty &&
				_listMessageUrgency.MessageUrgencyUid != _originalDefaultUrgencyUid )
			{
				// ForceReload fetches a fresh copy of the old default rather than a cached one.
				ListMessageUrgency originalMessageUrgency = _listMessageUrgency.Context.GetObjectFromTable<ListMessageUrgency>( _originalDefaultUrgencyUid, ObjectContext.LoadRules.Preferred | ObjectContext.LoadRules.ForceReload );

				if( originalMessageUrgency != null )
				{
					// Example: ticking Default here makes this record default, so the old one gets
					// IsDefault false; leaving it unticked sets the old one back to true.
					originalMessageUrgency.IsDefault = !_listMessageUrgency.IsDefault;
				}
			}

			_listMessageUrgency.Color = _textBoxColor.ForeColor.ToArgb();

			// Maps the spinner position to the type constants; Value is a decimal, so it is
			// converted to int first.
			switch( Convert.ToInt32( _numericUpDownUrgent.Value ) )
			{
				case 1:
					_listMessageUrgency.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_URGENT;
					break;
				case 2:
					_listMessageUrgency.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_ROUTINE;
					break;
				case 3:
					_listMessageUrgency.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_HIGHT;
					break;
				default:
					// не должно случиться, так как порог в _numericUpDownUrgent установлен от 1 до 3
					_listMessageUrgency.UrgentTypeID = ListMessageUrgency.URGENT_TYPE_ID_ROUTINE;
					break;
			}

			// The base save runs last so it includes the color, type and default changes made
			// above.
			return base.SaveData( bBypassRequiredCheck );
		}

		/// <summary>
		/// Enables the OK button.
		/// </summary>
		private void EnableOKButton()
		{
            ( (PrmButton) ( (PrmForm) ParentDOForm ).AcceptButton ).Enabled = true;
		}

		#region Control Events



			/// <summary>
			/// Change color event handler
			/// </summary>
			/// <param name="sender">Event sender</param>
			/// <param name="e">Event arguments</param>
			private void _buttonChangeColor_Click( object sender, System.EventArgs e )
			{
				// The using block disposes the dialog once it closes.
				using( ColorDialog cd = new ColorDialog() )
				{
					cd.ShowHelp		= true;
					cd.SolidColorOnly	= true;
					cd.Color		= _textBoxColor.ForeColor;

					// On Cancel the color stays as it was and the OK button is not enabled.
					if( cd.ShowDialog() == DialogResult.OK )
					{
						_textBoxColor.ForeColor = cd.Color;
						EnableOKButton();
					}
				}
			}

			/// <summary>
			/// Text box changed event handler method
			/// </summary>
			/// <param name="sender">Event sender</param>
			/// <param name="e">Event arguments</param>
			private void _textBoxName_TextBoxChanged( object sender, System.EventArgs e )
			{
				if( _textBoxName.Text == "" )
				{
					_textBoxColor.Text = "Urgency";
				}

				else
				{
					_textBoxColor.Text = _textBoxName.Text;
				}

				EnableOKButton();
			}

			/// <summary>
			/// Text box entered event handler method
			/// </summary>
			/// <param name="sender">Event sender</param>
			/// <param name="e">Event arguments</param>
			private void _textBoxColor_Enter( object sender, System.EventArgs e )
			{
					// The color box is only a preview; entering it moves focus to the button, so
					// its text cannot be typed over.
					_buttonChangeColor.Focus();
			}

			/// <summary>
			/// Checkbox changed event handler method
			/// </summary>
			/// <param name="sender">Event sender</param>
			/// <param name="e">Event arguments</param>
			private void _checkBoxInactive_CheckStateChanged( object sender, System.EventArgs e )
			{
					// A default urgency cannot be deactivated here: the flag and checkbox are
					// reset and IsDefault is set again.
					if( _listMessageUrgency.Inactive && _listMessageUrgency.IsDefault )
					{
						MessageBox.Show( "Please set another urgency to be the default urgency before deactivating this urgency.", "Default Urgency Warning" );
						_listMessageUrgency.Inactive = false;
						_checkBoxInactive.Checked = _listMessageUrgency.Inactive;
						_listMessageUrgency.IsDefault = true;
					}

					else if( _listMessageUrgency.Inactive )
					{
						// An inactive, non-default record cannot be made the default from this
						// control.
						_checkBoxDefault.Enabled = false;
					}

				Modified = true;
				EnableOKButton();
			}

			/// <summary>
			/// Checkbox changed event handler method
			/// </summary>
			/// <param name="sender">Event sender</param>
			/// <param name="e">Event arguments</param>
			private void _checkBoxDefault_CheckStateChanged( object sender, System.EventArgs e )
			{
					Modified = true;
				EnableOKButton();
			}

			/// <summary>
			/// Text box changed event handler method
			/// </summary>
			/// <param name="sender">Event sender</param>
			/// <param name="e">Event arguments</param>
			private void _textExternalID_TextBoxChanged( object sender, System.EventArgs e )
			{
					EnableOKButton();
			}

			/// <summary>
			/// Text box changed event handler method
			/// </summary>
			/// <param name="sender">Event sender</param>
			/// <param name="e">Event arguments</param>
			private void _textBoxNotes_TextBoxChanged( object sender, System.EventArgs e )
			{
					EnableOKButton();
			}

			/// <summary>
			/// Text box changed event handler method
			/// </summary>
			/// <param name="sender">Event sender</param>
			/// <param name="e">Event arguments</param>
			private void _numericUpDownUrgent_ValueChanged( object sender, System.EventArgs e )
			{
					EnableOKButton();
			}
		#endregion

		/// <summary>
		/// Gets the current default message urgency uid
		/// </summary>
		Guid CurrentDefaultMessageUrgencyUid( ObjectContext objectContext )
		{
			ListMessageUrgencyFactory listMessageUrgencyFactory = new ListMessageUrgencyFactory( objectContext );
			// Takes the first record that is both default and active; an inactive default is
			// ignored.
			ListMessageUrgency listMessageUrgency = listMessageUrgencyFactory.FindFirst( "IsDefault = {0} AND Inactive = {1}", true, false );
            if (listMessageUrgency == null)
            {
                // Guid.Empty means there is no default, which SaveData treats as nothing to clear.
                return Guid.Empty;
            }

			return listMessageUrgency.MessageUrgencyUid;
		}
	}
}
