/*
 * Shows one patient's tracked results in two panes. A filter bar supplies a fetch specification,
 * and PerformSearch fetches ViewResultTracking rows, orders them with the nested comparer and
 * builds a two-level tree: top nodes are groups (template, attachment type, abnormal flag or date)
 * and leaves are single rows. Selecting a node drives the right pane, where a group shows the
 * patient overview and a leaf shows the detail list or the attachment viewer; DisplayDetailControl
 * keeps just one of them visible. CompleteLoad needs the hosting PrmDOForm to hook toolbar
 * creation and set the caption, then selects the first node or searches by template and selects a
 * given observation. Edit and lab-entry actions open dialogs on a separate object context, save
 * there, then refresh the tree or the overview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Types;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralForms.FNC.ResultTracking;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;

using Framework.Activation;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ResultTracking
{
	/// <summary>
	/// Hosted in a PrmDOForm; IControlConfiguration persists the splitter layout, and
	/// IFormCloseControl goes with the host's close panel, which OnLoad hides.
	/// </summary>
	public class ControlResultTrackingPatient : PrmDOUserControl, IFormCloseControl, IControlConfiguration
	{
		
		/// <summary>
		/// Serves two purposes: it is the label for rows whose chosen date is missing or invalid,
		/// and it is the prefix the group-node helpers look for to push such folders to the front
		/// of the tree.
		/// </summary>
		private const string _unknownDate = "Date Unknown";

		#region Constructors
		/// <summary>
		/// Hosting options exposed through the IControlConfiguration properties below; they are
		/// read when the caption is set and when the toolbars are built.
		/// </summary>
		private bool _hideMenuToolBars = false;
		private bool _showPatientToolStrip = true;
		private bool _setFormCaption = true;

		/// <summary>
		/// Created lazily by the ObjectContext property and disposed in Dispose only if it was
		/// created. Searches and the grouping lists use this context; edit dialogs use their own
		/// short-lived contexts.
		/// </summary>
		private ObjectContext _objectContext;
        /// <summary>
        /// Assigned in CompleteLoad when the control sits on a PrmDOForm; stays null otherwise,
        /// which makes CreateToolBars and the patient-tracking button do nothing.
        /// </summary>
        private PrmDOForm _prmDOForm;
        /// <summary>
        /// Guid.Empty means no patient yet; CompleteLoad and every FillTree method return early in
        /// that case.
        /// </summary>
        private Guid _patientUid = Guid.Empty;
        /// <summary>
        /// When not empty, CompleteLoad switches to a template search and selects the leaf whose
        /// RPNResultUid or ObservationUid equals this value instead of the first node.
        /// </summary>
        private Guid _observationUid = Guid.Empty;
		/// <summary>
		/// Optional; after a successful edit dialog its note processor manager, when present, is
		/// asked to process.
		/// </summary>
		private IFNCParent _fndParent;		

        private PrmToolStripButton buttonVCRFirst;
        private PrmToolStripButton buttonVCRPrev;
		private PrmToolStripButton buttonVCRNext;
		private PrmToolStripButton buttonVCRLast;
		private PrmToolStrip toolBarVCR;
		private PrmToolStrip toolBarEdit;
		private PrmToolStripButton buttonTBEdit;
		private PrmToolStripButton buttonTBEnterLabResult;
		private PrmToolStripButton buttonTBPatientResultTracking;
        private PrmMenuRibbon menuRibbon = null;

		/// <summary>
		/// Written by SaveTreeNode and read back by GetTreeNode around the re-search in
		/// AddNewLabResult.
		/// </summary>
		private TreeNode _currentTreeNode;

		/// <summary>
		/// Sort type of the most recent PerformSearch. prmTreeView1_ShowSelected and the overview
		/// loaders read it to decide how a selected node's Tag is interpreted.
		/// </summary>
		private ControlResultsPatientFilter.sortType _sortBy;
		
		/// <summary>
		/// Copied from the filter's MergeTemplates on each PerformSearch; while false, GetLOINCNode
		/// and templateNames ignore LOINC codes.
		/// </summary>
		private bool _mergeTemplates = false;
		/// <summary>
		/// Maps a LOINC uid to the template names seen for it during one search, in first-seen
		/// order. The first name becomes the shared group's text. Cleared at the start of each
		/// PerformSearch.
		/// </summary>
		public Dictionary<Guid, List<string>> LOINCTemplates;

		public ControlResultTrackingPatient()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only records the patient; the tree is filled later, when OnLoad calls CompleteLoad.
		/// </summary>
		public ControlResultTrackingPatient(Guid patientUid) : this()
		{
			_patientUid = patientUid;
		}

		/// <summary>
		/// Passing an observation uid makes CompleteLoad search by template and preselect that
		/// observation's leaf.
		/// </summary>
		public ControlResultTrackingPatient(Guid patientUid, Guid observationUid) : this()
		{
			_patientUid = patientUid;
			_observationUid = observationUid;
		}

		/// <summary>
		/// Same as the two-uid form, plus the parent whose note processor is run after a saved
		/// edit.
		/// </summary>
		public ControlResultTrackingPatient(Guid patientUid, Guid observationUid, IFNCParent fncParent) : this()
		{
			_patientUid = patientUid;
			_observationUid = observationUid;
			_fndParent = fncParent;
		}
		#endregion Constructors
		private System.ComponentModel.IContainer components;
		private ControlFilter controlFilter1;
		private ControlResultTrackingTree prmTreeView1;
		private ControlResultTrackingPatientOverview controlResultTrackingPatientOverview1;
		private ControlResultTrackingDetailList controlResultTrackingDetailList1;
		private ControlAttachmentViewer controlAttachmentViewer;
		private PrmSplitContainer patientResultsSplitContainer;
		private ImageList patientResultsImageList;

		#region Properties
		/// <summary>
		/// Fixed at false, so the control never asks to size itself.
		/// </summary>
		public bool AutoSizing
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The complete, sorted result of the last fetch. Both overview loaders hand it to the
		/// overview next to the selected group's own list.
		/// </summary>
		private IEntityObjectList<ViewResultTracking> vrtList;
		#endregion

		#region OnLoad, LoadData, and CompleteLoad
		/// <summary>
		/// Skipped at design time because the filter and CompleteLoad touch the database and the
		/// host form.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (this.DesignMode)
				return;
			
			// The filter type is resolved by name at runtime and handed to controlFilter1, which
			// then exposes that instance as controlFilterBase; later code casts controlFilterBase
			// to ControlResultsPatientFilter.
			string className = "cyviRix.Prm.Client.UI.PrmGeneralControls.Filters.ControlResultsPatientFilter";
			
			//Dynamically resolve the Type
			System.Type type = TypeResolver.GetTypeWithPartialName(className, true);
			controlFilter1.SetFilter(this.ParentDOForm as PrmForm, type, this.PatientUid);

			controlAttachmentViewer.Visible = true;
			controlResultTrackingDetailList1.Visible = true;
			
			// Runs only after SetFilter, because CompleteLoad casts and writes to the filter
			// instance that SetFilter creates.
			CompleteLoad(_patientUid);

			// The form-switch name carries the patient uid, so each patient's results window gets
			// its own switch entry.
			if (this.ParentDOForm != null)
				(ParentDOForm as PrmForm).FormSwitchName = "Patient Results " + _patientUid.ToString();

			// When hosted in a FormClose, its own close button and panel are hidden; the filter
			// bar has its own close button.
			FormClose close = this.FindForm() as FormClose;
			if (close != null)
			{
				close.ButtonClose.Visible = false;
				close.PanelClose.Visible = false;
			}
		}
		#region LoadData
		/// <summary>
		/// After the base load, names the attachment viewer's slider configuration after this
		/// control and binds it to _prmDOForm, which CompleteLoad assigns, as a read-only viewer.
		/// </summary>
		public override void LoadData()
		{
			#region Load Data from database
			base.LoadData();
			#endregion

			#region Code to handle Sliders
			controlAttachmentViewer.AttachmentSliderCongurationName = this.Name + "Sliders";
			controlAttachmentViewer.AttachControlsToForm(_prmDOForm);
			controlAttachmentViewer.IsReadOnly = true;
			#endregion
		}
		#endregion LoadData



        /// <summary>
        /// Guid.Empty is ignored, so setting PatientUid to empty leaves the previous patient in
        /// place. Each run pushes the uid into the overview and the filter, resets the right pane
        /// to an empty overview, and does the form-dependent work only when the control is on a
        /// PrmDOForm.
        /// </summary>
        private void CompleteLoad(Guid patientUid)
        {
			if (patientUid.Equals(Guid.Empty) || DesignMode)
				return;

			_patientUid = patientUid;			
			controlResultTrackingPatientOverview1.patientUid = _patientUid;
            controlResultTrackingDetailList1.Init(ObjectContext);
			// Clears the overview before any search, so a patient switch never shows the previous
			// patient's grid.
			DisplayDetailControl(DetailControls.None);
			((ControlResultsPatientFilter)controlFilter1.controlFilterBase).patientUid = _patientUid.ToString();
			
			//
			// Set IPrmForm for this UserControl.  This is normally set when it is 
			// assesssed via the AttachAsForm method, but in this situation.
			// the designer may not have initialized the controls and if we
			// call Find() or any of the Data Bind methods, it will turn off
			// designer support.
			//

			if (this.FindForm() != null && this.FindForm() is PrmDOForm)
			{
				_prmDOForm = this.FindForm() as PrmDOForm;
				// The toolbars are not built here; they are built when the form raises
				// CreateToolStrips.
				_prmDOForm.CreateToolStrips += new EventHandler(_prmDOForm_CreateToolStrips);

				if (this.SetFormCaption)
				{
					string firstLast = "";

					// Read with the control's own context; when the patient is not found the
					// caption gets an empty name.
					PatientFactory factoryPatient = new PatientFactory(ObjectContext);
					Patient patient = factoryPatient.FindObject(_patientUid);
					
					if (patient != null)
						firstLast = patient.Caption;

					_prmDOForm.SetCaption("Patient Results", firstLast);
				}

                // If we didn't receive an observation uid, just select the first tree view node
                //    since this will load a "Results - Patient Overview" report.
                if (_observationUid.Equals(Guid.Empty))
                {
                    // Selecting a node raises AfterSelect, which already calls
                    // prmTreeView1_ShowSelected. The explicit call below still updates the toolbar
                    // state when the tree is empty and no selection change happens.
                    if (prmTreeView1 != null && prmTreeView1.Nodes != null && prmTreeView1.Nodes.Count > 0)
                        prmTreeView1.SelectedNode = prmTreeView1.Nodes[0];

                    prmTreeView1_ShowSelected();
                }
                else
                {
                    // Search by template and select the node of the observation we have been given
                    ControlResultsPatientFilter filter = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;

                    // Forces ordered dates and template grouping with empty date and text values
                    // before the fetch is built, so the target observation lands in a template
                    // group whatever the filter showed before.
                    filter.Init(ViewResultTracking.DateTypes.Ordered, ControlResultsPatientFilter.sortType.Template, "", "");

                    Neo.Core.FetchSpecification fs = filter.GenerateFetchSpecification(ObjectContext);
                    // Fills the tree and then walks it depth-first, selecting the first leaf whose
                    // RPNResultUid or ObservationUid equals the given uid.
                    PerformSearchAndSelect(fs, filter.sortBy, _observationUid);
                }
            }
		}

        void _prmDOForm_CreateToolStrips(object sender, EventArgs e)
        {
            CreateToolBars();
        }
		#endregion
		//-------------------------------------------------------------------
		private ObjectContext ObjectContext
		{
			get
			{
				// Lazily creates the default context on first use and keeps it for the control's
				// lifetime; the null checks in the FillTree methods therefore never see null
				// through this getter.
				if (_objectContext == null)
				{
					_objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
				}
				return _objectContext;
			}
		}

		/// <summary>
		/// Exactly one of the three right-pane controls is visible after each call. The attachment
		/// case also forces the viewer back to read-only.
		/// </summary>
		private void DisplayDetailControl(DetailControls controlVisible)
		{
			switch (controlVisible)
			{
				case DetailControls.ControlResultTrackingDetailList:
					controlResultTrackingDetailList1.Visible = true;
					controlResultTrackingPatientOverview1.Visible = false;
					controlAttachmentViewer.Visible = false;
					break;
				case DetailControls.ControlResultTrackingPatientOverview:
					controlResultTrackingPatientOverview1.Visible = true;
					controlResultTrackingDetailList1.Visible = false;
					controlAttachmentViewer.Visible = false;
					break;
				case DetailControls.ControlViewGraphicAttachment:
					controlAttachmentViewer.Visible = true;
					controlAttachmentViewer.IsReadOnly = true;
					controlResultTrackingPatientOverview1.Visible = false;
					controlResultTrackingDetailList1.Visible = false;
					break;
				// The empty state clears the overview and shows it blank rather than hiding the
				// whole pane. Unlisted enum values take the same path.
				case DetailControls.None:
				default:
					controlResultTrackingPatientOverview1.Clear();
					controlResultTrackingPatientOverview1.Visible = true;
					controlResultTrackingDetailList1.Visible = false;
					controlAttachmentViewer.Visible = false;
					break;
			}
		}

		#region Create Tool Bars
        /// <summary>
        /// Called from the form's CreateToolStrips event. It adds an Edit/lab-entry strip, a ribbon
        /// (with the patient strip and patient ribbon button when ShowPatientToolStrip is set) and
        /// a first/prev/next/last strip to the form's top panel, then syncs their enabled state
        /// with the tree.
        /// </summary>
        private void CreateToolBars()
        {
			if (_prmDOForm == null)
				return;

			#region Standard Edit                    

			#region Toolstrip containing Edit and New buttons
            toolBarEdit = new PrmToolStrip();
			toolBarEdit.AutoSize = true; //use our Library guide to code our buttontoolstrips
            toolBarEdit.Location = new System.Drawing.Point(0, 0);
            toolBarEdit.Name = "toolBarEdit." + this.Name;
			toolBarEdit.ShowItemToolTips = true;

            toolBarEdit.Size = new System.Drawing.Size(150, 24);
            toolBarEdit.TabIndex = 1;
            

            buttonTBEdit = new PrmToolStripButton("buttonEdit");
			// The edit strip has no ImageList and shows text only, so its ImageIndex values have
			// no visible effect.
			buttonTBEdit.Tag = 1;
            buttonTBEdit.ImageIndex = 0;
            buttonTBEdit.Text = "Edit";
			buttonTBEdit.ToolTipText = "Edit";
			buttonTBEdit.DisplayStyle = ToolStripItemDisplayStyle.Text;
			buttonTBEdit.Click += new EventHandler(buttonEdit_Click);

            buttonTBEnterLabResult = new PrmToolStripButton("buttonEnterLabResult");
            buttonTBEnterLabResult.Tag = 3;
			buttonTBEnterLabResult.ImageIndex = 1;
			buttonTBEnterLabResult.Text = "Enter Lab Result";
			buttonTBEnterLabResult.ToolTipText = "Enter Lab Result";
			buttonTBEnterLabResult.DisplayStyle = ToolStripItemDisplayStyle.Text;
			buttonTBEnterLabResult.Click += new EventHandler(buttonTBEnterLabResult_Click);

			buttonTBPatientResultTracking = new PrmToolStripButton("buttonPatientResultTracking"); 
			buttonTBPatientResultTracking.Tag = 4;
			buttonTBPatientResultTracking.ImageIndex = 1;
			buttonTBPatientResultTracking.Text = "Track Patient Results";
			buttonTBPatientResultTracking.ToolTipText = "Track Patient Results";
			buttonTBPatientResultTracking.DisplayStyle = ToolStripItemDisplayStyle.Text;
			buttonTBPatientResultTracking.Click += new EventHandler(buttonTBPatientResultTracking_Click);

            toolBarEdit.Items.AddRange(
				new PrmToolStripButton[] {
                    buttonTBEdit,
					buttonTBEnterLabResult,
					buttonTBPatientResultTracking});
            
			// Added to the form's own ToolStripContainer, so the strip lives with the form and not
			// with this control.
			_prmDOForm.ToolStripContainer.TopToolStripPanel.Controls.Add(toolBarEdit);
			#endregion Toolstrip containing Edit and New buttons
			#endregion Standard Edit

			#region Create Ribbon ToolBars
			//Attach a Ribbon Menu to the Form
			this.menuRibbon = PrmMenuRibbon.AttachMenuRibbonToForm(_prmDOForm, "Result Tracking");

            // The patient toolbar is added with its Results button hidden, because the user is
            // already on the results view.
            if (_showPatientToolStrip)
            {
                PatientToolStrip.AddPatientToolStrip(_prmDOForm,
                            _patientUid,
                            Guid.Empty,
                            Guid.Empty,
                            Guid.Empty,
                            PatientToolStrip.HideButtonsEnum.Results);
                //-- Add the Patient Tool Ribbon --
                menuRibbon.AddButton(new PatientToolRibbon(_patientUid, PatientToolRibbon.PatientToolBarModeType.ResultTrackingPatient),true);
            }
			#endregion
			//Attach a VCR ToolBar to the form
            #region Standard VCR

            #region Toolstrip containing VCR buttons
            toolBarVCR = new PrmToolStrip();
			toolBarVCR.AutoSize = true; //use our Library guide to code our buttontoolstrips
            toolBarVCR.Location = new System.Drawing.Point(0, 0);
            toolBarVCR.Name = "toolBarVCR." + this.Name;
			toolBarVCR.ShowItemToolTips = true;

            toolBarVCR.Size = new System.Drawing.Size(150, 24);
            toolBarVCR.TabIndex = 1;
            
            buttonVCRFirst = new PrmToolStripButton("buttonFirst");
			buttonVCRFirst.Tag = 1;
			buttonVCRFirst.ImageIndex = 0;
			buttonVCRFirst.Text = "First";
			buttonVCRFirst.ToolTipText = "Move to first item";
			buttonVCRFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonVCRFirst.Click += new EventHandler(buttonVCRFirst_Click);

            buttonVCRPrev = new PrmToolStripButton("buttonPrev");
			buttonVCRPrev.Tag = 2;
			buttonVCRPrev.ImageIndex = 1;
			buttonVCRPrev.Text = "Prev";
			buttonVCRPrev.ToolTipText = "Move to previous item";
			buttonVCRPrev.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonVCRPrev.Click += new EventHandler(buttonVCRPrev_Click);

			buttonVCRNext = new PrmToolStripButton("buttonNext");
			buttonVCRNext.Tag = 2;
			buttonVCRNext.ImageIndex = 2;
			buttonVCRNext.Text = "Next";
			buttonVCRNext.ToolTipText = "Move to next item";
			buttonVCRNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonVCRNext.Click += new EventHandler(buttonVCRNext_Click);

			buttonVCRLast = new PrmToolStripButton("buttonLast");
			buttonVCRLast.Tag = 3;
			buttonVCRLast.ImageIndex = 3;
			buttonVCRLast.Text = "Last";
			buttonVCRLast.ToolTipText = "Move to last item";
			buttonVCRLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
			buttonVCRLast.Click += new EventHandler(buttonVCRLast_Click);

			// Indexes 0 to 3 of this list are keyed first, prev, next and last in
			// InitializeComponent, matching the ImageIndex given to each VCR button.
			toolBarVCR.ImageList = patientResultsImageList;

            toolBarVCR.Items.AddRange(
				new PrmToolStripButton[] {
					buttonVCRFirst,
                    buttonVCRPrev,
                    buttonVCRNext,
					buttonVCRLast});
            #endregion Toolstrip containing VCR buttons
            
            _prmDOForm.ToolStripContainer.TopToolStripPanel.Controls.Add(toolBarVCR);
            
            // The buttons were just created enabled, so this disables them at once when no search
            // has filled the tree yet.
            InitToolbars();
            #endregion
		}
		#endregion

        #region Event Handlers for Toolbuttons

        private void buttonTBEnterLabResult_Click(object sender, EventArgs e)
        {
			AddNewLabResult();
        }

		private void buttonTBPatientResultTracking_Click(object sender, EventArgs e)
		{
			// Opens the general patient result-tracking view through the main menu; it needs the
			// host form, so it does nothing when the control is not on a PrmDOForm.
			if (_prmDOForm != null)
				MainMenu.TrackPatientResults(_prmDOForm, _patientUid);
				
		}

		/// <summary>
		/// Inside a group, moves to the group's first leaf; when that leaf is already selected it
		/// moves up to the group node itself. On a top-level node it moves to the first group.
		/// Example: leaves A, B, C under G with C selected goes to A, and pressing again from A
		/// goes to G.
		/// </summary>
		private void buttonVCRFirst_Click(object sender, EventArgs e)
		{
			if (prmTreeView1.Nodes.Count <= 0)
				return;

			TreeNode newNode = prmTreeView1.SelectedNode.Parent;

			if (newNode != null)
			{
                if ((newNode.Nodes.Count > 0) && (prmTreeView1.SelectedNode != newNode.Nodes[0]))
                {
                    newNode = newNode.Nodes[0];
                }
			}
            else
            {
				newNode = prmTreeView1.Nodes[0];
			}
			if (newNode != null)
			{
				prmTreeView1.SelectedNode = newNode;
			}
		}

		/// <summary>
		/// Moves to the previous sibling; when that sibling has children it goes to its last child,
		/// so walking back from a group lands on the end of the group before it. With no previous
		/// sibling it climbs to the parent, and on the first top-level node it stays put.
		/// </summary>
		private void buttonVCRPrev_Click(object sender, EventArgs e)
		{
			if (prmTreeView1.Nodes.Count <= 0)
				return;

			TreeNode newNode = prmTreeView1.SelectedNode.PrevNode;

			if (newNode != null)
			{
				if (newNode.LastNode != null)
				{
					newNode = newNode.LastNode;
				}
			}
			else
			{
				newNode = prmTreeView1.SelectedNode.Parent;
			}
			if (newNode != null)
			{
				prmTreeView1.SelectedNode = newNode;
			}
		}

		/// <summary>
		/// Depth-first forward step: into a group's first leaf; otherwise to the next sibling;
		/// after a group's last leaf, on to the next group. On the very last leaf neither path
		/// finds a node and the selection stays.
		/// </summary>
		private void buttonVCRNext_Click(object sender, EventArgs e)
		{
			if (prmTreeView1.Nodes.Count <= 0)
				return;

			if (prmTreeView1.SelectedNode.Nodes.Count > 0)
			{
				prmTreeView1.SelectedNode = prmTreeView1.SelectedNode.Nodes[0];
				return;
			}
			TreeNode newNode = prmTreeView1.SelectedNode.NextNode;

			if (newNode == null)
			{
				TreeNode parentNode = prmTreeView1.SelectedNode.Parent;
				if (parentNode != null)
					newNode = parentNode.NextNode;
			}
			if (newNode != null)
			{
				prmTreeView1.SelectedNode = newNode;
			}
		}

		/// <summary>
		/// Inside a group, jumps to its last leaf; when already there, moves on to the next group.
		/// On a top-level node it selects the last group without descending into it.
		/// </summary>
		private void buttonVCRLast_Click(object sender, EventArgs e)
		{
			if (prmTreeView1.Nodes.Count <= 0)
				return;

			TreeNode newNode = prmTreeView1.SelectedNode.Parent;
			
			if (newNode != null)
			{
				newNode = newNode.LastNode;
				if (prmTreeView1.SelectedNode == newNode)
				{
					newNode = prmTreeView1.SelectedNode.Parent;
					if (newNode != null)
					{
						newNode = newNode.NextNode;
					}
				}

			}
			else
			{
				newNode = prmTreeView1.Nodes[prmTreeView1.Nodes.Count - 1];
			}
			
			if (newNode != null)
			{
				prmTreeView1.SelectedNode = newNode;
			}
		}
		#endregion

        #region Managing the state of the Toolbuttons
        /// <summary>
        /// The buttons are enabled only when the tree has nodes.
        /// </summary>
        private void InitToolbars()
        {
            bool enable = true;

            if (this.prmTreeView1.Nodes.Count == 0)
            {
                enable = false;
            }

            
			// Null checks are needed because the buttons exist only after CreateToolBars has run,
			// and PerformSearch calls this before the form may have built them.
			if (buttonTBEdit != null)
                buttonTBEdit.Enabled = enable;
			if (buttonVCRFirst != null)
                buttonVCRFirst.Enabled = enable;
            if (buttonVCRPrev != null)
                buttonVCRPrev.Enabled = enable;
            if (buttonVCRNext != null)
                buttonVCRNext.Enabled = enable;
            if (buttonVCRLast != null)
                buttonVCRLast.Enabled = enable;

        }
        #endregion

		#region GetViewResultTrackingList
		/// <summary>
		/// Fetches the rows for a search and sorts them in place by the chosen date column, then
		/// Description, then ResultDate. The sorted list is also kept in vrtList for the overview.
		/// </summary>
		private IEntityObjectList<ViewResultTracking> mGetViewResultTrackingList(FetchSpecification fs, string dateValue)
		{
			ViewResultTrackingFactory viewResultTrackingFactory = new ViewResultTrackingFactory(ObjectContext);
			// The shared context is emptied before the fetch, so each search starts from a cleared
			// context.
			viewResultTrackingFactory.Context.Clear();
		
			vrtList = viewResultTrackingFactory.Find(fs);
			
			
			
			// dateValue is a property name such as the filter's date column; the comparer reads
			// that property on every row through GetProperty.
			PatientTrackingAttachmentSortCompare sortCompare = new PatientTrackingAttachmentSortCompare(dateValue);
			vrtList.Sort(sortCompare);
			
			return vrtList;
		}
		#endregion

		#region GetGroupNode
		/// <summary>
		/// GetGroupNodeNoSort
		/// No sort order not passed in
		/// </summary>
		private TreeNode GetGroupNodeNoSort(string folder)
		{
			// Returns the existing top-level group whose text equals folder, or creates one.
			// Unknown-date folders go to the front and the rest are appended, so groups keep the
			// order in which rows arrive. FillTreeDates relies on this to keep the comparer's date
			// order.
			foreach (TreeNode tn in prmTreeView1.Nodes)
			{
				if (tn.Text == folder)
				{
					return tn;
				}
			}
			// Insert Date at beginning of list
			TreeNode newNode = new TreeNode(folder);
			newNode.Tag = null;
			if (folder.StartsWith(_unknownDate))
			{
				prmTreeView1.Nodes.Insert(0, newNode);
			}
			else
			{
				prmTreeView1.Nodes.Add(newNode);
			}
			return newNode;
		}
		/// <summary>
		/// GetGroupNode
		/// No sorted order passed in
		/// </summary>
		private TreeNode GetGroupNode(string folder)
		{
			// Keeps top-level groups in ascending text order by inserting a new folder before the
			// first node that sorts after it. Example: with Abnormal and Normal present, Critical
			// compares after Abnormal and before Normal, so it is inserted at index 1.
			for (int i = 0; i < prmTreeView1.Nodes.Count; i++)
			{
				switch (prmTreeView1.Nodes[i].Text.CompareTo(folder))
				{
					case -1:
						break;
					case 0:
						return prmTreeView1.Nodes[i];
					case 1:
						//Dates inserted with attachment folder
						if (prmTreeView1.Nodes[i].Text != _unknownDate)
						{
							// An existing node whose text is exactly the unknown-date label does
							// not become an insertion point; the loop passes over it so that front
							// entry stays first.
							TreeNode newNode = new TreeNode(folder);
							newNode.Tag = null;
							if (folder.StartsWith(_unknownDate))
							{
								prmTreeView1.Nodes.Insert(0, newNode);
							}
							else
							{
								prmTreeView1.Nodes.Insert(i, newNode);
							}
							return newNode;
						}
						break;
				}
			}
			// Reached when no existing node sorts after folder, so the new group goes last, or
			// first when it is an unknown-date folder.
			TreeNode newNodeL = new TreeNode(folder);
			newNodeL.Tag = null;
			if (folder.StartsWith(_unknownDate))
				prmTreeView1.Nodes.Insert(0, newNodeL);
			else
				prmTreeView1.Nodes.Add(newNodeL);
			return newNodeL;
		}

        /// <summary>
        /// With merging off or no LOINC code, this is plain template grouping. Otherwise every
        /// template sharing a LOINC uid goes into one group named after the first template seen.
        /// Example: Glucose then later Glucose Fasting with the same code both map to the Glucose
        /// group.
        /// </summary>
        private TreeNode GetLOINCNode(string folder, Guid LOINCUid)
        {
			if (Guid.Empty == LOINCUid || !_mergeTemplates)
				return GetGroupNode(folder);

            List<string> names = null;
			if (LOINCTemplates == null)
				LOINCTemplates = new Dictionary<Guid, List<string>>();
            if (!LOINCTemplates.ContainsKey(LOINCUid))
                names = new List<string>();
            else
                names = LOINCTemplates[LOINCUid];

            // Duplicates are skipped, so each template name appears once per LOINC uid no matter
            // how many rows carry it.
            if (!names.Contains(folder))
                names.Add(folder);

            LOINCTemplates[LOINCUid] = names;
            return GetGroupNode(names[0]);
        }

		#endregion
		#region FindNode
		/// <summary>
		/// Depth-first search that compares Tag by reference and checks only childless nodes, so
		/// group nodes, whose Tag is a list, are never returned.
		/// </summary>
		private TreeNode FindNode(TreeNodeCollection tnc, object tagObject)
		{
			if (tnc == null)
				return null;

			for (int i = 0; i < tnc.Count; i++)
			{
				if (tnc[i].Nodes.Count > 0)
				{
					#region Has Children
					TreeNode result = FindNode(tnc[i].Nodes, tagObject);
					if (result != null)
					{
						return result;
					}
					#endregion

				}
				else
				{
					#region DOES NOT Have Children
					if (tnc[i].Tag == tagObject)
						return tnc[i];					
					#endregion
				}
			}
			return null;
		}
		#endregion

		#region Save/Get TreeNode
        /// <summary>
        /// Records the current selection in _currentTreeNode so it can be read back after the tree
        /// is rebuilt.
        /// </summary>
        private void SaveTreeNode()
        {
            _currentTreeNode = this.prmTreeView1.SelectedNode;
        }
        
        private TreeNode GetTreeNode()
        {
            return _currentTreeNode;
        }
		#endregion

		#region PerformSearchAndSelect
        private void PerformSearchAndSelect(FetchSpecification fs, ControlResultsPatientFilter.sortType sortBy, Guid ObservationUid)
		{
			// Perform the search
			PerformSearch(fs, sortBy);

			// Now that the prmTreeView is displayed, we need to search through it to find the node that has an
			// observation that matches the one we have been given, and select it.
			PerformSearchAndSelectNodes(this.prmTreeView1.Nodes, ObservationUid);
		}



		/// <summary>
		/// Pre-order walk: a node is tested before its children, and the first match in tree order
		/// is selected and ends the search. Nodes whose Tag is not a ViewResultTracking, such as
		/// group lists, are skipped but still searched below.
		/// </summary>
		private bool PerformSearchAndSelectNodes(TreeNodeCollection nodes, Guid RPNResultUid)
		{
			// Find a node with a Tag that has an RPNResultUid or ObservationUid that matches the one we have been given
			foreach (TreeNode tn in nodes)
			{
                ViewResultTracking observation = tn.Tag as ViewResultTracking;
				if (observation != null)
                {
                    if (observation.RPNResultUid == RPNResultUid || observation.ObservationUid == RPNResultUid)
                    {
						prmTreeView1.SelectedNode = tn;
						return true;
					}
				}

				// If we have not found a match, search through the child nodes.  If there are any subtrees attached to this node
				// we need to search them also.  Just because a node has a Tag with an ObservationUid, does not mean other nodes
				// underneath that one also have Tags with ObservationUid.  They could, however, and we might find a closer match
				// down in the hierarchy.
				if (tn.Nodes.Count > 0)
				{
                    if (PerformSearchAndSelectNodes(tn.Nodes, RPNResultUid))
                        return true;
                }
			}

            // If we got here, we did not have any nodes with a Tag that contains an ObservationUid that matches
            // the one we have been given.
            return false;
		}
        /// <summary>
        /// Same as PerformSearchAndSelect, with the uid matched against RPNResultUid as well as
        /// ObservationUid.
        /// </summary>
        private void PerformSearchAndSelectRPN(FetchSpecification fs, ControlResultsPatientFilter.sortType sortyBy, Guid RPNResultUid)
        {
            PerformSearch(fs, sortyBy);
            PerformSearchAndSelectNodes(this.prmTreeView1.Nodes, RPNResultUid);
        }
		#endregion

		#region GetSelectedObject
		/// <summary>
		/// Returns the overview's selection only while the overview is the visible pane, and null
		/// otherwise.
		/// </summary>
		private object GetSelectedObject()
		{
			if (controlResultTrackingPatientOverview1.Visible)
			{
				return controlResultTrackingPatientOverview1.SelectedObject();
			}
			else
			{
				return null;
			}
		}
		#endregion

		#region ReloadTree
        /// <summary>
        /// Only runs when something is selected. With a leaf selected it re-runs the filter's
        /// search and reselects by the leaf's RPNResultUid. Afterwards, if the selection is a group
        /// whose Tag is a row list, the search runs once more.
        /// </summary>
        private void ReloadTree()
        {
            if (prmTreeView1.SelectedNode == null)
                return;

			ViewResultTracking vrt = prmTreeView1.SelectedNode.Tag as ViewResultTracking;
            
            //-- Reperform the search, but leave the selection the way it is now --
            if (vrt != null)
			{
				Guid RPNResultUid = vrt.RPNResultUid;
				ControlResultsPatientFilter controlSearch = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;
				FetchSpecification fs = controlSearch.GenerateFetchSpecification(ObjectContext);
				PerformSearch(fs, controlSearch.sortBy);
				
                // The search just selected the first group, so the previous leaf is reselected by
                // uid.
                prmTreeView1.SelectUID(RPNResultUid);
            }
            
			// Read after the possible re-search above, so it reflects whatever node is selected at
			// this point.
			IEntityObjectList<ViewResultTracking> oData = (prmTreeView1 != null && prmTreeView1.SelectedNode != null) ?
				prmTreeView1.SelectedNode.Tag as IEntityObjectList<ViewResultTracking> : null;
             
            if (oData != null)
            {
				ControlResultsPatientFilter controlSearch = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;
				FetchSpecification fs = controlSearch.GenerateFetchSpecification(ObjectContext);
				PerformSearch(fs, controlSearch.sortBy);
			}
		}
		#endregion

		#region PerformSearch
		/// <summary>
		/// Central rebuild: clears the tree and LOINC map, copies the filter's date range, date
		/// type, date column, result checks and merge flags into the overview, fills the tree for
		/// the sort type, and then shows either the empty pane or the overview for the first group.
		/// </summary>
		private void PerformSearch(FetchSpecification fs, ControlResultsPatientFilter.sortType sortBy)
		{            
			// Sorting stays off because the FillTree methods and the group helpers place nodes in
			// their intended order themselves.
			prmTreeView1.Sorted = false;
            prmTreeView1.SuspendLayout();
			prmTreeView1.Nodes.Clear();
			if (LOINCTemplates != null)
				LOINCTemplates.Clear();

			InitToolbars();
			// Stored before filling, because FillTreeDB and the later selection handlers read
			// _sortBy.
			_sortBy = sortBy;

			ControlResultsPatientFilter controlSearch = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;

            controlResultTrackingPatientOverview1.dateStart = controlSearch.dateStart;
            controlResultTrackingPatientOverview1.dateEnd = controlSearch.dateEnd;
			controlResultTrackingPatientOverview1.DateType = controlSearch.dateType;
            controlResultTrackingPatientOverview1.dateValue = controlSearch.dateValue;
			controlResultTrackingPatientOverview1.displayItems = controlSearch.ResultCheck;
            controlResultTrackingPatientOverview1.mergeLabs = controlSearch.MergeResults;
            _mergeTemplates = controlSearch.MergeTemplates;
			switch (sortBy)
			{
				case ControlResultsPatientFilter.sortType.Attachment:
					FillTreeAttachments(fs);
					break;
				case ControlResultsPatientFilter.sortType.Date:
					FillTreeDates(fs);
					break;
				case ControlResultsPatientFilter.sortType.Results:
					FillTreeResults(fs);
					break;
				case ControlResultsPatientFilter.sortType.Flowsheet:
                    FillTreeDB(fs);
					break;
				// Template and any other unlisted sort types share FillTreeDB's template grouping.
				default:
                    FillTreeDB(fs);
					break;
			}
			if (prmTreeView1.Nodes.Count == 0)
			{
				DisplayDetailControl(DetailControls.None);
			}
			else
			{
				controlResultTrackingPatientOverview1.patientUid = _patientUid;
                controlResultTrackingPatientOverview1.LoadDB(controlSearch.dateType == ViewResultTracking.DateTypes.None ? "" : controlSearch.dateValue);
				// Selecting the first group raises AfterSelect, so the overview loads for that
				// group.
				prmTreeView1.SelectedNode = prmTreeView1.Nodes[0];
				DisplayDetailControl(DetailControls.ControlResultTrackingPatientOverview);
			}
            prmTreeView1.ResumeLayout();
            
        }
        #endregion
        //------------------------------------------------------------------------
		//--- EditTreeItem (buttonEdit and double click are the only ways here) ---
		//------------------------------------------------------------------------
		private void editTreeItem(TreeNode editNode)
		{
			// The Tag decides the editor. A Guid tag is edited as a result entry and refreshes the
			// detail list. A row with a visit procedure and result type 1 goes to the result
			// editor keyed by its RPNResultUid. A row with an attachment type and no observation
			// uid opens the attachment editor. Everything else goes to the result editor with its
			// own type.
			if (editNode == null)
			{
				return;
			}
			if (editNode.Tag is Guid) //-- must be an attachment --
			{
                if (editTemplateViaSimpleOrDetailedResultTrackingControl(_patientUid, (Guid)editNode.Tag, 0))
				{
					controlResultTrackingDetailList1.UpdateSpread();
				}
			}
			else
			{
				ViewResultTracking viewResultTracking = (ViewResultTracking)editNode.Tag;
                Guid visitProcedureUid = Guid.Empty;

                // Type 1 is the value editAttachment treats as an observation order. The row's
                // RPNResultUid is then passed as the order uid, which lets the editor find the
                // order's visit procedure.
                if (!viewResultTracking.IsDBNullValue("VisitProcedureUid") && viewResultTracking.RPNResultTypeID == 1)
                {
                    visitProcedureUid = viewResultTracking.RPNResultUid;
                    if (visitProcedureUid != Guid.Empty)
                    {
                        if (editTemplateViaSimpleOrDetailedResultTrackingControl(_patientUid, visitProcedureUid, viewResultTracking.RPNResultTypeID))
                            ReloadTree();
                        return;
                    }
                }

                // Both conditions mean the row is a plain attachment with no observation behind
                // it.
                if (!viewResultTracking.AttachmentTypeUid.Equals(Guid.Empty) &&
					IsAttachmentNodeSelected(editNode))
				{
					editAttachment(viewResultTracking);
				}
                else
                {
                    if (editTemplateViaSimpleOrDetailedResultTrackingControl(_patientUid, viewResultTracking.RPNResultUid, viewResultTracking.RPNResultTypeID))
                        ReloadTree();
                }

			}
		}

        /// <summary>
        /// Builds a suffix listing the other templates merged into the same LOINC group. The length
        /// test skips the comma before the first name, because the result is only " (" at that
        /// point. Example: names Hemo and CBC with current CBC give " (Hemo)"; a single name gives
        /// an empty string.
        /// </summary>
        private  string templateNames(Guid LOINCUid, string current)
        {
            string result = "";
	
			if (Guid.Empty == LOINCUid || !_mergeTemplates)
				return result;

            if (LOINCTemplates.ContainsKey(LOINCUid))
            {
                List<string> names = LOINCTemplates[LOINCUid];
                names.Sort();
                if (names.Count > 1)
                {
                    result += " (";
                    foreach (string n in names)
                    {
                        if (n != current)
                        {
                            if (result.Length > 2)
                                result += ", ";
                            result += n;
                        }
                    }
                    result += ")";
                }
            }
            return result;
        }

		//-----------------------
		//--- FillTreeDB ---
		//-----------------------
		private void FillTreeDB(FetchSpecification fs)
		{
			// Template grouping: fetch and sort, drop rows not in the filter's template selection,
			// group by template or merged LOINC name, and add one leaf per row labelled with the
			// chosen date and the template or description.
			if (ObjectContext == null)
				return;

			if (_patientUid == Guid.Empty)
				return;	

			ControlResultsPatientFilter controlSearch = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;
			ViewResultTracking.DateTypes dateType = controlSearch.dateType;
			// The fetch happens before the tree is cleared and toolbars reset again below, which
			// repeats the clearing PerformSearch already did.
			IEntityObjectList<ViewResultTracking> viewResultTrackingList = mGetViewResultTrackingList(fs, controlSearch.dateValue);
            prmTreeView1.Sorted = false;
            prmTreeView1.Nodes.Clear();
            InitToolbars();
			if (viewResultTrackingList.Count > 0)
			{
				TreeNode node;
				PrmTreeNode sortTreeNode;
				string dateValue;
				foreach (ViewResultTracking viewResultTracking in viewResultTrackingList)
				{
                    // An empty template selection lets every row through; otherwise a row passes
                    // only when its ObservationUid is among the selected uids.
                    bool found = (controlSearch.findTextControlTemplateSelection.SelectedGuids.Length == 0);
                    foreach (Guid o in controlSearch.findTextControlTemplateSelection.SelectedGuids)
                    {
                        if (viewResultTracking.ObservationUid == o)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found)
                    {
                        // Rows without a template go to an Other group. The group's Tag is created
                        // as a row list on first use, and the overview later reads that list when
                        // the group is selected.
                        node = GetLOINCNode(viewResultTracking.Template == null ? "Other" : viewResultTracking.Template, viewResultTracking.LOINCUid);
                        if (node.Tag == null)
                            node.Tag = ObjectContext.EntityMapFactory.CreateEntityList<ViewResultTracking>();
					
									
                        // Store the ViewResultTracking object in the group node's tag list
                        ((IEntityObjectList<ViewResultTracking>)node.Tag).Add(viewResultTracking);


                        // Create the node display depending on the current sort method
                        dateValue = "";
                        // The leaf label uses the date matching the filter's date type. None and
                        // Resulted both use ResultDate; unlisted types fall back to OrderDate.
                        switch (dateType)
                        {
							case ViewResultTracking.DateTypes.Collected:
								dateValue = viewResultTracking.ExtractDate.ToShortDateString();
								break;
							case ViewResultTracking.DateTypes.Ordered:
								dateValue = viewResultTracking.OrderDate.ToShortDateString();
								break;
							default:
								dateValue = viewResultTracking.OrderDate.ToShortDateString();
								break;
							case ViewResultTracking.DateTypes.Performed:
								dateValue = viewResultTracking.PerformDate.ToShortDateString();
								break;
							case ViewResultTracking.DateTypes.Received:
								dateValue = viewResultTracking.ReceiveDate.ToShortDateString();
								break;
							case ViewResultTracking.DateTypes.None:
                            case ViewResultTracking.DateTypes.Resulted:
                                dateValue = viewResultTracking.ResultDate.ToShortDateString();
                                break;

                        }
                        // Dates that Uty.IsValidDate rejects are shown as the unknown-date label
                        // instead of the raw string.
                        if (!Uty.IsValidDate(dateValue))
                            dateValue = _unknownDate;

                        // Attachment-only rows have no observation, so they show their description
                        // instead of a template name.
                        if (viewResultTracking.ObservationUid == Guid.Empty)
                            dateValue += " - " + viewResultTracking.Description;
                        else
                            dateValue += " - " + viewResultTracking.Template;

                        sortTreeNode = new PrmTreeNode(dateValue);
                        sortTreeNode.Tag = viewResultTracking;

                        node.Nodes.Add(sortTreeNode);
                    }
				}
                // If we are merging templates, update to show which ones were found
                if (_mergeTemplates)
                {
                    // Runs after all rows are placed, so each group's suffix lists every template
                    // merged into it. The first row in the group's list supplies the LOINC uid.
                    foreach (TreeNode t in prmTreeView1.Nodes)
                    {
                        IEntityObjectList<ViewResultTracking> thisList = (IEntityObjectList<ViewResultTracking>)t.Tag;
                        Guid LOINCUid = thisList[0].LOINCUid;
                        t.Text += templateNames(LOINCUid, t.Text);
                    }
                }

                // If we didn't find all the Templates that were selected, add them in here
                if ((_sortBy == ControlResultsPatientFilter.sortType.Template) || (_sortBy == ControlResultsPatientFilter.sortType.Flowsheet))
                {
                    // Selected templates with no matching rows still get a group, tagged with
                    // their ListObservation instead of a row list. The selection handlers load the
                    // overview for that observation when such a group is selected.
                    if (controlSearch.findTextControlTemplateSelection.SelectedGuids.Length != 0)
                    {
                        foreach (Guid o in controlSearch.findTextControlTemplateSelection.SelectedGuids)
                        {
                            bool found = false;
                            foreach (ViewResultTracking viewResultTracking in viewResultTrackingList)
                            {
                                if (viewResultTracking.ObservationUid == o)
                                {
                                    found = true;
                                    break;
                                }
                            }
                            if (!found)
                            {
                                ListObservationFactory listObservationFactory = new ListObservationFactory(ObjectContext);
                                ListObservation ListObservation = listObservationFactory.FindObject(o);
                                node = GetLOINCNode(ListObservation.Name, ListObservation.LOINCUid);
                                node.Tag = ListObservation;
                            }
                        }
                    }
                }
			}
        }

		//-----------------------
		//--- editTemplate ---
		//-----------------------
		private bool editTemplate(Guid currentPatientUid, Guid ObservationOrderUid, int rpnResultTypeId)
		{
			// Opens the detailed result dialog on a fresh context that is disposed when done, so
			// unsaved dialog edits never reach the control's own context. An empty order uid opens
			// it for a new entry. Returns true only when the user confirms and the changes are
			// saved.
			using (ObjectContext tempObjectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				PatientFactory factoryPatient = new PatientFactory(tempObjectContext);
				Patient patient = factoryPatient.FindObject(currentPatientUid);

				
				short patientTemplateType = 0;
				using (FormResultTrackingDetail dlgResults = new FormResultTrackingDetail())
				{
					if (ObservationOrderUid == Guid.Empty)
					{
                        dlgResults.Init(null, patient, tempObjectContext);
					}
					else
					{
                        dlgResults.Init(null, patient, tempObjectContext, ObservationOrderUid, patientTemplateType);
					}

					// Saving happens only on OK; on any other result the temporary context is
					// disposed with its changes.
					if (dlgResults.ShowDialog() == DialogResult.OK)
					{
						// Update the last used and last result date information
						tempObjectContext.SaveChanges();

						// The note processor manager is optional and only runs after a successful
						// save.
						if (_fndParent != null && _fndParent.AddInNoteProcessorManager != null)
							_fndParent.AddInNoteProcessorManager.Process(Guid.Empty);
						
                        return true;
					}

				}
			}
            return false;
		}

        //--------------------------------------------
        //--- editTemplateViaSimpleOrDetailedResultTrackingControl ---
        //--------------------------------------------
        private bool editTemplateViaSimpleOrDetailedResultTrackingControl(Guid currentPatientUid, Guid observationOrderUid, int rpnResultTypeId)
        {
            // Picks an editor for an existing order. When the ObservationOrder row has a
            // VisitProcedureUid, the simple result dialog opens for its visit. Otherwise, or when
            // no order uid is given, the detailed dialog opens. Both run on a temporary context,
            // save on OK and return true.
            using (ObjectContext tempObjectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                PatientFactory factoryPatient = new PatientFactory(tempObjectContext);
                Patient patient = factoryPatient.FindObject(currentPatientUid);

                Guid visitProcedureUid = Guid.Empty;
                Guid visitUid = Guid.Empty;

                // Determine if we should bring up the Simple Result Tracking Control
                if (observationOrderUid != Guid.Empty)
                {
                    // Find the Visit Procedure for this observation order
                    ObservationOrderFactory oof = new ObservationOrderFactory(tempObjectContext);
                    // Only the first matching order is used; its nullable visit fields are read
                    // only when not DB null, so missing values stay Guid.Empty.
                    IEntityObjectList<ObservationOrder> oo = oof.Find("ObservationOrderUid={0}", observationOrderUid);

                    if ((oo != null) && (oo.Count > 0))
                    {
                        if (!oo[0].IsDBNullValue("VisitProcedureUid"))
                            visitProcedureUid = oo[0].VisitProcedureUid;

                        if (!oo[0].IsDBNullValue("VisitUid"))
                            visitUid = oo[0].VisitUid;
                    }
                }

                short patientTemplateType = 0;

                // If there is a visit procedure, then open the simple control
                if (visitProcedureUid != Guid.Empty)
                {
                    // Uses the visit uid of the same order row; when that column was null,
                    // Guid.Empty is passed.
                    bool isDialogOk = ControlResultTrackingSimple.DisplaySimpleResultTrackingDialog(this, tempObjectContext, visitUid, currentPatientUid, observationOrderUid, true, false);
                    if (isDialogOk)
                    {
                        // Update the last used and last result date information
                        tempObjectContext.SaveChanges();

                        if (_fndParent != null && _fndParent.AddInNoteProcessorManager != null)
                            _fndParent.AddInNoteProcessorManager.Process(Guid.Empty);

                        return true;
                    }
                }
                else
                {
                    // Reached when no visit procedure was found, including for an empty order uid,
                    // which opens the dialog for a new result.
                    using (FormResultTrackingDetail dlgResults = new FormResultTrackingDetail())
                    {
                        if (observationOrderUid == Guid.Empty)
                        {
                            dlgResults.Init(null, patient, tempObjectContext);
                        }
                        else
                        {
                            dlgResults.Init(null, patient, tempObjectContext, observationOrderUid, patientTemplateType);
                        }

                        if (dlgResults.ShowDialog() == DialogResult.OK)
                        {
                            // Update the last used and last result date information
                            tempObjectContext.SaveChanges();

                            if (_fndParent != null && _fndParent.AddInNoteProcessorManager != null)
                                _fndParent.AddInNoteProcessorManager.Process(Guid.Empty);

                            return true;
                        }

                    }
                }
            }
            return false;
        }

		//-----------------------
		//--- FillTreeAttachments ---
		//-----------------------
		private void FillTreeAttachments(FetchSpecification fs)
		{
			// Attachment grouping: one group per attachment type name, in alphabetical order via
			// GetGroupNode, with Other for rows that have none.
			if (ObjectContext == null)
				return;

			if (_patientUid == Guid.Empty)
				return;	

			ControlResultsPatientFilter controlSearch = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;
			ViewResultTracking.DateTypes dateType = controlSearch.dateType;
			IEntityObjectList<ViewResultTracking> viewResultTrackingList = mGetViewResultTrackingList(fs, controlSearch.dateValue);
			if (viewResultTrackingList.Count > 0)
			{
				TreeNode node;
				PrmTreeNode sortTreeNode;
				string dateValue;
				foreach (ViewResultTracking viewResultTracking in viewResultTrackingList)
				{
					node = GetGroupNode(viewResultTracking.AttachmentType == null ? "Other" : viewResultTracking.AttachmentType);
					if (node.Tag == null)
						node.Tag = ObjectContext.EntityMapFactory.CreateEntityList<ViewResultTracking>();

					// Store the ViewResultTracking object in the group node's tag list
					((IEntityObjectList<ViewResultTracking>)node.Tag).Add(viewResultTracking);

					// Create the node display depending on the current sort method
					dateValue = "";
					// Only two dates are used here: Performed, Received and Resulted all show
					// ResultDate, and every other date type shows OrderDate.
					switch (dateType)
					{
						case ViewResultTracking.DateTypes.Ordered:
						default:
							dateValue = viewResultTracking.OrderDate.ToShortDateString();
							break;
						case ViewResultTracking.DateTypes.Performed:
						case ViewResultTracking.DateTypes.Received:
						case ViewResultTracking.DateTypes.Resulted:
							dateValue = viewResultTracking.ResultDate.ToShortDateString();
							break;
					}
					if (!Uty.IsValidDate(dateValue))
						dateValue = _unknownDate;
                    if (viewResultTracking.ObservationUid == Guid.Empty)
                        dateValue += " - " + viewResultTracking.Description;
                    else
                        dateValue += " - " + viewResultTracking.Template;

					sortTreeNode = new PrmTreeNode(dateValue);
					sortTreeNode.Tag = viewResultTracking;

                    node.Nodes.Add(sortTreeNode);
				}
			}
		}
		//---------------------------
		//--- Load Overview         ---
		//--- ViewResultTrackingList---
		//---------------------------
		private void prmTreeView1_LoadOverview(IEntityObjectList<ViewResultTracking> viewResultTrackingList)
		{
			// Overview for a group of rows. The date column is passed only when a date type is
			// chosen. Under template sorting the first row's ObservationUid names the template,
			// which requires the list to have at least one row.
			ControlResultsPatientFilter controlSearch = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;
			controlResultTrackingPatientOverview1.displayItems = controlSearch.ResultCheck;
            controlResultTrackingPatientOverview1.Add(viewResultTrackingList, 
                vrtList, 
                controlSearch.dateType == ViewResultTracking.DateTypes.None ? "" : controlSearch.dateValue, 
                controlSearch.dateType,
                _sortBy == ControlResultsPatientFilter.sortType.Template ? viewResultTrackingList[0].ObservationUid : Guid.Empty,
				_sortBy, controlSearch.MedicationMNIDs);
		}

		//---------------------------
		//--- Load Overview         ---
		//--- ListObservation ---
		//---------------------------
        private void prmTreeView1_LoadOverview(ListObservation observation)
        {
			// Overview for a selected template that has no rows: an empty list is passed with the
			// template's ObservationUid, so the overview can still lay out that template.
			ControlResultsPatientFilter controlSearch = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;
			controlResultTrackingPatientOverview1.displayItems = controlSearch.ResultCheck;
			controlResultTrackingPatientOverview1.Add(ObjectContext.EntityMapFactory.CreateEntityList<ViewResultTracking>(),
                vrtList,
                controlSearch.dateType == ViewResultTracking.DateTypes.None ? "" : controlSearch.dateValue,
                controlSearch.dateType,
				observation.ObservationUid, _sortBy, controlSearch.MedicationMNIDs);
        }

		//--------------------------
		//--- editViewGraphicAttachment ---
		//--------------------------
		private bool editAttachment(ViewResultTracking viewResultTracking)
        {
			// Result type ObservationOrder means the attachment has to be found through the order,
			// and the helper may change the type to the kind it found. Any other type is looked up
			// directly by attachment group uid. Returns false when nothing is found; otherwise the
			// editor's OK result.
			Guid id=Guid.Empty;

			// Get the AttachmentType associated with this viewResultTracking that we are editing

			// If RPNResultTypeId == 1, then this is an ObservationOrder and we need to find the attachment group
			// that belongs to this ObservationOrder.			
			// If RPNResultTypeId == 2, then this is a VisitAttachmentGroup.
			// Otherwise this is a PatientAttachmentGroup.
			object obj = null;
			// The row's numeric RPNResultTypeID is cast straight to RPNResultType, so the enum
			// values must match the stored numbers.
			RPNResultType type = (RPNResultType)viewResultTracking.RPNResultTypeID;
			id = viewResultTracking.RPNResultUid;
			if (type == RPNResultType.ObservationOrder)
			{
				findResultTypeAndAttachment(id, ref type, out obj);
			}
			else
			{
				obj = findAttachment(id, type);
			}
			if (obj == null)
				return false;

			return showGraphicNoteEditor(obj);
		}
		/// <summary>
		/// Only the visit and patient attachment types are looked up; any other type returns null.
		/// </summary>
		private object findAttachment(Guid uid,	RPNResultType type)
        {
			object obj=null;
			switch (type)
			{
				case RPNResultType.VisitAttachment:
					obj = findVisitAttachment(uid, false);
					break;
				case RPNResultType.PatientAttachment:
					obj = findPatientAttachment(uid, false);
					break;
			}
			return obj;
        }

		private bool findResultTypeAndAttachment(Guid uid, ref RPNResultType type, out object attachment)
        {
			// Old datamodel may have RPN.RPNResultType of 1, whereas the dashboard now points to VisitAttachmentGroup
			if ((type == RPNResultType.VisitAttachment) || (type == RPNResultType.ObservationOrder))
            {
				// Visit attachments are tried first, then patient attachments, both found by order
				// uid. On success the ref type is changed to the kind found. On failure the type
				// is set to ObservationOrder and the out value to null.
				if (findVisitAttachmentFromObservationOrderUid(uid, out attachment))
                {
					type = RPNResultType.VisitAttachment;
					return true;
                }
            }
			if (findPatientAttachmentFromObservationOrderUid(uid, out attachment))
            {
				type = RPNResultType.PatientAttachment;
				return true;
            }
			
            type = RPNResultType.ObservationOrder;
			attachment = null;
			return false;
        }

		/// <summary>
		/// Finds a RelAttachmentGroup, either by its ObservationOrderUid or by its own
		/// RelAttachmentGroupUid, and returns the first match or null.
		/// </summary>
		private object findVisitAttachment(Guid uid, bool useObservationOrderUid)
        {
			object attachment = null;
			RelAttachmentGroupFactory factory = new RelAttachmentGroupFactory(ObjectContext);
			
			RelAttachmentGroup visitAttachment = useObservationOrderUid ? factory.FindFirst("ObservationOrderUid = {0}", uid) : factory.FindFirst("RelAttachmentGroupUid = {0}", uid);
			attachment = visitAttachment;
			return attachment;
        }

		/// <summary>
		/// Wraps the order-uid lookup as a true/false result with the group as the out value.
		/// </summary>
		private bool findVisitAttachmentFromObservationOrderUid(Guid uid, out object attachment)
        {
			attachment = findVisitAttachment(uid, true);
			if (attachment != null)
				return true;

			return false;
        }
		/// <summary>
		/// When not looking up by order uid, the uid is matched against the attachment group uid.
		/// </summary>
		private object findPatientAttachment(Guid uid, bool useObservationOrderUid)
        {
			object attachment = null;

			RelAttachmentGroupFactory factory = new RelAttachmentGroupFactory(ObjectContext);
			RelAttachmentGroup patientAttachment = useObservationOrderUid ? factory.FindFirst("ObservationOrderUid = {0}", uid) : factory.FindFirst("RelAttachmentGroupUid = {0}", uid);
			attachment = patientAttachment;
			return attachment;
        }

		/// <summary>
		/// Order-uid variant of findPatientAttachment returning success as a bool.
		/// </summary>
		private bool findPatientAttachmentFromObservationOrderUid(Guid uid, out object attachment)
        {
			attachment = findPatientAttachment(uid, true);
			if (attachment != null)
				return true;
			
			return false;
        }
		/// <summary>
		/// The attachment is expected to be a RelAttachmentGroup; the viewer form runs on that
		/// group's own context and loads it by group uid. Returns true only when the dialog closes
		/// with OK.
		/// </summary>
		private bool showGraphicNoteEditor(object attachment)
        {
			bool added = false;
			RelAttachmentGroup attachmentGroup = attachment as RelAttachmentGroup;
			using (FormAsync<ControlAttachmentViewer> form =
				   new FormAsync<ControlAttachmentViewer>(attachmentGroup.Context))
			{
				form.MainControl.LoadAttachment(ControlAttachmentViewer.LoadUidType.RelAttachmentGroup,
				attachmentGroup.RelAttachmentGroupUid);
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					added = true;
				}
			}
			return added;
        }

		//-----------------------
		//--- FillTreeResults ---
		//-----------------------
		private void FillTreeResults(FetchSpecification fs)
		{
			// Abnormal-flag grouping: rows go into Abnormal, Alert, Normal, Critical or Unknown
			// groups, sorted by name through GetGroupNode.
			if (ObjectContext == null)
				return;

			if (_patientUid == Guid.Empty)
				return;
	
			ControlResultsPatientFilter controlSearch = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;
			ViewResultTracking.DateTypes dateType = controlSearch.dateType;
			IEntityObjectList<ViewResultTracking> viewResultTrackingList = mGetViewResultTrackingList(fs, controlSearch.dateValue);
			if (viewResultTrackingList.Count > 0)
			{
				TreeNode node;
				PrmTreeNode sortTreeNode;
				string dateValue;
				foreach (ViewResultTracking viewResultTracking in viewResultTrackingList)
				{
					// Find out the node this viewResultTracking belongs to
					node = GetGroupNode("Unknown");
					// Flags not listed below keep the Unknown group. That group is requested
					// before the switch, so it is created on the first row even when every row has
					// another flag.
					switch (viewResultTracking.AbnormalFlag)
					{
						case ObservationOrder.AbnormalFlagEnum.Abnormal:
							node = GetGroupNode("Abnormal");
							break;
						case ObservationOrder.AbnormalFlagEnum.Alert:
							node = GetGroupNode("Alert");
							break;
						case ObservationOrder.AbnormalFlagEnum.Normal:
							node = GetGroupNode("Normal");
							break;
						case ObservationOrder.AbnormalFlagEnum.Critical:
							node = GetGroupNode("Critical");
							break;
						case ObservationOrder.AbnormalFlagEnum.Undefined:
							node = GetGroupNode("Unknown");
							break;
					}
					if (node.Tag == null)
						node.Tag = ObjectContext.EntityMapFactory.CreateEntityList<ViewResultTracking>();
					
					// Store the ViewResultTracking object in the group node's tag list
					((IEntityObjectList<ViewResultTracking>)node.Tag).Add(viewResultTracking);
					
					// Create the node display depending on the current sort method
					dateValue = "";
					// Uses the same date choice as FillTreeAttachments: ResultDate for Performed,
					// Received and Resulted, and OrderDate otherwise.
					switch (dateType)
					{
						case ViewResultTracking.DateTypes.Ordered:
						default:
							dateValue = viewResultTracking.OrderDate.ToShortDateString();
							break;
						case ViewResultTracking.DateTypes.Performed:
						case ViewResultTracking.DateTypes.Received:
						case ViewResultTracking.DateTypes.Resulted:
							dateValue = viewResultTracking.ResultDate.ToShortDateString();
							break;
					}
					if (!Uty.IsValidDate(dateValue))
						dateValue = _unknownDate;
                    if (viewResultTracking.ObservationUid == Guid.Empty)
                        dateValue += " - " + viewResultTracking.Description;
                    else
                        dateValue += " - " + viewResultTracking.Template;

					
                    sortTreeNode = new PrmTreeNode(dateValue);
					sortTreeNode.Tag = viewResultTracking;

                    node.Nodes.Add(sortTreeNode);
				}
			}
		}

		//---------------------
		//--- FillTreeDates ---
		//---------------------
		private void FillTreeDates(FetchSpecification fs)
		{
			// Date grouping: one group per short date of the filter's date column, in the
			// comparer's order (newest first, missing dates first). Leaves show only the template
			// or description, since the date is already the group name.
			if (ObjectContext == null)
				return;

			if (_patientUid == Guid.Empty)
				return;	

			ControlResultsPatientFilter controlSearch = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;
			ViewResultTracking.DateTypes dateType = controlSearch.dateType;
			IEntityObjectList<ViewResultTracking> viewResultTrackingList = mGetViewResultTrackingList(fs, controlSearch.dateValue);
			if (viewResultTrackingList.Count > 0)
			{
				TreeNode node;
				string newText;
				object dateField;
				PrmTreeNode sortTreeNode;
				foreach (ViewResultTracking viewResultTracking in viewResultTrackingList)
				{
					// The column is read by name. Null, a NeoDate or PrmDateTime without a value,
					// and DateTime.MinValue all count as missing and go to the unknown-date group.
					dateField = viewResultTracking.GetProperty(controlSearch.dateValue);
					if (dateField == null ||
						dateField is NeoDate && !((NeoDate)dateField).HasValue ||
                        dateField is PrmDateTime && !((PrmDateTime)dateField).HasValue ||
						dateField is DateTime && (DateTime)dateField == DateTime.MinValue)
					{
						newText = _unknownDate;
					}
					else
					{
						newText = Convert.ToDateTime(dateField).ToShortDateString();
					}
					
					// Find out the node this viewResultTracking belongs to
					node = GetGroupNodeNoSort(newText);
					if (node.Tag == null)
						node.Tag = ObjectContext.EntityMapFactory.CreateEntityList<ViewResultTracking>();
					
					// Store the ViewResultTracking object in the group node's tag list
					((IEntityObjectList<ViewResultTracking>)node.Tag).Add(viewResultTracking);
					
					if (viewResultTracking.ObservationUid == Guid.Empty)
                        sortTreeNode = new PrmTreeNode(viewResultTracking.Description);
                    else
                        sortTreeNode = new PrmTreeNode(viewResultTracking.Template);
					
					sortTreeNode.Tag = viewResultTracking;
					node.Nodes.Add(sortTreeNode);
				}
			}
		}
		
		//---------------------------
		//--- PerformSearchHandler --
		//---------------------------
		private void controlFilter_Search(object sender, BaseControls.SearchEventArgs eventArgs)
		{
			// Search button handler: the filter supplies a ready fetch specification, and the tree
			// is rebuilt with the filter's current sort type.
			FetchSpecification fs = eventArgs.FetchSpecification;
			ControlResultsPatientFilter controlSearch = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;

			PerformSearch(fs, controlSearch.sortBy);
		}

		//---------------------------
		//--- NewResultButtonHandler ---
		//---------------------------
		private void AddNewLabResult()
		{
			// Opens the detailed dialog for a new result. Only when it is saved is the tree
			// rebuilt, with the selection restored and ReloadTree run.
			if (editTemplate(_patientUid, Guid.Empty, 0))
			{
				// The selection is recorded before PerformSearch clears the tree; after clearing,
				// the old node is detached and only its text, tag and expanded state are still
				// usable.
				SaveTreeNode();
				if (prmTreeView1.SelectedNode == null)
					return;
				IEntityObjectList<ViewResultTracking> viewResultTrackingList = prmTreeView1.SelectedNode.Tag as IEntityObjectList<ViewResultTracking>;
				ViewResultTracking tag = prmTreeView1.SelectedNode.Tag as ViewResultTracking;
				Guid oldID=Guid.Empty;
				if (tag != null)
				{
					if (tag.ObservationUid != Guid.Empty)
						oldID = tag.ObservationUid;
					else if (tag.RPNResultUid != Guid.Empty)
						oldID = tag.RPNResultUid;
				}
				// Group nodes are found again by their text after the rebuild, so a group whose
				// name changes cannot be restored.
				string selectedText = prmTreeView1.SelectedNode.Text;
				bool expanded = prmTreeView1.SelectedNode.IsExpanded;
				
				ControlResultsPatientFilter controlSearch = (ControlResultsPatientFilter)controlFilter1.controlFilterBase;
				FetchSpecification fs = controlSearch.GenerateFetchSpecification(ObjectContext);
				PerformSearch(fs, controlSearch.sortBy);
				
				TreeNode selectedNode = GetTreeNode();
				// A group selection is restored by name and re-expanded if it was expanded. A leaf
				// selection is restored by ObservationUid, or by RPNResultUid when there is no
				// observation. The last branch handles a selection whose Tag is a Guid.
				if (viewResultTrackingList != null)
				{
					TreeNode foundNode = prmTreeView1.FindNodeName(selectedText);						
					if (foundNode != null)
					{
						prmTreeView1.SelectedNode = foundNode;
						if (expanded)
						{
							prmTreeView1.SelectedNode.Expand();
						}
					}
				}
				else if (tag != null)
				{
					if (oldID != Guid.Empty)
					{
						prmTreeView1.FindUID(oldID);
					}
				}
				else if (prmTreeView1.SelectedNode != null && prmTreeView1.SelectedNode.Tag != null && prmTreeView1.SelectedNode.Tag is Guid)  //-- attachment selected --
				{
					prmTreeView1.FindUID((Guid)prmTreeView1.SelectedNode.Tag);
				}
				ReloadTree();
			}
		}

		//-----------------------------
		//--- prmTreeView1 Node Selected ---
		//-----------------------------
        private void prmTreeView1_ShowSelected()
        {
            // Reacts to each selection change, including those made in code. Layout is suspended
            // while the right pane is swapped, and toolbars are resynced first.
            this.SuspendLayout();
            InitToolbars();

            TreeNode node = prmTreeView1.SelectedNode;
            if (node == null)
            {
                this.ResumeLayout();
                return;
            }
            // Top-level nodes are groups and load the overview. Under Flowsheet and Template
            // sorting the Tag may be a ListObservation for a selected template with no rows; in
            // every other case it is a row list.
            if (node.Parent == null)
            {
                switch (_sortBy)
                {
                    case ControlResultsPatientFilter.sortType.Date:
                        prmTreeView1_LoadOverview((IEntityObjectList<ViewResultTracking>)node.Tag);
                        break;
                    case ControlResultsPatientFilter.sortType.Attachment:
                        prmTreeView1_LoadOverview((IEntityObjectList<ViewResultTracking>)node.Tag);
                        break;
                    case ControlResultsPatientFilter.sortType.Results:
                        prmTreeView1_LoadOverview((IEntityObjectList<ViewResultTracking>)node.Tag);
                        break;
                    case ControlResultsPatientFilter.sortType.Flowsheet:
                        if (node.Tag is ListObservation)
                            prmTreeView1_LoadOverview((ListObservation)node.Tag);
                        else
                            prmTreeView1_LoadOverview((IEntityObjectList<ViewResultTracking>)node.Tag);
                        break;
                    case ControlResultsPatientFilter.sortType.Template:
                        if (node.Tag is ListObservation)
                            prmTreeView1_LoadOverview((ListObservation)node.Tag);
                        else
                            prmTreeView1_LoadOverview((IEntityObjectList<ViewResultTracking>)node.Tag);
                        break;
				}
				DisplayDetailControl(DetailControls.ControlResultTrackingPatientOverview);
            }
            else
            {
                switch (_sortBy)
                {
                    case ControlResultsPatientFilter.sortType.Attachment:
                    case ControlResultsPatientFilter.sortType.Date:
                    case ControlResultsPatientFilter.sortType.Flowsheet:
                    case ControlResultsPatientFilter.sortType.Results:
                    case ControlResultsPatientFilter.sortType.Template:
					// Leaves always hold a single ViewResultTracking. A row with no observation
					// but with an attachment type and attachment group opens in the attachment
					// viewer; any other row opens the detail list.
					ViewResultTracking viewResult = (ViewResultTracking)node.Tag;
                        if ((viewResult.ObservationUid == Guid.Empty) &&
							(!viewResult.AttachmentTypeUid.Equals(Guid.Empty)) &&
							(!viewResult.RelAttachmentGroupUid.Equals(Guid.Empty)))
                        {
                            // The viewer's current attachment is cleared before it is made visible
                            // and reloaded, so the previous attachment is not shown during the
                            // load.
                            controlAttachmentViewer.SetCurrentAttachmentToNull();
                            DisplayDetailControl(DetailControls.ControlViewGraphicAttachment);
							LoadViewGraphicAttachment((ViewResultTracking)node.Tag);
                        }
						else
                        {
							// The detail list receives every row from every group, not only the
							// selected one, together with the selected row's ResultUid as the
							// order to focus on.
							List<ViewResultTracking> viewResultTrackingList = new List<ViewResultTracking>();
                            foreach (TreeNode n in prmTreeView1.Nodes)
                            {
                                IEntityObjectList<ViewResultTracking> list = n.Tag as IEntityObjectList<ViewResultTracking>;
                                if (list != null)
                                {
                                    foreach (ViewResultTracking x in list)
                                    {
                                        viewResultTrackingList.Add(x);
                                    }
                                }
                            }

							controlResultTrackingDetailList1.ObservationOrderUid = viewResult.ResultUid;
							controlResultTrackingDetailList1.PatientUid = viewResult.PatientUid;
							DisplayDetailControl(DetailControls.ControlResultTrackingDetailList);

                            controlResultTrackingDetailList1.ViewResultTrackingCollection = viewResultTrackingList;
							// used only for showing for the column for Measurement controls
							controlResultTrackingDetailList1.DateType = ((ControlResultsPatientFilter)controlFilter1.controlFilterBase).dateType;
                            controlResultTrackingDetailList1.UpdateSpread();
                        }
                        break;
                }
            }
            this.ResumeLayout();
		}

		/// <summary>
		/// All selection changes, from the user, VCR buttons or code, go through this handler.
		/// </summary>
		private void prmTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			prmTreeView1_ShowSelected();
		}

		//-----------------------
		//--- LoadViewGraphicAttachment ---
		//-----------------------
		private void LoadViewGraphicAttachment(ViewResultTracking viewResultTracking)
        {
			// Rows without an RPNResultUid leave the viewer as it is. Visit and patient
			// attachments load by attachment group uid, observation orders by order uid; any other
			// type skips LoadAttachment but still runs the server load below.
			if (viewResultTracking.RPNResultUid != Guid.Empty)
            {
				switch ((RPNResultType)viewResultTracking.RPNResultTypeID)
				{
					case RPNResultType.VisitAttachment:
						controlAttachmentViewer.LoadAttachment(ControlAttachmentViewer.LoadUidType.RelAttachmentGroup,viewResultTracking.RPNResultUid);
						break;
					case RPNResultType.ObservationOrder:
						controlAttachmentViewer.LoadAttachment(ControlAttachmentViewer.LoadUidType.ObservationOrder, viewResultTracking.RPNResultUid);
						break;
					case RPNResultType.PatientAttachment:
						controlAttachmentViewer.LoadAttachment(ControlAttachmentViewer.LoadUidType.RelAttachmentGroup, viewResultTracking.RPNResultUid);
						break;
				}
				object obj;
				// The viewer loads its entity from the application server on the row's context,
				// and the returned object then becomes the viewer's bound entity before its data
				// is loaded.
				controlAttachmentViewer.LoadDataFromAppServer(viewResultTracking.Context,out obj);
				controlAttachmentViewer.InitEntityObject(obj as IEntityObject);
				controlAttachmentViewer.LoadData();
			}
        }
		#region Edit button
		//--------------------------
		//--- editSpreadItem ---
		//--------------------------
		private void editSpreadItem()
		{
			// Edits whatever cell is selected in the overview; the object type decides the editor.
			// Guid and ObservationOrder selections reload only the overview afterwards, while row
			// edits rebuild the tree through ReloadTree.
			object o = controlResultTrackingPatientOverview1.SelectedObject();
			if (o is Guid) //-- must be an attachment --
			{
				if (editTemplateViaSimpleOrDetailedResultTrackingControl(_patientUid, (Guid)o, 0))
				{
                    controlResultTrackingPatientOverview1.Reload();
				}
				return;
			}

			ViewResultTracking brtracking = o as ViewResultTracking;
			if (brtracking != null)
            {
                Guid visitProcedureUid = Guid.Empty;

                // Same routing as editTreeItem: a visit-procedure row of result type 1 is edited
                // through its RPNResultUid as the order uid.
                if (!brtracking.IsDBNullValue("VisitProcedureUid") && brtracking.RPNResultTypeID == 1)
                {
                    visitProcedureUid = brtracking.RPNResultUid;
                    if (visitProcedureUid != Guid.Empty)
                    {
                        if (editTemplateViaSimpleOrDetailedResultTrackingControl(_patientUid, visitProcedureUid, brtracking.RPNResultTypeID))
                            ReloadTree();

                        return;
                    }
                }
                // Rows without an observation but with an attachment type open the attachment
                // editor; rows without either fall through to the result editor.
                Guid uid = brtracking.ObservationUid;
				if (uid == Guid.Empty)
				{
					if (!brtracking.AttachmentTypeUid.Equals(Guid.Empty))
					{
						editAttachment(brtracking);
						return;
					}
				}

				if (editTemplateViaSimpleOrDetailedResultTrackingControl(_patientUid, brtracking.RPNResultUid, brtracking.RPNResultTypeID))
					ReloadTree();

				return;
			}
			// The order uid is read through GetProperty by column name and unboxed as a Guid.
			ObservationOrder order = o as ObservationOrder;
			if (order != null)
			{
				// Get the observation order uid
				Guid templateObservationOrderUid = (Guid)((ObservationOrder)order).GetProperty("ObservationOrderUid");
				
				if (editTemplateViaSimpleOrDetailedResultTrackingControl(_patientUid, templateObservationOrderUid, 0))
				{
					controlResultTrackingPatientOverview1.Reload();
				}
				
				return;
			}
		}
		#endregion
		//------------------------------
		//--- clickEdit ---
		//------------------------------
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // With nothing selected the button does nothing. A group edits the overview's selected
            // cell, and a leaf edits the row itself.
            TreeNode selectedNode = prmTreeView1.SelectedNode;
            if (selectedNode == null) return;
            if (selectedNode.Parent == null)
            {
                this.editSpreadItem();
                return;
            }
            editTreeItem(selectedNode);
        }






        /// <summary>
        /// A node counts as an attachment when its row has no observation uid; the Tag must be a
        /// ViewResultTracking or the cast throws.
        /// </summary>
        private bool IsAttachmentNodeSelected(TreeNode Node)
        {
			Guid uid = ((ViewResultTracking)Node.Tag).ObservationUid;
            if (uid == Guid.Empty)
                return true;
            return false;
        }

		/// <summary>
		/// Clicks on overview cells carry the cell's Tag in CellClickEventArgs. The leaf holding
		/// that same object is selected, which switches the right pane to that row. Other click
		/// arguments are ignored.
		/// </summary>
		private void controlResultTrackingPatientOverview1_Click(object sender, EventArgs e)
		{			
			ControlResultTrackingPatientOverview.CellClickEventArgs cce = e as ControlResultTrackingPatientOverview.CellClickEventArgs;
			if (cce != null)
			{
				ViewResultTracking vrt = cce.Tag as ViewResultTracking;
				// Matching is by object reference, so it works only when the overview passes back
				// the same row instances that are stored in the leaf tags.
				TreeNode result = FindNode(prmTreeView1.Nodes, cce.Tag);
				if (result != null)
				{
					prmTreeView1.SelectedNode = result;
				}
			}
		}

		#region IControlConfiguration Members

		/// <summary>
		/// Read when the toolbars are built, so it has to be set before the form raises
		/// CreateToolStrips.
		/// </summary>
		[DefaultValue(true)]
		public bool ShowPatientToolStrip
		{
			get
			{
				return _showPatientToolStrip;
			}
			set
			{
				_showPatientToolStrip = value;
			}
		}

		/// <summary>
		/// Read in CompleteLoad; when false, the host form's caption is left unchanged.
		/// </summary>
		[DefaultValue(true)]
		public bool SetFormCaption
		{
			get
			{
				return _setFormCaption;
			}
			set
			{
				_setFormCaption = value;
			}
		}

		/// <summary>
		/// Applies at once to toolbars that already exist; the stored flag is not consulted when
		/// CreateToolBars builds them.
		/// </summary>
		[DefaultValue(false)]
		public bool HideMenuToolBars
		{
			get
			{
				return _hideMenuToolBars;
			}
			set
			{
				_hideMenuToolBars = value;
				if (toolBarVCR != null)
					toolBarVCR.Visible = !_hideMenuToolBars;
				if (toolBarEdit != null)
					toolBarEdit.Visible = !_hideMenuToolBars;
			}
		}

		/// <summary>
		/// Hidden from the designer because setting it runs the full CompleteLoad, which touches
		/// the database and the host form.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Guid PatientUid
		{
			get
			{
				return _patientUid;
			}
			set
			{
				// Setting a new value reloads the whole control for that patient; Guid.Empty is
				// ignored.
				CompleteLoad(value);
			}
		}

		#endregion

		#region IConfiguration Members

		/// <summary>
		/// The name argument is not used; the key is built from this control's name and the split
		/// container's name, so instances with the same name share a layout.
		/// </summary>
		public void LoadConfiguration(string name)
		{
			patientResultsSplitContainer.LoadConfiguration(this.Name + "_" + patientResultsSplitContainer.Name);
		}

		/// <summary>
		/// Saves the split container under the same key that LoadConfiguration reads, and also the
		/// attachment viewer's settings under a key built from its own name.
		/// </summary>
		public void SaveConfiguration(string name)
		{
			patientResultsSplitContainer.SaveConfiguration(this.Name + "_" + patientResultsSplitContainer.Name);
			controlAttachmentViewer.SaveConfiguration(this.Name + "_" + controlAttachmentViewer.Name);
		}

		#endregion

        #region PatientTrackingAttachmentSortCompare
        /// <summary>
        /// Orders rows by the chosen date column, newest first, then Description A to Z ignoring
        /// case, then ResultDate newest first.
        /// </summary>
        public class PatientTrackingAttachmentSortCompare : System.Collections.IComparer
        {
            /// <summary>
            /// Property name of the date column to compare, read through GetProperty on each row.
            /// </summary>
            private string dateVal;

            public PatientTrackingAttachmentSortCompare(string val)
            {
				dateVal = val;
            }

            /// <summary>
            /// Turns both dates into yyyyMMdd strings and compares them in reverse, giving
            /// descending order. A DB-null date becomes a string starting with 9999, which sorts
            /// above any real date, so rows with missing dates come first. Example: 20240305
            /// against 20240110 puts the March row first.
            /// </summary>
            private int dateCompare(ViewResultTracking x1, ViewResultTracking y1, string dateVal)
            {
				//-- 1st checck - by date --
				string x;
				// The stored value may be a NeoDate, a PrmDateTime or a DateTime; each is
				// formatted the same way so the string comparison matches calendar order.
				if (x1.IsDBNullValue(dateVal))
					x = "9999/01/01";
				else
                    if (x1.GetProperty(dateVal) is Neo.Core.NeoDate)
                        x = ((NeoDate)(x1.GetProperty(dateVal))).ToString("yyyyMMdd");
                    else
                        if (x1.GetProperty(dateVal) is PrmDateTime)
                            x = ((PrmDateTime)(x1.GetProperty(dateVal))).ToString("yyyyMMdd");
                        else
                            x = ((DateTime)(x1.GetProperty(dateVal))).ToString("yyyyMMdd");
                

				string y;
				if (y1.IsDBNullValue(dateVal))
					y = "9999/01/01";
				else
                    if (y1.GetProperty(dateVal) is Neo.Core.NeoDate)
                        y = ((NeoDate)(y1.GetProperty(dateVal))).ToString("yyyyMMdd");
                    else
                        if (y1.GetProperty(dateVal) is PrmDateTime)
                            y = ((PrmDateTime)(y1.GetProperty(dateVal))).ToString("yyyyMMdd");
                        else
                            y = ((DateTime)(y1.GetProperty(dateVal))).ToString("yyyyMMdd");
                        

				return string.Compare(y, x, true);
            } 

            /// <summary>
            /// DB-null values become empty strings and sort before any text; the comparison ignores
            /// case.
            /// </summary>
            private int stringCompare(ViewResultTracking x1, ViewResultTracking y1, string stringVal)
            {
				string x;
				if (x1.IsDBNullValue(stringVal))
					x = "";
				else
					x = x1.GetProperty(stringVal).ToString();


				string y;
				if (y1.IsDBNullValue(stringVal))
					y = "";
				else
					y = y1.GetProperty(stringVal).ToString();

				return string.Compare(x,y,true);
            }
            #region IComparer Members

            /// <summary>
            /// The same instance compares equal without reading any property; the arguments must be
            /// ViewResultTracking or the casts throw.
            /// </summary>
            int System.Collections.IComparer.Compare(object x, object y)
            {				
				//--- Same Object - return 0 --
				if (x == y)
					return 0;
				
                ViewResultTracking x1 = (ViewResultTracking)x;
				ViewResultTracking y1 = (ViewResultTracking)y;

				// Each key is used only when the previous one ties, so rows on the same date are
				// ordered by description and then by result date.
				int ret = dateCompare(x1, y1, dateVal);
				if (ret != 0)
					return ret;

				ret = stringCompare(x1, y1, "Description");
				if (ret != 0)
					return ret;

				return dateCompare(x1, y1, "ResultDate");
            }

            #endregion

        }
		#endregion
		private void controlResultTrackingPatientOverview1_Load(object sender, EventArgs e)
		{

		}

        /// <summary>
        /// Disposes the lazily created context only if it was created, plus the designer components
        /// and the ribbon, and drops the fetched list. Toolbars added to the host form are not
        /// disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
			if (disposing)
			{
				if (_objectContext != null)
					_objectContext.Dispose();

				if (components != null)
				{
					components.Dispose();
				}

                if (menuRibbon != null)
                {
                    menuRibbon.Dispose();
                    menuRibbon = null;
                }
				vrtList = null;
			}
            base.Dispose(disposing);
        }

		/// <summary>
		/// Builds the layout: the tree on the left of the split container, the three right-pane
		/// controls stacked and docked fill in its right panel, and the filter bar docked at the
		/// bottom. It also wires tree selection, overview clicks and the filter's Search event.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlResultTrackingPatient));
			this.patientResultsSplitContainer = new PrmSplitContainer();
			this.prmTreeView1 = new ControlResultTrackingTree();
			this.controlResultTrackingPatientOverview1 = new ControlResultTrackingPatientOverview();
			this.controlResultTrackingDetailList1 = new ControlResultTrackingDetailList();
			this.controlAttachmentViewer = new ControlAttachmentViewer();
			this.patientResultsImageList = new System.Windows.Forms.ImageList(this.components);
			this.controlFilter1 = new ControlFilter();
			((System.ComponentModel.ISupportInitialize)(this.patientResultsSplitContainer)).BeginInit();
			this.patientResultsSplitContainer.Panel1.SuspendLayout();
			this.patientResultsSplitContainer.Panel2.SuspendLayout();
			this.patientResultsSplitContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// patientResultsSplitContainer
			// 
			this.patientResultsSplitContainer.AnimationDelay = 20;
			this.patientResultsSplitContainer.AnimationStep = 20;
			this.patientResultsSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.patientResultsSplitContainer.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
			this.patientResultsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.patientResultsSplitContainer.ExpandParentForm = false;
			this.patientResultsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.patientResultsSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.patientResultsSplitContainer.Name = "patientResultsSplitContainer";
			// 
			// patientResultsSplitContainer.Panel1
			// 
			this.patientResultsSplitContainer.Panel1.Controls.Add(this.prmTreeView1);
			this.patientResultsSplitContainer.Panel1MinSize = 0;
			// 
			// patientResultsSplitContainer.Panel2
			// 
			this.patientResultsSplitContainer.Panel2.Controls.Add(this.controlAttachmentViewer);
			this.patientResultsSplitContainer.Panel2.Controls.Add(this.controlResultTrackingPatientOverview1);
			this.patientResultsSplitContainer.Panel2.Controls.Add(this.controlResultTrackingDetailList1);
			this.patientResultsSplitContainer.Size = new System.Drawing.Size(791, 359);
			this.patientResultsSplitContainer.SplitterDistance = 240;
			this.patientResultsSplitContainer.SplitterWidth = 6;
			this.patientResultsSplitContainer.TabIndex = 5;
			this.patientResultsSplitContainer.UseAnimations = false;
			this.patientResultsSplitContainer.VisualStyle = PrmSplitter.VisualStyles.Mozilla;
			// 
			// prmTreeView1
			// 
			this.prmTreeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.prmTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prmTreeView1.HideSelection = false;
			this.prmTreeView1.Location = new System.Drawing.Point(0, 0);
			this.prmTreeView1.Name = "prmTreeView1";
			this.prmTreeView1.ShowNodeToolTips = true;
			this.prmTreeView1.Size = new System.Drawing.Size(238, 357);
			this.prmTreeView1.TabIndex = 0;
			this.prmTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.prmTreeView1_AfterSelect);
			// 
			// controlResultTrackingPatientOverview1
			// 
			this.controlResultTrackingPatientOverview1.BackColor = System.Drawing.Color.White;
			this.controlResultTrackingPatientOverview1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlResultTrackingPatientOverview1.Location = new System.Drawing.Point(0, 0);
			this.controlResultTrackingPatientOverview1.Name = "controlResultTrackingPatientOverview1";
			this.controlResultTrackingPatientOverview1.Size = new System.Drawing.Size(543, 357);
			this.controlResultTrackingPatientOverview1.TabIndex = 1;
			this.controlResultTrackingPatientOverview1.Click += new System.EventHandler(this.controlResultTrackingPatientOverview1_Click);
			// 
			// controlResultTrackingDetailList1
			// 
			this.controlResultTrackingDetailList1.BackColor = System.Drawing.Color.White;
			this.controlResultTrackingDetailList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlResultTrackingDetailList1.Location = new System.Drawing.Point(0, 0);
			this.controlResultTrackingDetailList1.Name = "controlResultTrackingDetailList1";
			this.controlResultTrackingDetailList1.ObservationOrderUid = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.controlResultTrackingDetailList1.PatientUid = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.controlResultTrackingDetailList1.Size = new System.Drawing.Size(543, 357);
			this.controlResultTrackingDetailList1.TabIndex = 2;
			// 
			// controlAttachmentViewer
			// 
			this.controlAttachmentViewer.AllowApproval = false;
			this.controlAttachmentViewer.AttachmentSliderCongurationName = "";
			this.controlAttachmentViewer.BackColor = System.Drawing.Color.White;
			this.controlAttachmentViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlAttachmentViewer.IsReadOnly = true;
			this.controlAttachmentViewer.Location = new System.Drawing.Point(0, 0);
			this.controlAttachmentViewer.Margin = new System.Windows.Forms.Padding(4);
			this.controlAttachmentViewer.Name = "controlAttachmentViewer";
			this.controlAttachmentViewer.SaveWhenModified = false;
			this.controlAttachmentViewer.Size = new System.Drawing.Size(543, 357);
			this.controlAttachmentViewer.TabIndex = 4;
			// 
			// patientResultsImageList
			// 
			this.patientResultsImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("patientResultsImageList.ImageStream")));
			this.patientResultsImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.patientResultsImageList.Images.SetKeyName(0, "first.png");
			this.patientResultsImageList.Images.SetKeyName(1, "prev.png");
			this.patientResultsImageList.Images.SetKeyName(2, "next.png");
			this.patientResultsImageList.Images.SetKeyName(3, "last.png");
			// 
			// controlFilter1
			// 
			this.controlFilter1.BackColor = System.Drawing.Color.White;
			this.controlFilter1.CloseButtonVisible = true;
			this.controlFilter1.ControlFilterSaveType = typeof(ControlFilterSave);
			this.controlFilter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.controlFilter1.Location = new System.Drawing.Point(0, 359);
			this.controlFilter1.Name = "controlFilter1";
			this.controlFilter1.SearchButtonVisible = true;
			this.controlFilter1.Size = new System.Drawing.Size(791, 26);
			this.controlFilter1.TabIndex = 4;
			this.controlFilter1.Search += new ControlFilter.SearchEventHandler(this.controlFilter_Search);
			// 
			// ControlResultTrackingPatient
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.patientResultsSplitContainer);
			this.Controls.Add(this.controlFilter1);
			this.Name = "ControlResultTrackingPatient";
			this.Size = new System.Drawing.Size(791, 385);
			this.patientResultsSplitContainer.Panel1.ResumeLayout(false);
			this.patientResultsSplitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.patientResultsSplitContainer)).EndInit();
			this.patientResultsSplitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#region Constructors
		/// <summary>
		/// Selects which right-pane control DisplayDetailControl shows; None shows a cleared
		/// overview.
		/// </summary>
		private enum DetailControls
		{
			None = 0,
			ControlResultTrackingPatientOverview = 1,
			ControlResultTrackingDetailList = 2,
			ControlViewGraphicAttachment = 3
		}
		#endregion
	}
}
