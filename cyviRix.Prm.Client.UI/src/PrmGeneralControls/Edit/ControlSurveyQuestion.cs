/*
 * Edits the link between a questionnaire section and a survey question. A type finder picks KDB,
 * ROS, Problem or None, and both InitDOControl and the type-change handler show only the source
 * finder for that type. The type-change handler also clears the source finders of the other types.
 * Picking a source copies its text into the name and question text. Picking a knowledge-base
 * question also copies its history group and reuses or builds a matching survey answer group,
 * answers and links. SaveData rejects a duplicate name, writes the type and ROS name into the
 * question, clears the unused source finders and then calls the base save. InitDOControl must run
 * before the handlers and SaveData, because it sets the shared _relSurveySectionSurveyQuestion
 * field they read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using System.Data.SqlClient;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edits one question of a questionnaire section. The question's source is a knowledge-base
    /// question, an ROS symptom or a problem, and only the finder for the chosen type is shown and
    /// kept.
    /// </summary>
    public class ControlSurveyQuestion : ControlKdbBaseNew
    {
        /// <summary>
        /// The chosen type is compared and stored as this finder's Text, not as a uid, so the
        /// switch statements depend on the exact list values.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlTargetType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelTargetType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelQuestion;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelRosSystemSymptom;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelControlType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelHistoryGroup;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelSurveyAnswerGroup;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelLabel;
        /// <summary>
        /// The designer places findtextQuestion and findtextRosSystemSymptom at the same spot,
        /// (126, 55), both with tab index 3. A shown findTextProblems moves there too, and the
        /// switch statements keep at most one of them visible.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextQuestion;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextRosSystemSymptom;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextSurveyControlType;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextHistoryGroup;
        /// <summary>
        /// Filled by the knowledge-base question handler with the reused or newly built survey
        /// answer group.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findtextSurveyAnswerGroup;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textLabel;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkboxQuestionOptional;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkboxRequireAnswer;
        private System.ComponentModel.IContainer components = null;
        private PrmLabel labelProblems;
        private FindTextControl findTextProblems;
        /// <summary>
        /// Set in InitDOControl and read by the type-change handler and by SaveData, so it is null
        /// until InitDOControl has run.
        /// </summary>
        private RelSurveySectionSurveyQuestion _relSurveySectionSurveyQuestion;

        /// <summary>
        /// InitializeComponent has to run first, because the type finder used below is created
        /// there.
        /// </summary>
        public ControlSurveyQuestion() : base()
        {
            InitializeComponent();
            // These settings go to the base control and are set only after the designer setup.
            this.groupItemRelation = "SurveyQuestion";
            this.clinicCenterRelation = null;
            this.providerRelation = null;
            this.clinicCenterHideSP = null;
            this.groupColumnName = "SurveySectionUid";
            // The switch statements in this control expect the values KDB, ROS, Problem and None
            // from this list.
            this.findTextControlTargetType.ControlContext.Add("ListType", "SurveyTargetType");
        }
        /// <summary>
        /// The components container is disposed only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The base call comes first, because DataObject is read right after it.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            // This control works only on a RelSurveySectionSurveyQuestion. Any other object fails
            // this cast.
            _relSurveySectionSurveyQuestion = (RelSurveySectionSurveyQuestion)DataObject.GO;

            // A null TargetType leaves the finder text alone, and the switch below then takes the
            // default branch.
            if (_relSurveySectionSurveyQuestion.SurveyQuestion.TargetType != null)
            {
                findTextControlTargetType.Text = _relSurveySectionSurveyQuestion.SurveyQuestion.TargetType;
            }

            switch (_relSurveySectionSurveyQuestion.SurveyQuestion.TargetType)
            {
                case "KDB":
                    // Once a knowledge-base question is linked, the type is locked. The ROS branch
                    // does the same once a symptom is linked, but Problem is never locked.
                    if (_relSurveySectionSurveyQuestion.SurveyQuestion.QuestionUid != Guid.Empty)
                    {
                        findTextControlTargetType.Enabled = false;
                    }

                    // Apart from the problem controls, only the question finder stays shown, as it
                    // is in the designer.
                    findtextRosSystemSymptom.Enabled = false;
                    findtextRosSystemSymptom.Visible = false;
                    labelRosSystemSymptom.Visible = false;

                    // Passing false moves the problem label and finder out of the shared spot and
                    // hides them.
                    AreProblemControlsVisible(false, false);
                    break;

                case "ROS":
                    if (_relSurveySectionSurveyQuestion.SurveyQuestion.RelRosSystemSymptomUid != Guid.Empty)
                    {
                        findTextControlTargetType.Enabled = false;

                        // The lookup uses DataObject.Context, the same context as the edited
                        // object.
                        ViewFindRosSystemSymptomFactory factoryRosSystemSymptom = new ViewFindRosSystemSymptomFactory(DataObject.Context);
                        // The ROS finder shows the symptom name found through the view. If no row
                        // matches, its text stays empty.
                        ViewFindRosSystemSymptom objRosSystemSymptom = factoryRosSystemSymptom.FindFirst("RelRosSystemSymptomUid = {0}", _relSurveySectionSurveyQuestion.SurveyQuestion.RelRosSystemSymptomUid);
                        if (objRosSystemSymptom != null)
                        {
                            findtextRosSystemSymptom.Text = objRosSystemSymptom.Name;
                        }
                    }

                    // Hiding the question finder leaves the ROS finder alone in the shared spot.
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

                    // Passing true for both places the problem finder in the shared spot with tab
                    // index 3, so it is the only source finder shown.
                    AreProblemControlsVisible(true, true);
                    break;

                // This branch covers "None", a null type and any unknown text, and it shows no
                // source finder.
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
            // Reset after the setup above so the control changes made while loading are not
            // treated as user edits.
            Modified = false;
        }

        public override void LoadData()
        {
            base.LoadData();

            // This runs after base.LoadData so the history group is cleared after the loaded
            // values are in place.
            this.HistoryGroupFindControlVisibility();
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
            this.checkboxQuestionOptional = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkboxRequireAnswer = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findTextProblems = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelProblems = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
            this.groupHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).BeginInit();
            this.panelBase.SuspendLayout();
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
            // checkInactive
            // 
            this.checkInactive.Location = new System.Drawing.Point(15, 346);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(87, 346);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(126, 88);
            this.textName.TabIndex = 4;
            this.textName.ModifiedChanged += new System.EventHandler(this.textName_ModifiedChanged);
            // 
            // textExternalID
            // 
            this.textExternalID.Location = new System.Drawing.Point(126, 0);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 88);
            // 
            // textNotes
            // 
            this.textNotes.Location = new System.Drawing.Point(126, 279);
            this.textNotes.Size = new System.Drawing.Size(256, 56);
            // 
            // groupHide
            // 
            this.groupHide.Location = new System.Drawing.Point(3, 427);
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point(8, 279);
            // 
            // panelBase
            // 
            this.panelBase.ColumnName = "SurveyQuestion";
            this.panelBase.ControlContextKey = "SurveyQuestion";
            this.panelBase.Controls.Add(this.labelProblems);
            this.panelBase.Controls.Add(this.findtextRosSystemSymptom);
            this.panelBase.Controls.Add(this.findTextControlTargetType);
            this.panelBase.Controls.Add(this.findTextProblems);
            this.panelBase.Controls.Add(this.findtextQuestion);
            this.panelBase.Controls.Add(this.labelLabel);
            this.panelBase.Controls.Add(this.labelTargetType);
            this.panelBase.Controls.Add(this.textLabel);
            this.panelBase.Controls.Add(this.labelControlType);
            this.panelBase.Controls.Add(this.findtextSurveyControlType);
            this.panelBase.Controls.Add(this.labelHistoryGroup);
            this.panelBase.Controls.Add(this.labelSurveyAnswerGroup);
            this.panelBase.Controls.Add(this.labelRosSystemSymptom);
            this.panelBase.Controls.Add(this.labelQuestion);
            this.panelBase.Controls.Add(this.findtextSurveyAnswerGroup);
            this.panelBase.Controls.Add(this.findtextHistoryGroup);
            this.panelBase.Location = new System.Drawing.Point(0, 3);
            this.panelBase.Size = new System.Drawing.Size(402, 370);
            this.panelBase.Controls.SetChildIndex(this.labelNotes, 0);
            this.panelBase.Controls.SetChildIndex(this.findtextHistoryGroup, 0);
            this.panelBase.Controls.SetChildIndex(this.findtextSurveyAnswerGroup, 0);
            this.panelBase.Controls.SetChildIndex(this.labelQuestion, 0);
            this.panelBase.Controls.SetChildIndex(this.labelRosSystemSymptom, 0);
            this.panelBase.Controls.SetChildIndex(this.labelSurveyAnswerGroup, 0);
            this.panelBase.Controls.SetChildIndex(this.textNotes, 0);
            this.panelBase.Controls.SetChildIndex(this.labelHistoryGroup, 0);
            this.panelBase.Controls.SetChildIndex(this.findtextSurveyControlType, 0);
            this.panelBase.Controls.SetChildIndex(this.checkInactive, 0);
            this.panelBase.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.panelBase.Controls.SetChildIndex(this.labelName, 0);
            this.panelBase.Controls.SetChildIndex(this.labelControlType, 0);
            this.panelBase.Controls.SetChildIndex(this.textLabel, 0);
            this.panelBase.Controls.SetChildIndex(this.labelTargetType, 0);
            this.panelBase.Controls.SetChildIndex(this.labelLabel, 0);
            this.panelBase.Controls.SetChildIndex(this.textName, 0);
            this.panelBase.Controls.SetChildIndex(this.findtextQuestion, 0);
            this.panelBase.Controls.SetChildIndex(this.findTextProblems, 0);
            this.panelBase.Controls.SetChildIndex(this.findTextControlTargetType, 0);            
            this.panelBase.Controls.SetChildIndex(this.findtextRosSystemSymptom, 0);
            this.panelBase.Controls.SetChildIndex(this.labelProblems, 0);
            this.panelBase.Controls.SetChildIndex(this.textExternalID, 0);
            this.panelBase.Controls.SetChildIndex(this.labelExternalID, 0);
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
            this.labelTargetType.Location = new System.Drawing.Point(8, 31);
            this.labelTargetType.Name = "labelTargetType";
            this.labelTargetType.Size = new System.Drawing.Size(31, 13);
            this.labelTargetType.TabIndex = 0;
            this.labelTargetType.Text = "Type";
            this.labelTargetType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRosSystemSymptom
            // 
            this.labelRosSystemSymptom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRosSystemSymptom.Location = new System.Drawing.Point(8, 55);
            this.labelRosSystemSymptom.Name = "labelRosSystemSymptom";
            this.labelRosSystemSymptom.Size = new System.Drawing.Size(62, 21);
            this.labelRosSystemSymptom.TabIndex = 0;
            this.labelRosSystemSymptom.Text = "ROS Name";
            this.labelRosSystemSymptom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelQuestion
            // 
            this.labelQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQuestion.Location = new System.Drawing.Point(8, 55);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(62, 21);
            this.labelQuestion.TabIndex = 0;
            this.labelQuestion.Text = "KDB Name";
            this.labelQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelControlType
            // 
            this.labelControlType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlType.Location = new System.Drawing.Point(6, 242);
            this.labelControlType.Name = "labelControlType";
            this.labelControlType.Size = new System.Drawing.Size(71, 14);
            this.labelControlType.TabIndex = 0;
            this.labelControlType.Text = "Control Type";
            this.labelControlType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //             
            // labelHistoryGroup
            // 
            this.labelHistoryGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHistoryGroup.Location = new System.Drawing.Point(6, 177);
            this.labelHistoryGroup.Name = "labelHistoryGroup";
            this.labelHistoryGroup.Size = new System.Drawing.Size(93, 23);
            this.labelHistoryGroup.TabIndex = 0;
            this.labelHistoryGroup.Text = "History Group";
            this.labelHistoryGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelSurveyAnswerGroup
            // 
            this.labelSurveyAnswerGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSurveyAnswerGroup.Location = new System.Drawing.Point(6, 210);
            this.labelSurveyAnswerGroup.Name = "labelSurveyAnswerGroup";
            this.labelSurveyAnswerGroup.Size = new System.Drawing.Size(117, 18);
            this.labelSurveyAnswerGroup.TabIndex = 0;
            this.labelSurveyAnswerGroup.Text = "Answer Group";
            this.labelSurveyAnswerGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // labelLabel
            // 
            this.labelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLabel.Location = new System.Drawing.Point(8, 119);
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
            this.findtextSurveyControlType.Location = new System.Drawing.Point(124, 242);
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
            this.findtextHistoryGroup.Location = new System.Drawing.Point(124, 177);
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
            this.findtextSurveyAnswerGroup.Location = new System.Drawing.Point(124, 210);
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
            // checkboxQuestionOptional
            // 
            this.checkboxQuestionOptional.ColumnName = "QuestionOptional";
            this.checkboxQuestionOptional.ControlContextKey = "QuestionOptional";
            this.checkboxQuestionOptional.Location = new System.Drawing.Point(15, 380);
            this.checkboxQuestionOptional.Name = "checkboxQuestionOptional";
            this.checkboxQuestionOptional.Size = new System.Drawing.Size(128, 18);
            this.checkboxQuestionOptional.TabIndex = 2;
            this.checkboxQuestionOptional.Text = "Question Optional";
            //
            // checkboxRequireAnswer
            // 
            this.checkboxRequireAnswer.ColumnName = "RequireAnswer";
            this.checkboxRequireAnswer.ControlContextKey = "RequireAnswer";
            this.checkboxRequireAnswer.Location = new System.Drawing.Point(15, 404);
            this.checkboxRequireAnswer.Name = "checkboxRequireAnswer";
            this.checkboxRequireAnswer.Size = new System.Drawing.Size(128, 18);
            this.checkboxRequireAnswer.TabIndex = 2;
            this.checkboxRequireAnswer.Text = "Require Answer";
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
            this.findTextProblems.TabIndex = 28;
            this.findTextProblems.ToolTipText = "";
            this.findTextProblems.SelectionChanged += new System.EventHandler(this.findTextProblems_SelectionChanged);
            // 
            // labelProblems
            // 
            this.labelProblems.Location = new System.Drawing.Point(186, 341);
            this.labelProblems.Name = "labelProblems";
            this.labelProblems.Size = new System.Drawing.Size(78, 20);
            this.labelProblems.TabIndex = 29;
            this.labelProblems.Text = "Problem";
            this.labelProblems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlSurveyQuestion
            // 
            this.Controls.Add(this.checkboxRequireAnswer);
            this.Controls.Add(this.checkboxQuestionOptional);
            this.Name = "ControlSurveyQuestion";
            this.Size = new System.Drawing.Size(405, 491);
            this.Controls.SetChildIndex(this.checkboxQuestionOptional, 0);
            this.Controls.SetChildIndex(this.checkboxRequireAnswer, 0);
            this.Controls.SetChildIndex(this.groupHide, 0);
            this.Controls.SetChildIndex(this.panelBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
            this.groupHide.ResumeLayout(false);
            this.groupHide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textHideName)).EndInit();
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTargetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextRosSystemSymptom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextSurveyControlType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextHistoryGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextSurveyAnswerGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextProblems)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Runs when a knowledge-base question is picked. It may create survey answer groups,
        /// answers and links through factories on DataObject.Context. None of them are saved here.
        /// </summary>
        private void findtextQuestion_SelectionChanged(object sender, EventArgs e)
        {
            // An empty selection leaves the name, text and groups as they were.
            if (findtextQuestion.SelectedGuid != Guid.Empty)
            {
                // Set to findtextQuestion source
                textName.Text = findtextQuestion.Text;
                textName.Modified = true;
                // The question text copies the name just set, so both hold the finder's text.
                textLabel.Text = textName.Text;
                textLabel.Modified = true;

                ListQuestionFactory factoryQuestion = new ListQuestionFactory(DataObject.Context);
                // If no knowledge-base row matches, only the name and question text change.
                ListQuestion question = factoryQuestion.FindFirst("QuestionUid = {0}", findtextQuestion.SelectedGuid);
                if (question != null)
                {
                    // The history group is copied from the knowledge-base question and flagged
                    // modified so it is saved with the question.
                    findtextHistoryGroup.LoadData(question.HistoryGroupUid);
                    findtextHistoryGroup.Modified = true;

                    ListSurveyAnswerGroupFactory factorySurveyAnswerGroup = new ListSurveyAnswerGroupFactory(DataObject.Context);
                    // Only an active survey answer group tied to the same knowledge-base answer
                    // group is reused. An inactive one counts as missing, so a new group is built.
                    ListSurveyAnswerGroup answerGroup = factorySurveyAnswerGroup.FindFirst("AnswerGroupUid = {0} and Inactive = false", question.AnswerGroupUid);

                    // A new survey answer group is built only when no active one exists for the
                    // knowledge-base answer group, the question has an answer group, and that
                    // group is not TimeFrame, checked both by name and by its system id. For
                    // TimeFrame, answerGroup stays null and the answer group field is left
                    // unchanged.
                    if (answerGroup == null && question.AnswerGroup != null && question.AnswerGroup.Name != "TimeFrame" &&  question.AnswerGroupUid != SystemGuid.HistoryGroup_ANSWERGOUP_TIMEFRAME)
                    {
                        // The new group takes the knowledge-base group's uid, which the answer
                        // query below then reads back.
                        answerGroup = factorySurveyAnswerGroup.CreateObject();
                        if (question.AnswerGroup != null)
                        {
                            answerGroup.Name = question.AnswerGroup.Name;
                        }
                        answerGroup.AnswerGroupUid = question.AnswerGroupUid;

                        // The new group is added to this result list rather than saved here. The
                        // rows created below follow the same pattern.
                        IEntityObjectList<ListSurveyAnswerGroup> answerGroupItem = factorySurveyAnswerGroup.Find("SurveyAnswerGroupUid = {0}", null);
                        answerGroupItem.Add(answerGroup);

                        ListSurveyAnswerFactory factorySurveyAnswer = new ListSurveyAnswerFactory(DataObject.Context);

                        // Create SurveyAnswerGroupSurveyAnswer
                        RelSurveyAnswerGroupSurveyAnswerFactory surveyAnswerFactory = new RelSurveyAnswerGroupSurveyAnswerFactory(DataObject.Context);

                        // Create Surveyanswer. For each ListAnswerInAnswerGroup create ListSurveyAnswer
                        RelAnswerGroupAnswerFactory answerGroupAnswerFactory = new RelAnswerGroupAnswerFactory(DataObject.Context);
                        // Only active answers are copied. They are sorted by DisplayOrder so the
                        // links are created in the knowledge-base order.
                        IEntityObjectList<RelAnswerGroupAnswer> answerGroupAnswerItem = answerGroupAnswerFactory.Find("AnswerGroupUid = {0} and Answer.Inactive = false", answerGroup.AnswerGroupUid);
                        answerGroupAnswerItem.Sort("DisplayOrder", SortDirection.Ascending);

                        // For example, with knowledge-base answers A and B, each one is looked up
                        // by AnswerUid, reused or created, and then linked at most once to the
                        // group.
                        foreach (RelAnswerGroupAnswer answerGroupAnswer in answerGroupAnswerItem)
                        {
                            // An existing survey answer with the same AnswerUid is reused, taking
                            // the first match. Otherwise a new one is created whose Name and Label
                            // are both the answer's name.
                            IEntityObjectList<ListSurveyAnswer> surveyAnswerItem = factorySurveyAnswer.Find("AnswerUid = {0}", answerGroupAnswer.AnswerUid);
                            ListSurveyAnswer surveyAnswer = null;

                            if (surveyAnswerItem.Count == 0)
                            {
                                surveyAnswer = factorySurveyAnswer.CreateObject();
                                surveyAnswerItem.Add(surveyAnswer);
                                surveyAnswer.Name = answerGroupAnswer.Answer.Name;
                                surveyAnswer.AnswerUid = answerGroupAnswer.AnswerUid;
                                surveyAnswer.Label = answerGroupAnswer.Answer.Name;
                            }
                            else
                            {
                                // When several survey answers share the AnswerUid, the first in
                                // the result list is used, so the query's order decides which one.
                                surveyAnswer = surveyAnswerItem[0];
                            }

                            // A link is created only if none exists for this group and answer, so
                            // repeated selections do not link the same answer twice.
                            IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> relSurveyAnswerGroupSurveyAnswer = surveyAnswerFactory.Find("(SurveyAnswerGroupUid = {0})and (SurveyAnswer.AnswerUid = {1})", answerGroup.SurveyAnswerGroupUid, answerGroupAnswer.AnswerUid);
                            if (relSurveyAnswerGroupSurveyAnswer.Count == 0)
                            {
                                RelSurveyAnswerGroupSurveyAnswer surveyAnswerGroupSurveyAnswer = surveyAnswerFactory.CreateObject();
                                relSurveyAnswerGroupSurveyAnswer.Add(surveyAnswerGroupSurveyAnswer);
                                // The link points to the new group and to the survey answer,
                                // whether that answer was reused or just created.
                                surveyAnswerGroupSurveyAnswer.SurveyAnswerGroupUid = answerGroup.SurveyAnswerGroupUid;
                                surveyAnswerGroupSurveyAnswer.SurveyAnswerUid = surveyAnswer.SurveyAnswerUid;
                                // The display order is the number of links the query returns for
                                // this group at this point. For example, a group that already has
                                // 3 linked answers gives the next one order 3.
                                surveyAnswerGroupSurveyAnswer.DisplayOrder = surveyAnswerFactory.Find("(SurveyAnswerGroupUid = {0})", answerGroup.SurveyAnswerGroupUid).Count;
                            }
                        }
                    }

                    // answerGroup is null here when the question has no answer group or it is
                    // TimeFrame.
                    if (answerGroup != null)
                    {
                        // Like the history group, the answer group finder is loaded with the
                        // group's uid and marked modified.
                        findtextSurveyAnswerGroup.LoadData(answerGroup.SurveyAnswerGroupUid);
                        findtextSurveyAnswerGroup.Modified = true;
                    }
                }
            }
        }

        /// <summary>
        /// Changes the upper form fields
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void findtextRosSystemSymptom_SelectionChanged(object sender, EventArgs e)
        {
            // Only a real selection overwrites the name and question text. Clearing the finder
            // leaves them as they are.
            if (this.findtextRosSystemSymptom.SelectedGuid != Guid.Empty)
            {
                // Set to findtextRosSystemSymptom source
                textName.Text = findtextRosSystemSymptom.Text;
                textName.Modified = true;
                // The question text mirrors the name, so both end up as the symptom's finder text.
                textLabel.Text = textName.Text;
                textLabel.Modified = true;
            }
        }

        /// <summary>
        /// Works like the ROS handler. A non-empty selection copies the problem's text into the
        /// name and question text, and clearing the finder leaves both unchanged.
        /// </summary>
        private void findTextProblems_SelectionChanged(object sender, EventArgs e)
        {
            if (this.findTextProblems.SelectedGuid != Guid.Empty)
            {
                // Set to findTextProblems source
                textName.Text = findTextProblems.Text;
                textName.Modified = true;
                textLabel.Text = textName.Text;
                textLabel.Modified = true;
            }
        }
        /// <summary>
        /// Event: Selection Changed for findTextControlTargetType.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void findTextControlTargetType_SelectionChanged(object sender, EventArgs e)
        {
            // The previous type is captured before it is overwritten, so focus moves only when the
            // type actually changes.
            string oldTargetType = _relSurveySectionSurveyQuestion.SurveyQuestion.TargetType;
            // The new type is written straight to the in-memory question before any save.
            _relSurveySectionSurveyQuestion.SurveyQuestion.TargetType = findTextControlTargetType.Text;
            // The history group is updated before the switch. Choosing ROS empties and disables
            // it, and choosing another type re-enables it but does not bring back a cleared value.
            this.HistoryGroupFindControlVisibility();

            // There is no default branch, so a type other than the four listed leaves the controls
            // as they are.
            switch (_relSurveySectionSurveyQuestion.SurveyQuestion.TargetType)
            {
                // Of the three source finders, only the question finder is left uncleared here, so
                // a question picked earlier stays.
                case "KDB":
                    findtextQuestion.Enabled = true;
                    findtextQuestion.Visible = true;
                    labelQuestion.Visible = true;

                    findtextRosSystemSymptom.Enabled = false;
                    findtextRosSystemSymptom.Visible = false;
                    // The source of the other types is cleared so a value picked earlier does not
                    // stay behind under a hidden finder.
                    findtextRosSystemSymptom.Clear();
                    labelRosSystemSymptom.Visible = false;

                    AreProblemControlsVisible(false, false);
                    if (oldTargetType != "KDB")
                    {
                        findtextQuestion.Focus();
                    }                    
                    break;

                // ROS clears the question finder and, through AreProblemControlsVisible, the
                // problem finder, and keeps any symptom already in the ROS finder.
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

                // Problem clears both other finders. The problem finder keeps its value, because
                // showing it does not clear it.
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
                        findTextProblems.Focus();
                    }    
                    break;

                // With no source to pick, focus goes to the name box.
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
                        textName.Focus();
                    }                    
                    break;
            }
        }

        private void textName_ModifiedChanged(object sender, EventArgs e)
        {
            if (this.textName.Text != "")
            {
                if (this.textLabel.Text != "") return;
            }
        }

        /// <summary>
        /// Overrriden SaveData
        /// </summary>
        /// <param name="bBypassRequiredCheck">true to bypass required control checking, false to disallow required field to remain empty.</param>
        /// <returns>true when save was succeeded.</returns>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The duplicate-name check runs in its own short-lived context. It excludes this
            // question by its uid, so saving an unchanged name is allowed. The base save is never
            // reached while a duplicate exists.
            using (ObjectContext context = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The object is read only for its SurveyQuestionUid, which keeps the current
                // question out of the duplicate search.
                cyviRix.Prm.BusinessObject.RelSurveySectionSurveyQuestion relSurveySectionSurveyQuestion = (RelSurveySectionSurveyQuestion)DataObject.GO;
                ListSurveyQuestionFactory surveyQuestionFactory = new ListSurveyQuestionFactory(context);
                // For example, if another question is already named "Pain" and the user types
                // "Pain", the count is 1. The message is shown, focus returns to the name and
                // false is returned. The type, ROS name and finders are left untouched.
                IEntityObjectList<ListSurveyQuestion> surveyQuestion = surveyQuestionFactory.Find("(Name = {0}) and (SurveyQuestionUid != {1})", textName.Text, relSurveySectionSurveyQuestion.SurveyQuestionUid);
                if (surveyQuestion.Count > 0)
                {
                    DialogResult dialogResult = MessageBox.Show("Questionnaire question name already exists", "Duplicate Name Found", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    this.textName.Focus();
                    return false;
                }
            }

            // RosName is read from the symptom finder before the switch below clears the finders
            // that are not used.
            _relSurveySectionSurveyQuestion.SurveyQuestion.TargetType = findTextControlTargetType.Text;
            // RosName is written for every type. For a non-ROS type it takes whatever text the ROS
            // finder holds at this point.
            _relSurveySectionSurveyQuestion.SurveyQuestion.RosName = findtextRosSystemSymptom.Text;

            // Every finder that does not belong to the chosen type is cleared and flagged
            // modified, so only one source reference is kept when the base save runs.
            switch (_relSurveySectionSurveyQuestion.SurveyQuestion.TargetType)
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

                // "None" and any unknown type clear all three source finders.
                default :
                    findtextQuestion.Clear();
                    findtextQuestion.Modified = true;

                    findtextRosSystemSymptom.Clear();
                    findtextRosSystemSymptom.Modified = true;

                    findTextProblems.Clear();
                    findTextProblems.Modified = true;
                    break;
            }

            // The caller's bypass flag is passed through, and the base result becomes this
            // method's result.
            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// A fixed value that matches panelBase's ColumnName and ControlContextKey.
        /// </summary>
        protected override string BaseHideName
        {
            get { return "SurveyQuestion"; }
        }

        /// <summary>
        /// Reads the type finder's text rather than TargetType. It is called from LoadData and from
        /// the type-change handler, which has just copied that text to TargetType.
        /// </summary>
        private void HistoryGroupFindControlVisibility()
        {
            // Only ROS questions drop the history group, which is otherwise required.
            if (this.findTextControlTargetType.Text == "ROS")
            {
                // Each ROS call drops any history group, including one copied earlier from a
                // knowledge-base question.
                this.findtextHistoryGroup.Clear();
                this.findtextHistoryGroup.Required = false;
                this.findtextHistoryGroup.Enabled = false;
            }
            else
            {
                this.findtextHistoryGroup.Required = true;
                this.findtextHistoryGroup.Enabled = true;
            }

        }

        /// <summary>
        /// The problem finder is placed at the same spot and tab index as the question and ROS
        /// finders when shown. When hidden, it moves back to its designer position with tab index
        /// 9999. Hiding always clears the problem and marks it modified, so every call with false
        /// discards a selected problem.
        /// </summary>
        private void AreProblemControlsVisible(bool bIsVisible, bool bIsEnabled)
        {
            if (bIsVisible)
            {
                this.labelProblems.Location = new Point(8, 55);
                this.labelProblems.Visible = bIsVisible;
                this.labelProblems.Enabled = bIsEnabled;

                this.findTextProblems.Location = new Point(126, 55);
                this.findTextProblems.Visible = bIsVisible;
                this.findTextProblems.Enabled = bIsEnabled;
                // Tab index 3 is the same as the question and ROS finders, so the problem finder
                // takes their place in the tab order.
                this.findTextProblems.TabIndex = 3;
            }
            else
            {
                // These are the designer coordinates. At x = 283 with width 256, the hidden
                // finder's right edge is at 539, past panelBase's width of 402.
                this.labelProblems.Location = new Point(186, 341);
                this.labelProblems.Visible = bIsVisible;
                this.labelProblems.Enabled = bIsEnabled;

                this.findTextProblems.Location = new Point(283, 341);
                this.findTextProblems.Visible = bIsVisible;                
                this.findTextProblems.Enabled = bIsEnabled;
                this.findTextProblems.Clear();
                this.findTextProblems.Modified = true;
                this.findTextProblems.TabIndex = 9999;
            }
        }
    }
}
