/*
 * Holds the settings panel for a collection letters job: one date box, inside a "Job Parameters"
 * group, for the date a new collections status was last entered. LoadData and SaveData are empty
 * overrides, and SaveData always reports success.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Database;
namespace cyviRix.Prm.Client.UI.JobEngine
{
    public class ControlCollectionLettersJob : PrmDOUserControl
    {
        private System.ComponentModel.IContainer components;
        private PrmGroupBox parametersGroupBox;
        /// <summary>
        /// This date box is the only input on the panel, and nothing in this class reads its value.
        /// </summary>
        private FindDateBox enteredStatusDateBox;
        private PrmLabel lastStatusDateChangeLabel;

        public ControlCollectionLettersJob()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Returns true without checking the date box, whatever bBypassRequiredCheck is.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.parametersGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.enteredStatusDateBox = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.lastStatusDateChangeLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.parametersGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // parametersGroupBox
            // 
            this.parametersGroupBox.Controls.Add(this.enteredStatusDateBox);
            this.parametersGroupBox.Controls.Add(this.lastStatusDateChangeLabel);
            this.parametersGroupBox.Location = new System.Drawing.Point(1, 1);
            this.parametersGroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.parametersGroupBox.Name = "parametersGroupBox";
            this.parametersGroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.parametersGroupBox.Size = new System.Drawing.Size(569, 222);
            this.parametersGroupBox.TabIndex = 0;
            this.parametersGroupBox.TabStop = false;
            this.parametersGroupBox.Text = "Job Parameters";
            // 
            // enteredStatusDateBox
            // 
            this.enteredStatusDateBox.Location = new System.Drawing.Point(321, 31);
            this.enteredStatusDateBox.Margin = new System.Windows.Forms.Padding(4);
            this.enteredStatusDateBox.Name = "enteredStatusDateBox";
            this.enteredStatusDateBox.Size = new System.Drawing.Size(240, 27);
            this.enteredStatusDateBox.TabIndex = 5;
            // 
            // lastStatusDateChangeLabel
            // 
            this.lastStatusDateChangeLabel.AutoSize = true;
            this.lastStatusDateChangeLabel.Location = new System.Drawing.Point(16, 33);
            this.lastStatusDateChangeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lastStatusDateChangeLabel.Name = "lastStatusDateChangeLabel";
            this.lastStatusDateChangeLabel.Size = new System.Drawing.Size(270, 17);
            this.lastStatusDateChangeLabel.TabIndex = 4;
            this.lastStatusDateChangeLabel.Text = "Date Last Entered New Collections Status";
            this.lastStatusDateChangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlCollectionLettersJob
            // 
            this.Controls.Add(this.parametersGroupBox);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCollectionLettersJob";
            this.Size = new System.Drawing.Size(581, 236);
            this.parametersGroupBox.ResumeLayout(false);
            this.parametersGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
