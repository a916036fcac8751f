/*
 * Shows a rule group's HTML text in an embedded browser that is resized to fill the control's
 * parent. The two-argument constructor runs the designer setup through this() before storing the
 * group id and HTML and loading the HTML into the browser. The id also goes into the form switch
 * name. The view interface's load and init methods do no work.
 */
using FarPoint.Win.Spread;
using cyviRix.Prm.BusinessObject;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FrameworkBO;
using Neo.Core;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlPrmRuleGroupDisplayHTML : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IControlAsyncView, cyviRix.Prm.Client.Interfaces.IControlView
    {
        private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowser;
        private System.ComponentModel.IContainer components;
        private Guid _prmRuleGroupUid = Guid.Empty;
        private string _html;
        public ControlPrmRuleGroupDisplayHTML()
        {
            InitializeComponent();
        }
        public ControlPrmRuleGroupDisplayHTML(Guid prmRuleGroupUid, string html)
            : this()
        {
            _prmRuleGroupUid = prmRuleGroupUid;
            _html = html;
            prmWebBrowser.LoadHtml(_html, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.prmWebBrowser = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
            this.SuspendLayout();
            this.prmWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.prmWebBrowser.Name = "prmWebBrowser";
            this.prmWebBrowser.Size = new System.Drawing.Size(600, 400);
            this.prmWebBrowser.TabIndex = 3;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.prmWebBrowser);
            this.Name = "ControlPrmRuleGroupDisplayHTML";
            this.Size = new System.Drawing.Size(603, 425);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Form Init

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ResizeForm();
        }
        private void ResizeForm()
        {
            // Does nothing until the browser exists and the control sits on a form, because all
            // sizes are taken from the parent.
            if (this.prmWebBrowser == null || this.ParentForm == null)
                return;
            // Leaves 22 pixels of margin, with a floor of 20; for example, a parent 30 high gives
            // 8, which is raised to 20.
            int newHeight = this.Parent.Height - 22;
            if (newHeight < 20)
                newHeight = 20;
            this.prmWebBrowser.Height = newHeight;

            this.prmWebBrowser.Width = this.Parent.Width - 20;

            // Assigning only when the size differs means the resize this causes stops repeating
            // once the sizes match.
            if (this.Height != this.Parent.Height)
                this.Height = this.Parent.Height;
            if (this.Width != this.Parent.Width)
                this.Width = this.Parent.Width;
        }
        #endregion

        #region IControl View
        /// <summary>
        /// Reports success with no init object, so InitUI receives null.
        /// </summary>
        public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject)
        {
            initObject = null;
            return true;
        }

        public void InitUI(ObjectContext objectContext, object initObject)
        {

        }
        #endregion

        #region IPrmControl Members
        public bool FormSizable
        {
            get { return true; }
        }

        public void AttachControlsToForm(cyviRix.Prm.Client.Interfaces.IPrmForm parentForm)
        {
        }

        public void GetCaption(out string formName, out string context)
        {
            formName = "View Rule Text";
            context = "View Rule Text";
        }

        public string FormSwitchName
        {
            get
            {
                // The group Guid is appended to the control name; with the parameterless
                // constructor the Guid is Guid.Empty.
                return this.Name + _prmRuleGroupUid.ToString();
            }
        }
        public event EventHandler CaptionChanged;
        protected virtual void OnCaptionChanged()
        {
            // The event is raised with a null sender.
            if (CaptionChanged != null)
                CaptionChanged(null, EventArgs.Empty);
        }
        #endregion


    }
}
