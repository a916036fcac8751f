/*
 * A search panel with payer and plan name boxes and a Search All check box, built on
 * ControlFindBase, which gets the plan box as its name field and no external ID field.
 * ModifyDialog loads the chosen object into a child object context and opens the edit form type
 * that FindDBAccess reports. PersonUid and CorporationUid exclude each other, because setting one
 * resets the other.
 */
using System;
using System.Drawing;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindPersonInsurancePlan : cyviRix.Prm.Client.UI.BaseControls.ControlFindBase
	{
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPayer;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPlan;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxPayer;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textBoxPlan;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkBoxSearchAll;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// These start empty, and each setter below clears the other field, so at most one of them
		/// holds a non-empty value.
		/// </summary>
		private System.Guid _personUid = Guid.Empty;
		private System.Guid _corporationUid = Guid.Empty;

		public ControlFindPersonInsurancePlan(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._labelPayer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._labelPlan = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._textBoxPayer = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._textBoxPlan = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this._checkBoxSearchAll = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(this._textBoxPayer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxPlan)).BeginInit();
			this.SuspendLayout();
			// 
			// _labelPayer
			// 
			this._labelPayer.Location = new System.Drawing.Point( 0, 8 );
			this._labelPayer.Name = "_labelPayer";
			this._labelPayer.Size = new System.Drawing.Size( 80, 23 );
			this._labelPayer.TabIndex = 4;
			this._labelPayer.Text = "Payer Name:";
			// 
			// _labelPlan
			// 
			this._labelPlan.Location = new System.Drawing.Point( 0, 40 );
			this._labelPlan.Name = "_labelPlan";
			this._labelPlan.Size = new System.Drawing.Size( 72, 23 );
			this._labelPlan.TabIndex = 3;
			this._labelPlan.Text = "Plan Name:";
			// 
			// _textBoxPayer
			// 
			this._textBoxPayer.AllowModifiedEvent = true;
			this._textBoxPayer.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this._textBoxPayer.ColumnName = null;
			this._textBoxPayer.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
			this._textBoxPayer.Label = this._labelPayer;
			this._textBoxPayer.Location = new System.Drawing.Point( 80, 8 );
			this._textBoxPayer.Name = "_textBoxPayer";
			this._textBoxPayer.Required = false;
			this._textBoxPayer.Size = new System.Drawing.Size( 128, 20 );
			this._textBoxPayer.TabIndex = 2;
			this._textBoxPayer.Text = "";
			this._textBoxPayer.ToolTipText = "";
			// 
			// _textBoxPlan
			// 
			this._textBoxPlan.AllowModifiedEvent = true;
			this._textBoxPlan.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this._textBoxPlan.ColumnName = null;
			this._textBoxPlan.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
			this._textBoxPlan.Label = this._labelPlan;
			this._textBoxPlan.Location = new System.Drawing.Point( 80, 40 );
			this._textBoxPlan.Name = "_textBoxPlan";
			this._textBoxPlan.Required = false;
			this._textBoxPlan.Size = new System.Drawing.Size( 128, 20 );
			this._textBoxPlan.TabIndex = 1;
			this._textBoxPlan.Text = "";
			this._textBoxPlan.ToolTipText = "";
			// 
			// _checkBoxSearchAll
			// 
			this._checkBoxSearchAll.AllowModifiedEvent = true;
			this._checkBoxSearchAll.ColumnName = null;
			this._checkBoxSearchAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this._checkBoxSearchAll.Location = new System.Drawing.Point( 224, 24 );
			this._checkBoxSearchAll.Modified = false;
			this._checkBoxSearchAll.Name = "_checkBoxSearchAll";
			this._checkBoxSearchAll.TabIndex = 0;
			this._checkBoxSearchAll.Text = "Search All";
			// 
			// ControlFindPersonInsurancePlan
			// 
			this.Controls.Add( this._checkBoxSearchAll );
			this.Controls.Add( this._textBoxPlan );
			this.Controls.Add( this._textBoxPayer );
			this.Controls.Add( this._labelPlan );
			this.Controls.Add( this._labelPayer );
			this.Name = "ControlFindPersonInsurancePlan";
			this.Size = new System.Drawing.Size( 344, 64 );
			((System.ComponentModel.ISupportInitialize)(this._textBoxPayer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxPlan)).EndInit();
			this.ResumeLayout( false );
		}
		#endregion

		public override void OnClear()
		{
			// Clear the two text boxes
			_textBoxPlan.Text = "";
			// Both search boxes are emptied, and focus goes back to the plan box because it is the
			// name control.
			this._textBoxPayer.Text = "";
			this._textBoxPlan.Focus();
		}

        public override string NameText
        {
            get
            {
                // The base class's name text is the plan name; the payer box is not reached
                // through this property.
                return this._textBoxPlan.Text;
            }
            set
            {
                this._textBoxPlan.Text = value;
            }
        }

		protected override System.Windows.Forms.Control NameControl
		{
			get
			{
				return this._textBoxPlan;
			}
		}

		protected override System.Windows.Forms.Control ExternalIDControl
		{
			get
			{
				// Returning null tells the base class that this panel has no external ID field.
				return null;
			}
		}

		public override bool ModifyDialog(ref System.Guid guidParm)
		{
			// The object is loaded into a child of FindDBAccess.ObjectContext, and the using block
			// disposes that child on every return path.
			using( Neo.Core.ObjectContext changedObjectContext = cyviRix.Framework.NeoWrapper.ObjectContextFactory.CreateChildContext(FindDBAccess.ObjectContext, "FindPersonInsurancePlan:ModifyDialog") )
			{
				PrmDataObject objectToBeModified = FindDBAccess.GetObjectToBeModified(changedObjectContext, guidParm);
				Type modifyDialogType = FindDBAccess.GetModifyDialogType();

				// The form type is built with the caption and the object as constructor arguments,
				// so it needs a public constructor that takes those two values in that order.
				using( PrmDOForm instance = (PrmDOForm) Activator.CreateInstance( modifyDialogType, new object[] { XmlFindAttributes.FindDialogCaption, objectToBeModified } ) )
				{
					if( instance == null )
					{
						throw new Exception( "The appropriate dialog form for this modify control " + modifyDialogType.Name + " could not be created", new Exception() );
					}

					// Only OK returns true; Cancel or any other result falls through to false.
					if( instance.ShowDialog( this.Parent ) == System.Windows.Forms.DialogResult.OK )
					{
						return true;
					}
				}
				return false;
			}			
		}

		public System.Guid PersonUid
		{
			get
			{
				return _personUid;
			}
			set
			{
				// For example, setting PersonUid to a person's Guid resets CorporationUid to
				// Guid.Empty.
				_personUid = value;
				_corporationUid = System.Guid.Empty;
			}
		}

		public System.Guid CorporationUid
		{
			get
			{
				return _corporationUid;
			}
			set
			{
				_corporationUid = value;
				_personUid = System.Guid.Empty;
			}
		}

	}
}
