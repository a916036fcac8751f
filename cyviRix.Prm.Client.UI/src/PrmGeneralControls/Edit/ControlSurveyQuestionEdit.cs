/*
 * Edits one survey question record on top of a generic list edit base, where the chosen target
 * type decides which lookup fills the shared row at y=55: a question lookup for KDB, a ROS symptom
 * lookup for ROS, or a problem lookup for Problem. InitDOControl must run after the base has bound
 * DataObject, because it caches the record in _surveyQuestion, which the type handler and SaveData
 * later read and write. Picking a lookup value copies its text into the name and question text
 * boxes. A picked question also loads its history group and finds or builds a matching survey
 * answer group. SaveData rejects duplicate names, then clears every lookup that doesn't belong to
 * the chosen type before the base save runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	/// <summary>
	/// User control created to support Neo.Framework based application.
	/// </summary>
	public class ControlSurveyQuestionEdit : ControlGenericList
	{
		/// <summary>
		/// Type selector; it searches the ListMisc table, and its SelectionChanged handler switches
		/// which lookup is shown.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlTargetType;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelTargetType;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelQuestion;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelRosSystemSymptom;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelControlType;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelHistoryGroup;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSurveyAnswerGroup;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelLabel;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextQuestion;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextRosSystemSymptom;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextSurveyControlType;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextHistoryGroup;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextSurveyAnswerGroup;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textLabel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelProblems;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextProblems;
		/// <summary>
		/// Cached record, set by InitDOControl; the type handler and SaveData dereference it, so
		/// both need InitDOControl to have run first.
		/// </summary>
		private ListSurveyQuestion _surveyQuestion;

		/// <summary>
		/// Creates a new instance of class ControlSurveyQuestionEdit.
		/// </summary>
		public ControlSurveyQuestionEdit()
		{
			InitializeComponent();

			// Added after InitializeComponent because the lookup only exists once that has run;
			// the pair goes into the type lookup's context.
			findTextControlTargetType.ControlContext.Add("ListType", "SurveyTargetType");

		}

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( this.components != null )
					this.components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// This method overrides the method in BaseControlGeneric to first load the text boxes and such
		/// in the base class and once done it initializes the the specific widgets passed into the
		/// private widget variables.
		/// </summary>
		/// <param name="dataObject">Represents the basic data object containing the main data object and it's properties</param>
		public override void InitDOControl(PrmDataObject dataObject)
		{
			// Call the base method first
			base.InitDOControl(dataObject);

			// Throws InvalidCastException if the bound object is not a ListSurveyQuestion.
			_surveyQuestion = (ListSurveyQuestion)DataObject.GO;

			// A null type leaves the selector text as it is; the switch below then takes the
			// default branch.
			if (_surveyQuestion.TargetType != null)
			{
				findTextControlTargetType.Text = _surveyQuestion.TargetType;
			}

			switch (_surveyQuestion.TargetType)
			{
				case "KDB":
					// Once a question is linked (non-empty QuestionUid), the type selector is
					// disabled, so the type of a linked record can't be changed here.
					if (_surveyQuestion.QuestionUid != Guid.Empty)
					{
						findTextControlTargetType.Enabled = false;
					}
					findtextRosSystemSymptom.Enabled = false;
					findtextRosSystemSymptom.Visible = false;
					labelRosSystemSymptom.Visible = false;
					AreProblemControlsVisible(false, false);
					break;
				case "ROS":
					// Only the uid is stored on the record, so the symptom's display name is
					// fetched from the view to fill the lookup text; if no row is found, the text
					// stays empty.
					if (_surveyQuestion.RelRosSystemSymptomUid != Guid.Empty)
					{
						findTextControlTargetType.Enabled = false;
						ViewFindRosSystemSymptomFactory rssFactory = new ViewFindRosSystemSymptomFactory(DataObject.Context);
						ViewFindRosSystemSymptom rssView = rssFactory.FindFirst("RelRosSystemSymptomUid = {0}", new object[] { _surveyQuestion.RelRosSystemSymptomUid });
						if (rssView != null)
						{
							findtextRosSystemSymptom.Text = rssView.Name;
						}
					}
					findtextQuestion.Enabled = false;
					findtextQuestion.Visible = false;
					labelQuestion.Visible = false;
					AreProblemControlsVisible(false, false);
					break;
				case "Problem":
					findtextQuestion.Enabled = false;
					findtextQuestion.Visible = false;
					labelQuestion.Visible = false;
					findtextRosSystemSymptom.Enabled = false;
					findtextRosSystemSymptom.Visible = false;
					labelRosSystemSymptom.Visible = false;
					AreProblemControlsVisible(true, true);
					break;
				// Covers null and any type other than KDB, ROS or Problem: all three lookup rows
				// are hidden.
				default:
					findtextQuestion.Enabled = false;
					findtextQuestion.Visible = false;
					labelQuestion.Visible = false;
					findtextRosSystemSymptom.Enabled = false;
					findtextRosSystemSymptom.Visible = false;
					labelRosSystemSymptom.Visible = false;
					AreProblemControlsVisible(false, false);
					break;
			}

			// The steps above set Text and move controls, so this reset keeps a freshly loaded
			// record from counting as edited.
			this.Modified = false;
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.findTextControlTargetType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelTargetType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelRosSystemSymptom = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelQuestion = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelControlType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelHistoryGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelSurveyAnswerGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findtextQuestion = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findtextRosSystemSymptom = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findtextSurveyControlType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findtextHistoryGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findtextSurveyAnswerGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.textLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelProblems = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findTextProblems = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlTargetType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findtextQuestion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findtextRosSystemSymptom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findtextSurveyControlType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findtextHistoryGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findtextSurveyAnswerGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textLabel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextProblems)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxName
			// 
			this._textBoxName.Location = new System.Drawing.Point(126, 88);
			this._textBoxName.Size = new System.Drawing.Size(250, 20);
			this._textBoxName.TabIndex = 4;
			this._textBoxName.ModifiedChanged += new System.EventHandler(this._textBoxName_ModifiedChanged);
			// 
			// _labelName
			// 
			this._labelName.Location = new System.Drawing.Point(4, 88);
			// 
			// _textExternalID
			// 
			this._textExternalID.Location = new System.Drawing.Point(126, 0);
			//
			// _checkBoxInactive
			//
			this._checkBoxInactive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
			this._checkBoxInactive.Location = new System.Drawing.Point(15, 346);
			//
			// _textBoxNotes
			//
			this._textBoxNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
			this._textBoxNotes.Location = new System.Drawing.Point(126, 279);
			this._textBoxNotes.Size = new System.Drawing.Size(256, 56);
			//
			// _labelNotes
			//
			this._labelNotes.Location = new System.Drawing.Point(4, 279);
			//
			// checkUserDefined
			//
			this.checkUserDefined.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
			this.checkUserDefined.Location = new System.Drawing.Point(87, 346);
			// 
			// findTextControlTargetType
			// 
			this.findTextControlTargetType.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlTargetType.FindTableName = "ListMisc";
			this.findTextControlTargetType.Label = this.labelTargetType;
			this.findTextControlTargetType.Location = new System.Drawing.Point(126, 28);
			this.findTextControlTargetType.Name = "findTextControlTargetType";
			this.findTextControlTargetType.Required = true;
			this.findTextControlTargetType.Size = new System.Drawing.Size(123, 20);
			this.findTextControlTargetType.TabIndex = 2;
			this.findTextControlTargetType.ToolTipText = "";
			this.findTextControlTargetType.SelectionChanged += new System.EventHandler(this.findTextControlTargetType_SelectionChanged);
			// 
			// labelTargetType
			// 
			this.labelTargetType.AutoSize = true;
			this.labelTargetType.Location = new System.Drawing.Point(4, 31);
			this.labelTargetType.Name = "labelTargetType";
			this.labelTargetType.Size = new System.Drawing.Size(31, 13);
			this.labelTargetType.TabIndex = 0;
			this.labelTargetType.Text = "Type";
			this.labelTargetType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelRosSystemSymptom
			// 
			this.labelRosSystemSymptom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelRosSystemSymptom.Location = new System.Drawing.Point(4, 55);
			this.labelRosSystemSymptom.Name = "labelRosSystemSymptom";
			this.labelRosSystemSymptom.Size = new System.Drawing.Size(62, 21);
			this.labelRosSystemSymptom.TabIndex = 0;
			this.labelRosSystemSymptom.Text = "ROS Name";
			this.labelRosSystemSymptom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelQuestion
			// 
			this.labelQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelQuestion.Location = new System.Drawing.Point(8, 55);
			this.labelQuestion.Name = "labelQuestion";
			this.labelQuestion.Size = new System.Drawing.Size(62, 21);
			this.labelQuestion.TabIndex = 0;
			this.labelQuestion.Text = "KDB Name";
			this.labelQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// labelControlType
			//
			this.labelControlType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelControlType.Location = new System.Drawing.Point(4, 242);
			this.labelControlType.Name = "labelControlType";
			this.labelControlType.Size = new System.Drawing.Size(71, 14);
			this.labelControlType.TabIndex = 0;
			this.labelControlType.Text = "Control Type";
			this.labelControlType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// labelHistoryGroup
			//
			this.labelHistoryGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelHistoryGroup.Location = new System.Drawing.Point(4, 177);
			this.labelHistoryGroup.Name = "labelHistoryGroup";
			this.labelHistoryGroup.Size = new System.Drawing.Size(93, 23);
			this.labelHistoryGroup.TabIndex = 0;
			this.labelHistoryGroup.Text = "History Group";
			this.labelHistoryGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// labelSurveyAnswerGroup
			//
			this.labelSurveyAnswerGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelSurveyAnswerGroup.Location = new System.Drawing.Point(4, 210);
			this.labelSurveyAnswerGroup.Name = "labelSurveyAnswerGroup";
			this.labelSurveyAnswerGroup.Size = new System.Drawing.Size(117, 18);
			this.labelSurveyAnswerGroup.TabIndex = 0;
			this.labelSurveyAnswerGroup.Text = "Answer Group";
			this.labelSurveyAnswerGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// labelLabel
			//
			this.labelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelLabel.Location = new System.Drawing.Point(4, 119);
			this.labelLabel.Name = "labelLabel";
			this.labelLabel.Size = new System.Drawing.Size(77, 17);
			this.labelLabel.TabIndex = 0;
			this.labelLabel.Text = "Question Text";
			this.labelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// findtextQuestion
			//
			this.findtextQuestion.BackColor = System.Drawing.SystemColors.Control;
			this.findtextQuestion.ColumnName = "QuestionUid";
			this.findtextQuestion.ControlContextKey = "QuestionUid";
			this.findtextQuestion.FindTableName = "ListQuestion";
			this.findtextQuestion.Label = this.labelQuestion;
			this.findtextQuestion.Location = new System.Drawing.Point(126, 55);
			this.findtextQuestion.Name = "findtextQuestion";
			this.findtextQuestion.NameColumnName = "Question.Name";
			this.findtextQuestion.Size = new System.Drawing.Size(256, 24);
			this.findtextQuestion.TabIndex = 3;
			this.findtextQuestion.ToolTipText = "";
			this.findtextQuestion.SelectionChanged += new System.EventHandler(this.findtextQuestion_SelectionChanged);
			//
			// findtextRosSystemSymptom
			//
			this.findtextRosSystemSymptom.BackColor = System.Drawing.SystemColors.Control;
			this.findtextRosSystemSymptom.ColumnName = "RelRosSystemSymptomUid";
			this.findtextRosSystemSymptom.ControlContextKey = "RelRosSystemSymptomUid";
			this.findtextRosSystemSymptom.FindTableName = "ViewFindRosSystemSymptom";
			this.findtextRosSystemSymptom.Label = this.labelRosSystemSymptom;
			this.findtextRosSystemSymptom.Location = new System.Drawing.Point(126, 55);
			this.findtextRosSystemSymptom.Name = "findtextRosSystemSymptom";
			this.findtextRosSystemSymptom.NameColumnName = "RosName";
			this.findtextRosSystemSymptom.Size = new System.Drawing.Size(256, 24);
			this.findtextRosSystemSymptom.TabIndex = 3;
			this.findtextRosSystemSymptom.ToolTipText = "";
			this.findtextRosSystemSymptom.SelectionChanged += new System.EventHandler(this.findtextRosSystemSymptom_SelectionChanged);
			//
			// findtextSurveyControlType
			//
			this.findtextSurveyControlType.BackColor = System.Drawing.SystemColors.Control;
			this.findtextSurveyControlType.ColumnName = "SurveyControlTypeUid";
			this.findtextSurveyControlType.ControlContextKey = "SurveyControlTypeUid";
			this.findtextSurveyControlType.FindTableName = "ListSurveyControlType";
			this.findtextSurveyControlType.Label = this.labelControlType;
			this.findtextSurveyControlType.Location = new System.Drawing.Point(126, 242);
			this.findtextSurveyControlType.Name = "findtextSurveyControlType";
			this.findtextSurveyControlType.NameColumnName = "SurveyControlType.Name";
			this.findtextSurveyControlType.Required = true;
			this.findtextSurveyControlType.Size = new System.Drawing.Size(256, 24);
			this.findtextSurveyControlType.TabIndex = 8;
			this.findtextSurveyControlType.ToolTipText = "";
			//
			// findtextHistoryGroup
			//
			this.findtextHistoryGroup.BackColor = System.Drawing.SystemColors.Control;
			this.findtextHistoryGroup.ColumnName = "HistoryGroupUid";
			this.findtextHistoryGroup.ControlContextKey = "HistoryGroupUid";
			this.findtextHistoryGroup.FindTableName = "ListHistoryGroup";
			this.findtextHistoryGroup.Label = this.labelHistoryGroup;
			this.findtextHistoryGroup.Location = new System.Drawing.Point(126, 177);
			this.findtextHistoryGroup.Name = "findtextHistoryGroup";
			this.findtextHistoryGroup.NameColumnName = "HistoryGroup.Name";
			this.findtextHistoryGroup.Required = true;
			this.findtextHistoryGroup.Size = new System.Drawing.Size(256, 24);
			this.findtextHistoryGroup.TabIndex = 6;
			this.findtextHistoryGroup.ToolTipText = "";
			//
			// findtextSurveyAnswerGroup
			//
			this.findtextSurveyAnswerGroup.BackColor = System.Drawing.SystemColors.Control;
			this.findtextSurveyAnswerGroup.ColumnName = "SurveyAnswerGroupUid";
			this.findtextSurveyAnswerGroup.ControlContextKey = "SurveyAnswerGroupUid";
			this.findtextSurveyAnswerGroup.FindTableName = "ListSurveyAnswerGroup";
			this.findtextSurveyAnswerGroup.Label = this.labelSurveyAnswerGroup;
			this.findtextSurveyAnswerGroup.Location = new System.Drawing.Point(126, 210);
			this.findtextSurveyAnswerGroup.Name = "findtextSurveyAnswerGroup";
			this.findtextSurveyAnswerGroup.NameColumnName = "SurveyAnswerGroup.Name";
			this.findtextSurveyAnswerGroup.Required = true;
			this.findtextSurveyAnswerGroup.Size = new System.Drawing.Size(256, 24);
			this.findtextSurveyAnswerGroup.TabIndex = 7;
			this.findtextSurveyAnswerGroup.ToolTipText = "";
			//
			// textLabel
			//
			this.textLabel.ColumnName = "Label";
			this.textLabel.ControlContextKey = "Label";
			this.textLabel.Label = this.labelLabel;
			this.textLabel.Location = new System.Drawing.Point(126, 119);
			this.textLabel.Mask = null;
			this.textLabel.Multiline = true;
			this.textLabel.Name = "textLabel";
			this.textLabel.OnEnterValue = null;
			this.textLabel.Required = true;
			this.textLabel.Size = new System.Drawing.Size(254, 48);
			this.textLabel.TabIndex = 5;
			//
			// labelProblems
			//
			this.labelProblems.Location = new System.Drawing.Point(186, 341);
			this.labelProblems.Name = "labelProblems";
			this.labelProblems.Size = new System.Drawing.Size(78, 20);
			this.labelProblems.TabIndex = 14;
			this.labelProblems.Text = "Problem";
			this.labelProblems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// findTextProblems
			//
			this.findTextProblems.BackColor = System.Drawing.SystemColors.Control;
			this.findTextProblems.ColumnName = "DiseaseUid";
			this.findTextProblems.ControlContextKey = "DiseaseUid";
			this.findTextProblems.FindTableName = "ListDisease";
			this.findTextProblems.Label = this.labelProblems;
			this.findTextProblems.Location = new System.Drawing.Point(283, 341);
			this.findTextProblems.Name = "findTextProblems";
			this.findTextProblems.NameColumnName = "Disease.Name";
			this.findTextProblems.Size = new System.Drawing.Size(256, 24);
			this.findTextProblems.TabIndex = 15;
			this.findTextProblems.ToolTipText = "";
			this.findTextProblems.SelectionChanged += new System.EventHandler(this.findTextProblems_SelectionChanged);
			//
			// ControlSurveyQuestionEdit
			//
			this.Controls.Add(this.labelProblems);
			this.Controls.Add(this.findTextControlTargetType);
			this.Controls.Add(this.labelTargetType);
			this.Controls.Add(this.labelRosSystemSymptom);
			this.Controls.Add(this.labelQuestion);
			this.Controls.Add(this.labelControlType);
			this.Controls.Add(this.labelHistoryGroup);
			this.Controls.Add(this.labelSurveyAnswerGroup);
			this.Controls.Add(this.findTextProblems);
			this.Controls.Add(this.labelLabel);
			this.Controls.Add(this.findtextQuestion);
			this.Controls.Add(this.findtextRosSystemSymptom);
			this.Controls.Add(this.findtextSurveyControlType);
			this.Controls.Add(this.findtextHistoryGroup);
			this.Controls.Add(this.findtextSurveyAnswerGroup);
			this.Controls.Add(this.textLabel);
			this.Name = "ControlSurveyQuestionEdit";
			this.Size = new System.Drawing.Size(399, 376);
			this.Controls.SetChildIndex(this.textLabel, 0);
			this.Controls.SetChildIndex(this.findtextSurveyAnswerGroup, 0);
			this.Controls.SetChildIndex(this.findtextHistoryGroup, 0);
			this.Controls.SetChildIndex(this.findtextSurveyControlType, 0);
			this.Controls.SetChildIndex(this.findtextRosSystemSymptom, 0);
			this.Controls.SetChildIndex(this.findtextQuestion, 0);
			this.Controls.SetChildIndex(this.labelLabel, 0);
			this.Controls.SetChildIndex(this.findTextProblems, 0);
			this.Controls.SetChildIndex(this.labelSurveyAnswerGroup, 0);
			this.Controls.SetChildIndex(this.labelHistoryGroup, 0);
			this.Controls.SetChildIndex(this.labelControlType, 0);
			this.Controls.SetChildIndex(this.labelQuestion, 0);
			this.Controls.SetChildIndex(this.labelRosSystemSymptom, 0);
			this.Controls.SetChildIndex(this.labelTargetType, 0);
			this.Controls.SetChildIndex(this.findTextControlTargetType, 0);
			this.Controls.SetChildIndex(this.labelProblems, 0);
			this.Controls.SetChildIndex(this._labelID, 0);
			this.Controls.SetChildIndex(this._textExternalID, 0);
			this.Controls.SetChildIndex(this._labelName, 0);
			this.Controls.SetChildIndex(this._textBoxName, 0);
			this.Controls.SetChildIndex(this._labelNotes, 0);
			this.Controls.SetChildIndex(this._textBoxNotes, 0);
			this.Controls.SetChildIndex(this._checkBoxInactive, 0);
			this.Controls.SetChildIndex(this.checkUserDefined, 0);
			((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlTargetType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findtextQuestion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findtextRosSystemSymptom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findtextSurveyControlType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findtextHistoryGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findtextSurveyAnswerGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textLabel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findTextProblems)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		private void findtextQuestion_SelectionChanged(object sender, EventArgs e)
		{
			// An empty guid means the lookup was cleared; nothing changes, and the name and text
			// boxes keep their current values.
			if (findtextQuestion.SelectedGuid != Guid.Empty)
			{
				_textBoxName.Text = findtextQuestion.Text;
				// Marking the boxes modified is what makes the base save write the copied name and
				// text.
				_textBoxName.Modified = true;
				textLabel.Text = _textBoxName.Text;
				textLabel.Modified = true;

				ListQuestionFactory listQuestionFactory = new ListQuestionFactory(DataObject.Context);
				ListQuestion listQuestion = listQuestionFactory.FindFirst("QuestionUid = {0}", new object[] { findtextQuestion.SelectedGuid });
				if (listQuestion != null)
				{
					// Copies the question's history group into the history group lookup,
					// overwriting any earlier choice.
					findtextHistoryGroup.LoadData(listQuestion.HistoryGroupUid);
					findtextHistoryGroup.Modified = true;
					/*
					* Creates a new survey answer group based on the answer group of the recently selected
					* question IF no active survey answer group is found that connects to that answer group
					*/
					ListSurveyAnswerGroupFactory listSurveyAnswerGroupFactory = new ListSurveyAnswerGroupFactory(DataObject.Context);
					// Reuses an active survey answer group already tied to the question's answer
					// group when one exists.
					ListSurveyAnswerGroup listSurveyAnswerGroup = listSurveyAnswerGroupFactory.FindFirst("AnswerGroupUid = {0} and Inactive = false", new object[] { listQuestion.AnswerGroupUid });
					// A new group is built only when none was found, the question has an answer
					// group, and that group is not the TimeFrame group, checked both by name and
					// by system guid.
					if (listSurveyAnswerGroup == null && listQuestion.AnswerGroup != null && listQuestion.AnswerGroup.Name != "TimeFrame" &&
						listQuestion.AnswerGroupUid != SystemGuid.HistoryGroup_ANSWERGOUP_TIMEFRAME)
					{
						listSurveyAnswerGroup = listSurveyAnswerGroupFactory.CreateObject();
						if (listQuestion.AnswerGroup != null)
						{
							listSurveyAnswerGroup.Name = listQuestion.AnswerGroup.Name;
						}
						listSurveyAnswerGroup.AnswerGroupUid = listQuestion.AnswerGroupUid;
						IEntityObjectList<ListSurveyAnswerGroup> listSurveyAnswerGroupList = listSurveyAnswerGroupFactory.Find("SurveyAnswerGroupUid = {0}", null);
						listSurveyAnswerGroupList.Add(listSurveyAnswerGroup);
						ListSurveyAnswerFactory listSurveyAnswerFactory = new ListSurveyAnswerFactory(DataObject.Context);
						RelSurveyAnswerGroupSurveyAnswerFactory relSurveyAnswerGroupSurveyAnswerFactory = new RelSurveyAnswerGroupSurveyAnswerFactory(DataObject.Context);
						RelAnswerGroupAnswerFactory relAnswerGroupAnswerFactory = new RelAnswerGroupAnswerFactory(DataObject.Context);
						// Only active answers of the source group are taken, sorted by
						// DisplayOrder, so the links below follow the source order.
						IEntityObjectList<RelAnswerGroupAnswer> relAnswerGroupAnswerList = relAnswerGroupAnswerFactory.Find("AnswerGroupUid = {0} and Answer.Inactive = false", new object[] { listSurveyAnswerGroup.AnswerGroupUid });
						relAnswerGroupAnswerList.Sort("DisplayOrder", SortDirection.Ascending);
						foreach (RelAnswerGroupAnswer relAnswerGroupAnswer in relAnswerGroupAnswerList)
						{
							// An existing survey answer for the same AnswerUid is reused;
							// otherwise a new one is made with name and label both set to the
							// answer's name.
							IEntityObjectList<ListSurveyAnswer> listSurveyAnswerList = listSurveyAnswerFactory.Find("AnswerUid = {0}", new object[] { relAnswerGroupAnswer.AnswerUid });
							ListSurveyAnswer listSurveyAnswer = null;
							if (listSurveyAnswerList.Count == 0)
							{
								listSurveyAnswer = listSurveyAnswerFactory.CreateObject();
								listSurveyAnswerList.Add(listSurveyAnswer);
								listSurveyAnswer.Name = relAnswerGroupAnswer.Answer.Name;
								listSurveyAnswer.AnswerUid = relAnswerGroupAnswer.AnswerUid;
								listSurveyAnswer.Label = relAnswerGroupAnswer.Answer.Name;
							}
							else
							{
								listSurveyAnswer = listSurveyAnswerList[0];
							}

							// Links an answer only if the group doesn't already hold it, so an
							// answer is never linked twice.
							IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> relSurveyAnswerGroupSurveyAnswerList = relSurveyAnswerGroupSurveyAnswerFactory.Find("(SurveyAnswerGroupUid = {0})" +
								"and (SurveyAnswer.AnswerUid = {1})", new object[] { listSurveyAnswerGroup.SurveyAnswerGroupUid, relAnswerGroupAnswer.AnswerUid });
							if (relSurveyAnswerGroupSurveyAnswerList.Count == 0)
							{
								RelSurveyAnswerGroupSurveyAnswer relSurveyAnswerGroupSurveyAnswer = relSurveyAnswerGroupSurveyAnswerFactory.CreateObject();
								relSurveyAnswerGroupSurveyAnswerList.Add(relSurveyAnswerGroupSurveyAnswer);
								relSurveyAnswerGroupSurveyAnswer.SurveyAnswerGroupUid = listSurveyAnswerGroup.SurveyAnswerGroupUid;
								relSurveyAnswerGroupSurveyAnswer.SurveyAnswerUid = listSurveyAnswer.SurveyAnswerUid;
								// The position is the count of links the factory finds for the
								// group; for example, two links found gives this one DisplayOrder
								// 2.
								relSurveyAnswerGroupSurveyAnswer.DisplayOrder = relSurveyAnswerGroupSurveyAnswerFactory.Find("(SurveyAnswerGroupUid = {0})", new object[] { listSurveyAnswerGroup.SurveyAnswerGroupUid }).Count;
							}
						}
					}
					// Null when the question has no answer group or uses TimeFrame; the answer
					// group lookup is then left unchanged.
					if (listSurveyAnswerGroup != null)
					{
						findtextSurveyAnswerGroup.LoadData(listSurveyAnswerGroup.SurveyAnswerGroupUid);
						findtextSurveyAnswerGroup.Modified = true;
					}

				}

			}
		}

		private void findtextRosSystemSymptom_SelectionChanged(object sender, EventArgs e)
		{
			// Same pattern as the question handler: a non-empty selection copies the symptom's
			// text into the name and question text boxes.
			if (findtextRosSystemSymptom.SelectedGuid != Guid.Empty)
			{
				_textBoxName.Text = findtextRosSystemSymptom.Text;
				_textBoxName.Modified = true;
				textLabel.Text = _textBoxName.Text;
				textLabel.Modified = true;

			}
		}

		private void findTextProblems_SelectionChanged(object sender, EventArgs e)
		{
			// Same copy for a problem selection; the history group and answer group lookups are
			// not touched.
			if (findTextProblems.SelectedGuid != Guid.Empty)
			{
				_textBoxName.Text = findTextProblems.Text;
				_textBoxName.Modified = true;
				textLabel.Text = _textBoxName.Text;
				textLabel.Modified = true;

			}
		}

		private void findTextControlTargetType_SelectionChanged(object sender, EventArgs e)
		{
			// The previous type is kept so focus moves only when the type really changes, not when
			// the same type is picked again.
			string oldTargetType = _surveyQuestion.TargetType;

			// Writes straight into the cached record, ahead of SaveData, which sets the same value
			// again.
			_surveyQuestion.TargetType = findTextControlTargetType.Text;

			// Each case shows its own lookup and clears the others, so switching from KDB to ROS
			// drops the picked question. A type outside these four changes nothing.
			switch (_surveyQuestion.TargetType)
			{
				case "KDB":
					findtextQuestion.Enabled = true;
					findtextQuestion.Visible = true;
					labelQuestion.Visible = true;
					findtextRosSystemSymptom.Enabled = false;
					findtextRosSystemSymptom.Visible = false;
					findtextRosSystemSymptom.Clear();
					labelRosSystemSymptom.Visible = false;
					AreProblemControlsVisible(false, false);
					if (oldTargetType != "KDB")
					{
						findtextQuestion.Focus();
					}
					break;
				case "ROS":
					findtextQuestion.Enabled = false;
					findtextQuestion.Visible = false;
					findtextQuestion.Clear();
					labelQuestion.Visible = false;
					AreProblemControlsVisible(false, false);
					findtextRosSystemSymptom.Enabled = true;
					findtextRosSystemSymptom.Visible = true;
					labelRosSystemSymptom.Visible = true;
					if (oldTargetType != "ROS")
					{
						findtextRosSystemSymptom.Focus();
					}
					break;
				case "Problem":
					findtextQuestion.Enabled = false;
					findtextQuestion.Visible = false;
					findtextQuestion.Clear();
					labelQuestion.Visible = false;
					findtextRosSystemSymptom.Enabled = false;
					findtextRosSystemSymptom.Visible = false;
					findtextRosSystemSymptom.Clear();
					labelRosSystemSymptom.Visible = false;
					AreProblemControlsVisible(true, true);
					if (oldTargetType != "Problem")
					{
						// For Problem and None, focus goes to the name box.
						_textBoxName.Focus();
					}
					break;
				case "None":
					findtextQuestion.Enabled = false;
					findtextQuestion.Visible = false;
					findtextQuestion.Clear();
					labelQuestion.Visible = false;
					findtextRosSystemSymptom.Enabled = false;
					findtextRosSystemSymptom.Visible = false;
					findtextRosSystemSymptom.Clear();
					labelRosSystemSymptom.Visible = false;
					AreProblemControlsVisible(false, false);
					if (oldTargetType != "None")
					{
						_textBoxName.Focus();
					}
					break;
			}
		}

		private void _textBoxName_ModifiedChanged(object sender, EventArgs e)
		{
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			// The duplicate check runs in its own object context, which the using block disposes,
			// so its query sits apart from DataObject.Context.
			using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				Guid guid = ((ListSurveyQuestion)DataObject.GO).SurveyQuestionUid;
				ListSurveyQuestionFactory listSurveyQuestionFactory = new ListSurveyQuestionFactory(objectContext);
				// Excludes this record's own uid, so saving a record again under its current name
				// passes.
				IEntityObjectList<ListSurveyQuestion> listSurveyQuestion = listSurveyQuestionFactory.Find("(Name = {0}) and (SurveyQuestionUid != {1})",
					new object[] { _textBoxName.Text, guid });
				if (listSurveyQuestion.Count > 0)
				{
					DialogResult result = MessageBox.Show("Questionnaire question name already exists", "Duplicate Name Found", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					_textBoxName.Focus();
					// Returning false here skips the base save completely.
					return false;
				}
			}
			_surveyQuestion.TargetType = findTextControlTargetType.Text;
			// RosName takes the ROS lookup's text before the switch below can clear that lookup
			// for other types.
			_surveyQuestion.RosName = findtextRosSystemSymptom.Text;
			// Clears the lookups that don't belong to the chosen type and marks them modified so
			// the base save writes the cleared values; the default branch clears all three.
			switch (_surveyQuestion.TargetType)
			{
				case "KDB":
					findtextRosSystemSymptom.Clear();
					findtextRosSystemSymptom.Modified = true;
					findTextProblems.Clear();
					findTextProblems.Modified = true;
					break;
				case "ROS":
					findtextQuestion.Clear();
					findtextQuestion.Modified = true;
					findTextProblems.Clear();
					findTextProblems.Modified = true;
					break;
				case "Problem":
					findtextQuestion.Clear();
					findtextQuestion.Modified = true;
					findtextRosSystemSymptom.Clear();
					findtextRosSystemSymptom.Modified = true;
					break;
				default:
					findtextQuestion.Clear();
					findtextQuestion.Modified = true;
					findtextRosSystemSymptom.Clear();
					findtextRosSystemSymptom.Modified = true;
					findTextProblems.Clear();
					findTextProblems.Modified = true;
					break;
			}
			// Runs the base save with the caller's flag for skipping the required-field check.
			return base.SaveData(bBypassRequiredCheck);
		}


		/// <summary>
		/// Moves the problem label and lookup into the shared row (4,55)/(126,55) with tab index 3,
		/// the same slot the question and ROS lookups use. When hidden, they go back to
		/// (186,341)/(283,341) with tab index 9999.
		/// </summary>
		private void AreProblemControlsVisible(bool bIsVisible, bool bIsEnabled)
		{
			if (bIsVisible)
			{
				labelProblems.Location = new System.Drawing.Point(4, 55);
				labelProblems.Visible = bIsVisible;
				labelProblems.Enabled = bIsEnabled;
				findTextProblems.Location = new System.Drawing.Point(126, 55);
				findTextProblems.Visible = bIsVisible;
				findTextProblems.Enabled = bIsEnabled;
				findTextProblems.TabIndex = 3;
			}
			else
			{
				labelProblems.Location = new System.Drawing.Point(186, 341);
				labelProblems.Visible = bIsVisible;
				labelProblems.Enabled = bIsEnabled;
				findTextProblems.Location = new System.Drawing.Point(283, 341);
				findTextProblems.Visible = bIsVisible;
				findTextProblems.Enabled = bIsEnabled;
				// Hiding also clears the problem value and marks it modified. Because
				// InitDOControl calls this for every non-Problem type, opening such a record
				// blanks its problem lookup.
				findTextProblems.Clear();
				findTextProblems.Modified = true;
				findTextProblems.TabIndex = 9999;
			}
		}
	}
}
