/*
 * Shows DICOM images in a form that hosts a DICOM attachment control. The constructor either opens
 * an empty viewer or has the control load one patient's visit images. OnCreateMenuStrips adds a
 * File menu with Open and Close, but only once the license check passes. Open lets the user pick a
 * file, renames the form after it and passes the path to the control. Dispose takes the menu apart
 * before disposing the designer container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using System.ComponentModel.Design;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;


namespace cyviRix.Prm.Client.UI.Attachments
{
	[DesignTimeVisible(false)]
	public class FormDICOMViewer : PrmDOForm
	{

		#region Declaration

		protected PrmMenuStrip mainMenuDICOMViewer;

		protected PrmToolStripMenuItem menuFile;
		protected PrmToolStripMenuItem mcOpen;
		protected PrmToolStripMenuItem mcExit;

		private System.ComponentModel.IContainer components;
		private ControlAttachment_Dicom controlAttachment_Dicom1;
		private PrmButton buttonClose;
		#endregion

        #region Public Methods

		public FormDICOMViewer()
        {

            InitializeComponent();
			this.SetCaption("DICOM Image Viewer", null);
        }
		/// <summary>
		/// Does the same setup as the parameterless constructor, then asks the DICOM control to
		/// load the given patient's and visit's images. InitializeComponent must run first because
		/// it creates that control.
		/// </summary>
		public FormDICOMViewer(Patient patient, Visit visit)
		{
			InitializeComponent();

			this.SetCaption("DICOM Image Viewer", null);
			controlAttachment_Dicom1.LoadPatientDICOM(patient,visit);
		}
        #endregion

        #region Overwritten Methods
	
		protected override void OnCreateMenuStrips()
		{
			// If the license check fails, the form closes and returns before any menu is built, so
			// mainMenuDICOMViewer and the menu items stay null. Dispose copes with that through
			// its null checks.
			if (!PrmApplication.ApplicationContext.CurrentUser.ValidateLicense("DICOMIMAGEVIEWER", (IWin32Window) this, "DICOM Image Viewer", "support", false))
			{
				Close();
				return;
			}
			
			mainMenuDICOMViewer = new PrmMenuStrip();
			mainMenuDICOMViewer.Name = "mainMenuDICOMViewer";
			mainMenuDICOMViewer.Dock = DockStyle.None;
			mainMenuDICOMViewer.GripStyle = ToolStripGripStyle.Hidden;
			toolStripContainer.TopToolStripPanel.Controls.Add(mainMenuDICOMViewer);
			            
            this.menuFile = new PrmToolStripMenuItem("&File");			
			this.mainMenuDICOMViewer.AddRange(new ToolStripItem[] { this.menuFile });

			this.mcOpen = new PrmToolStripMenuItem("&Open", new EventHandler(openFile_Click));
            // Registering each item in components ties it to the designer container, which Dispose
            // disposes last.
            components.Add(this.mcOpen);
			// The Close menu item reuses the Close button's handler, so both paths just call
			// Close.
			this.mcExit = new PrmToolStripMenuItem("&Close", new EventHandler(this.buttonClose_Click));
			components.Add(this.mcExit);
            menuFile.AddRange(new PrmToolStripMenuItem[] {
            this.mcOpen, this.mcExit});
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

        private void openFile_Click(object sender, EventArgs e)
        {
			string fileName=null;
	
			using (PrmOpenFileDialog ofd= new PrmOpenFileDialog ())
			{
			ofd.Filter = "DICOM File (*.dcm, *.dic, *.dicom)|*.dcm;*.dic;*dicom";
			ofd.FileName = "";

			if (ofd.ShowDialog(this)==DialogResult.OK)
			{
					// Both names take the chosen path as a suffix, so forms opened on different
					// files get different names.
					this.Name="FormDicomViewer_"+ofd.FileName;
					this.FormSwitchName="FormDicomViewer_"+ofd.FileName;
					fileName = ofd.FileName;
			}
			}
			// fileName stays null when the dialog is cancelled. The control is asked to display
			// only after a confirmed choice, once the dialog has been disposed.
			if (!string.IsNullOrEmpty(fileName))
			{
            controlAttachment_Dicom1.DisplayDICOMImage(fileName);
			}
        }

		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					// The strip is removed from the top panel before its items and the strip
					// itself are disposed.
					toolStripContainer.TopToolStripPanel.Controls.Clear();
					if (this.mcOpen != null)
					{
						this.mcOpen.Dispose();
						this.mcOpen = null;
					}
					
					if (this.mcExit != null)
					{
						this.mcExit.Dispose();
						this.mcExit = null;
					}
					 
					if (this.menuFile != null)
					{
						this.menuFile.Dispose();
						this.menuFile = null;
					}
					

					if (mainMenuDICOMViewer != null)
					{
						mainMenuDICOMViewer.Clear();
                        mainMenuDICOMViewer.Dispose();
                    }
					
					// Disposing the container also covers whatever was registered in it:
					// buttonClose at construction and the two menu items.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #endregion

        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.buttonClose = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.controlAttachment_Dicom1 = new cyviRix.Prm.Client.UI.Attachments.ControlAttachment_Dicom();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.buttonClose);
            this.toolStripContainer.ContentPanel.Controls.Add(this.controlAttachment_Dicom1);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(1041, 702);
            this.toolStripContainer.Size = new System.Drawing.Size(1041, 702);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Image = null;
            this.buttonClose.Location = new System.Drawing.Point(948, 673);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 27);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // controlAttachment_Dicom1
            // 
            this.controlAttachment_Dicom1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlAttachment_Dicom1.BackColor = System.Drawing.SystemColors.Control;
            this.controlAttachment_Dicom1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlAttachment_Dicom1.Location = new System.Drawing.Point(0, 0);
            this.controlAttachment_Dicom1.Name = "controlAttachment_Dicom1";
            this.controlAttachment_Dicom1.ReadOnly = true;
            this.controlAttachment_Dicom1.Size = new System.Drawing.Size(1041, 672);
            this.controlAttachment_Dicom1.TabIndex = 0;
            // 
            // FormDICOMViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.ClientSize = new System.Drawing.Size(1041, 702);
            this.Name = "FormDICOMViewer";
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.ResumeLayout(false);
        }	
		#endregion

    }
}
