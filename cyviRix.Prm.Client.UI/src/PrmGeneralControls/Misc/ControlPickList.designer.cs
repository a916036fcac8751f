namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    partial class ControlPickList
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelRight = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelLeft = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.buttonDown = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonUp = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.listboxLeft = new cyviRix.Prm.Client.UI.BaseControls.PrmListBox();
            this.listboxRight = new cyviRix.Prm.Client.UI.BaseControls.PrmListBox();
            this.buttonDeselectAll = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonSelectAll = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonDeselect = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonSelect = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.SuspendLayout();
            // 
            // labelRight
            // 
            this.labelRight.AutoSize = true;
            this.labelRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRight.Location = new System.Drawing.Point(283, 0);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(55, 15);
            this.labelRight.TabIndex = 19;
            this.labelRight.Text = "Selected";
            this.labelRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLeft.Location = new System.Drawing.Point(-3, 0);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(56, 15);
            this.labelLeft.TabIndex = 18;
            this.labelLeft.Text = "Available";
            this.labelLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonDown
            // 
            this.buttonDown.Font = new System.Drawing.Font("Webdings", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonDown.Location = new System.Drawing.Point(542, 144);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(25, 25);
            this.buttonDown.TabIndex = 17;
            this.buttonDown.Text = "6";
            this.buttonDown.ToolTipText = "Change order of selected field down";
            // 
            // buttonUp
            // 
            this.buttonUp.Font = new System.Drawing.Font("Webdings", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonUp.Location = new System.Drawing.Point(542, 111);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(25, 25);
            this.buttonUp.TabIndex = 16;
            this.buttonUp.Text = "5";
            this.buttonUp.ToolTipText = "Change order of selected field up";
            // 
            // listboxLeft
            // 
            this.listboxLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listboxLeft.FormattingEnabled = true;
            this.listboxLeft.Location = new System.Drawing.Point(0, 20);
            this.listboxLeft.Name = "listboxLeft";
            this.listboxLeft.Size = new System.Drawing.Size(250, 238);
            this.listboxLeft.TabIndex = 15;
            this.listboxLeft.ToolTipText = "List of available fields";
            // 
            // listboxRight
            // 
            this.listboxRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listboxRight.FormattingEnabled = true;
            this.listboxRight.Location = new System.Drawing.Point(286, 20);
            this.listboxRight.Name = "listboxRight";
            this.listboxRight.Size = new System.Drawing.Size(250, 238);
            this.listboxRight.TabIndex = 14;
            this.listboxRight.ToolTipText = "Selected fields";
            // 
            // buttonDeselectAll
            // 
            this.buttonDeselectAll.Font = new System.Drawing.Font("Arial", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDeselectAll.Location = new System.Drawing.Point(256, 179);
            this.buttonDeselectAll.Name = "buttonDeselectAll";
            this.buttonDeselectAll.Size = new System.Drawing.Size(25, 25);
            this.buttonDeselectAll.TabIndex = 13;
            this.buttonDeselectAll.Text = "◄◄";
            this.buttonDeselectAll.ToolTipText = "Removed all fields";
            this.buttonDeselectAll.UseVisualStyleBackColor = true;
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Font = new System.Drawing.Font("Arial", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelectAll.Location = new System.Drawing.Point(256, 80);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(25, 25);
            this.buttonSelectAll.TabIndex = 12;
            this.buttonSelectAll.Text = "►►";
            this.buttonSelectAll.ToolTipText = "Add all fields";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            // 
            // buttonDeselect
            // 
            this.buttonDeselect.Font = new System.Drawing.Font("Arial", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDeselect.Location = new System.Drawing.Point(256, 146);
            this.buttonDeselect.Name = "buttonDeselect";
            this.buttonDeselect.Size = new System.Drawing.Size(25, 25);
            this.buttonDeselect.TabIndex = 9;
            this.buttonDeselect.Text = "◄";
            this.buttonDeselect.ToolTipText = "Remove selected field";
            this.buttonDeselect.UseVisualStyleBackColor = true;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Font = new System.Drawing.Font("Arial", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelect.Location = new System.Drawing.Point(256, 113);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(25, 25);
            this.buttonSelect.TabIndex = 8;
            this.buttonSelect.Text = "►";
            this.buttonSelect.ToolTipText = "Add selected field";
            this.buttonSelect.UseVisualStyleBackColor = true;
            // 
            // ControlPickList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelRight);
            this.Controls.Add(this.labelLeft);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.listboxLeft);
            this.Controls.Add(this.listboxRight);
            this.Controls.Add(this.buttonDeselectAll);
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.buttonDeselect);
            this.Controls.Add(this.buttonSelect);
            this.Name = "ControlPickList";
            this.Size = new System.Drawing.Size(566, 260);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseControls.PrmButton buttonDeselectAll;
        private BaseControls.PrmButton buttonSelectAll;
        private BaseControls.PrmButton buttonDeselect;
        private BaseControls.PrmButton buttonSelect;
        private BaseControls.PrmListBox listboxRight;
        private BaseControls.PrmListBox listboxLeft;

        private BaseControls.PrmButton buttonUp;
        private BaseControls.PrmButton buttonDown;

        private BaseControls.PrmLabel labelLeft;
        private BaseControls.PrmLabel labelRight;

    }
}
