using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using PrmDataObjects = cyviRix.Prm.BusinessObject;
using System;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Map.InsuranceNetworkProvider
{
    partial class ControlMapInsuranceNetworkProvider
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._findMapItemPrimary = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findMapItemSecondary = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._lblItemPrimary = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblItemSecondary = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._btnSwap = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._btnClearSelected = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._btnClearAllMappings = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._findMapItemPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMapItemSecondary)).BeginInit();
            this.SuspendLayout();
            // 
            // _findMapItemPrimary
            // 
            this._findMapItemPrimary.BackColor = System.Drawing.SystemColors.Control;
            this._findMapItemPrimary.Location = new System.Drawing.Point(12, 30);
            this._findMapItemPrimary.Name = "_findMapItemPrimary";
            this._findMapItemPrimary.Size = new System.Drawing.Size(294, 25);
            this._findMapItemPrimary.TabIndex = 0;
            this._findMapItemPrimary.ToolTipText = "";
            this._findMapItemPrimary.SelectionChanged += new System.EventHandler(this._findMapItemPrimary_SelectionChanged);
            // 
            // _findMapItemSecondary
            // 
            this._findMapItemSecondary.BackColor = System.Drawing.SystemColors.Control;
            this._findMapItemSecondary.Enabled = false;
            this._findMapItemSecondary.Location = new System.Drawing.Point(312, 30);
            this._findMapItemSecondary.MultiSelect = true;
            this._findMapItemSecondary.Name = "_findMapItemSecondary";
            this._findMapItemSecondary.Size = new System.Drawing.Size(294, 25);
            this._findMapItemSecondary.TabIndex = 1;
            this._findMapItemSecondary.ToolTipText = "";
            this._findMapItemSecondary.SelectionChanged += new System.EventHandler(this._findMapItemSecondary_SelectionChanged);
            // 
            // _lblItemPrimary
            // 
            this._lblItemPrimary.AutoSize = true;
            this._lblItemPrimary.Location = new System.Drawing.Point(9, 10);
            this._lblItemPrimary.Name = "_lblItemPrimary";
            this._lblItemPrimary.Size = new System.Drawing.Size(79, 13);
            this._lblItemPrimary.TabIndex = 2;
            this._lblItemPrimary.Text = "Select Provider";
            this._lblItemPrimary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblItemSecondary
            // 
            this._lblItemSecondary.AutoSize = true;
            this._lblItemSecondary.Location = new System.Drawing.Point(309, 10);
            this._lblItemSecondary.Name = "_lblItemSecondary";
            this._lblItemSecondary.Size = new System.Drawing.Size(177, 13);
            this._lblItemSecondary.TabIndex = 3;
            this._lblItemSecondary.Text = "Map One Or More Insurance Plan(s)";
            this._lblItemSecondary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _btnSwap
            // 
            this._btnSwap.Location = new System.Drawing.Point(12, 59);
            this._btnSwap.Name = "_btnSwap";
            this._btnSwap.Size = new System.Drawing.Size(136, 27);
            this._btnSwap.TabIndex = 4;
            this._btnSwap.Text = "Map By Insurance Plan";
            this._btnSwap.UseVisualStyleBackColor = true;
            this._btnSwap.Click += new System.EventHandler(this._btnSwap_Click);
            // 
            // _btnClearSelected
            // 
            this._btnClearSelected.Location = new System.Drawing.Point(312, 59);
            this._btnClearSelected.Name = "_btnClearSelected";
            this._btnClearSelected.Size = new System.Drawing.Size(136, 27);
            this._btnClearSelected.TabIndex = 5;
            this._btnClearSelected.Text = "Clear Selected Mappings";
            this._btnClearSelected.UseVisualStyleBackColor = true;
            this._btnClearSelected.Click += new System.EventHandler(this._btnClearSelected_Click);
            // 
            // _btnClearAllMappings
            // 
            this._btnClearAllMappings.Location = new System.Drawing.Point(470, 59);
            this._btnClearAllMappings.Name = "_btnClearAllMappings";
            this._btnClearAllMappings.Size = new System.Drawing.Size(136, 27);
            this._btnClearAllMappings.TabIndex = 6;
            this._btnClearAllMappings.Text = "Clear All Mappings";
            this._btnClearAllMappings.UseVisualStyleBackColor = true;
            this._btnClearAllMappings.Click += new System.EventHandler(this._btnClearAllMappings_Click);
            // 
            // ControlMapInsuranceNetworkProvider
            // 
            this.Controls.Add(this._btnClearAllMappings);
            this.Controls.Add(this._btnClearSelected);
            this.Controls.Add(this._btnSwap);
            this.Controls.Add(this._lblItemSecondary);
            this.Controls.Add(this._lblItemPrimary);
            this.Controls.Add(this._findMapItemSecondary);
            this.Controls.Add(this._findMapItemPrimary);
            this.Name = "ControlMapInsuranceNetworkProvider";
            this.Size = new System.Drawing.Size(613, 95);
            ((System.ComponentModel.ISupportInitialize)(this._findMapItemPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findMapItemSecondary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private BaseControls.FindTextControl _findMapItemSecondary;
        private BaseControls.FindTextControl _findMapItemPrimary;
        private ControlMapInsuranceNetworkProviderModel _model;
        private BaseControls.PrmLabel _lblItemPrimary;
        private BaseControls.PrmLabel _lblItemSecondary;
        private BaseControls.PrmButton _btnSwap;
        private BaseControls.PrmButton _btnClearSelected;
        private BaseControls.PrmButton _btnClearAllMappings;
    }
}
