/*
 * Edits a configuration stored as XML with a single udc element holding a group uid. LoadData
 * reads that uid, loads the group through the object context, and shows it in both the find
 * control and the preview editor below it. Choosing another group in the find control reloads the
 * preview and replaces the shared udcg field. SaveData validates the find control, the base
 * control and the preview editor in turn, then writes udcg's uid back as XML.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// Configuration panel that stores a single group choice as an XML entry of the form &lt;udc
    /// uid="..."/&gt;.
    /// </summary>
    public class ControlDataVerticalConfiguration : PrmDOUserControl, IUIControlType_Data_Configuration
    {
        #region Variables
        /// <summary>
        /// Holds the group shown in the preview. LoadData and the selection handler both overwrite
        /// it, and SaveData writes its uid.
        /// </summary>
        protected ListUserDefinedControlGroup udcg;
        protected ObjectContext objectContext;

        #endregion

        #region Methods

        public ControlDataVerticalConfiguration()
        {
            InitializeComponent();
        }

        #region PrmDOUserControl

        /// <summary>
        /// Does nothing here, because this control takes its data through the overloads that accept
        /// an ObjectContext and XmlDocument.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {

        }

        public override void LoadData()
        {

        }

        /// <summary>
        /// Inside this class, base.SaveData calls the base class version, not this override, so
        /// this unconditional true does not short-circuit the XML save.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            return true;
        }

        #endregion

        #region IUIControlType_Data Methods

        public void LoadData(ObjectContext objectContext, XmlDocument data)
        {
            // Kept for the selection handler, which loads groups through this context. It is only
            // set here, so this must run before any selection change.
            this.objectContext = objectContext;

            Guid udcgUid = Guid.Empty;

            // A missing udc element or uid attribute leaves the uid empty, which hides the
            // preview.
            XmlElement root = (XmlElement)data.SelectSingleNode("udc");
            if (root != null)
            {
                udcgUid = XmlUtil.GetAttributeValue<Guid>(root, "uid");
            }

            // If not defined, don't show
            if (udcgUid == Guid.Empty)
            {
                controlUserDefinedControlGroup.Visible = false;
                return;
            }

            // The cast throws InvalidCastException if GetObject returns any other type for this
            // query.
            udcg = (ListUserDefinedControlGroup)objectContext.GetObject("LoadUserDefinedControlGroup", "@uid", udcgUid);
            // Puts the stored group into the find control so the editor shows the saved choice.
            findUserDefinedControlGroup.LoadData(udcg.UserDefinedControlGroupUid);

            // The editor is first bound to the group and then told to load, the same order the
            // selection handler uses.
            controlUserDefinedControlGroup.InitDOControl(new PrmDataObject(udcg));
            controlUserDefinedControlGroup.LoadData();
        }

        public bool SaveData(ObjectContext objectContext, out XmlDocument data)
        {
            // The out document is set first, so every failed check returns an empty document.
            data = new XmlDocument();

            // The checks run in order, and the first failure stops the save before any XML is
            // written.
            if (!findUserDefinedControlGroup.ValidateRequired())
                return false;

            // Passing false means bBypassRequiredCheck is off, so required-field checks are
            // enforced.
            if (!base.SaveData(false))
                return false;

            if (!controlUserDefinedControlGroup.SaveData(false))
                return false;

            // It is possible for no selection, but maintains GUID in the object.  This will keep a persistent UDCG on the form
            data = new XmlDocument();
            // The uid comes from the last loaded group object, not from the find control's current
            // selection.
            XmlElement xeMain = data.CreateElement("udc");
            data.AppendChild(xeMain);

            // Set defined attributes
            xeMain.SetAttribute("uid", udcg.UserDefinedControlGroupUid.ToString());

            return true;
        }

        #endregion


        #endregion

        #region Event Handlers

        #region findUserDefinedControlGroup

        private void findUserDefinedControlGroup_SelectionChanged(object sender, EventArgs e)
        {
            // The using block disposes the PrmCursor on every exit, including the early return
            // below.
            using (new PrmCursor(this))
            {
                // Clearing the selection only hides the preview. The previously loaded group stays
                // in udcg.
                if (findUserDefinedControlGroup.SelectedGuid == Guid.Empty)
                {
                    controlUserDefinedControlGroup.Visible = false;
                    return;
                }

                // Re-shows the preview, which LoadData or an earlier cleared selection may have
                // hidden.
                controlUserDefinedControlGroup.Visible = true;

                // Overwriting udcg here means the next SaveData writes this selection's uid.
                udcg = (ListUserDefinedControlGroup)objectContext.GetObject("LoadUserDefinedControlGroup", "@uid", findUserDefinedControlGroup.SelectedGuid);

                controlUserDefinedControlGroup.InitDOControl(new PrmDataObject(udcg));
                controlUserDefinedControlGroup.LoadData();

            }
        }

        #endregion

        #endregion

        #region Designer Variables

        /// <summary>
        /// Owns the two panels created with it, and Dispose releases them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelUserDefinedControlGroup;
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelFind;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findUserDefinedControlGroup;
        private PrmGeneralControls.Edit.ControlUserDefinedControlGroup controlUserDefinedControlGroup;

        #endregion

        #region Designer code

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// The fill panel is added before the top-docked find panel, so WinForms docks the find
        /// panel first into the top 27 pixels and the fill panel takes the remaining 351.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelUserDefinedControlGroup = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.controlUserDefinedControlGroup = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlUserDefinedControlGroup();
            this.panelFind = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.findUserDefinedControlGroup = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.panelUserDefinedControlGroup.SuspendLayout();
            this.panelFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findUserDefinedControlGroup)).BeginInit();
            this.SuspendLayout();
            //
            // panelUserDefinedControlGroup
            //
            this.panelUserDefinedControlGroup.Controls.Add(this.controlUserDefinedControlGroup);
            this.panelUserDefinedControlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUserDefinedControlGroup.Location = new System.Drawing.Point(0, 27);
            this.panelUserDefinedControlGroup.Name = "panelUserDefinedControlGroup";
            this.panelUserDefinedControlGroup.Size = new System.Drawing.Size(551, 351);
            this.panelUserDefinedControlGroup.TabIndex = 0;
            //
            // controlUserDefinedControlGroup
            //
            this.controlUserDefinedControlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlUserDefinedControlGroup.Location = new System.Drawing.Point(0, 0);
            this.controlUserDefinedControlGroup.Name = "controlUserDefinedControlGroup";
            this.controlUserDefinedControlGroup.Size = new System.Drawing.Size(551, 351);
            this.controlUserDefinedControlGroup.TabIndex = 0;
            //
            // panelFind
            //
            this.panelFind.Controls.Add(this.findUserDefinedControlGroup);
            this.panelFind.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFind.Location = new System.Drawing.Point(0, 0);
            this.panelFind.Name = "panelFind";
            this.panelFind.Size = new System.Drawing.Size(551, 27);
            this.panelFind.TabIndex = 1;
            //
            // findUserDefinedControlGroup
            //
            this.findUserDefinedControlGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findUserDefinedControlGroup.BackColor = System.Drawing.SystemColors.Control;
            this.findUserDefinedControlGroup.FindTableName = "ListUserDefinedControlGroup";
            this.findUserDefinedControlGroup.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findUserDefinedControlGroup.LabelText = "User Defined Control Group";
            this.findUserDefinedControlGroup.LeftSideOffset = 145;
            this.findUserDefinedControlGroup.Location = new System.Drawing.Point(3, 3);
            this.findUserDefinedControlGroup.Name = "findUserDefinedControlGroup";
            this.findUserDefinedControlGroup.Required = true;
            this.findUserDefinedControlGroup.Size = new System.Drawing.Size(545, 20);
            this.findUserDefinedControlGroup.TabIndex = 0;
            this.findUserDefinedControlGroup.ToolTipText = "";
            this.findUserDefinedControlGroup.SelectionChanged += new System.EventHandler(this.findUserDefinedControlGroup_SelectionChanged);
            //
            // ControlDataVerticalConfiguration
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelUserDefinedControlGroup);
            this.Controls.Add(this.panelFind);
            this.Name = "ControlDataVerticalConfiguration";
            this.Size = new System.Drawing.Size(551, 378);
            this.panelUserDefinedControlGroup.ResumeLayout(false);
            this.panelFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findUserDefinedControlGroup)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #endregion
    }
}
