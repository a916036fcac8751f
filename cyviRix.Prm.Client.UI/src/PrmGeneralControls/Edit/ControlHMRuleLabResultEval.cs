/*
 * A Windows Forms control that edits one row of a lab-result evaluation rule inside a spread
 * sheet, with a LOINC lookup, an operator lookup, a value box and an and/or lookup. The drawHeader
 * flag, set through Init, decides whether an instance is a header row that shows captions or an
 * editing row that shows inputs. After that, LoadData and InitDOControl act on the flag. An edit
 * in any of the four inputs raises DataValidated so the spread can mark the row complete. The
 * ISpreadable members pass straight through to the base control's properties.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlHMRuleLabResultEval : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, ISpreadable
	{
		#region Component Designer generated code
		
		private System.ComponentModel.IContainer components;


		public ControlHMRuleLabResultEval() : base()
		{
			InitializeComponent();
		}
		#region Eventhandlers
		//DataValidated event signals spread sheet that data for a HMRuleLabResultEval control 
		//is valid and row should be set to complete status in spread
		public event EventHandler DataValidated;
		#endregion


		#region Fields
		/// <summary>
		/// When true, this instance is a header row. LoadData shows the labels and hides the
		/// inputs, and InitDOControl skips binding to the data object.
		/// </summary>
		public bool drawHeader;
		private IUserSpreadControl _userControlSpread;
		#endregion
		#region Methods
		/// <summary>
		/// The visibility toggles always run, so header and editing rows differ only by drawHeader.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData ();

			//draw controls
			this.prmLabelLOINC.Visible  = this.drawHeader;
			this.prmLabelOperand.Visible  = this.drawHeader;
			this.prmLabelAndOr.Visible  = this.drawHeader;
			this.prmLabelDataValue.Visible  = this.drawHeader;
			this.findTextControlLOINC.Visible  = !this.drawHeader;
			this.findTextControlConjunctor.Visible  = !this.drawHeader;
			this.findTextControlOperator.Visible  = !this.drawHeader;
			this.prmTextBoxDataValue.Visible  = !this.drawHeader;
			

			//set default value "OR" for 'and/or' ddl.
			if (findTextControlConjunctor.SelectedGuid == System.Guid.Empty)
			{
				// An empty conjunction gets a fixed default Guid. The handler is then called
				// directly, so DataValidated fires at once for the defaulted row.
				this.findTextControlConjunctor.LoadData(
					Guid.Parse("8637cc01-aab8-4e8a-a971-9cd91d0ef1eb"));

				findTextControlConjunctor_SelectionChanged(this, EventArgs.Empty);
			}
            else
            {
				// When a value already exists, BeginInvoke posts the handler to the message queue.
				// It runs after the current load has finished and still raises DataValidated.
				base.BeginInvoke(new System.EventHandler(findTextControlConjunctor_SelectionChanged), 
					new object[] {findTextControlConjunctor, System.EventArgs.Empty});
			}
		}

		public override void InitDOControl(PrmDataObject dataObject)
		{
			// Header rows are not bound, so only editing rows read and write the data object.
			if(!drawHeader)
				base.InitDOControl (dataObject);
			if(dataObject!=null)
			{
				// Both lookups search the ListMisc table, and the ListType context entry is what
				// sets the operator list apart from the conjunction list.
				findTextControlConjunctor.ControlContext.Add("ListType", "HMRuleEvalConj");
				findTextControlOperator.ControlContext.Add("ListType", "HMRuleEvalOper");
			}
		}
		
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			return base.SaveData(bBypassRequiredCheck);
		}

		/// <summary>
		/// Must be called before LoadData and InitDOControl for the header flag to take effect.
		/// </summary>
		public void Init(bool header, IUserSpreadControl spread, object dataObject)
		{

			drawHeader = header;
			_userControlSpread = spread;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gives the spread the GO of the bound data object, or null when no object is bound.
		/// </summary>
		public object SpreadDataObject
		{
			get
			{
				if (this.DataObject == null)
					return null;
				else
					return this.DataObject.GO;
			}
		}

		public bool AllowDelete
		{
			get { return true; }
		}
		#endregion
		#region Spread Events
		private void OnDataValidated()
		{
			if (DataValidated != null)
				DataValidated(this, EventArgs.Empty);
		}

		private void findTextControlLOINC_SelectionChanged(object sender, EventArgs e)
		{
			// The handlers do nothing when there are no subscribers.
			if (this.DataValidated != null)
			{
				OnDataValidated();
			}
		}

		private void findTextControlConjunctor_SelectionChanged(object sender, EventArgs e)
		{
			if (this.DataValidated != null)
			{
				OnDataValidated();
			}
		}

		private void findTextControlOperator_SelectionChanged(object sender, EventArgs e)
		{
			if (this.DataValidated != null)
			{
				OnDataValidated();
			}
		}

		private void prmTextBoxDataValue_TextBoxChanged(object sender, EventArgs e)
		{
			if (this.DataValidated != null)
			{
				OnDataValidated();
			}
		}
		#endregion
		#region Dispose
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
		#endregion
		#region ISpreadable Members

		#region Controls



		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlLOINC;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlOperator;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlConjunctor;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelLOINC;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelOperand;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelAndOr;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxDataValue;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelDataValue;


		#endregion

		/// <summary>
		/// Explicit implementations let the spread place and size rows through ISpreadable without
		/// other code.
		/// </summary>
		string ISpreadable.Name
		{
			get { return base.Name; }
			set { base.Name = value; }
		}
		System.Drawing.Point ISpreadable.Location
		{
			get { return base.Location; }
			set { base.Location = value; }
		}
		System.Drawing.Size ISpreadable.Size
		{
			get { return base.Size; }
			set { base.Size = value; }
		}
		int ISpreadable.Width
		{
			get { return base.Width; }
			set { base.Width = value; }
		}
		int ISpreadable.Height
		{
			get { return base.Height; }
			set { base.Height = value; }
		}
		int ISpreadable.Top
		{
			get { return base.Top; }
			set { base.Top = value; }
		}
		
		object ISpreadable.Tag
		{
			get	{ return base.Tag; }
			set { base.Tag = value; }
		}


		bool ISpreadable.Enabled
		{
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}

		#endregion
		private void InitializeComponent()
		{
			this.findTextControlLOINC = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findTextControlOperator = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findTextControlConjunctor = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.prmLabelLOINC = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabelOperand = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabelAndOr = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmTextBoxDataValue = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelDataValue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlLOINC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlOperator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlConjunctor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDataValue)).BeginInit();
			this.SuspendLayout();
			// 
			// findTextControlLOINC
			// 
			this.findTextControlLOINC.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlLOINC.ColumnName = "LOINCUid";
			this.findTextControlLOINC.ControlContextKey = "LOINCUid";
			this.findTextControlLOINC.FindTableName = "ListLOINC";
			this.findTextControlLOINC.Location = new System.Drawing.Point(3, 3);
			this.findTextControlLOINC.Name = "findTextControlLOINC";
			this.findTextControlLOINC.NameColumnName = "LOINC.COMPONENT";
			this.findTextControlLOINC.Required = true;
			this.findTextControlLOINC.Size = new System.Drawing.Size(220, 20);
			this.findTextControlLOINC.TabIndex = 0;
			this.findTextControlLOINC.ToolTipText = "";
			this.findTextControlLOINC.SelectionChanged += new System.EventHandler(this.findTextControlLOINC_SelectionChanged);
			// 
			// findTextControlOperator
			// 
			this.findTextControlOperator.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlOperator.ColumnName = "OperandUid";
			this.findTextControlOperator.ControlContextKey = "OperandUid";
			this.findTextControlOperator.FindTableName = "ListMisc";
			this.findTextControlOperator.Location = new System.Drawing.Point(229, 3);
			this.findTextControlOperator.Name = "findTextControlOperator";
			this.findTextControlOperator.Required = true;
			this.findTextControlOperator.Size = new System.Drawing.Size(93, 20);
			this.findTextControlOperator.TabIndex = 1;
			this.findTextControlOperator.ToolTipText = "";
			this.findTextControlOperator.SelectionChanged += new System.EventHandler(this.findTextControlOperator_SelectionChanged);
			// 
			// findTextControlConjunctor
			// 
			this.findTextControlConjunctor.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlConjunctor.ColumnName = "ConjUid";
			this.findTextControlConjunctor.ControlContextKey = "ConjUid";
			this.findTextControlConjunctor.FindTableName = "ListMisc";
			this.findTextControlConjunctor.Location = new System.Drawing.Point(454, 3);
			this.findTextControlConjunctor.Name = "findTextControlConjunctor";
			this.findTextControlConjunctor.Required = true;
			this.findTextControlConjunctor.Size = new System.Drawing.Size(83, 20);
			this.findTextControlConjunctor.TabIndex = 2;
			this.findTextControlConjunctor.ToolTipText = "";
			this.findTextControlConjunctor.SelectionChanged += new System.EventHandler(this.findTextControlConjunctor_SelectionChanged);
			// 
			// prmLabelLOINC
			// 
			this.prmLabelLOINC.AutoSize = true;
			this.prmLabelLOINC.Location = new System.Drawing.Point(3, 10);
			this.prmLabelLOINC.Name = "prmLabelLOINC";
			this.prmLabelLOINC.Size = new System.Drawing.Size(49, 17);
			this.prmLabelLOINC.TabIndex = 5;
			this.prmLabelLOINC.Text = "LOINC";
			this.prmLabelLOINC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabelOperand
			// 
			this.prmLabelOperand.AutoSize = true;
			this.prmLabelOperand.Location = new System.Drawing.Point(229, 10);
			this.prmLabelOperand.Name = "prmLabelOperand";
			this.prmLabelOperand.Size = new System.Drawing.Size(66, 17);
			this.prmLabelOperand.TabIndex = 6;
			this.prmLabelOperand.Text = "Result is ";
			this.prmLabelOperand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabelAndOr
			// 
			this.prmLabelAndOr.AutoSize = true;
			this.prmLabelAndOr.Location = new System.Drawing.Point(451, 8);
			this.prmLabelAndOr.Name = "prmLabelAndOr";
			this.prmLabelAndOr.Size = new System.Drawing.Size(53, 17);
			this.prmLabelAndOr.TabIndex = 7;
			this.prmLabelAndOr.Text = "And/Or";
			this.prmLabelAndOr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmTextBoxDataValue
			// 
			this.prmTextBoxDataValue.ColumnName = "DataValue";
			this.prmTextBoxDataValue.ControlContextKey = "DataValue";
			this.prmTextBoxDataValue.Location = new System.Drawing.Point(331, 3);
			this.prmTextBoxDataValue.Name = "prmTextBoxDataValue";
			this.prmTextBoxDataValue.Required = true;
			this.prmTextBoxDataValue.Size = new System.Drawing.Size(114, 20);
			this.prmTextBoxDataValue.TabIndex = 8;
			this.prmTextBoxDataValue.TextBoxChanged += new System.EventHandler(this.prmTextBoxDataValue_TextBoxChanged);
			// 
			// prmLabelDataValue
			// 
			this.prmLabelDataValue.AutoSize = true;
			this.prmLabelDataValue.Location = new System.Drawing.Point(328, 8);
			this.prmLabelDataValue.Name = "prmLabelDataValue";
			this.prmLabelDataValue.Size = new System.Drawing.Size(44, 17);
			this.prmLabelDataValue.TabIndex = 9;
			this.prmLabelDataValue.Text = "Value";
			this.prmLabelDataValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ControlHMRuleLabResultEval
			// 
			this.Controls.Add(this.prmLabelDataValue);
			this.Controls.Add(this.prmTextBoxDataValue);
			this.Controls.Add(this.prmLabelAndOr);
			this.Controls.Add(this.prmLabelOperand);
			this.Controls.Add(this.prmLabelLOINC);
			this.Controls.Add(this.findTextControlConjunctor);
			this.Controls.Add(this.findTextControlOperator);
			this.Controls.Add(this.findTextControlLOINC);
			this.Name = "ControlHMRuleLabResultEval";
			this.Size = new System.Drawing.Size(545, 29);
			((System.ComponentModel.ISupportInitialize)(this.findTextControlLOINC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlOperator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlConjunctor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDataValue)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
