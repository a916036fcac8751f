/*
 * Opens a preview window for the user-defined template carried as the data object's GO. The
 * constructor lays out a procedure-note control across the top with a Close button below it, then
 * keeps the template. OnLoad later writes the template's name into the caption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using HtmlAgilityPack;

using Prm.Client.UtilityLibrary;
using System.ServiceModel;
using Framework.Util;
using System.Dynamic;
using cyviRix.Prm.Client.UI.PrmGeneralControls;




namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    public class FormUserDefinedTemplate : PrmDOForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set once in the constructor and read only by OnLoad to build the caption.
        /// </summary>
        private ListUserDefinedTemplate udcTemplate;
        /// <summary>
        /// Its DialogResult of Cancel lets it close the form when the form is shown modally, with
        /// no Click handler needed.
        /// </summary>
        private PrmButton prmButtonClose;
        private PrmGeneralControls.Edit.ControlUserDefinedProcedureNote controlUserDefinedProcedureNote1;

        public FormUserDefinedTemplate(PrmDataObject dataObjectParm)
            : base(dataObjectParm)
        {
            InitializeComponent();

            // This is a direct cast, so a GO of any other type throws here. A null GO leaves
            // udcTemplate null.
            udcTemplate = (ListUserDefinedTemplate)dataObjectParm.GO;
            
            
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmButtonClose = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.controlUserDefinedProcedureNote1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserDefinedProcedureNote();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlUserDefinedProcedureNote1);
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmButtonClose);
            this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(740, 654);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(740, 708);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // prmButtonClose
            // 
            this.prmButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.prmButtonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonClose.Image = null;
            this.prmButtonClose.Location = new System.Drawing.Point(651, 623);
            this.prmButtonClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.prmButtonClose.Name = "prmButtonClose";
            this.prmButtonClose.Size = new System.Drawing.Size(75, 27);
            this.prmButtonClose.TabIndex = 4;
            this.prmButtonClose.Text = "&Close";
            // 
            // controlUserDefinedProcedureNote1
            // 
            this.controlUserDefinedProcedureNote1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.controlUserDefinedProcedureNote1.BackColor = System.Drawing.Color.White;
            this.controlUserDefinedProcedureNote1.Location = new System.Drawing.Point(0, 0);
            this.controlUserDefinedProcedureNote1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controlUserDefinedProcedureNote1.Name = "controlUserDefinedProcedureNote1";
            this.controlUserDefinedProcedureNote1.ProcNoteText = null;
            this.controlUserDefinedProcedureNote1.ProcNoteXml = null;
            this.controlUserDefinedProcedureNote1.Size = new System.Drawing.Size(740, 610);
            this.controlUserDefinedProcedureNote1.TabIndex = 5;
            // 
            // FormUserDefinedTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.ClientSize = new System.Drawing.Size(740, 708);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.MinimumSize = new System.Drawing.Size(746, 738);
            this.Name = "FormUserDefinedTemplate";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// {0} takes the template's Name, so a template named Intake gives the caption "User
        /// Defined Template Preview:Intake".
        /// </summary>
        const string PREVIEWTEMPLATECAPTION = "User Defined Template Preview:{0}";

        /// <summary>
        /// The caption is set before base.OnLoad runs and is left unset when no template was
        /// supplied.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if(udcTemplate != null)
                this.SetCaption(String.Format(PREVIEWTEMPLATECAPTION, udcTemplate.Name), "");

            base.OnLoad(e);
        }
    }

}
