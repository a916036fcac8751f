/*
 * Builds a search screen at load time, driven entirely by the form's control context.
 * InitializeComponent only sizes the tool strip container and the form. OnLoad then creates a
 * ControlFind for the table named in the context, sets the caption, and copies the known Guid keys
 * into the finder's own context. It places the finder in the content panel and runs an initial
 * search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    public class FormKDBEdit : PrmDOForm
    {
        #region 컨트롤 선언부

        ControlFind findControl;
        private System.ComponentModel.IContainer components;
        #endregion 컨트롤 선언부

        #region 생성자,소멸자
        public FormKDBEdit()
        {
            this.InitializeComponent();
           
        }
        #endregion 생성자,소멸자

        /// <summary>
        /// Releases designer components only when called from Dispose, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sizes the container to the whole 496x462 client area, leaving a 496x415 content panel
        /// for the finder.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(496, 415);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(496, 462);
            this.toolStripContainer.TopToolStripPanelVisible = true;
           
            // 
            // FormKDBEdit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(496, 462);
            this.MinimumSize = new System.Drawing.Size(504, 496);
            this.Name = "FormKDBEdit";
            
            
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #region 폼 메서드

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if(this.findControl != null)
                this.Controls.Remove(this.findControl);
            
            if(this.controlContext != null)
            {
                // A new default object context is created for each load, and findTableName picks
                // the table the finder queries.
                findControl = new ControlFind(PrmApplication.ApplicationContext.CreateDefaultObjectContext(), this.ControlContext["findTableName"].ToString());
                SetCaption(this.controlContext["formTitle"].ToString(),null);
                // These settings give a single-row pick confirmed with OK/Cancel, and the Fill
                // dock stretches the finder over the content panel.
                findControl.ShowOKCancel = true;
                findControl.SelectInControlFind = true;
                findControl.MultiSelect = false;
                findControl.Dock = DockStyle.Fill;
                findControl.Visible = true;
                findControl.Size = this.Size;
                findControl.SelectOnlyOnce = false;


                findControl.ButtonSearch.Enabled = true;
               
                // Each optional key is forwarded only when present, sometimes under a different
                // name.
                if(this.controlContext["SystemUid"] != null)
                {
                    findControl.ControlContext.Add("SystemUid", (Guid)this.controlContext["SystemUid"]);
                }

                if (this.controlContext["RelCCSymptomHpiCategoryUid"] != null)
                {
                    findControl.ControlContext.Add("CCSymptomHpiCategoryUid", (Guid)this.controlContext["RelCCSymptomHpiCategoryUid"]);
                }

                if (this.controlContext["SymptomUid"] != null)
                {
                    findControl.ControlContext.Add("SymptomUid", (Guid)this.controlContext["SymptomUid"]);
                }

                if (this.controlContext["PETemplateUid"] != null)
                {
                    findControl.ControlContext.Add("TemplateUid", (Guid)this.controlContext["PETemplateUid"]);
                }

                if (this.controlContext["PESystemUid"] != null)
                {
                    findControl.ControlContext.Add("SystemUid", (Guid)this.controlContext["PESystemUid"]);
                }
               
                // These two unboxing casts run unconditionally, so both keys must hold Guids.
                findControl.ControlContext.Add("ClinicCenterUid", (Guid)this.controlContext["ClinicCenterUid"]);
                findControl.ControlContext.Add("ProviderUid", (Guid)this.controlContext["ProviderUid"]);
                
                this.toolStripContainer.ContentPanel.Controls.Add(this.findControl);

                // Runs after all context keys are added so the first search uses them as filters.
                findControl.DoSearch();
             
              
            }

            
        }
        #endregion 폼 메서드
        
    }
}
