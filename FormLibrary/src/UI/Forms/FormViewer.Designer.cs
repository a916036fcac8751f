using FormLibrary.Items;

namespace FormLibrary.UI.Forms
{
    partial class FormViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.bttnNext = new System.Windows.Forms.Button();
            this.bttnLast = new System.Windows.Forms.Button();
            this.bttnFirst = new System.Windows.Forms.Button();
            this.bttnPrevious = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPosition = new System.Windows.Forms.Label();
            this.bttnSignature = new System.Windows.Forms.Button();
            this.canvas1 = new Canvas();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bttnNext
            // 
            this.bttnNext.Enabled = false;
            this.bttnNext.Location = new System.Drawing.Point(222, 3);
            this.bttnNext.Name = "bttnNext";
            this.bttnNext.Size = new System.Drawing.Size(46, 23);
            this.bttnNext.TabIndex = 4;
            this.bttnNext.Text = ">";
            this.bttnNext.UseVisualStyleBackColor = true;
            this.bttnNext.Click += new System.EventHandler(this.MoveClicked);
            // 
            // bttnLast
            // 
            this.bttnLast.Enabled = false;
            this.bttnLast.Location = new System.Drawing.Point(176, 3);
            this.bttnLast.Name = "bttnLast";
            this.bttnLast.Size = new System.Drawing.Size(40, 23);
            this.bttnLast.TabIndex = 3;
            this.bttnLast.Text = ">>";
            this.bttnLast.UseVisualStyleBackColor = true;
            this.bttnLast.Click += new System.EventHandler(this.MoveClicked);
            // 
            // bttnFirst
            // 
            this.bttnFirst.Enabled = false;
            this.bttnFirst.Location = new System.Drawing.Point(49, 3);
            this.bttnFirst.Name = "bttnFirst";
            this.bttnFirst.Size = new System.Drawing.Size(46, 23);
            this.bttnFirst.TabIndex = 2;
            this.bttnFirst.Text = "<<";
            this.bttnFirst.UseVisualStyleBackColor = true;
            this.bttnFirst.Click += new System.EventHandler(this.MoveClicked);
            // 
            // bttnPrevious
            // 
            this.bttnPrevious.Enabled = false;
            this.bttnPrevious.Location = new System.Drawing.Point(3, 3);
            this.bttnPrevious.Name = "bttnPrevious";
            this.bttnPrevious.Size = new System.Drawing.Size(40, 23);
            this.bttnPrevious.TabIndex = 0;
            this.bttnPrevious.Text = "<";
            this.bttnPrevious.UseVisualStyleBackColor = true;
            this.bttnPrevious.Click += new System.EventHandler(this.MoveClicked);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.bttnFirst, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.bttnPrevious, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPosition, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.bttnLast, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.bttnNext, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.bttnSignature, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(819, 29);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lblPosition
            // 
            this.lblPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPosition.Location = new System.Drawing.Point(101, 0);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(69, 29);
            this.lblPosition.TabIndex = 5;
            this.lblPosition.Text = "/";
            this.lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bttnSignature
            // 
            this.bttnSignature.Location = new System.Drawing.Point(275, 3);
            this.bttnSignature.Name = "bttnSignature";
            this.bttnSignature.Size = new System.Drawing.Size(75, 23);
            this.bttnSignature.TabIndex = 6;
            this.bttnSignature.Text = "Complete";
            this.bttnSignature.UseVisualStyleBackColor = true;
            this.bttnSignature.Click += new System.EventHandler(this.bttnSign_Click);
            // 
            // canvas1
            // 
            this.canvas1.BackColor = System.Drawing.Color.White;
            this.canvas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.canvas1.Enabled = false;
            this.canvas1.Location = new System.Drawing.Point(0, 29);
            this.canvas1.Name = "canvas1";
            this.canvas1.Size = new System.Drawing.Size(819, 834);
            this.canvas1.TabIndex = 3;
            this.canvas1.Text = "canvas1";
            this.canvas1.ZoomAmount = 1F;
            this.canvas1.Click += new System.EventHandler(this.canvas1_Click);
            // 
            // FormViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.canvas1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FormViewer";
            this.Size = new System.Drawing.Size(819, 863);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button bttnNext;
        private System.Windows.Forms.Button bttnLast;
        private System.Windows.Forms.Button bttnFirst;
        private System.Windows.Forms.Button bttnPrevious;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.Button bttnSignature;
        protected Canvas canvas1;
    }
}
