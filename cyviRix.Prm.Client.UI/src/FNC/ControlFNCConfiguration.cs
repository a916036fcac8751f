/*
 * Edits a configuration held as three attributes on the root element of an XML document: two
 * free-text voice fields and one comment choice. LoadData copies the attributes into the text
 * boxes and hands the comment to LoadComment, which checks the radio button whose Tag equals it.
 * SaveData validates, builds a fresh "data" root and writes the same attributes back, getting the
 * comment from SaveComment. Both comment helpers scan the radios inside groupComment, so each
 * radio's Tag is the exact value stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Framework.Xml;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.FNC
{
    public class ControlFNCConfiguration : PrmDOUserControl, IUIControlType_Data_Configuration
    {
        #region Constructor
        public ControlFNCConfiguration()
        {
            InitializeComponent();
        }
        #endregion

        #region IUIControlType_Data_Configuration Members
        
        public void LoadData(ObjectContext objectContext, XmlDocument data)
        {
            this.textVoiceSegment.Text = XmlUtil.GetAttributeValue<string>(data.DocumentElement, "voicesegment");
            this.textVoiceLabel.Text = XmlUtil.GetAttributeValue<string>(data.DocumentElement, "voicelabel");

            this.LoadComment(XmlUtil.GetAttributeValue<string>(data.DocumentElement, "comment"));
        }

        public bool SaveData(ObjectContext objectContext, out XmlDocument data)
        {
            // The out parameter is assigned before validation, so a failed save still returns a
            // document, just one without a root element.
            data = new XmlDocument();
            
            //Validate required
            if (!this.textCommentOther.ValidateRequired())
                return false;

            // The root is created only after validation passes; the attribute writes below depend
            // on DocumentElement existing.
            data.AppendChild(data.CreateElement("data"));

            XmlUtil.SetAttributeValue<string>(data.DocumentElement, "voicesegment", this.textVoiceSegment.Text);
            XmlUtil.SetAttributeValue<string>(data.DocumentElement, "voicelabel", this.textVoiceLabel.Text);

            XmlUtil.SetAttributeValue<string>(data.DocumentElement, "comment", this.SaveComment());
            
            return true;
        }
        
        #endregion Data Access

        #region private Methods
        /// <summary>
        /// Keeps the Other text box editable only while Other is checked. LoadComment also calls
        /// this directly, because setting Checked to a value it already has raises no
        /// CheckedChanged event.
        /// </summary>
        private void radioCommentOther_CheckedChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                this.textCommentOther.Enabled = this.radioCommentOther.Checked;
            }
            
        }

        protected void LoadComment(string comment)
        {
            // Non-radio children such as textCommentOther become null through the as cast and are
            // skipped.
            foreach (Control control in this.groupComment.Controls)
            {
                RadioButton radioButtonComment = control as RadioButton;

                // The Other radio has no Tag, so a null comment matches it here and checks Other
                // with an empty text box.
                if (radioButtonComment != null &&
                    (string)radioButtonComment.Tag == comment)
                {
                    radioButtonComment.Checked = true;
                    this.radioCommentOther_CheckedChanged(null, EventArgs.Empty);
                    return;
                }
            }

            // A non-empty value that no Tag matches is kept as custom text. For example,
            // "FollowUp" checks Other and puts "FollowUp" in its text box. An empty string leaves
            // every radio as it was.
            if (string.IsNullOrEmpty(comment) == false)
            {
                this.radioCommentOther.Checked = true;
                this.textCommentOther.Text = comment;
            }

            this.radioCommentOther_CheckedChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the Tag of the first checked radio, e.g. "PlanComment" when Plan is checked. For
        /// Other, whose Tag is null, it returns the text box contents instead.
        /// </summary>
        protected string SaveComment()
        {
            foreach (Control control in this.groupComment.Controls)
            {
                RadioButton radioButtonComment = control as RadioButton;

                if (radioButtonComment != null &&
                    radioButtonComment.Checked)
                {
                    if (radioButtonComment.Tag == null)
                        return this.textCommentOther.Text;

                    return (string)radioButtonComment.Tag;
                }
            }

            // Reached when no radio in the group is checked; SaveData then writes this null as the
            // comment value.
            return null;
        }
        #endregion private Methods
        
        #region Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components exists only when the designer created it, so the null check guards
            // disposing it.
            if (disposing && (components != null))
            {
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
            this.components = new System.ComponentModel.Container();
            this.labelVoiceSegment = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelVoiceLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textVoiceSegment = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.textVoiceLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.groupComment = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.radioCommentCC = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentHpi = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentRos = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioPEComment = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentVisitType = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentDx = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentRx = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentSP = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentSO = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentVital = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentPhysician = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentPlan = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentEdu = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentPatientInstruction = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioCommentOther = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.textCommentOther = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textVoiceSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVoiceLabel)).BeginInit();
            this.groupComment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCommentOther)).BeginInit();
            this.SuspendLayout();
            // 
            // labelVoiceSegment
            // 
            this.labelVoiceSegment.AutoSize = true;
            this.labelVoiceSegment.Location = new System.Drawing.Point(4, 4);
            this.labelVoiceSegment.Name = "labelVoiceSegment";
            this.labelVoiceSegment.Size = new System.Drawing.Size(79, 13);
            this.labelVoiceSegment.TabIndex = 0;
            this.labelVoiceSegment.Text = "Voice Segment";
            this.labelVoiceSegment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelVoiceLabel
            // 
            this.labelVoiceLabel.AutoSize = true;
            this.labelVoiceLabel.Location = new System.Drawing.Point(4, 32);
            this.labelVoiceLabel.Name = "labelVoiceLabel";
            this.labelVoiceLabel.Size = new System.Drawing.Size(63, 13);
            this.labelVoiceLabel.TabIndex = 1;
            this.labelVoiceLabel.Text = "Voice Label";
            this.labelVoiceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textVoiceSegment
            // 
            this.textVoiceSegment.Location = new System.Drawing.Point(120, 4);
            this.textVoiceSegment.Name = "textVoiceSegment";
            this.textVoiceSegment.Size = new System.Drawing.Size(216, 22);
            this.textVoiceSegment.TabIndex = 2;
            // 
            // textVoiceLabel
            // 
            this.textVoiceLabel.Location = new System.Drawing.Point(120, 32);
            this.textVoiceLabel.Name = "textVoiceLabel";
            this.textVoiceLabel.Size = new System.Drawing.Size(216, 22);
            this.textVoiceLabel.TabIndex = 3;
            // 
            // groupComment
            // 
            this.groupComment.Controls.Add(this.textCommentOther);
            this.groupComment.Controls.Add(this.radioCommentOther);
            this.groupComment.Controls.Add(this.radioCommentVisit);
            this.groupComment.Controls.Add(this.radioCommentPatientInstruction);
            this.groupComment.Controls.Add(this.radioCommentEdu);
            this.groupComment.Controls.Add(this.radioCommentPlan);
            this.groupComment.Controls.Add(this.radioCommentPhysician);
            this.groupComment.Controls.Add(this.radioCommentVital);
            this.groupComment.Controls.Add(this.radioCommentSO);
            this.groupComment.Controls.Add(this.radioCommentSP);
            this.groupComment.Controls.Add(this.radioCommentRx);
            this.groupComment.Controls.Add(this.radioCommentDx);
            this.groupComment.Controls.Add(this.radioCommentVisitType);
            this.groupComment.Controls.Add(this.radioPEComment);
            this.groupComment.Controls.Add(this.radioCommentRos);
            this.groupComment.Controls.Add(this.radioCommentHpi);
            this.groupComment.Controls.Add(this.radioCommentCC);
            this.groupComment.Location = new System.Drawing.Point(7, 58);
            this.groupComment.Name = "groupComment";
            this.groupComment.Size = new System.Drawing.Size(329, 152);
            this.groupComment.TabIndex = 4;
            this.groupComment.TabStop = false;
            this.groupComment.Text = "Comment";
            // 
            // radioCommentCC
            // 
            this.radioCommentCC.AutoSize = true;
            this.radioCommentCC.AutoUseParentDataObject = false;
            this.radioCommentCC.Location = new System.Drawing.Point(15, 19);
            this.radioCommentCC.Name = "radioCommentCC";
            this.radioCommentCC.Size = new System.Drawing.Size(45, 18);
            this.radioCommentCC.TabIndex = 0;
            this.radioCommentCC.TabStop = true;
            this.radioCommentCC.Tag = "CCComment";
            this.radioCommentCC.Text = "CC";
            this.radioCommentCC.UseVisualStyleBackColor = true;
            // 
            // radioCommentHpi
            // 
            this.radioCommentHpi.AutoSize = true;
            this.radioCommentHpi.AutoUseParentDataObject = false;
            this.radioCommentHpi.Location = new System.Drawing.Point(15, 43);
            this.radioCommentHpi.Name = "radioCommentHpi";
            this.radioCommentHpi.Size = new System.Drawing.Size(49, 18);
            this.radioCommentHpi.TabIndex = 1;
            this.radioCommentHpi.TabStop = true;
            this.radioCommentHpi.Tag = "HpiComment";
            this.radioCommentHpi.Text = "HPI";
            this.radioCommentHpi.UseVisualStyleBackColor = true;
            // 
            // radioCommentRos
            // 
            this.radioCommentRos.AutoSize = true;
            this.radioCommentRos.AutoUseParentDataObject = false;
            this.radioCommentRos.Location = new System.Drawing.Point(15, 67);
            this.radioCommentRos.Name = "radioCommentRos";
            this.radioCommentRos.Size = new System.Drawing.Size(54, 18);
            this.radioCommentRos.TabIndex = 2;
            this.radioCommentRos.TabStop = true;
            this.radioCommentRos.Tag = "RosComment";
            this.radioCommentRos.Text = "ROS";
            this.radioCommentRos.UseVisualStyleBackColor = true;
            // 
            // radioPEComment
            // 
            this.radioPEComment.AutoSize = true;
            this.radioPEComment.AutoUseParentDataObject = false;
            this.radioPEComment.Location = new System.Drawing.Point(15, 91);
            this.radioPEComment.Name = "radioPEComment";
            this.radioPEComment.Size = new System.Drawing.Size(45, 18);
            this.radioPEComment.TabIndex = 3;
            this.radioPEComment.TabStop = true;
            this.radioPEComment.Tag = "PEComment";
            this.radioPEComment.Text = "PE";
            this.radioPEComment.UseVisualStyleBackColor = true;
            // 
            // radioCommentVisitType
            // 
            this.radioCommentVisitType.AutoSize = true;
            this.radioCommentVisitType.AutoUseParentDataObject = false;
            this.radioCommentVisitType.Location = new System.Drawing.Point(117, 115);
            this.radioCommentVisitType.Name = "radioCommentVisitType";
            this.radioCommentVisitType.Size = new System.Drawing.Size(77, 18);
            this.radioCommentVisitType.TabIndex = 4;
            this.radioCommentVisitType.TabStop = true;
            this.radioCommentVisitType.Tag = "VisitTypeComment";
            this.radioCommentVisitType.Text = "Visit Type";
            this.radioCommentVisitType.UseVisualStyleBackColor = true;
            // 
            // radioCommentDx
            // 
            this.radioCommentDx.AutoSize = true;
            this.radioCommentDx.AutoUseParentDataObject = false;
            this.radioCommentDx.Location = new System.Drawing.Point(66, 19);
            this.radioCommentDx.Name = "radioCommentDx";
            this.radioCommentDx.Size = new System.Drawing.Size(46, 18);
            this.radioCommentDx.TabIndex = 5;
            this.radioCommentDx.TabStop = true;
            this.radioCommentDx.Tag = "DXComment";
            this.radioCommentDx.Text = "DX";
            this.radioCommentDx.UseVisualStyleBackColor = true;
            // 
            // radioCommentRx
            // 
            this.radioCommentRx.AutoSize = true;
            this.radioCommentRx.AutoUseParentDataObject = false;
            this.radioCommentRx.Location = new System.Drawing.Point(15, 115);
            this.radioCommentRx.Name = "radioCommentRx";
            this.radioCommentRx.Size = new System.Drawing.Size(46, 18);
            this.radioCommentRx.TabIndex = 6;
            this.radioCommentRx.TabStop = true;
            this.radioCommentRx.Tag = "RXComment";
            this.radioCommentRx.Text = "RX";
            this.radioCommentRx.UseVisualStyleBackColor = true;
            // 
            // radioCommentSP
            // 
            this.radioCommentSP.AutoSize = true;
            this.radioCommentSP.AutoUseParentDataObject = false;
            this.radioCommentSP.Location = new System.Drawing.Point(66, 43);
            this.radioCommentSP.Name = "radioCommentSP";
            this.radioCommentSP.Size = new System.Drawing.Size(45, 18);
            this.radioCommentSP.TabIndex = 7;
            this.radioCommentSP.TabStop = true;
            this.radioCommentSP.Tag = "SPComment";
            this.radioCommentSP.Text = "SP";
            this.radioCommentSP.UseVisualStyleBackColor = true;
            // 
            // radioCommentSO
            // 
            this.radioCommentSO.AutoSize = true;
            this.radioCommentSO.AutoUseParentDataObject = false;
            this.radioCommentSO.Location = new System.Drawing.Point(66, 67);
            this.radioCommentSO.Name = "radioCommentSO";
            this.radioCommentSO.Size = new System.Drawing.Size(46, 18);
            this.radioCommentSO.TabIndex = 8;
            this.radioCommentSO.TabStop = true;
            this.radioCommentSO.Tag = "SOComment";
            this.radioCommentSO.Text = "SO";
            this.radioCommentSO.UseVisualStyleBackColor = true;
            // 
            // radioCommentVital
            // 
            this.radioCommentVital.AutoSize = true;
            this.radioCommentVital.AutoUseParentDataObject = false;
            this.radioCommentVital.Location = new System.Drawing.Point(66, 91);
            this.radioCommentVital.Name = "radioCommentVital";
            this.radioCommentVital.Size = new System.Drawing.Size(51, 18);
            this.radioCommentVital.TabIndex = 9;
            this.radioCommentVital.TabStop = true;
            this.radioCommentVital.Tag = "VitalComment";
            this.radioCommentVital.Text = "Vital";
            this.radioCommentVital.UseVisualStyleBackColor = true;
            // 
            // radioCommentPhysician
            // 
            this.radioCommentPhysician.AutoSize = true;
            this.radioCommentPhysician.AutoUseParentDataObject = false;
            this.radioCommentPhysician.Location = new System.Drawing.Point(118, 19);
            this.radioCommentPhysician.Name = "radioCommentPhysician";
            this.radioCommentPhysician.Size = new System.Drawing.Size(76, 18);
            this.radioCommentPhysician.TabIndex = 10;
            this.radioCommentPhysician.TabStop = true;
            this.radioCommentPhysician.Tag = "PhysicianComment";
            this.radioCommentPhysician.Text = "Physician";
            this.radioCommentPhysician.UseVisualStyleBackColor = true;
            // 
            // radioCommentPlan
            // 
            this.radioCommentPlan.AutoSize = true;
            this.radioCommentPlan.AutoUseParentDataObject = false;
            this.radioCommentPlan.Location = new System.Drawing.Point(118, 43);
            this.radioCommentPlan.Name = "radioCommentPlan";
            this.radioCommentPlan.Size = new System.Drawing.Size(52, 18);
            this.radioCommentPlan.TabIndex = 11;
            this.radioCommentPlan.TabStop = true;
            this.radioCommentPlan.Tag = "PlanComment";
            this.radioCommentPlan.Text = "Plan";
            this.radioCommentPlan.UseVisualStyleBackColor = true;
            // 
            // radioCommentEdu
            // 
            this.radioCommentEdu.AutoSize = true;
            this.radioCommentEdu.AutoUseParentDataObject = false;
            this.radioCommentEdu.Location = new System.Drawing.Point(118, 67);
            this.radioCommentEdu.Name = "radioCommentEdu";
            this.radioCommentEdu.Size = new System.Drawing.Size(79, 18);
            this.radioCommentEdu.TabIndex = 12;
            this.radioCommentEdu.TabStop = true;
            this.radioCommentEdu.Tag = "EduFormComment";
            this.radioCommentEdu.Text = "Education";
            this.radioCommentEdu.UseVisualStyleBackColor = true;
            // 
            // radioCommentPatientInstruction
            // 
            this.radioCommentPatientInstruction.AutoSize = true;
            this.radioCommentPatientInstruction.AutoUseParentDataObject = false;
            this.radioCommentPatientInstruction.Location = new System.Drawing.Point(118, 91);
            this.radioCommentPatientInstruction.Name = "radioCommentPatientInstruction";
            this.radioCommentPatientInstruction.Size = new System.Drawing.Size(121, 18);
            this.radioCommentPatientInstruction.TabIndex = 13;
            this.radioCommentPatientInstruction.TabStop = true;
            this.radioCommentPatientInstruction.Tag = "PatientInstruction";
            this.radioCommentPatientInstruction.Text = "Patient Instructions";
            this.radioCommentPatientInstruction.UseVisualStyleBackColor = true;
            // 
            // radioCommentVisit
            // 
            this.radioCommentVisit.AutoSize = true;
            this.radioCommentVisit.AutoUseParentDataObject = false;
            this.radioCommentVisit.Location = new System.Drawing.Point(67, 115);
            this.radioCommentVisit.Name = "radioCommentVisit";
            this.radioCommentVisit.Size = new System.Drawing.Size(50, 18);
            this.radioCommentVisit.TabIndex = 14;
            this.radioCommentVisit.TabStop = true;
            this.radioCommentVisit.Tag = "VisitComment";
            this.radioCommentVisit.Text = "Visit";
            this.radioCommentVisit.UseVisualStyleBackColor = true;
            // 
            // radioCommentOther
            // 
            this.radioCommentOther.AutoSize = true;
            this.radioCommentOther.AutoUseParentDataObject = false;
            this.radioCommentOther.Location = new System.Drawing.Point(195, 19);
            this.radioCommentOther.Name = "radioCommentOther";
            this.radioCommentOther.Size = new System.Drawing.Size(57, 18);
            this.radioCommentOther.TabIndex = 15;
            this.radioCommentOther.TabStop = true;
            this.radioCommentOther.Text = "Other";
            this.radioCommentOther.UseVisualStyleBackColor = true;
            this.radioCommentOther.CheckedChanged += new System.EventHandler(this.radioCommentOther_CheckedChanged);
            // 
            // textCommentOther
            // 
            this.textCommentOther.Location = new System.Drawing.Point(246, 19);
            this.textCommentOther.Name = "textCommentOther";
            this.textCommentOther.Required = true;
            this.textCommentOther.Size = new System.Drawing.Size(77, 22);
            this.textCommentOther.TabIndex = 16;
            // 
            // ControlFNCConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupComment);
            this.Controls.Add(this.textVoiceLabel);
            this.Controls.Add(this.textVoiceSegment);
            this.Controls.Add(this.labelVoiceLabel);
            this.Controls.Add(this.labelVoiceSegment);
            this.Name = "ControlFNCConfiguration";
            this.Size = new System.Drawing.Size(346, 223);
            ((System.ComponentModel.ISupportInitialize)(this.textVoiceSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textVoiceLabel)).EndInit();
            this.groupComment.ResumeLayout(false);
            this.groupComment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCommentOther)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PrmLabel labelVoiceSegment;
        private PrmLabel labelVoiceLabel;
        private PrmTextBox textVoiceSegment;
        private PrmTextBox textVoiceLabel;
        /// <summary>
        /// Holds every comment radio plus the Other text box; LoadComment and SaveComment iterate
        /// its Controls.
        /// </summary>
        private PrmGroupBox groupComment;
        private PrmRadioButton radioCommentVisit;
        private PrmRadioButton radioCommentPatientInstruction;
        private PrmRadioButton radioCommentEdu;
        private PrmRadioButton radioCommentPlan;
        private PrmRadioButton radioCommentPhysician;
        private PrmRadioButton radioCommentVital;
        private PrmRadioButton radioCommentSO;
        private PrmRadioButton radioCommentSP;
        private PrmRadioButton radioCommentRx;
        private PrmRadioButton radioCommentDx;
        private PrmRadioButton radioCommentVisitType;
        private PrmRadioButton radioPEComment;
        private PrmRadioButton radioCommentRos;
        private PrmRadioButton radioCommentHpi;
        private PrmRadioButton radioCommentCC;
        /// <summary>
        /// Marked Required in the designer; SaveData refuses to save when its ValidateRequired
        /// check fails.
        /// </summary>
        private PrmTextBox textCommentOther;
        private PrmRadioButton radioCommentOther;
        #endregion Designer generated code
    }
}
