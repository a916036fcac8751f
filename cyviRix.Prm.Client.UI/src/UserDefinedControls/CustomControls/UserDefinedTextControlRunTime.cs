/*
 * Concrete runtime text control that puts an auto-sized label at the left, in front of the
 * inherited text box, and fills that label when definition data loads.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Web;
namespace cyviRix.Prm.Client.UI.UserDefinedControls.CustomControls
{
    public class UserDefinedTextControlRunTime : UserDefinedTextControlRunTimeBase
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelPlaceHolder;
        #region Component Designer generated code
        public UserDefinedTextControlRunTime()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.labelPlaceHolder = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPlaceHolder
            // 
            this.labelPlaceHolder.Location = new System.Drawing.Point(0, 0);
            this.labelPlaceHolder.Name = "labelPlaceHolder";
            this.labelPlaceHolder.Size = new System.Drawing.Size(160, 24);
            this.labelPlaceHolder.AutoSize = true;
            this.labelPlaceHolder.TabIndex = 1;
            this.labelPlaceHolder.Text = "label1";
            this.labelPlaceHolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserDefinedLinkTextControlRunTime
            //
            this.Controls.Add(this.labelPlaceHolder);
            this.Name = "UserDefinedLinkTextControlRunTime";
            this.Controls.SetChildIndex(this.prmTextBoxControl, 0);
            this.Controls.SetChildIndex(this.labelPlaceHolder, 0);
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Called by the base class during definition load with the label text.
        /// </summary>
        protected override void setLabelText(string labelText)
        {
            this.labelPlaceHolder.Text = labelText;

        }
        #endregion
    }
}
