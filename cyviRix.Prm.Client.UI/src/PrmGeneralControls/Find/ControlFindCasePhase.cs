/*
 * Find panel for case phases that adds a case type phase name box to the generic find layout and
 * turns the inherited name box into a case type name filter. AppendFindQualifierContext narrows
 * every query by the CaseTypeUid held in the find context. ExternalIdText and NameText are plain
 * stored strings, kept apart from the inherited text boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindCasePhase.
	/// </summary>
	public class ControlFindCasePhase : ControlFindGeneric
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Phase name box, bound to CaseTypePhaseName. textName is relabelled and bound to the case
		/// type name.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxCaseType;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelCaseType;

		#region Constructor, Destructor
		/// <summary>
		/// The base constructor runs first and creates the inherited labels, text boxes and check
		/// boxes, which InitializeComponent then moves, resizes and relabels.
		/// </summary>
		public ControlFindCasePhase(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the managed components are released here, and only on an explicit dispose. The
			// base class handles its own controls.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Called in every case, so the base cleanup runs whether or not disposing is true.
			base.Dispose(disposing);
		}
		#endregion Constructor, Destructor

		/// <summary>
		/// Called with the find context to narrow case phases by case type.
		/// </summary>
		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// A CaseTypeUid condition is always appended. Without a case type in the context it is
			// compared with null rather than left out.
			if (controlContext["CaseTypeUid"] != null)
			{
				// The context value is passed through as stored, with no cast or check of its
				// type.
				qualifier.AppendCondition("CaseTypeUid", controlContext["CaseTypeUid"]);
			}
			else
			{
				qualifier.AppendCondition("CaseTypeUid", null);
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.prmTextBoxCaseType = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelCaseType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCaseType)).BeginInit();
			this.SuspendLayout();
			// 
			// labelExternalId
			// 
			this.labelExternalId.Location = new System.Drawing.Point(8, 0);
			this.labelExternalId.Size = new System.Drawing.Size(118, 20);
			// 
			// textExternalId
			// 
			this.textExternalId.Location = new System.Drawing.Point(144, 0);
			// 
			// labelName
			// 
			this.labelName.Size = new System.Drawing.Size(118, 20);
			this.labelName.Text = "Case Type Name";
			// 
			// textName
			// 
			this.textName.ColumnName = "CaseTypeName";
			this.textName.ControlContextKey = "CaseTypeName";
			this.textName.Location = new System.Drawing.Point(144, 29);
			this.textName.Size = new System.Drawing.Size(248, 20);
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(11, 96);
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(173, 96);
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(173, 118);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(11, 118);
			// 
			// prmTextBoxCaseType
			// 
			this.prmTextBoxCaseType.AcceptsReturn = false;
			this.prmTextBoxCaseType.AllowModifiedEvent = true;
			this.prmTextBoxCaseType.AutoSize = true;
			this.prmTextBoxCaseType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.prmTextBoxCaseType.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
			this.prmTextBoxCaseType.ColumnName = "CaseTypePhaseName";
			this.prmTextBoxCaseType.ControlContextKey = "CaseTypePhaseName";
			this.prmTextBoxCaseType.HideSelection = true;
			this.prmTextBoxCaseType.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.None;
			this.prmTextBoxCaseType.Label = this.labelCaseType;
			this.prmTextBoxCaseType.Location = new System.Drawing.Point(144, 55);
			this.prmTextBoxCaseType.Mask = null;
			this.prmTextBoxCaseType.MaxLength = 32767;
			this.prmTextBoxCaseType.Modified = false;
			this.prmTextBoxCaseType.Multiline = false;
			this.prmTextBoxCaseType.Name = "prmTextBoxCaseType";
			this.prmTextBoxCaseType.OnEnterValue = null;
			this.prmTextBoxCaseType.PasswordChar = '\0';
			this.prmTextBoxCaseType.ReadOnly = false;
			this.prmTextBoxCaseType.Required = false;
			this.prmTextBoxCaseType.SaveWhenModified = false;
			this.prmTextBoxCaseType.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.prmTextBoxCaseType.SelectedText = "";
			this.prmTextBoxCaseType.SelectionLength = 0;
			this.prmTextBoxCaseType.SelectionStart = 0;
			this.prmTextBoxCaseType.Size = new System.Drawing.Size(248, 20);
			this.prmTextBoxCaseType.TabIndex = 9;
			this.prmTextBoxCaseType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.prmTextBoxCaseType.ToolTipText = "";
			this.prmTextBoxCaseType.WordWrap = true;
			// 
			// labelCaseType
			// 
			this.labelCaseType.AllowModifiedEvent = false;
			this.labelCaseType.AutoUseParentDataObject = true;
			this.labelCaseType.ColumnName = null;
			this.labelCaseType.ControlContextKey = null;
			this.labelCaseType.Location = new System.Drawing.Point(8, 55);
			this.labelCaseType.Modified = false;
			this.labelCaseType.Name = "labelCaseType";
			this.labelCaseType.SaveWhenModified = false;
			this.labelCaseType.Size = new System.Drawing.Size(130, 24);
			this.labelCaseType.TabIndex = 10;
			this.labelCaseType.Text = "Case Type Phase Name";
			this.labelCaseType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelCaseType.ToolTipText = "";
			// 
			// ControlFindCasePhase
			// 
			this.Controls.Add(this.prmTextBoxCaseType);
			this.Controls.Add(this.labelCaseType);
			this.Name = "ControlFindCasePhase";
			this.Size = new System.Drawing.Size(400, 140);
			this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
			this.Controls.SetChildIndex(this.labelCaseType, 0);
			this.Controls.SetChildIndex(this.prmTextBoxCaseType, 0);
			this.Controls.SetChildIndex(this.textExternalId, 0);
			this.Controls.SetChildIndex(this.textName, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
			this.Controls.SetChildIndex(this.labelExternalId, 0);
			this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
			this.Controls.SetChildIndex(this.labelName, 0);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCaseType)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#region Virtual Functions Implementation
		#region Search/Clear Button Paintings
		/// <summary>
		/// Search and Clear buttons are always shown for this panel.
		/// </summary>
		public override bool ShowSearchClearButtons
		{
			get
			{
				return true;
			}
		}

		#endregion Search/Clear Button Paintings

		/// <summary>
		/// Held only in this field. Reading or writing it never touches textExternalId.
		/// </summary>
		private string _externalIdText;
		/// <summary>
		/// Because only the field is used, a value written here is read back unchanged, whatever
		/// the text box shows. Before any write, it reads as null.
		/// </summary>
		public override string ExternalIdText
		{
			get
			{
				return _externalIdText;
			}
			set
			{
				_externalIdText = value;
			}
		}

		/// <summary>
		/// Held only in this field. Reading or writing it never touches textName.
		/// </summary>
		private string _nameText;
		public override string NameText
		{
			get
			{
				return _nameText;
			}
			set
			{
				_nameText = value;
			}
		}

		#endregion Virtual Functions Implementation

	}
}
