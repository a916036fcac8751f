using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using cyviRix.Prm.Client.Data;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
	/// <summary>
	/// Summary description for RxRefillRequestPhoneControl.
	/// </summary>
	public class RxRefillRequestPhoneControl : PrmDOUserControl, IRequired
	{
		/// <summary>
		/// Stops textPhone_Leave from warning again until the user re-enters the phone box.
		/// </summary>
		bool alreadyWarned = false;
		private PrmTextBox textPhone;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControl;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPhone;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public RxRefillRequestPhoneControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.textPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.findTextControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelPhone = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl)).BeginInit();
            this.SuspendLayout();
            // 
            // textPhone
            // 
            this.textPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textPhone.ColumnName = "";
            this.textPhone.ControlContextKey = "";
            this.textPhone.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Phone;
            this.textPhone.Location = new System.Drawing.Point(1, 0);
            this.textPhone.Margin = new System.Windows.Forms.Padding(0);
            this.textPhone.Mask = null;
            this.textPhone.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textPhone.MaxLength = 22;
            this.textPhone.Name = "textPhone";
            this.textPhone.OnEnterValue = null;
            this.textPhone.SaveWhenModified = true;
            this.textPhone.Size = new System.Drawing.Size(262, 22);
            this.textPhone.TabIndex = 0;
            this.textPhone.Enter += new System.EventHandler(this.textPhone_Enter);
            this.textPhone.Leave += new System.EventHandler(this.textPhone_Leave);
            // 
            // findTextControl
            // 
            this.findTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControl.BackColor = System.Drawing.Color.White;
            this.findTextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControl.ColumnName = "";
            this.findTextControl.ControlContextKey = "";
            this.findTextControl.FindTableName = "ListPhoneType";
            this.findTextControl.Location = new System.Drawing.Point(266, 0);
            this.findTextControl.Name = "findTextControl";
            this.findTextControl.Size = new System.Drawing.Size(74, 22);
            this.findTextControl.TabIndex = 2;
            this.findTextControl.ToolTipText = "";
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(238, 5);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(0, 13);
            this.labelPhone.TabIndex = 3;
            this.labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPhone.Visible = false;
            // 
            // RxRefillRequestPhoneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textPhone);
            this.Controls.Add(this.findTextControl);
            this.Controls.Add(this.labelPhone);
            this.Name = "RxRefillRequestPhoneControl";
            this.Size = new System.Drawing.Size(345, 26);
            ((System.ComponentModel.ISupportInitialize)(this.textPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Access to the text field's label.
		/// </summary>
		[Category(" Dralano")]
		public PrmLabel Label
		{
			get
			{
				return this.textPhone.Label;
			}
			set
			{
				// Both child controls share one label.
				this.textPhone.Label = value;
				this.findTextControl.Label = value;
			}
		}

		/// <summary>
		/// Set the text for the phone number.  Mainly used to specify that the phone
		/// number belongs to the patient or the practice etc.
		/// </summary>
		[Category(" Dralano")]
		[DefaultValue("")]
		public string PhoneLabel
		{
			set
			{
				this.labelPhone.Text = value;
                // Both parts point at the hidden labelPhone, which carries the owner text.
                this.textPhone.Label = this.labelPhone;
				this.findTextControl.Label = this.labelPhone;
			}
		}

		/// <summary>
		/// Access to the text box for the phone number.
		/// </summary>
		[Category(" Dralano")]
		public PrmTextBox PhoneNumberTextBox
		{
			get
			{
				return this.textPhone;
			}
		}

		/// <summary>
		/// when true the Ink button on Prm text box will not be shown.
		/// </summary>
		[Category(" Dralano")]
		public bool NeverShowInkButton
		{
			get
			{
				if (textPhone == null)
					return false;
				return textPhone.NeverShowInkButton;
			}
			set
			{
				if (textPhone != null)
					textPhone.NeverShowInkButton = value;
			}
		}
        /// <summary>
        /// The control for selecting the phone type.
        /// </summary>
        [Category(" Dralano")]
		public FindTextControl PhoneTypeFindTextControl
		{
			get
			{
				return this.findTextControl;
			}
		}

        [Category(" Dralano")]
        public string TextPhoneType => findTextControl.Text;

		/// <summary>
		/// Call this on the control after all data has been loaded into it.
		/// </summary>
		/// <param name="dataObject"></param>
		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl (dataObject);
			if (this.ParentForm != null && this.ParentForm is PrmDOForm)
				((PrmDOForm)this.ParentForm).Closed += new EventHandler(parentForm_Closed);
		}

        /// <summary>
        /// Event handler for forms when they close.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		public void parentForm_Closed(object sender, System.EventArgs e)
		{
			//clean up the events that we added to the form
			if (this.ParentForm != null && this.ParentForm is PrmDOForm)
				((PrmDOForm)this.ParentForm).Closed -= new EventHandler(parentForm_Closed);
		}


		public override void LoadData()
		{
			base.LoadData ();
		}

		/// <summary>
		/// Unless bypassed or RequireBothPhoneTextAndType is false, a number and a type must be
		/// both filled or both empty. Focus moves to the empty one and the save stops.
		/// </summary>
		public override bool SaveData( bool bBypassRequiredCheck )
		{
			//if the control contains a phone number then
			//it also needs to contain a phone type
            if (!bBypassRequiredCheck && _RequireBothPhoneTextAndType
				&& this.textPhone.Text != ""
				&& this.findTextControl.Text == "")
			{
                MessageBox.Show(
					"You must select a phone type when entering a phone number.",
					"Required Field Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning );
				this.findTextControl.Focus();
				return false;
			}

            if (!bBypassRequiredCheck && _RequireBothPhoneTextAndType && this.textPhone.Text == "" && this.findTextControl.Text != "")
			{
                MessageBox.Show(
					"You must enter a value into the phone number text field if a phone type is selected.",
					"Required Field Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning );
				this.textPhone.Focus();
				return false;
			}


			return base.SaveData( bBypassRequiredCheck );
		}

        /// <summary>
        /// when true the background color of the control will change
        /// so that the user will know which entries are required.
        /// </summary>
		[Category(" Dralano")]
		[Description("when true the background color of the control will change so that the user will know which entries are required.")]
		public bool Required
		{
			get
			{
				// Reports true only when both the number and the type are required.
				return this.findTextControl.Required & this.textPhone.Required;
			}
			set
			{
				this.findTextControl.Required = value;
				this.textPhone.Required = value;
			}
		}

		bool _RequireBothPhoneTextAndType = true;
		/// <summary>
		/// when true a phone number and a phone type must be entered together
		/// before the data can be saved.
		/// </summary>
		[Category(" Dralano")]
		[Description("when true the background color of the control will change so that the user will know which entries are required.")]
		public bool RequireBothPhoneTextAndType
		{
			get
			{
				return _RequireBothPhoneTextAndType;
			}
			set
			{
				_RequireBothPhoneTextAndType = value;
			}
		}


		private void textPhone_Leave(object sender, System.EventArgs e)
		{
			if (alreadyWarned)
				return;
			if (IsValid())
				return;

			// Shown once per visit to the box; focus goes back to the number so it can be
			// corrected.
			MessageBox.Show(this, "A phone number must have at least 7 digits or 10 or more digits");
			this.textPhone.Select();
			this.textPhone.Focus();
			alreadyWarned = true;
		}

		/// <summary>
		/// Only char.IsNumber characters count, so formatting is ignored. Empty is valid; exactly
		/// 7, or 10 or more, digits is valid. Example: "(555) 123-4567" has 10 digits and is valid;
		/// 8 or 9 digits is invalid.
		/// </summary>
		public bool IsValid()
		{
			string phone = "";
			for (int i = 0;i<this.textPhone.Text.Length;i++)
			{
				if (char.IsNumber(textPhone.Text[i]))
					phone += textPhone.Text[i];
			}
			if (phone.Length == 0) //can be a 0 length phone
				return true;

			if (phone.Length == 7 || phone.Length>=10)
				return true;
			return false;
		}

		/// <summary>
		/// Blank fails only when Required; otherwise the digit-count rule decides.
		/// </summary>
		public bool IsValidWhenRequired()
		{
			if (this.Required && this.textPhone.Text.Length == 0)
				return false;
			return this.IsValid();
		}

		private void textPhone_Enter(object sender, System.EventArgs e)
		{
			alreadyWarned = false;
		}


		/// <summary>
		/// The actual phone number in the textbox.
		/// </summary>
		[Category(" Dralano")]
		[Browsable(false)]
		[DefaultValue("")]
        public string TextPhone
        {
            get
            {
                return this.textPhone.Text;
            }
            // A non-empty value also sets the type to "work" and marks both parts modified.
            // Callers must set a different type after this. It then runs the Leave check, which
            // can show the warning. An empty value leaves the type untouched.
            set
            {
                this.textPhone.Text = value;
                if (!String.IsNullOrEmpty(value))
                {
                    this.textPhone.Modified = true;
                    //sets default phone to work, must override after this is set
                    this.findTextControl.LoadData(null, "work");
                    this.findTextControl.Modified = true;
                    textPhone_Leave(null, null); //this looks wierd, but this checks to see if it is valid, required.
                }
            }
        }

        [Category(" Dralano")]
        [Browsable(false)]
        public bool ControlsModified
        {
            // Sets the modified flag on the number and the type together.
            set
			{
                this.textPhone.Modified = value;
                this.findTextControl.Modified = value;
            }
        }
	}
}
