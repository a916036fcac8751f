/*
 * Shows either a growth chart or an observation chart for one person in a dialog, and prints or
 * previews the visible one through a stored list report. Setting PatientUid loads the person,
 * hands it and a shared restricted-access object to both chart controls, and may add a warning
 * banner. GraphDisplayMode picks which of the two overlapping controls is visible. Both controls
 * raise refresh events that enable or disable the Print button and menu items for the current
 * mode. Printing renders the visible chart to a JPEG, stores it in a new attachment object and
 * passes the patient caption and user name to the report as parameters.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Graphing;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UI.Report;
using cyviRix.Prm.Client;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.PrintSet;
using cyviRix.Framework.Reporting;
using AppService.Core.Services.DocumentGeneration;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    /// <summary>
    /// Implements the graphing form.
    /// </summary>
    public class FormGrowthChart : PrmDOForm
    {

        #region Data Elements

        /// <summary>
        /// Defaults to the growth chart. Set it before the form loads: OnLoad builds the title from
        /// it once, and later changes only swap the visible control.
        /// </summary>
        GraphDisplayModeType graphDisplayMode = GraphDisplayModeType.GraphGrowthChart;
        /// <summary>
        /// Null until PatientUid is set and the factory finds a person; while it stays null,
        /// PatientUid returns Guid.Empty and the title gets no " for" suffix.
        /// </summary>
        Person _person;
        /// <summary>
        /// Holds the chart-access object loaded for the current patient; the same instance is
        /// handed to both chart controls.
        /// </summary>
        IChartAccessUtilities _restrictedChartItems = null;
        /// <summary>
        /// Created on the first warning and reused after that.
        /// </summary>
        PrmControlWarning _warningMessageControl;

        /// <summary>
        /// The menu and its items are built lazily by CreateMenu, so control_ChartRefreshed checks
        /// the print items for null before touching them.
        /// </summary>
        PrmMenuStrip mainMenu;
        PrmToolStripMenuItem menuFile;
        PrmToolStripMenuItem menuFilePrint;
        PrmToolStripMenuItem menuFilePrintPreview;
        PrmToolStripMenuItem menuFileExit;
        private ControlGrowthChart controlGrowthChart;
        private PrmButton buttonClose;
        private PrmButton buttonPrint;
        private ControlObservationGraphing controlObservationGraphing;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of <b>FormGrowthChart</b>
        /// </summary>
        public FormGrowthChart()
        {
            InitializeComponent();
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup tasks before the <see cref="Component"/> is reclaimed by garbage collection.
        /// </summary>
        /// <param name="disposing">A value indicating whether this object is being disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both chart controls are placed over almost the same area with full anchoring, and
        /// SetGraphDisplayMode shows one by toggling Visible. Both refresh events go to
        /// control_ChartRefreshed, and the Print button starts disabled until that handler sees a
        /// chart.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlGrowthChart = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Graphing.ControlGrowthChart();
            this.buttonClose = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.buttonPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.controlObservationGraphing = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Graphing.ControlObservationGraphing();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.BottomToolStripPanelVisible
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonClose);
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonPrint);
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlObservationGraphing);
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlGrowthChart);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(744, 557);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(744, 611);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // controlGrowthChart
            // 
            this.controlGrowthChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.controlGrowthChart.BackColor = System.Drawing.Color.White;
            this.controlGrowthChart.Location = new System.Drawing.Point(5, 5);
            this.controlGrowthChart.Name = "controlGrowthChart";
            this.controlGrowthChart.Size = new System.Drawing.Size(734, 517);
            this.controlGrowthChart.TabIndex = 0;
            this.controlGrowthChart.ChartRefreshed += new System.EventHandler(this.control_ChartRefreshed);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Image = null;
            this.buttonClose.IsDefault = false;
            this.buttonClose.Location = new System.Drawing.Point(653, 528);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(86, 27);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.ToolTipText = "press to close chart dialog";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPrint.Enabled = false;
            this.buttonPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrint.Image = null;
            this.buttonPrint.IsDefault = false;
            this.buttonPrint.Location = new System.Drawing.Point(5, 528);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(86, 27);
            this.buttonPrint.TabIndex = 1;
            this.buttonPrint.Text = "Print...";
            this.buttonPrint.ToolTipText = "press to print chart";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // controlObservationGraphing
            // 
            this.controlObservationGraphing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.controlObservationGraphing.BackColor = System.Drawing.Color.White;
            this.controlObservationGraphing.Location = new System.Drawing.Point(4, 5);
            this.controlObservationGraphing.Margin = new System.Windows.Forms.Padding(4);
            this.controlObservationGraphing.Name = "controlObservationGraphing";
            this.controlObservationGraphing.Size = new System.Drawing.Size(735, 517);
            this.controlObservationGraphing.TabIndex = 2;
            this.controlObservationGraphing.ChartChanged += new System.EventHandler(this.control_ChartRefreshed);
            // 
            // base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.ClientSize = new System.Drawing.Size(744, 611);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(762, 658);
            this.Name = "FormGrowthChart";
            this.ShowInTaskbar = false;
            this.ShowStatusBar = false;
            this.Text = "FormGrowthChart";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Performs domain level logic for initializing the form.
        /// </summary>
        /// <param name="e">A <see cref="EventArgs"/> with the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runtime-only work: in the designer, neither the mode switch nor the menu is applied.
            if (!DesignMode)
            {
                // Reapplies visibility for the current mode; CreateMenu does nothing here if
                // OnCreateMenuStrips already built the menu.
                this.SetGraphDisplayMode();
                this.CreateMenu();

                // A mode other than the two listed keeps the designer text "FormGrowthChart" as
                // the base title.
                switch (this.graphDisplayMode)
                {
                    case GraphDisplayModeType.GraphGrowthChart:
                        this.Text = "Growth Chart";
                        break;
                    case GraphDisplayModeType.GraphObservation:
                        this.Text = "Chart Observation";
                        break;
                }

                // Example: in growth-chart mode for a person whose Caption is X, the title becomes
                // "Growth Chart for X".
                if (this._person != null)
                {
                    this.Text += " for " + this._person.Caption;
                }
            }
        }

        protected override void OnCreateMenuStrips()
        {
            // The menu is created before it is docked into the top tool strip panel, so mainMenu
            // is never null when added here.
            base.OnCreateMenuStrips();
            this.CreateMenu();
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.mainMenu);
        }

        /// <summary>
        /// Called by consuming application to load image view configuration.
        /// </summary>
        /// <param name="name">a <see cref="String"/> representing the control name.</param>
        public override void LoadConfiguration(String name)
        {
            base.LoadConfiguration(name);
            // Only the growth-chart control takes part in saved configuration; the observation
            // control is not given the name.
            this.controlGrowthChart.LoadConfiguration(name);
        }

        /// <summary>
        /// Called by the consuming application to save control configurations.
        /// </summary>
        /// <param name="name">a <see cref="String"/> representing the control name.</param>
        public override void SaveConfiguration(String name)
        {
            base.SaveConfiguration(name);
            this.controlGrowthChart.SaveConfiguration(name);
        }

        /// <summary>
        /// Builds the File menu with Print, Print Preview and Exit. The null check on mainMenu
        /// means repeated calls from OnCreateMenuStrips and OnLoad build it only once. Print and
        /// Print Preview start disabled and are switched on by control_ChartRefreshed.
        /// </summary>
        private void CreateMenu()
        {
            if (this.mainMenu == null)
            {
                this.mainMenu = new PrmMenuStrip();
                this.menuFile = new PrmToolStripMenuItem();
                this.menuFilePrint = new PrmToolStripMenuItem();
                this.menuFilePrintPreview = new PrmToolStripMenuItem();
                this.menuFileExit = new PrmToolStripMenuItem();
                // 
                // mainMenu
                // 
                this.mainMenu.GripStyle = ToolStripGripStyle.Hidden;
                this.mainMenu.Dock = DockStyle.None;
                this.mainMenu.Location = new Point(0, 0);
                this.mainMenu.AddRange(new PrmToolStripMenuItem[] 
					{
						this.menuFile
					});
                this.mainMenu.Name = "mainMenu";
                this.mainMenu.Size = new Size(431, 25);
                this.mainMenu.TabIndex = 0;
                this.mainMenu.TabStop = false;
                this.mainMenu.Text = "MainMenu";
                // 
                // menuFile
                // 
                this.menuFile.Description = "print and exit menu items";
                this.menuFile.AddRange(new PrmToolStripMenuItem[] 
					{
						this.menuFilePrint,
						this.menuFilePrintPreview,
						this.menuFileExit
					});
                this.menuFile.Index = 0;
                this.menuFile.Name = "menuFile";
                this.menuFile.Text = "&File";
                // 
                // menuFilePrint
                // 
                this.menuFilePrint.Description = "print current chart";
                this.menuFilePrint.Enabled = false;
                this.menuFilePrint.Index = 0;
                this.menuFilePrint.Name = "menuFilePrint";
                this.menuFilePrint.Text = "&Print...";
                this.menuFilePrint.Click += new EventHandler(this.menuFilePrint_Click);
                // 
                // menuFilePrintPreview
                // 
                this.menuFilePrintPreview.Description = "print preview of attachment";
                this.menuFilePrintPreview.Enabled = false;
                this.menuFilePrintPreview.Index = 0;
                this.menuFilePrintPreview.Name = "menuFilePrintPreview";
                this.menuFilePrintPreview.Text = "Print Pre&view...";
                this.menuFilePrintPreview.Click += new EventHandler(this.menuFilePrintPreview_Click);
                // 
                // menuFileExit
                // 
                this.menuFileExit.Description = "exit";
                this.menuFileExit.Index = 0;
                this.menuFileExit.Name = "menuFileExit";
                this.menuFileExit.Text = "E&xit";
                this.menuFileExit.Click += new EventHandler(this.menuFileExit_Click);
            }
        }

        /// <summary>
        /// Shows exactly one of the two chart controls for the known modes and then repaints. Any
        /// other mode value leaves visibility unchanged.
        /// </summary>
        private void SetGraphDisplayMode()
        {
            if (!this.DesignMode)
            {
                switch (this.graphDisplayMode)
                {
                    case GraphDisplayModeType.GraphGrowthChart:
                        this.controlObservationGraphing.Visible = false;
                        this.controlGrowthChart.Visible = true;
                        break;
                    case GraphDisplayModeType.GraphObservation:
                        this.controlObservationGraphing.Visible = true;
                        this.controlGrowthChart.Visible = false;
                        break;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Reads the size of the report image named "image1" in inches and converts it to pixels at
        /// 96 per inch. It falls back to 7.5 by 9 inches when there is no such image or a value
        /// will not parse. Example: Width "6.5in" and Height "8in" become 624 by 768 pixels; with
        /// no such image the result is 720 by 864.
        /// </summary>
        private Size GetReportImageSize(XmlDocument reportDefinition)
        {
            const float defaultWidth = 7.5f;
            const float defaultHeight = 9.0f;
            float width = defaultWidth;
            float height = defaultHeight;

            XmlNodeList imageList = reportDefinition.GetElementsByTagName("Image");

            foreach (XmlElement image in imageList)
            {
                string imageName = image.GetAttribute("Name");
                // Only the first Image element with this name is used; the break stops the scan.
                if (imageName == "image1")
                {
                    XmlNodeList widthList = image.GetElementsByTagName("Width");
                    String widthValue = widthList[0].FirstChild.Value;
                    XmlNodeList heightList = image.GetElementsByTagName("Height");
                    String heightValue = heightList[0].FirstChild.Value;

                    // Removes the "in" unit so TryParse sees a bare number such as "7.5".
                    widthValue = widthValue.Replace("in", "");
                    // TryParse sets width to 0 on failure, so the default has to be restored
                    // explicitly.
                    if (!Single.TryParse(widthValue, out width))
                    {
                        width = defaultWidth;
                    }
                    heightValue = heightValue.Replace("in", "");
                    if (!Single.TryParse(heightValue, out height))
                    {
                        height = defaultHeight;
                    }
                    break;
                }
            }
            width *= 96;
            height *= 96;
            // The cast truncates, so 7.55 inches (724.8 pixels) gives 724.
            Size imageSize = new Size((int)width, (int)height);

            return imageSize;
        }

        /// <summary>
        /// Prints or previews the visible chart, or does nothing when there is no chart to print.
        /// When the observation flow view is shown, the control prints itself and the report path
        /// is skipped. Otherwise the fixed report definition is loaded, renamed for the mode, and
        /// given a JPEG of the chart sized from its image element.
        /// </summary>
        private void PrintChart(bool previewPrint)
        {
            // determine chart state (between graph display modes)
            if (this.graphDisplayMode == GraphDisplayModeType.GraphObservation)
            {
                // With no chart panels there is nothing to print, so the call returns without any
                // message.
                if (this.controlObservationGraphing.NumberChartPanelsPresent == 0)
                {
                    return;
                }

                if (this.controlObservationGraphing.FlowInView)
                {
                    this.controlObservationGraphing.PrintFlow(previewPrint);
                    return;
                }
            }
            else if (!this.controlGrowthChart.IsChartPresent)
            {
                return;
            }

            // The context is disposed when printing ends, so the report and attachment objects are
            // used only inside this block.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListReportFactory rptFactory = new ListReportFactory(context);
                // Both modes share this one stored report; only its Name differs.
                ListReport report = rptFactory.FindObject(new Guid("544E4BB6-7334-4E83-8179-D2E995439B73"));
                if (this.graphDisplayMode == GraphDisplayModeType.GraphObservation)
                {
                    report.Name = "Observation";
                }
                else
                {
                    report.Name = "Growth Chart";
                }

                Size reportImageSize = this.GetReportImageSize(report.ReportDefinition);

                // Stays empty when no person or no patient record is linked, which gives headers
                // such as "Growth chart for ".
                string patientCaption = String.Empty;
                if (this._person != null && this._person.PatientPerson != null)
                {
                    patientCaption = this._person.PatientPerson.Caption;
                }
                string userName = PrmApplication.ApplicationContext.CurrentUser.FullName;

                // attach the chart image
                RawAttachment attachment = (RawAttachment)context.CreateObject(typeof(RawAttachment), Guid.NewGuid());

                if (this.graphDisplayMode == GraphDisplayModeType.GraphObservation)
                {
                    patientCaption = "Observation for " + patientCaption;
                    using (MemoryStream stream = new MemoryStream())
                    {
                        Image image = null;
                        try
                        {
                            // timming issue in obs report Preview - print  after browse back and forth between tabs in obs report. Chart image is empty.
                            image = this.controlObservationGraphing.AllChartPrintImage(reportImageSize.Height, reportImageSize.Width, 96, "");

                            // Height is passed before width to AllChartPrintImage, unlike
                            // PrintImage below, and the result is turned a quarter turn before
                            // encoding. Keep these two steps together if the sizes change.
                            image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            image.Save(stream, ImageFormat.Jpeg);
                            attachment.AttachmentContent = stream.GetBuffer();
                        }
                        finally
                        {
                            // The image is disposed even when rendering or saving throws; only the
                            // encoded bytes outlive it.
                            if (image != null)
                            {
                                image.Dispose();
                            }
                        }
                    }
                }
                else
                {
                    patientCaption = "Growth chart for " + patientCaption;
                    using (MemoryStream stream = new MemoryStream())
                    {
                        Image image = null;
                        try
                        {
                            image = this.controlGrowthChart.PrintImage(reportImageSize.Width, reportImageSize.Height);
                            image.Save(stream, ImageFormat.Jpeg);
                            attachment.AttachmentContent = stream.GetBuffer();
                        }
                        finally
                        {
                            if (image != null)
                            {
                                image.Dispose();
                            }
                        }
                    }

                }

                // print report
                try
                {
                    // Only failures while showing or printing the report reach the handler below;
                    // errors while rendering the chart image propagate to the caller.
                    NameValueCollection parameters = new NameValueCollection();
                    // Passed to the report as named parameters: PrintedBy carries the current
                    // user's full name and Header the caption built above.
                    parameters.Add("PrintedBy", userName);
                    parameters.Add("Header", patientCaption);

                    if (previewPrint)
                    {
                        PrmLocalReportViewerForm.ViewReportDialog(this, report, parameters, true);
                    }
                    else
                    {
                        ReportPrintSettings printSettings = new PrintSetHelper().GetReportPrintSettings(context, PrmApplication.ApplicationContext.CurrentUser.PrintSetUid, report);
                        ClientPrint.PrintReport(this, report, parameters, true);
                    }
                }
                catch (Exception e)
                {
                    // The user sees the exception message; nothing is logged or rethrown here.
                    MessageBox.Show("Error occurred while printing chart - " + e.Message);
                }
            }
        }

        /// <summary>
        /// Shared handler for both controls' refresh events. It enables Print, Print Preview and
        /// the Print button from whichever control matches the current mode, regardless of which
        /// control raised the event. The menu items may not exist yet, hence the null checks.
        /// </summary>
        private void control_ChartRefreshed(object sender, EventArgs e)
        {
            switch (this.graphDisplayMode)
            {
                case GraphDisplayModeType.GraphGrowthChart:
                    if (this.menuFilePrint != null)
                    {
                        this.menuFilePrint.Enabled = this.controlGrowthChart.IsChartPresent;
                    }
                    if (this.menuFilePrintPreview != null)
                    {
                        this.menuFilePrintPreview.Enabled = this.controlGrowthChart.IsChartPresent;
                    }
                    this.buttonPrint.Enabled = this.controlGrowthChart.IsChartPresent;
                    break;
                case GraphDisplayModeType.GraphObservation:
                    if (this.menuFilePrint != null)
                    {
                        this.menuFilePrint.Enabled = this.controlObservationGraphing.IsChartPresent;
                    }
                    if (this.menuFilePrintPreview != null)
                    {
                        this.menuFilePrintPreview.Enabled = this.controlObservationGraphing.IsChartPresent;
                    }
                    this.buttonPrint.Enabled = this.controlObservationGraphing.IsChartPresent;
                    break;
            }
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void buttonPrint_Click(object sender, System.EventArgs e)
        {
            this.PrintChart(false);
        }

        private void menuFilePrint_Click(object sender, EventArgs e)
        {
            this.PrintChart(false);
        }

        private void menuFilePrintPreview_Click(object sender, EventArgs e)
        {
            this.PrintChart(true);
        }

        private void menuFileExit_Click(object sender, EventArgs e)
        {
            // Exit goes through the Close button, so both paths close the form via
            // buttonClose_Click.
            this.buttonClose.PerformClick();
        }

        public bool ChartObservationItem(Guid observationItemUid)
        {
            // Forwards to the observation control and returns its result unchanged; the display
            // mode is not switched.
            return this.controlObservationGraphing.ChartObservationItem(observationItemUid);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the patient uid.
        /// </summary> 
        [Browsable(false)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid PatientUid
        {
            get
            {
                // Guid.Empty stands for "no person loaded".
                if (this._person == null)
                {
                    return Guid.Empty;
                }
                else
                {
                    return this._person.PersonUid;
                }
            }
            set
            {
                // Nothing is looked up in the designer.
                if (!DesignMode)
                {
                    PersonFactory personFactory = new PersonFactory(this.ObjectContext);
                    // The lookup uses the form's ObjectContext, so the person belongs to that
                    // context.
                    this._person = personFactory.FindFirst("PersonUid = {0}", value);
                    this.controlGrowthChart.Person = this._person;
                    this.controlObservationGraphing.PatientUid = value;
                    // Must run before the two assignments below, which hand both controls the
                    // access object this call stores. Reversing the order would give them the
                    // previous patient's object or null.
                    this.InitializeRestrictedChartItems(value);
                    this.controlObservationGraphing.RestrictedChartItems = _restrictedChartItems;
                    this.controlGrowthChart.RestrictedChartItems = _restrictedChartItems;
                }
            }
        }

        /// <summary>
        /// Gets or sets the observation item uid.
        /// </summary> 
        [Browsable(false)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid ObservationItemUid
        {
            get
            {
                return this.controlObservationGraphing.ObservationItemUid;
            }
            set
            {
                // Passed straight through; the form keeps no copy.
                this.controlObservationGraphing.ObservationItemUid = value;
            }
        }


        /// <summary>
        /// Gets or sets the <see cref="GraphDisplayModeType">graph display mode</see>.
        /// </summary>
        [DefaultValue(GraphDisplayModeType.GraphGrowthChart)]
        public GraphDisplayModeType GraphDisplayMode
        {
            get
            {
                return this.graphDisplayMode;
            }
            set
            {
                this.graphDisplayMode = value;
                // Applies visibility immediately, but print enablement updates only when a control
                // next raises its refresh event.
                this.SetGraphDisplayMode();
            }
        }

        [Category(" Dralano")]
        [DefaultValue(true)]
        [Description("Gets or sets the metric entry mode. when \"true\" selects \"metric\" observation uid; \"false\" selects the \"english\" observation uid.")]
        public bool MetricEntryMode
        {
            get
            {
                // Pure pass-through to the observation control.
                return this.controlObservationGraphing.MetricEntryMode;
            }
            set
            {
                this.controlObservationGraphing.MetricEntryMode = value;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Loads restricted chart access, and updates observation and chart controls.
        /// </summary>
        /// <param name="patientUid"></param>
        private void InitializeRestrictedChartItems(Guid patientUid)
        {
            // Resolved from the dependency service on each call; the result replaces whatever the
            // form held for an earlier patient.
            IPrmChartAccessUtilities chartAccessUtilities = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
            chartAccessUtilities.LoadOnlyRestrictedObservationOrderUids(patientUid);
            _restrictedChartItems = chartAccessUtilities;

            // The warning is added only when at least one visit is restricted. Because bClear is
            // false, any warning already in the list stays.
            if (_restrictedChartItems.NumberOfRestrictedVisits > 0)
            {
                this.UpdateWarningMessage(false, "Patient History", "Information may be filtered by a restricted visit note.  Use emergency chart access, if complete information is needed.");
            }
        }

        /// <summary>
        /// Update the warning message control.
        /// </summary>
        /// <param name="bClear">Clear existing messages.</param>
        /// <param name="sWarnMsg">Message to display</param>
        private void UpdateWarningMessage(bool bClear, string sTitle, string sWarnMsg)
        {
            // Built once and docked to the top of the form's top-level control, so later calls
            // only edit its warning list.
            if (_warningMessageControl == null)
            {
                _warningMessageControl = new PrmControlWarning();
                _warningMessageControl.Dock = System.Windows.Forms.DockStyle.Top;
                _warningMessageControl.HideWarnings = false;
                _warningMessageControl.Location = new System.Drawing.Point(0, 24);
                _warningMessageControl.Name = "prmControlWarning1";
                _warningMessageControl.TabIndex = 0;
                _warningMessageControl.Visible = true;
                ToolStripContainer.TopLevelControl.Controls.Add(_warningMessageControl);
            }

            if (bClear)
                _warningMessageControl.WarningList.Clear();

            // Both title and message must be non-empty for a warning to be added, so passing
            // bClear true with empty strings only clears the list.
            if (sTitle != string.Empty && sWarnMsg != string.Empty)
                _warningMessageControl.WarningList.AddWarning(sTitle, sWarnMsg);
        }
        #endregion
    }
}
