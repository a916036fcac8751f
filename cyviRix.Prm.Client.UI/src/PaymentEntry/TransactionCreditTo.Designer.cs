using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    partial class TransactionCreditTo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PrmSpreadSingleSheetNeo prmSuperbillInsSpread;
        private PrmLabel prmLabel1;
        private PrmPanel prmPanelTop;
        private PrmPanel prmPanelBottom;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransactionCreditTo));
            this.prmSuperbillInsSpread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpreadSingleSheetNeo();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmPanelTop = new PrmPanel(components);
            this.prmPanelBottom = new PrmPanel(components);
            ((System.ComponentModel.ISupportInitialize)(this.prmSuperbillInsSpread)).BeginInit();
            this.prmPanelTop.SuspendLayout();
            this.prmPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmSuperbillInsSpread
            // 
            this.prmSuperbillInsSpread.ColumnDefinitionName = "ViewSuperbillInsurance";
            this.prmSuperbillInsSpread.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmSuperbillInsSpread.EditModePermanent = false;
            this.prmSuperbillInsSpread.IsFormResizable = true;
            this.prmSuperbillInsSpread.Location = new System.Drawing.Point(0, 0);
            this.prmSuperbillInsSpread.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.prmSuperbillInsSpread.Name = "prmSuperbillInsSpread";
            this.prmSuperbillInsSpread.RowCount = 10;
            this.prmSuperbillInsSpread.SelectionStyle = PrmSpreadSingleSheet.SelectionStyleType.None;
            this.prmSuperbillInsSpread.Size = new System.Drawing.Size(656, 288);
            this.prmSuperbillInsSpread.TabIndex = 0;
            this.prmSuperbillInsSpread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(5, 12);
            this.prmLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(477, 65);
            this.prmLabel1.TabIndex = 1;
            this.prmLabel1.Text = resources.GetString("prmLabel1.Text");
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmPanelTop
            // 
            this.prmPanelTop.Controls.Add(this.prmLabel1);
            this.prmPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanelTop.Location = new System.Drawing.Point(0, 0);
            this.prmPanelTop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmPanelTop.Name = "prmPanelTop";
            this.prmPanelTop.Size = new System.Drawing.Size(656, 103);
            this.prmPanelTop.TabIndex = 2;
            // 
            // prmPanelBottom
            // 
            this.prmPanelBottom.Controls.Add(this.prmSuperbillInsSpread);
            this.prmPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanelBottom.Location = new System.Drawing.Point(0, 103);
            this.prmPanelBottom.Margin = new System.Windows.Forms.Padding(4);
            this.prmPanelBottom.Name = "prmPanelBottom";
            this.prmPanelBottom.Size = new System.Drawing.Size(656, 288);
            this.prmPanelBottom.TabIndex = 2;
            // 
            // TransactionCreditTo
            // 
            this.Controls.Add(this.prmPanelBottom);
            this.Controls.Add(this.prmPanelTop);
            this.IsFormResizable = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "TransactionCreditTo";
            this.Size = new System.Drawing.Size(656, 391);
            ((System.ComponentModel.ISupportInitialize)(this.prmSuperbillInsSpread)).EndInit();
            this.prmPanelTop.ResumeLayout(false);
            this.prmPanelTop.PerformLayout();
            this.prmPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
