/*
 * Edits a survey answer group: its fields, a target type, an optional source answer group and a
 * spread of answer link rows. InitDOControl must run first, because it sets _answergroup, gives
 * the spread the group's link list and sets which pickers can be used for the stored type.
 * Choosing a type writes it onto the group and shows or hides the source picker. Choosing a source
 * group copies that group's answers into links for this group. SaveData refuses a duplicate name,
 * writes the type again and then passes control to the base save.
 */
using System;
using System.Drawing;
using System.Data.Common;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

using FarPointCpp = FarPoint.Win.Spread;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.BusinessObject;



namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Survey
{
	/// <summary>
	/// This edits a ListSurveyAnswerGroup and its linked answers, shown in the spread through
	/// RelSurveyAnswerGroupSurveyAnswer rows.
	/// </summary>
	public class ControlSurveyAnswerGroup : PrmDOFormEditControl
	{
		/// <summary>
		/// The group being edited, cast from DataObject.GO in InitDOControl. It stays null until
		/// then, and both selection handlers and SaveData dereference it.
		/// </summary>
		private ListSurveyAnswerGroup _answergroup ;
		private PrmDataObject _dataObjectParm ;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Required picker over ListMisc. It carries the ListType context entry added in the
		/// constructor, and its text becomes the group's TargetType.
		/// </summary>
		private FindTextControl findTextControlTargetType;
		private PrmLabel prmLabelTargetType;
		private PrmLabel labelExternalID;
		private PrmLabel labelAnswerGroup;
		private PrmLabel labelName;
		private PrmLabel labelNotes;
		private PrmTextBox textExternalID;
		private PrmTextBox textName;
		private PrmTextBox textNotes;
		private PrmCheckBox checkboxInactive;
		private PrmCheckBox checkboxUserDefined;
		private PrmGroupBox groupboxSurveyAnswer;
		/// <summary>
		/// Picker over ListAnswerGroup bound to AnswerGroupUid. It is visible and enabled only
		/// while the type is KDB.
		/// </summary>
		private FindTextControl findtextAnswerGroup;
		/// <summary>
		/// Rows are RelSurveyAnswerGroupSurveyAnswer objects tied to the group by
		/// SurveyAnswerGroupUid and ordered by DisplayOrder. Each row is edited with
		/// ControlSurveyAnswerGroupSpreadAnswer.
		/// </summary>
		private PrmUserControlSpread spreadSurveyAnswer;

		public ControlSurveyAnswerGroup()
		{
			InitializeComponent();

			// This must follow InitializeComponent, which creates the picker.
			findTextControlTargetType.ControlContext.Add("ListType", "SurveyTargetType");
		}

		/// <summary>
		/// Disposes the designer container, and with it the components registered there, before the
		/// base dispose runs.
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

		#region PrmGenericDOFormEditControl Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.findTextControlTargetType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.prmLabelTargetType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelAnswerGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.labelNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textNotes = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.checkboxInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.checkboxUserDefined = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.groupboxSurveyAnswer = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.spreadSurveyAnswer = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
			this.findtextAnswerGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlTargetType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textNotes)).BeginInit();
			this.groupboxSurveyAnswer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.findtextAnswerGroup)).BeginInit();
			this.SuspendLayout();
			// 
			// findTextControlTargetType
			// 
			this.findTextControlTargetType.BackColor = System.Drawing.SystemColors.Control;
			this.findTextControlTargetType.FindTableName = "ListMisc";
			this.findTextControlTargetType.Label = this.prmLabelTargetType;
			this.findTextControlTargetType.Location = new System.Drawing.Point(109, 25);
			this.findTextControlTargetType.Name = "findTextControlTargetType";
			this.findTextControlTargetType.Required = true;
			this.findTextControlTargetType.Size = new System.Drawing.Size(165, 20);
			this.findTextControlTargetType.TabIndex = 31;
			this.findTextControlTargetType.ToolTipText = "";
			this.findTextControlTargetType.SelectionChanged += new System.EventHandler(this.findTextControlTargetType_SelectionChanged);
			// 
			// prmLabelTargetType
			// 
			this.prmLabelTargetType.AutoSize = true;
			this.prmLabelTargetType.Location = new System.Drawing.Point(8, 29);
			this.prmLabelTargetType.Name = "prmLabelTargetType";
			this.prmLabelTargetType.Size = new System.Drawing.Size(31, 13);
			this.prmLabelTargetType.TabIndex = 32;
			this.prmLabelTargetType.Text = "Type";
			this.prmLabelTargetType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelExternalID
			// 
			this.labelExternalID.AutoSize = true;
			this.labelExternalID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelExternalID.Location = new System.Drawing.Point(8, 0);
			this.labelExternalID.Name = "labelExternalID";
			this.labelExternalID.Size = new System.Drawing.Size(18, 13);
			this.labelExternalID.TabIndex = 0;
			this.labelExternalID.Text = "ID";
			this.labelExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelName.Location = new System.Drawing.Point(8, 72);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(67, 13);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Group Name";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelAnswerGroup
			// 
			this.labelAnswerGroup.AutoSize = true;
			this.labelAnswerGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelAnswerGroup.Location = new System.Drawing.Point(8, 48);
			this.labelAnswerGroup.Name = "labelAnswerGroup";
			this.labelAnswerGroup.Size = new System.Drawing.Size(60, 13);
			this.labelAnswerGroup.TabIndex = 0;
			this.labelAnswerGroup.Text = "KDB Name";
			this.labelAnswerGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelNotes
			// 
			this.labelNotes.AutoSize = true;
			this.labelNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelNotes.Location = new System.Drawing.Point(11, 96);
			this.labelNotes.Name = "labelNotes";
			this.labelNotes.Size = new System.Drawing.Size(35, 13);
			this.labelNotes.TabIndex = 0;
			this.labelNotes.Text = "Notes";
			this.labelNotes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textExternalID
			// 
			this.textExternalID.ColumnName = "ExternalID";
			this.textExternalID.ControlContextKey = "ExternalID";
			this.textExternalID.Label = this.labelExternalID;
			this.textExternalID.Location = new System.Drawing.Point(109, 0);
			this.textExternalID.Mask = null;
			this.textExternalID.Name = "textExternalID";
			this.textExternalID.OnEnterValue = null;
			this.textExternalID.Size = new System.Drawing.Size(140, 24);
			this.textExternalID.TabIndex = 1;
			// 
			// textName
			// 
			this.textName.ColumnName = "Name";
			this.textName.ControlContextKey = "Name";
			this.textName.Label = this.labelName;
			this.textName.Location = new System.Drawing.Point(109, 72);
			this.textName.Mask = null;
			this.textName.Name = "textName";
			this.textName.OnEnterValue = null;
			this.textName.Required = true;
			this.textName.SaveWhenModified = true;
			this.textName.Size = new System.Drawing.Size(342, 24);
			this.textName.TabIndex = 2;
			this.textName.ModifiedChanged += new System.EventHandler(textName_ModifiedChanged);
			// 
			// textNotes
			// 
			this.textNotes.ColumnName = "Notes";
			this.textNotes.ControlContextKey = "Notes";
			this.textNotes.Label = this.labelNotes;
			this.textNotes.Location = new System.Drawing.Point(109, 96);
			this.textNotes.Mask = null;
			this.textNotes.Multiline = true;
			this.textNotes.Name = "textNotes";
			this.textNotes.OnEnterValue = null;
			this.textNotes.Size = new System.Drawing.Size(342, 48);
			this.textNotes.TabIndex = 3;
			// 
			// checkboxInactive
			// 
			this.checkboxInactive.AutoSize = true;
			this.checkboxInactive.ColumnName = "Inactive";
			this.checkboxInactive.ControlContextKey = "Inactive";
			this.checkboxInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkboxInactive.Location = new System.Drawing.Point(11, 154);
			this.checkboxInactive.Name = "checkboxInactive";
			this.checkboxInactive.Size = new System.Drawing.Size(70, 18);
			this.checkboxInactive.TabIndex = 4;
			this.checkboxInactive.Text = "Inactive";
			// 
			// checkboxUserDefined
			// 
			this.checkboxUserDefined.AutoSize = true;
			this.checkboxUserDefined.ColumnName = "UserDefined";
			this.checkboxUserDefined.ControlContextKey = "UserDefined";
			this.checkboxUserDefined.Enabled = false;
			this.checkboxUserDefined.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkboxUserDefined.Location = new System.Drawing.Point(95, 154);
			this.checkboxUserDefined.Name = "checkboxUserDefined";
			this.checkboxUserDefined.Size = new System.Drawing.Size(94, 18);
			this.checkboxUserDefined.TabIndex = 5;
			this.checkboxUserDefined.Text = "User Defined";
			// 
			// groupboxSurveyAnswer
			// 
			this.groupboxSurveyAnswer.Controls.Add(this.spreadSurveyAnswer);
			this.groupboxSurveyAnswer.Location = new System.Drawing.Point(8, 190);
			this.groupboxSurveyAnswer.Name = "groupboxSurveyAnswer";
			this.groupboxSurveyAnswer.Padding = new System.Windows.Forms.Padding(5);
			this.groupboxSurveyAnswer.Size = new System.Drawing.Size(896, 200);
			this.groupboxSurveyAnswer.TabIndex = 6;
			this.groupboxSurveyAnswer.TabStop = false;
			this.groupboxSurveyAnswer.Text = " Answer Information ";
			// 
			// spreadSurveyAnswer
			// 
			this.spreadSurveyAnswer.AutoScroll = true;
			this.spreadSurveyAnswer.BackColor = System.Drawing.SystemColors.Control;
			this.spreadSurveyAnswer.DeleteButtonYOffset = 0;
			this.spreadSurveyAnswer.DisplayOrderColumnName = "DisplayOrder";
			this.spreadSurveyAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.spreadSurveyAnswer.EnableDelete = true;
			this.spreadSurveyAnswer.EnableNew = true;
			this.spreadSurveyAnswer.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.RelSurveyAnswerGroupSurveyAnswer);
			this.spreadSurveyAnswer.IncludeHeader = true;
			this.spreadSurveyAnswer.Location = new System.Drawing.Point(5, 18);
			this.spreadSurveyAnswer.Name = "spreadSurveyAnswer";
			this.spreadSurveyAnswer.RelationColumnName = "SurveyAnswerGroupUid";
			this.spreadSurveyAnswer.Size = new System.Drawing.Size(886, 177);
			this.spreadSurveyAnswer.TabIndex = 0;
			this.spreadSurveyAnswer.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Survey.ControlSurveyAnswerGroupSpr" +
				"eadAnswer";
			this.spreadSurveyAnswer.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Survey.ControlSurveyAnswerGroupSpreadAnswer);
			// 
			// findtextAnswerGroup
			// 
			this.findtextAnswerGroup.BackColor = System.Drawing.SystemColors.Control;
			this.findtextAnswerGroup.ColumnName = "AnswerGroupUid";
			this.findtextAnswerGroup.ControlContextKey = "AnswerGroupUid";
			this.findtextAnswerGroup.FindTableName = "ListAnswerGroup";
			this.findtextAnswerGroup.Label = this.labelAnswerGroup;
			this.findtextAnswerGroup.Location = new System.Drawing.Point(109, 48);
			this.findtextAnswerGroup.Name = "findtextAnswerGroup";
			this.findtextAnswerGroup.NameColumnName = "AnswerGroup.Name";
			this.findtextAnswerGroup.Size = new System.Drawing.Size(342, 24);
			this.findtextAnswerGroup.TabIndex = 2;
			this.findtextAnswerGroup.ToolTipText = "";
			this.findtextAnswerGroup.SelectionChanged += new System.EventHandler(findtextAnswerGroup_SelectionChanged);
			// 
			// ControlSurveyAnswerGroup
			// 
			this.ControlContextKey = "Name";
			this.Controls.Add(this.prmLabelTargetType);
			this.Controls.Add(this.findTextControlTargetType);
			this.Controls.Add(this.labelExternalID);
			this.Controls.Add(this.labelAnswerGroup);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.labelNotes);
			this.Controls.Add(this.textExternalID);
			this.Controls.Add(this.findtextAnswerGroup);
			this.Controls.Add(this.textName);
			this.Controls.Add(this.textNotes);
			this.Controls.Add(this.checkboxInactive);
			this.Controls.Add(this.checkboxUserDefined);
			this.Controls.Add(this.groupboxSurveyAnswer);
			this.Name = "ControlSurveyAnswerGroup";
			this.Size = new System.Drawing.Size(920, 427);
			((System.ComponentModel.ISupportInitialize)(this.findTextControlTargetType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textExternalID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textNotes)).EndInit();
			this.groupboxSurveyAnswer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.findtextAnswerGroup)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

        /// <summary>
        /// Fills this group from the chosen source group. Each answer link in the source gets a
        /// ListSurveyAnswer, found or created by AnswerUid, and then a link row for this group if
        /// none exists. _answergroup must already be set.
        /// </summary>
        private void findtextAnswerGroup_SelectionChanged(object sender, EventArgs e)
        {
            // Empty text leaves the name and answers as they are.
            if (findtextAnswerGroup.Text != "")
            {
                // The group name follows the chosen source group. Modified is set because textName
                // has SaveWhenModified on.
                textName.Text = findtextAnswerGroup.Text;
                textName.Modified = true;
                // An empty Guid skips the answer copy even when text is present.
                if (findtextAnswerGroup.SelectedGuid != Guid.Empty)
                {
                    // All factories use the edited object's context, so created objects share it
                    // with the group being edited.
                    ListSurveyAnswerFactory factoryAnswer = new ListSurveyAnswerFactory(DataObject.Context);
                    RelSurveyAnswerGroupSurveyAnswerFactory factory = new RelSurveyAnswerGroupSurveyAnswerFactory(DataObject.Context);
                    RelAnswerGroupAnswerFactory factoryAnswergroup = new RelAnswerGroupAnswerFactory(DataObject.Context);
                    // The {0} placeholder is filled from the argument that follows, so the Guid is
                    // passed as a parameter and not spliced into the text.
                    IEntityObjectList<RelAnswerGroupAnswer> list = factoryAnswergroup.Find("AnswerGroupUid = {0}", findtextAnswerGroup.SelectedGuid);
                    // Sorting by DisplayOrder ascending makes the answers get copied in the source
                    // group's order.
                    list.Sort("DisplayOrder", SortDirection.Ascending);
                    foreach (RelAnswerGroupAnswer answergroup in list)
                    {
                        // The match is by AnswerUid alone, so a ListSurveyAnswer made for another
                        // group with the same answer is shared.
                        IEntityObjectList<ListSurveyAnswer> listAnswers = factoryAnswer.Find("AnswerUid = {0}", answergroup.AnswerUid);
                        ListSurveyAnswer answerQ;
                        // A ListSurveyAnswer is created only when none exists for this AnswerUid.
                        // Otherwise the first match is reused, so its name and label stay as
                        // stored.
                        if (listAnswers.Count == 0)
                        {
                            // The new answer is added to the found list, and its SurveyAnswerUid
                            // is used for the link row created below.
                            answerQ = factoryAnswer.CreateObject();
                            listAnswers.Add(answerQ);
                            answerQ.Name = answergroup.Answer.Name;
                            answerQ.AnswerUid = answergroup.AnswerUid;
                            answerQ.Label = answergroup.Answer.Name;
                        }
                        else
                        {
                            answerQ = listAnswers[0];
                        }
                        // Find an existing link between this group and the answer first.
                        // Reselecting the same source group then adds no second row for an answer
                        // that is already linked.
                        IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> list2 = factory.Find("(SurveyAnswerGroupUid = {0})and (SurveyAnswer.AnswerUid = {1})",_answergroup.SurveyAnswerGroupUid,answergroup.AnswerUid );
                        if (list2.Count == 0)
                        {
                            RelSurveyAnswerGroupSurveyAnswer optionQ;
                            optionQ = factory.CreateObject();
                            list2.Add(optionQ);
                            // The link joins this group's uid with the chosen answer's
                            // SurveyAnswerUid, whether that answer was reused or newly created.
                            optionQ.SurveyAnswerGroupUid = _answergroup.SurveyAnswerGroupUid;
                            optionQ.SurveyAnswerUid = answerQ.SurveyAnswerUid;
                            // The new row's order is the number of rows Find returns for this
                            // group. For example, with rows at orders 0, 1 and 2 found, the count
                            // gives 3.
                            optionQ.DisplayOrder = factory.Find("(SurveyAnswerGroupUid = {0})", _answergroup.SurveyAnswerGroupUid).Count;
                        }
                        // The spread stays hidden while links are added and is shown again only
                        // after the loop. If the source group has no answers, the loop body never
                        // runs and the spread is simply made visible.
                        spreadSurveyAnswer.Visible = false;
                    }
                    spreadSurveyAnswer.Visible = true;
                }
            }
        }

		private void textName_ModifiedChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Writes the picked text onto the group straight away, so the object changes before any
		/// save. KDB shows the source picker. ROS, Problem and every other value take the same
		/// steps, which also clear the source picker.
		/// </summary>
		private void findTextControlTargetType_SelectionChanged(object sender, EventArgs e)
		{
			_answergroup.TargetType = findTextControlTargetType.Text;
			// Only KDB shows and enables the source picker. Every other type hides it and clears
			// any selection.
			switch (_answergroup.TargetType)
			{
				case "KDB" :
                    findtextAnswerGroup.Enabled = true;
                    findtextAnswerGroup.Visible = true;
                    labelAnswerGroup.Visible = true;
                    break;
                case "ROS":
                    findtextAnswerGroup.Enabled = false;
                    findtextAnswerGroup.Visible = false;
                    findtextAnswerGroup.Clear();
                    labelAnswerGroup.Visible = false;
                    break;
                case "Problem":
                    findtextAnswerGroup.Enabled = false;
                    findtextAnswerGroup.Visible = false;
                    findtextAnswerGroup.Clear();
                    labelAnswerGroup.Visible = false;
                    break;
                default:
                    findtextAnswerGroup.Enabled = false;
                    findtextAnswerGroup.Visible = false;
                    findtextAnswerGroup.Clear();
                    labelAnswerGroup.Visible = false;
                    break;
			}
		}

		/// <summary>
		/// Runs when the control is bound to an object. It stores the parameter, lets the base set
		/// DataObject, then sets up the spread and locks or hides pickers from the stored
		/// TargetType.
		/// </summary>
		public override void InitDOControl(PrmDataObject dataObjectParm)
		{
			_dataObjectParm = dataObjectParm;
			base.InitDOControl(dataObjectParm);

			// The base must run first because DataObject is read here. The selection handlers use
			// _answergroup, so they rely on this assignment.
			_answergroup = (ListSurveyAnswerGroup)DataObject.GO;
			spreadSurveyAnswer.EntityObjectList = _answergroup.RelSurveyAnswerGroupSurveyAnswerSurveyAnswerGroup;
            // With a null TargetType the picker text is left unchanged and the default case below
            // applies.
            if (_answergroup.TargetType != null)
            {
                findTextControlTargetType.Text = _answergroup.TargetType;
            }
			switch (_answergroup.TargetType)
			{
				case "KDB" :
					// Once a KDB group has a source group, its type is locked. Without a source
					// group the type stays editable.
					if (_answergroup.AnswerGroupUid != Guid.Empty) 
					{
						findTextControlTargetType.Enabled = false;
					}
					break;
                // ROS and Problem groups always have their type locked and the source picker
                // hidden.
                case "ROS":
                    findTextControlTargetType.Enabled = false;
                    findtextAnswerGroup.Enabled = false;
                    findtextAnswerGroup.Visible = false;
                    labelAnswerGroup.Visible = false;
                    break;
                case "Problem":
                    findTextControlTargetType.Enabled = false;
                    findtextAnswerGroup.Enabled = false;
                    findtextAnswerGroup.Visible = false;
                    labelAnswerGroup.Visible = false;
                    break;
                // Unknown or null types keep the type picker editable but hide the source picker.
                // Unlike the selection handler, this does not clear the picker, so a stored
                // AnswerGroupUid is kept.
                default:
                    findtextAnswerGroup.Enabled = false;
                    findtextAnswerGroup.Visible = false;
                    labelAnswerGroup.Visible = false;
                    break;
			}
		}

        /// <summary>
		/// Saves to the database
		/// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The duplicate check runs in its own context, which is disposed before the save
            // continues.
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Check duplicate name in the ListSurveyAnswerGroup table
                ListSurveyAnswerGroup answergroup = (ListSurveyAnswerGroup)DataObject.GO;
                // The lookup factory is built on the separate objectContext, not on
                // DataObject.Context.
                ListSurveyAnswerGroupFactory answergroupFactory
                    = new ListSurveyAnswerGroupFactory(objectContext);
                // Rows with the same name are matched while this group's own uid is excluded.
                // Re-saving an unchanged name therefore passes.
                IEntityObjectList<ListSurveyAnswerGroup> answergroupList
                    = answergroupFactory.Find(
                    "(Name = {0}) and ("
                    + "SurveyAnswerGroupUid" + " != {1})",
                    textName.Text, answergroup.SurveyAnswerGroupUid);
                // Any match stops the save and returns false before TargetType or the source
                // selection is touched.
                if (answergroupList.Count > 0)
                {
                    DialogResult dlg = MessageBox.Show(
                        "Questionnaire answer group name already exists",
                        "Duplicate Name Found",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1
                        );
                    textName.Focus();
                    return false;
                }
            }

            // TargetType is reread from the picker so that non-KDB types clear the source
            // selection before the base save runs.
            _answergroup.TargetType = findTextControlTargetType.Text;
            // Empty picker text falls to the default case and clears the source selection.
            switch (_answergroup.TargetType)
            {
                case "ROS":
                    findtextAnswerGroup.Clear();
                    break;
                case "Problem":
                    findtextAnswerGroup.Clear();
                    break;
                case "KDB" :
                    break;
                default:
                    findtextAnswerGroup.Clear();
                    break;
            }

            // Clearing the picker first means a non-KDB group reaches the base save without a
            // source selection.
            return base.SaveData(bBypassRequiredCheck);
        }

		/// <summary>
		/// Gives the base class this control's name box.
		/// </summary>
		public override PrmTextBox NameTextBox
		{
			get
			{
				return this.textName;
			}
		}

		/// <summary>
		/// Returns null, so the base gets no checkbox from this property even though
		/// checkboxUserDefined is on the form.
		/// </summary>
		public override PrmCheckBox UserDefinedCheckBox
		{
			get
			{
				return null ;
			}
		}
	}
}
