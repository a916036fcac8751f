/*
 * A WinForms user control that pairs a phone-number text box with a phone-type lookup, bound to
 * the PhoneNumber and PhoneTypeUid columns. When the text box loses focus, it checks how many
 * digits the number has. On save, it requires the number and the type to be both filled or both
 * empty, unless the check is bypassed. It then writes the number, the type text and, if unset, the
 * type's Guid into the data object before the base save runs. Once bound through InitDOControl, it
 * listens for its PrmDOForm parent closing, so that a Cancel result discards the entity's created
 * or changed state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlPhone : PrmDOUserControl, IRequired
	{
		/// <summary>
		/// When true, SaveData rejects a number without a type and a type without a number; when
		/// false, that pairing check is skipped.
		/// </summary>
		private bool _RequireBothPhoneTextAndType = true;
		/// <summary>
		/// Set after the first digit-count warning so that leaving the box again does not repeat
		/// the message box; textPhone_Enter clears it on the next entry.
		/// </summary>
		private bool	alreadyWarned = false;
        protected PrmTextBox textPhone;
        protected FindTextControl findTextControl;
        private PrmLabel labelPhone;
        private PrmLabel labelPhoneType;
        private System.ComponentModel.Container components = null;

        public ControlPhone()
        {
            InitializeComponent();
        }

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
		private void InitializeComponent()
		{
            this.textPhone = new PrmTextBox();
            this.findTextControl = new FindTextControl();
            this.labelPhone = new PrmLabel();
            this.labelPhoneType = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl)).BeginInit();
            this.SuspendLayout();
            // 
            // textPhone
            // 
            this.textPhone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textPhone.ColumnName = "PhoneNumber";
            this.textPhone.ControlContextKey = "PhoneNumber";
            this.textPhone.InputDataFormatting = InputDataFormattingType.Phone;
            this.textPhone.Location = new System.Drawing.Point(1, 0);
            this.textPhone.Margin = new System.Windows.Forms.Padding(0);
            this.textPhone.Mask = null;
            this.textPhone.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textPhone.MaxLength = 22;
            this.textPhone.Name = "textPhone";
            this.textPhone.OnEnterValue = null;
            this.textPhone.Padding = new System.Windows.Forms.Padding(4);
            this.textPhone.SaveWhenModified = true;
            this.textPhone.Size = new System.Drawing.Size(262, 22);
            this.textPhone.TabIndex = 0;
            this.textPhone.Enter += new System.EventHandler(this.textPhone_Enter);
            this.textPhone.Leave += new System.EventHandler(this.textPhone_Leave);
            // 
            // findTextControl
            // 
            this.findTextControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.findTextControl.BackColor = System.Drawing.Color.White;
            this.findTextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControl.ColumnName = "PhoneTypeUid";
            this.findTextControl.ControlContextKey = "PhoneTypeUid";
            this.findTextControl.FindTableName = "ListPhoneType";
            this.findTextControl.Label = this.labelPhoneType;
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
            // labelPhoneType
            // 
            this.labelPhoneType.AutoSize = true;
            this.labelPhoneType.Location = new System.Drawing.Point(280, 5);
            this.labelPhoneType.Name = "labelPhoneType";
            this.labelPhoneType.Size = new System.Drawing.Size(99, 13);
            this.labelPhoneType.TabIndex = 4;
            this.labelPhoneType.Text = "Phone Number Type";
            this.labelPhoneType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPhoneType.Visible = false;
            // 
            // ControlPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textPhone);
            this.Controls.Add(this.findTextControl);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.labelPhoneType);
            this.Name = "ControlPhone";
            this.Size = new System.Drawing.Size(345, 26);
            ((System.ComponentModel.ISupportInitialize)(this.textPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        #region	Properties
		/// <summary>
		/// Gets/Sets Label control on the control
		/// 
		/// Note:	You can access the Label control and outside of the ControlPhone through this
		///			property.
		/// </summary>
		[Category( " Dralano")]
		public PrmLabel Label
		{
			get
			{	
				return this.textPhone.Label;
			}
			set
			{
                this.textPhone.Label = value;
			}
		}

		/// <summary>
		/// Sets the text of the Label control for the header display portion of ControlPhone.
		/// </summary>
		[Category( " Dralano")]
		[DefaultValue( "" )]
		public string	PhoneLabel
		{
			set
			{	
				this.labelPhone.Text = value;
                // Replaces whatever the Label property assigned to the text box with labelPhone,
                // so the last of the two setters to run decides which label the text box uses.
                this.textPhone.Label = labelPhone;
            }
		}


		/// <summary>
		/// Gets the Phone Number text box of ControlPhone.
		/// </summary>
		[Category( " Dralano")]
		public PrmTextBox PhoneNumberTextBox
		{
            get
            {
                return textPhone;
            }
		}

        /// <summary>
        /// Gets/Sets whether or not the ink button should be shown for this textbox
        /// </summary>
        [Category(" Dralano")]
        public bool NeverShowInkButton
        {
            get
            {
                if (textPhone == null) return false;
                else return textPhone.NeverShowInkButton;
            }
            set
            {
                if (textPhone != null) textPhone.NeverShowInkButton = value;
            }
        }

		/// <summary>
		/// Gets the Phone Type find control of ControlPhone.
		/// </summary>
		[Category( " Dralano")]
		public FindTextControl PhoneTypeFindTextControl
		{
            get
            {
                return findTextControl;
            }
		}

        /// <summary>
		/// Gets the text of the Phone Type find control of ControlPhone.
		/// </summary>
		[Category(" Dralano")]
        public string TextPhoneType
        {
            get { return findTextControl.Text; }
        }
        #endregion

        public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl(dataObject);

            // The handler is attached only if ParentForm is already a PrmDOForm when InitDOControl
            // runs; if the control is not yet parented, no close handling happens.
            if (this.ParentForm != null && this.ParentForm is PrmDOForm)
            {
                (this.ParentForm as PrmDOForm).Closed += new EventHandler(parentForm_Closed);
            }          
        }

        public void parentForm_Closed(object sender, EventArgs e)
        {
            // This runs only for a Cancel result with an attached entity. A newly created entity
            // is cleaned, while an existing one with pending changes has them rejected; an
            // unchanged existing entity is left alone.
            if ((this.ParentForm != null) && (this.ParentForm.DialogResult == DialogResult.Cancel) && (_dataObject != null) && (_dataObject.EO != null) && !_dataObject.EO.IsDetached)
            {
                if (_dataObject.EO.IsCreated)
                {
                    _dataObject.EO.Clean(true);
                }
                else if (_dataObject.EO.HasChanges)
                {
                    _dataObject.EO.RejectChanges();
                }       
            }

            // Removing a freshly created delegate works because delegates compare equal by target
            // and method, so the subscription made in InitDOControl is detached.
            if (this.ParentForm != null && this.ParentForm is PrmDOForm)
            {
                (this.ParentForm as PrmDOForm).Closed -= new EventHandler(parentForm_Closed);
            }       
        }

        public override void LoadData()
        {
            base.LoadData();
        }

		public override bool SaveData(bool bBypassRequiredCheck)
		{
            // Both checks compare raw Text, so whitespace counts as entered. For example, number
            // "555-1234" with an empty type shows the first warning, focuses the type lookup and
            // returns false without saving.
            if (!bBypassRequiredCheck && this._RequireBothPhoneTextAndType && this.textPhone.Text != "" && this.findTextControl.Text == "")        
			{
				System.Windows.Forms.MessageBox.Show("You must select a phone type when entering a phone number.", "Required Field Error" , System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Warning );
				this.findTextControl.Focus();
				return false;
			}
			else
			{
				if (!bBypassRequiredCheck && this._RequireBothPhoneTextAndType && this.textPhone.Text == "" && this.findTextControl.Text != "")
				{
					System.Windows.Forms.MessageBox.Show("You must enter a value into the phone number text field if a phone type is selected.", "Required Field Error" , System.Windows.Forms.MessageBoxButtons.OK , System.Windows.Forms.MessageBoxIcon.Warning );
					this.textPhone.Focus();
					return false;
				}
			}
          
            // The data object is written here only when a type is chosen; with an empty type, this
            // control pushes nothing itself and leaves everything to the base save.
            if (!string.IsNullOrEmpty(this.findTextControl.Text))
            {
               //we have a phone type selected so we do have a phone number so we will make sure the phone number value is in
                DataObject.SetProperty("PhoneNumber", this.textPhone.Text);
                DataObject.SetProperty("PhoneType", this.findTextControl.Text);

                // An existing PhoneTypeUid is kept, and only a DB-null one is filled from the
                // lookup's selected Guid.
                if (DataObject.GO.IsDBNullValue("PhoneTypeUid"))
                {
                    DataObject.SetProperty("PhoneTypeUid", this.findTextControl.SelectedGuid);
                }           
            }


            return base.SaveData(bBypassRequiredCheck);
		}

        [Category(" Dralano")]
        [Description("when true the background color of the control will change so that the user will know which entries are required.")]
        public bool Required
        {
            get
            {
                // Reports true only when both child controls are required, while the setter always
                // sets both to the same value.
                return this.findTextControl.Required && this.textPhone.Required;
            }
            set
            {
                this.findTextControl.Required = value;
                this.textPhone.Required = value;
            }
        }


        /// <summary>
        /// Gets whether or not the phone number is required if the phone type is provided (default)
        /// When set to false, if the phone number textbox is left blank, the field will not be validated and may be left blank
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

		#region Event Handlers
        private void textPhone_Leave(object sender, EventArgs e)
        {
            if (!alreadyWarned && !IsValid())
            {
                // Raised at most once per visit to the box; focus is then pulled back to the
                // number.
                MessageBox.Show(this, "A phone number must have at least 7 digits or 10 or more digits");
                textPhone.Select();
                textPhone.Focus();
                alreadyWarned = true;
            }            
        }

        public bool IsValid()
        {
            // Keeps only the characters Char.IsNumber accepts, so punctuation and spaces are
            // ignored when counting digits.
            StringBuilder Buffer = new StringBuilder();
            for (int i = 0; i < textPhone.Text.Length; i++)
            {
                if (Char.IsNumber(textPhone.Text[i]))
                    Buffer.Append(textPhone.Text[i]);
            }

            int Length = Buffer.Length;
            // An empty or digit-free number passes, as do exactly 7 digits and 10 or more digits.
            // For example, "(555) 123" has 6 digits and fails, "555-1234" has 7 and passes, and
            // "555-123-456" has 9 and fails.
            return !(Length != 0 && Length < 7 || Length > 7 && Length < 10);
        }

        public bool IsValidWhenRequired()
        {
            // An empty box fails only when Required is set; otherwise the digit count in IsValid
            // decides.
            if (Required && textPhone.Text.Length == 0)
            {
                return false;
            }
            else
            {
                return IsValid();
            }
        }

        private void textPhone_Enter(object sender, EventArgs e)
        {
            alreadyWarned = false;
        }
		#endregion

        [Category(" Dralano")]
        [Browsable(false)]
        [DefaultValue("")]
        public String TextPhone
        {
            get
            {
                return this.textPhone.Text;
            }
            set
            {
                this.textPhone.Text = value;
                if (!String.IsNullOrEmpty(value))
                {
                    this.textPhone.Modified = true;
                    // A non-empty value marks the number as modified, loads the type lookup with
                    // "work" and marks it modified too, so both are saved.
                    this.findTextControl.LoadData(null, "work");
                    this.findTextControl.Modified = true;
                    // Runs the leave handler directly, so an invalid number assigned in code still
                    // triggers the warning, unless it was already shown during this visit to the
                    // box.
                    this.textPhone_Leave(null, null);
                }
            }
        }

        [Category(" Dralano")]
        [Browsable(false)]
        public bool ControlsModified
        {
            set
            {
                // Setting false clears both modified flags, which lets the caller make the
                // controls look unedited after loading values.
                this.textPhone.Modified = value;
                this.findTextControl.Modified = value;
            }
        }

        /// <summary>
        /// Sets focus to the phone number text box
        /// </summary>
        public void SelectTextBox()
        {
            // Selects the user control first so that focus moves into it before the inner text box
            // is selected and focused.
            this.Select();
            this.textPhone.Select();
            this.textPhone.Focus();
        } 
	}
}
