using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo;
using Neo.Core;

using Prm.Client.UtilityLibrary;
using AppService.Core.Services;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Messaging
{
    partial class EditSurveyMessageSurveyCompleteControl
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
            this._prmWebBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this._prmLabelMessageHistory = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lnkLblImport = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.SuspendLayout();
            // 
            // _prmWebBrowser
            // 
            this._prmWebBrowser.Location = new System.Drawing.Point(10, 29);
            this._prmWebBrowser.Name = "_prmWebBrowser";
            this._prmWebBrowser.Size = new System.Drawing.Size(717, 261);
            this._prmWebBrowser.TabIndex = 3;
            // 
            // _prmLabelMessageHistory
            // 
            this._prmLabelMessageHistory.AutoSize = true;
            this._prmLabelMessageHistory.Location = new System.Drawing.Point(10, 10);
            this._prmLabelMessageHistory.Name = "_prmLabelMessageHistory";
            this._prmLabelMessageHistory.Size = new System.Drawing.Size(156, 13);
            this._prmLabelMessageHistory.TabIndex = 4;
            this._prmLabelMessageHistory.Text = "Questionnaire Ready For Import";
            this._prmLabelMessageHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lnkLblImport
            // 
            this._lnkLblImport.AutoSize = true;
            this._lnkLblImport.Location = new System.Drawing.Point(193, 13);
            this._lnkLblImport.Name = "_lnkLblImport";
            this._lnkLblImport.Size = new System.Drawing.Size(75, 13);
            this._lnkLblImport.TabIndex = 5;
            this._lnkLblImport.TabStop = true;
            this._lnkLblImport.Text = "Patient History";
            this._lnkLblImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._lnkLblImport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._lnkLblImport_LinkClicked);
            // 
            // EditSurveyMessageSurveyCompleteControl
            // 
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this._lnkLblImport);
            this.Controls.Add(this._prmLabelMessageHistory);
            this.Controls.Add(this._prmWebBrowser);
            this.Name = "EditSurveyMessageSurveyCompleteControl";
            this.Size = new System.Drawing.Size(747, 308);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WebBrowser.PrmWebBrowser _prmWebBrowser;
        private PrmLabel _prmLabelMessageHistory;
        private PrmLinkLabel _lnkLblImport;
    }
}
