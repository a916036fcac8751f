namespace cyviRix.Prm.Client.UI.Desktop
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using Neo.Core;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.BaseControls.Standard;
    using cyviRix.Prm.Client.Interfaces;
    using System.IO;
    using System.Linq;

    public class ControlDesktopReplicationMonitor : ControlDesktop
    {
        private ObjectContext _objecContext = null;

        #region Standard Constructor

        public ControlDesktopReplicationMonitor()
        {
            InitializeComponent();
        }

        public ControlDesktopReplicationMonitor(System.Windows.Forms.Form parentForm, string data, int refreshInterval)
            : base(data, refreshInterval)
        {
            InitializeComponent();
            if (!DesignMode)
            {
                _findCacheMachine.ControlContext.Add("Inactive", false, true, false);
                _findCacheMachine.LoadData(XmlToGuids().ToArray());
            }
        }

        #endregion

        protected override void RefreshData(IDesktopControl_RefreshReasons refreshReason)
        {
            ObjectContext objectContext = GetObjectContext();
            
            IEntityObjectList<ViewReplicationStatus> replicationStatusList =
                    objectContext.FetchEntityList("Replication_LoadReplicationStatus", "@cacheMachinesToSearch", BuildSearchCriteriaXML()) as IEntityObjectList<ViewReplicationStatus>;

            BeginInvoke(new UpdateUIDelegate(UpdateUI), new Object[] { replicationStatusList });
        }

        protected void UpdateUI(IEntityObjectList<ViewReplicationStatus> replicationStatusList)
        {
            using (PrmSuspendLayout layout = new PrmSuspendLayout(_spreadCacheMachine))
            {
                foreach (var vrs in replicationStatusList)
                {
                    var rs = _spreadCacheMachine.UserControls.OfType<ReplicationStatus>().Where(s => (s.SpreadDataObject as ViewReplicationStatus).CacheMachineUid.Equals(vrs.CacheMachineUid)).SingleOrDefault();
                    if (rs != null)
                    {
                        rs.InitDOControl(new PrmDataObject(vrs));
                        rs.LoadData();
                    }
                    else
                    {
                        _spreadCacheMachine.AddControl(vrs);
                    }
                }
                _spreadCacheMachine.RedrawLayout();
            }
        }

        #region Event Handlers

        private void _findCacheMachine_SelectionChanged(object sender, EventArgs e)
        {
            GuidsToXML();

            if (_spreadCacheMachine.UserControls.Count > 0)
            {
                using (PrmSuspendLayout layout = new PrmSuspendLayout(_spreadCacheMachine))
                {
                    _spreadCacheMachine.Clear();
                    _spreadCacheMachine.RedrawLayout();
                }
            }

            RefreshDisplay(IDesktopControl_RefreshReasons.Timer);
        }

        #endregion

        #region Private Methods

        protected ObjectContext GetObjectContext()
        {
            if (_objecContext == null)
                _objecContext = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext();

            return _objecContext;
        }

        protected string BuildSearchCriteriaXML()
        {
            string searchCriteriaXML = string.Empty;

            using (StringWriter strWriter = new StringWriter())
            {
                using (XmlTextWriter xmlWriter = new XmlTextWriter(strWriter))
                {
                    xmlWriter.WriteStartElement("CacheMachines");

                    foreach (Guid cacheMachineUid in _findCacheMachine.SelectedGuids)
                    {
                        xmlWriter.WriteStartElement("CacheMachine");
                        xmlWriter.WriteAttributeString("uid", cacheMachineUid.ToString());
                        xmlWriter.WriteEndElement();
                    }

                    xmlWriter.WriteEndElement();
                    xmlWriter.Close();
                    searchCriteriaXML = strWriter.ToString();
                }
            }

            return searchCriteriaXML;
        }

        protected List<Guid> XmlToGuids()
        {
            List<Guid> guids = new List<Guid>();
            string uids = string.Empty;
            XmlElement element = (XmlElement)xmlData.SelectSingleNode("//CacheMachine");
            
            if (element != null)
                uids = element.GetAttribute("Uids");

            if (!string.IsNullOrEmpty(uids))
            {
                string[] guidArray = uids.Split(';');
                foreach (string str in guidArray)
                {
                    Guid cacheMachineUid = new Guid(str);
                    if (!guids.Exists(s => s.Equals(cacheMachineUid)))
                        guids.Add(cacheMachineUid);
                }
            }
            return guids;
        }

        protected void GuidsToXML()
        {
            string uidString = string.Empty;
            XmlElement element;

            foreach (Guid guid in _findCacheMachine.SelectedGuids)
            {
                if (!string.IsNullOrEmpty(uidString))
                {
                    uidString += ";";
                }
                uidString += guid.ToString();
            }

            element = (XmlElement)xmlData.SelectSingleNode("//CacheMachine");
            if (element == null)
            {
                element = xmlData.CreateElement("CacheMachine");
                xmlData.DocumentElement.AppendChild(element);
            }

            element.SetAttribute("Uids", uidString);
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_objecContext != null)
                {
                    _objecContext.Dispose();
                    _objecContext = null;
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        protected delegate void UpdateUIDelegate(IEntityObjectList<ViewReplicationStatus> replicationStatusList);

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._splitContainer = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
            this._findCacheMachine = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelCacheMachine = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._spreadCacheMachine = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this._splitContainer.Panel1.SuspendLayout();
            this._splitContainer.Panel2.SuspendLayout();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findCacheMachine)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.AnimationDelay = 20;
            this._splitContainer.AnimationStep = 20;
            this._splitContainer.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this._splitContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.ExpandParentForm = false;
            this._splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // _splitContainer.Panel1
            // 
            this._splitContainer.Panel1.Controls.Add(this._findCacheMachine);
            this._splitContainer.Panel1.Controls.Add(this._labelCacheMachine);
            this._splitContainer.Panel1MinSize = 0;
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this._spreadCacheMachine);
            this._splitContainer.Size = new System.Drawing.Size(500, 314);
            this._splitContainer.SplitterDistance = 38;
            this._splitContainer.SplitterWidth = 8;
            this._splitContainer.TabIndex = 0;
            this._splitContainer.UseAnimations = false;
            this._splitContainer.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Default;
            // 
            // _findCacheMachine
            // 
            this._findCacheMachine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._findCacheMachine.BackColor = System.Drawing.SystemColors.Control;
            this._findCacheMachine.FindTableName = "ListCacheMachine";
            this._findCacheMachine.Location = new System.Drawing.Point(93, 9);
            this._findCacheMachine.MultiSelect = true;
            this._findCacheMachine.Name = "_findCacheMachine";
            this._findCacheMachine.Size = new System.Drawing.Size(404, 20);
            this._findCacheMachine.TabIndex = 1;
            this._findCacheMachine.ToolTipText = "";
            this._findCacheMachine.SelectionChanged += new System.EventHandler(this._findCacheMachine_SelectionChanged);
            // 
            // _labelCacheMachine
            // 
            this._labelCacheMachine.AutoSize = true;
            this._labelCacheMachine.Location = new System.Drawing.Point(4, 9);
            this._labelCacheMachine.Name = "_labelCacheMachine";
            this._labelCacheMachine.Size = new System.Drawing.Size(82, 13);
            this._labelCacheMachine.TabIndex = 0;
            this._labelCacheMachine.Text = "Replication Client";
            this._labelCacheMachine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _spreadCacheMachine
            // 
            this._spreadCacheMachine.AutoScroll = true;
            this._spreadCacheMachine.DeleteButtonYOffset = 0;
            this._spreadCacheMachine.DisplayOrderColumnName = null;
            this._spreadCacheMachine.Dock = System.Windows.Forms.DockStyle.Fill;
            this._spreadCacheMachine.Location = new System.Drawing.Point(0, 0);
            this._spreadCacheMachine.Name = "_spreadCacheMachine";
            this._spreadCacheMachine.Size = new System.Drawing.Size(500, 268);
            this._spreadCacheMachine.TabIndex = 67;
            this._spreadCacheMachine.UserControlFQN = "cyviRix.Prm.Client.UI.Desktop.ReplicationStatus";
            this._spreadCacheMachine.UserControlType = typeof(cyviRix.Prm.Client.UI.Desktop.ReplicationStatus);
            // 
            // ControlDesktopReplicationMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "ControlDesktopReplicationMonitor";
            this.Size = new System.Drawing.Size(500, 314);
            this._splitContainer.Panel1.ResumeLayout(false);
            this._splitContainer.Panel1.PerformLayout();
            this._splitContainer.Panel2.ResumeLayout(false);
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._findCacheMachine)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Component Designer variables

        private PrmSplitContainer _splitContainer;
        private PrmLabel _labelCacheMachine;
        private FindTextControl _findCacheMachine;
        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread _spreadCacheMachine;
        private IContainer components;
        #endregion
    }
}
