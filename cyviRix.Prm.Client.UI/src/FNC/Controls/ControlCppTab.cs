/*
 * Hosts a single ControlCpp that fills a note tab and shows the CPP chosen by an XML configuration
 * string. The configuration is passed to the constructor, and the CPP Guid is read from its root
 * element in InitParams, which must run before the control is used. InitParams also gives the
 * child control the visit, note and note tabs. It then subscribes one handler to six visit
 * collections, so the child is initialized again after changes made while the tab is hidden.
 * Dispose removes those same six handlers. If the configuration is missing, the user is told, and
 * the tab or its form is removed later on the message loop.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Xml;



#endregion

namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    /// <summary>
    /// Control used to render a CPP in a note tab.
    /// </summary>
    public class ControlCppTab : PrmDOUserControl, IFNCControl, IFNCInitialControl
    {
        /// <summary>
        /// XML whose root element carries a "Guid" attribute. Only the string constructor sets it;
        /// the parameterless constructor leaves it null, which InitParams reports as a
        /// configuration error.
        /// </summary>
        protected string configurationData;
        protected IVisitNote visitNote;
        protected ObjectContextCache readOnlyContext;
        protected Guid cppUid;

        public ControlCppTab()
        {
            InitializeComponent();
        }

        public ControlCppTab(string configurationData)
            : this()
        {
            // Null and empty strings are both rejected, so a control built this way always reaches
            // the XML parsing in InitParams.
            if (string.IsNullOrEmpty(configurationData))
            {
                throw new DeveloperException("The configuration data must not be empty");
            }
            this.configurationData = configurationData;
        }

        /// <summary>
        /// Inside a PrmTabPage, the first tab is selected before this page is removed. Outside any
        /// tab page, the whole parent form is closed instead. The cast throws InvalidCastException
        /// if the page's parent is not a PrmTabControl.
        /// </summary>
        protected void RemoveTab()
        {
            PrmTabPage tabPage = Uty.GetParentControlInstance<PrmTabPage>(this);
            if (tabPage != null)
            {
                PrmTabControl tabControl = (PrmTabControl)tabPage.Parent;
                tabControl.SelectedIndex = 0;
                tabControl.TabPages.Remove(tabPage);
                return;
            }
            ParentForm.Close();
        }

        #region IFNCControl Members

        /// <summary>
        /// Nothing is saved here.
        /// </summary>
        /// <returns>
        /// Always True
        /// </returns>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }

        /// <summary>
        /// Monitors whether any of the asynchronous task is currently busy.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                // True only while the child is in a select-all or clear-all operation. It is false
                // when the child is null.
                return controlCpp != null && controlCpp.InSelectClearAll;
            }
        }

        /// <summary>
        /// Keeps the note and context in fields, because the change handler uses visitNote to
        /// initialize the child again and Dispose uses it to detach.
        /// </summary>
        public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
            this.visitNote = visitNote;
            this.readOnlyContext = readOnlyContext;
            Visit visit = visitNote.Visit;

            if (string.IsNullOrEmpty(configurationData))
            {
                MessageBox.Show(this, "The CPP to use for this note is not setup correctly, please modify the CPP under Clinical Note Controls and choose a CPP", "Configuration Error", MessageBoxButtons.OK);
                // BeginInvoke queues the removal instead of running it here, so it runs only after
                // InitParams has returned.
                BeginInvoke((MethodInvoker)this.RemoveTab);
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(configurationData);
            // For a root element such as <Cpp Guid="..."/>, this yields that Guid; it is kept for
            // later calls that initialize the child again.
            this.cppUid = XmlUtil.GetAttributeValue<Guid>(doc.DocumentElement, "Guid");

            controlCpp.Init(null, visit, this.cppUid, fncParent.NoteTabs, visitNote);

            // The same handler goes on all six collections, so adding, updating or deleting any
            // row in any of them triggers it.
            visit.VisitCCVisit.RowAddedUpdatedDeleted += new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
            visit.VisitHpiVisit.RowAddedUpdatedDeleted += new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
            visit.VisitRosVisit.RowAddedUpdatedDeleted += new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
            visit.VisitPEVisit.RowAddedUpdatedDeleted += new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
            visit.VisitDiagnosisVisit.RowAddedUpdatedDeleted += new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
            visit.VisitProcedureVisit.RowAddedUpdatedDeleted += new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
        }

        private void Visit_RowAddedUpdatedDeleted(object sender, Neo.Framework.EntityObjectEventArgs e)
        {
            using (new PrmCursor(this))
            {
                // The child is rebuilt only while this control is hidden. Changes made while it is
                // visible are not reloaded by this handler.
                if (!Visible)
                {
                    // The parent is looked up again through the control's ancestors because it is
                    // not stored; its NoteTabs are passed as they are now.
                    IFNCParent fncParent = Uty.GetParentControlInterface<IFNCParent>(this);
                    controlCpp.Init(null, visitNote.Visit, this.cppUid, fncParent.NoteTabs, visitNote);
                }
            }
        }

        /// <summary>
        /// Does nothing; the child is refreshed only through the collection change handler.
        /// </summary>
        public void Reload()
        {
        }

        #endregion

        #region IFNCInitialControl Members

        public Control InitalFocusControl
        {
            get { return this.controlCpp; }
        }

        #endregion

        #region IFNCControl Members

        string IFNCControl.Name
        {
            get
            {
                return base.Name;
            }
        }

        #endregion
    
        #region Dispose Method

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                Visit visit = visitNote != null ? visitNote.Visit : null;
                if (visit != null)
                {
                    // A new delegate for the same method on the same instance is equal to the
                    // subscribed one, so each line detaches the handler added in InitParams.
                    visit.VisitCCVisit.RowAddedUpdatedDeleted -= new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                    visit.VisitHpiVisit.RowAddedUpdatedDeleted -= new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                    visit.VisitRosVisit.RowAddedUpdatedDeleted -= new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                    visit.VisitPEVisit.RowAddedUpdatedDeleted -= new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                    visit.VisitDiagnosisVisit.RowAddedUpdatedDeleted -= new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                    visit.VisitProcedureVisit.RowAddedUpdatedDeleted -= new EventHandler<Neo.Framework.EntityObjectEventArgs>(Visit_RowAddedUpdatedDeleted);
                }
            }
            // Cleared whether or not disposing is true.
            readOnlyContext = null;

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.controlCpp = new cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlCpp();
            this.SuspendLayout();

            this.controlCpp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlCpp.Location = new System.Drawing.Point(0, 0);
            this.controlCpp.Margin = new System.Windows.Forms.Padding(2);
            this.controlCpp.Name = "controlCpp";
            this.controlCpp.ShowSelectClearAllButton = true;
            this.controlCpp.Size = new System.Drawing.Size(286, 301);
            this.controlCpp.TabIndex = 1;

            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.controlCpp);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ControlCppTab";
            this.Size = new System.Drawing.Size(286, 301);
            this.ResumeLayout(false);

        }
        private PrmGeneralControls.FNC.ControlCpp controlCpp;

        #endregion
    }
}
