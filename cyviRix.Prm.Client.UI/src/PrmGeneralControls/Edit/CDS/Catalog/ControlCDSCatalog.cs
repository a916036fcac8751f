/*
 * Edits a CDS rule catalog held by a data object and publishes a selection of its rules to an
 * online evaluation service. InitDOControl must run before LoadData: it takes the catalog from the
 * data object, wires the view-options and rules child controls, creates the helper objects and
 * checks service credentials. LoadData then fills the name and code boxes and sets loadComplete,
 * which lets rule selection events through. Viewing fetches master rules once and provider rules
 * each time, then hands them to the rules control. Selections are kept for publishing and for the
 * exit check that SaveData runs, and PublishComplete is raised after each publish call to the
 * service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.DiagnosisOne;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
 
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog
{	
	#region ControlCDSCatalog
     /// <summary>
     /// Coordinates two child controls. The view-options control raises view, publish and error
     /// events, and the rules control raises selection changes that this class records.
     /// </summary>
     public class ControlCDSCatalog : PrmDOUserControl {

		/// <summary>
		/// Set only in LoadData when the form context holds a ProviderUid; otherwise it keeps its
		/// prior value, which is null on first load.
		/// </summary>
		private Provider provider;
		/// <summary>
		/// The entity behind the data object; name, code, description and publish date are read and
		/// written on it directly.
		/// </summary>
		private CDSCatalog catalog;
		/// <summary>
		/// Caps the catalog code text box, set in InitializeComponent.
		/// </summary>
		private const int MAX_CODE_LENGTH = 32;
		private CDSCatalogUtil cdsUtil;
		private CCDSPESStatus cdsStatus;
		/// <summary>
		/// Cache of the master rules from the first successful fetch, reused on later views while
		/// retrieveMasterRulesSuccessful is true.
		/// </summary>
		private ArrayList masterRulesList;
		/// <summary>
		/// Replaced wholesale by each selection event; publishing sends whatever this list holds at
		/// that moment.
		/// </summary>
		private ArrayList selectedRulesList;
		private bool retrieveMasterRulesSuccessful;
		/// <summary>
		/// Stays false until LoadData finishes, so selection events raised while the screen is
		/// being filled are ignored.
		/// </summary>
		private bool loadComplete;
        /// <summary>
        /// Moves between None, Selected and Published; only Selected makes ValidateOnExit ask
        /// before saving.
        /// </summary>
        private RulesSelectionState selectionState;

		private System.ComponentModel.IContainer components;
		private PrmTextBox prmTextBoxCatalogDesc;
		private PrmTextBox prmTextBoxCatalogName;
		private PrmLabel prmLabel1;
		private PrmLabel prmLabelCatalogName;
		private PrmTextBox prmTextBoxCatalogCode;
		private PrmLabel prmLabelCatalogCode;
		private ControlCDSCatalogViewOptions controlCDSCatalogViewOptions1;
		private PrmGroupBox prmGroupBox1;
		private ControlCDSCatalogRules controlCDSCatalogRules1;
		private PrmSplitContainer prmSplitContainer1;
		private PrmControlWarning controlWarning;
		private PrmCheckBox prmCheckBox1;
		private PrmTextBox prmTextBoxNotes;
		private PrmLabel prmLabel2;

        /// <summary>
        /// Raised by OnPublishComplete with CDSPublishEventArgs that carry the service response.
        /// </summary>
        public event EventHandler PublishComplete;
		
		#region Constructor/Init/Load
		public ControlCDSCatalog() {
            InitializeComponent();
		}

		public override void InitDOControl(PrmDataObject dataObject) {
			base.InitDOControl(dataObject);
			catalog = dataObject.EO as CDSCatalog;

			// A catalog that has a publish date keeps its code fixed, since the published rules
			// are stored under that code.
			prmTextBoxCatalogCode.ReadOnly = (catalog.PublishDateNull != null);

			controlCDSCatalogViewOptions1.ViewInvoked += new EventHandler(controlCDSCatalogViewOptions1_ViewInvoked);
			controlCDSCatalogViewOptions1.PublishInvoked += new EventHandler(controlCDSCatalogViewOptions1_PublishInvoked);
			controlCDSCatalogViewOptions1.UIError += new EventHandler(controlCDSCatalogViewOptions1_UIError);

			controlCDSCatalogRules1.SelectionChanged += new EventHandler(controlCDSCatalogRules1_SelectionChanged);

			// These helpers are first created here, so LoadData and every event handler depend on
			// this method having run.
			cdsUtil = new CDSCatalogUtil();
			cdsStatus = new CCDSPESStatus();
			masterRulesList = new ArrayList();
			selectedRulesList = new ArrayList();
			retrieveMasterRulesSuccessful = false;
			// Without valid service credentials the screen can't view or publish rules, so the
			// view options and the whole parent form become read-only.
			if (!cdsUtil.CheckCredentials()) {
                controlWarning.Mode = PrmControlWarning.ModeType.Critical;
				cdsStatus.DisplayWarning(controlWarning, "",
					"CDS Patient Evaluation Service Credentials",
					"CDS rules cannot be viewed or published without valid credentials to connect to the online Patient Evaluation Service. Verify correct CDS credentials in the Clinical Settings section of Practice Settings.");
				controlCDSCatalogViewOptions1.Enabled = false;
				ParentDOForm.IsReadOnly = true;
			}
			selectionState = RulesSelectionState.None;
		}		
		
		/// <summary>
		/// Needs InitDOControl to have set catalog and cdsUtil first.
		/// </summary>
		public override void LoadData() {
			base.LoadData();
			if (ParentForm.ControlContext.Contains("ProviderUid")) {
				Guid uid = (Guid)ParentForm.ControlContext["ProviderUid"];
				ProviderFactory factory = new ProviderFactory(this.DataObject.Context);
				provider = factory.FindObject(uid);
			}

			// The catalog and provider go to the helper before the catalog's name and code are
			// read back below.
			cdsUtil.GenerateCatalogInfo(catalog, provider);
			if (!string.IsNullOrEmpty(catalog.CatalogName))
			{
                // The name always ends in exactly one underscore: "Smith" becomes "Smith_", while
                // "Smith_" is left as it is.
                if (!catalog.CatalogName.EndsWith("_"))
                {
                    this.prmTextBoxCatalogName.Text = catalog.CatalogName + "_";
                }
                else
                {
                    this.prmTextBoxCatalogName.Text = catalog.CatalogName;
                }
            }

            // The code is copied unchanged, with no suffix rule like the one applied to the name.
            prmTextBoxCatalogCode.Text = catalog.CatalogCode;
			// Filling the text boxes is not a user edit, so the modified flag is cleared
			// afterwards. Selection events are ignored until loadComplete is set.
			Modified = false;
			loadComplete = true;
		}
		
		/// <summary>
		/// A failed check returns false before base.SaveData is called, so nothing is saved.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck) {
			if (!ValidateOnExit()) {
				return false;
			}
			return base.SaveData(bBypassRequiredCheck);
		}
		#endregion

		#region Validation
		/// <summary>
		/// Runs two checks in order: a duplicate name stops the save with no further prompt, and
		/// only then is the unpublished-selection question asked.
		/// </summary>
		private bool ValidateOnExit() {

			// The catalog's own uid is passed so that its current name does not count as a
			// duplicate.
			if (cdsUtil.ExistCatalogName(prmTextBoxCatalogName.Text, catalog.CDSCatalogUid)) {
				MessageBox.Show("Catalog Name already exists", "Duplicate Catalog Name", 
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
		
			}

            // Only a selection that has not been published prompts here. After a publish or with
            // no selection the save goes on without asking.
            if (selectionState == RulesSelectionState.Selected)
            {
                DialogResult result = MessageBox.Show("Rules were selected but not yet published. Do you wish to exit?",
                    "Unpublished Rules", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                // Only Yes lets the save continue. No and Cancel both keep the user on the screen.
                if (result == DialogResult.No || result == DialogResult.Cancel)
                {
                    return false;
                }
            }

            return true;
		}

		/// <summary>
		/// Replaces whatever the warning control showed with one header and one message in the
		/// given mode.
		/// </summary>
		private void DisplayWarning(string warntype, string header, string msg, PrmControlWarning.ModeType modeType) {
			// An empty header shows nothing and leaves the current warnings as they are.
			if (header.Length > 0) {
				controlWarning.Mode = modeType;
				controlWarning.HideWarnings = false;
				controlWarning.WarningList.Clear();
				controlWarning.WarningList.AddWarningHeader(warntype, header);
				controlWarning.WarningList.AddWarning(warntype, msg);
			}
		}
		#endregion

		#region UI Control Events

        private void controlCDSCatalogViewOptions1_UIError(object sender, EventArgs e)
        {
            // The view options control is expected to raise this event with CDSCatalogErrMsg
            // arguments; any other type throws here.
            CDSCatalogErrMsg errMsg = (CDSCatalogErrMsg)e;
            DisplayWarning("", errMsg.Caption, errMsg.ErrMsg, errMsg.ModeType);
        }

		/// <summary>
		/// The event arguments must be CCDSRulesParams; the handler reads the selected set from
		/// them.
		/// </summary>
		private void controlCDSCatalogRules1_SelectionChanged(object sender, EventArgs e) {
            if (loadComplete)
            {
                CCDSRulesParams cdsRuleParams = (CCDSRulesParams)e;
                selectedRulesList.Clear();
                // The stored list becomes the list carried by the event, not a copy of it.
                selectedRulesList = cdsRuleParams.SelectedRuleSet;
                // The view options are told whether at least one rule is selected.
                controlCDSCatalogViewOptions1.RulesSelected(cdsRuleParams.SelectedRuleSet.Count > 0 ? true : false);
                if (cdsRuleParams.SelectedRuleSet.Count > 0)
                {
                    selectionState = RulesSelectionState.Selected;
                }
                else
                {
                    selectionState = RulesSelectionState.None;
                }
            }
		}

		/// <summary>
		/// The order of steps matters: master rules come first, then provider rules for provider
		/// catalogs, and LoadRules is reached only if every fetch that ran succeeded.
		/// </summary>
		private void controlCDSCatalogViewOptions1_ViewInvoked(object sender, EventArgs e) {
            object[] PESRespData = null;
			using (new PrmCursor(this)) {
				CCDSRulesParams cdsRuleParams = (CCDSRulesParams)e;
				PESResponse pesResp = null;
			

				// Master rules are fetched from the service only once. Later views reuse the
				// cached list, and a failed fetch leaves the flag false so the next view tries
				// again.
				if (retrieveMasterRulesSuccessful && masterRulesList.Count > 0) {
					// This makes the params' MasterRuleSet the cached list itself, not a copy.
					cdsRuleParams.MasterRuleSet = masterRulesList;
				} 
				if (!retrieveMasterRulesSuccessful) {
					pesResp = cdsUtil.RetrieveCatalog(cdsRuleParams.MasterCatalogName);
					if (!pesResp.HasError) {
						PESRespData = (object[])pesResp.PESRespData;
						// On success the params' list and the cache are both refilled from the
						// same response array.
						cdsRuleParams.MasterRuleSet.Clear();
						cdsRuleParams.MasterRuleSet.AddRange(PESRespData);
						masterRulesList.Clear();
						masterRulesList.AddRange(PESRespData);
						retrieveMasterRulesSuccessful = true;
					} else {
						cdsStatus.DisplayPESStatus("Retrieve Catalog Failed - " + catalog.CatalogName, pesResp);
						return;
					}
				}
				// Provider rules are fetched again on every view, using the catalog code.
				if (cdsRuleParams.CatalogType == CDSCatalogType.PROVIDER_TYPE) {
					pesResp = null;
                    // retrieve rules that are published under the provider by code
					pesResp = cdsUtil.RetrieveCatalog(cdsRuleParams.CatalogCode);
					if (!pesResp.HasError) {
                        PESRespData = (object[])pesResp.PESRespData;
						cdsRuleParams.ProviderRuleSet.Clear();
						cdsRuleParams.ProviderRuleSet.AddRange(PESRespData);
                        // A successful provider fetch hides any warning shown before.
                        controlWarning.HideWarnings = true;
					} else {
						cdsStatus.DisplayPESStatus(controlWarning, "Retrieve Catalog Failed - " + catalog.CatalogName, pesResp);
						// Returning before LoadRules leaves the rules control showing its previous
						// contents.
						return;
					}
				}
				
				// The rules control gets the master set and, for provider catalogs, the provider
				// set in one params object.
				controlCDSCatalogRules1.LoadRules(cdsRuleParams);
			}
		}

		/// <summary>
		/// Copies the edited fields onto the catalog before the confirmation, so the prompt text
		/// and the publish both use the current name.
		/// </summary>
		private void controlCDSCatalogViewOptions1_PublishInvoked(object sender, EventArgs e) {
			// With no rules selected, publishing does nothing and PublishComplete is not raised.
			if (selectedRulesList.Count > 0) {
				//set catalog code, name, and description
				catalog.CatalogName = prmTextBoxCatalogName.Text;
				catalog.CatalogCode = prmTextBoxCatalogCode.Text;
				catalog.CatalogDescription = prmTextBoxCatalogDesc.Text;

				DialogResult result;
				// A catalog with a publish date was published before, so the user is warned that
				// its rules will be replaced.
				if (catalog.PublishDateNull != null) {
					result = MessageBox.Show("Any previous rules in " + catalog.CatalogName + " will be overwritten!  Do you wish to continue?",
						"Publish Catalog", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				} else {
					result = MessageBox.Show("Publish rules to " + catalog.CatalogName + "?", "Publish Catalog", 
						MessageBoxButtons.YesNo, MessageBoxIcon.Question);					
				}
				// The box offers only Yes and No, so any result other than No goes on to publish.
				if (result.Equals(DialogResult.No)) {
					return;
				}
				// Sends the list kept by the last selection event together with the catalog.
				PESResponse pesResp = cdsUtil.PublishCatalog(selectedRulesList, catalog);
				if (!pesResp.HasError) {							
					MessageBox.Show(catalog.CatalogName + " was successfully published.", "Publish Catalog", 
							MessageBoxButtons.OK);
					// Marking the control as modified makes the new publish date part of the next
					// save. The Published state also stops the unpublished-rules prompt on exit.
					catalog.PublishDate = DateTime.Now;
					// The view options show the new date right away.
					controlCDSCatalogViewOptions1.UpdatePublishDate(catalog.PublishDate);
					this.Modified = true;
                    selectionState = RulesSelectionState.Published;
				} else {
					cdsStatus.DisplayPESStatus("Publish Catalog", pesResp);
				}

                // PublishComplete is raised after both a successful and a failed publish, carrying
                // the service response.
                CDSPublishEventArgs eventArgs = new CDSPublishEventArgs(pesResp);
                OnPublishComplete(eventArgs);
            }
		}

        /// <summary>
        /// When no handler is attached, nothing is raised.
        /// </summary>
        private void OnPublishComplete(CDSPublishEventArgs e)
        {
            if (this.PublishComplete != null)
            {
                this.PublishComplete(this, e);
            }
        }
		
		/// <summary>
		/// Copies the edited name back to the catalog so it does not wait for the next publish.
		/// </summary>
		private void prmTextBoxCatalogName_Leave(object sender, EventArgs e) {
			if (catalog.CatalogName != this.prmTextBoxCatalogName.Text) {
				catalog.CatalogName = this.prmTextBoxCatalogName.Text;
			}
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Disposes the designer container only on explicit disposal, then lets the base class
		/// finish.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a warning strip docked at the top above a split container whose upper
		/// panel holds the catalog fields and view options and whose lower panel holds the rules
		/// grid. The ColumnName values bind the text boxes and the Inactive check box to catalog
		/// columns, and the code box starts disabled.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.prmTextBoxCatalogDesc = new PrmTextBox();
			this.prmTextBoxCatalogName = new PrmTextBox();
			this.prmLabel1 = new PrmLabel();
			this.prmLabelCatalogName = new PrmLabel();
			this.prmTextBoxCatalogCode = new PrmTextBox();
			this.prmLabelCatalogCode = new PrmLabel();
			this.prmGroupBox1 = new PrmGroupBox(this.components);
			this.controlCDSCatalogRules1 = new ControlCDSCatalogRules();
			this.prmSplitContainer1 = new PrmSplitContainer();
			this.prmTextBoxNotes = new PrmTextBox();
			this.prmLabel2 = new PrmLabel();
			this.prmCheckBox1 = new PrmCheckBox();
			this.controlCDSCatalogViewOptions1 = new ControlCDSCatalogViewOptions();
			this.controlWarning = new PrmControlWarning();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCatalogDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCatalogName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCatalogCode)).BeginInit();
			this.prmGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).BeginInit();
			this.prmSplitContainer1.Panel1.SuspendLayout();
			this.prmSplitContainer1.Panel2.SuspendLayout();
			this.prmSplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).BeginInit();
			this.SuspendLayout();
			// 
			// prmTextBoxCatalogDesc
			// 
			this.prmTextBoxCatalogDesc.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.prmTextBoxCatalogDesc.ColumnName = "CatalogDescription";
			this.prmTextBoxCatalogDesc.ControlContextKey = "CatalogDescription";
			this.prmTextBoxCatalogDesc.Location = new Point(126, 70);
			this.prmTextBoxCatalogDesc.Multiline = true;
			this.prmTextBoxCatalogDesc.Name = "prmTextBoxCatalogDesc";
			this.prmTextBoxCatalogDesc.Size = new Size(520, 37);
			this.prmTextBoxCatalogDesc.TabIndex = 15;
			// 
			// prmTextBoxCatalogName
			// 
			this.prmTextBoxCatalogName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.prmTextBoxCatalogName.ColumnName = "CatalogName";
			this.prmTextBoxCatalogName.ControlContextKey = "CatalogName";
			this.prmTextBoxCatalogName.Location = new Point(126, 8);
			this.prmTextBoxCatalogName.MaxLength = 256;
			this.prmTextBoxCatalogName.Name = "prmTextBoxCatalogName";
			this.prmTextBoxCatalogName.Required = true;
			this.prmTextBoxCatalogName.Size = new Size(520, 25);
			this.prmTextBoxCatalogName.TabIndex = 14;
			this.prmTextBoxCatalogName.Leave += new EventHandler(this.prmTextBoxCatalogName_Leave);
			// 
			// prmLabel1
			// 
			this.prmLabel1.AutoSize = true;
			this.prmLabel1.Location = new Point(20, 71);
			this.prmLabel1.Name = "prmLabel1";
			this.prmLabel1.Size = new Size(99, 13);
			this.prmLabel1.TabIndex = 13;
			this.prmLabel1.Text = "Catalog Description";
			this.prmLabel1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// prmLabelCatalogName
			// 
			this.prmLabelCatalogName.AutoSize = true;
			this.prmLabelCatalogName.Location = new Point(20, 8);
			this.prmLabelCatalogName.Name = "prmLabelCatalogName";
			this.prmLabelCatalogName.Size = new Size(74, 13);
			this.prmLabelCatalogName.TabIndex = 12;
			this.prmLabelCatalogName.Text = "Catalog Name";
			this.prmLabelCatalogName.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// prmTextBoxCatalogCode
			// 
			this.prmTextBoxCatalogCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.prmTextBoxCatalogCode.ColumnName = "CatalogCode";
			this.prmTextBoxCatalogCode.ControlContextKey = "CatalogCode";
			this.prmTextBoxCatalogCode.Enabled = false;
			this.prmTextBoxCatalogCode.Location = new Point(126, 39);
			this.prmTextBoxCatalogCode.MaxLength = MAX_CODE_LENGTH;
			this.prmTextBoxCatalogCode.Name = "prmTextBoxCatalogCode";
			this.prmTextBoxCatalogCode.Required = true;
			this.prmTextBoxCatalogCode.Size = new Size(520, 25);
			this.prmTextBoxCatalogCode.TabIndex = 16;
			this.prmTextBoxCatalogCode.ToolTipText = "Unable to edit catalog code once published";
			// 
			// prmLabelCatalogCode
			// 
			this.prmLabelCatalogCode.AutoSize = true;
			this.prmLabelCatalogCode.Location = new Point(20, 40);
			this.prmLabelCatalogCode.Name = "prmLabelCatalogCode";
			this.prmLabelCatalogCode.Size = new Size(74, 13);
			this.prmLabelCatalogCode.TabIndex = 10;
			this.prmLabelCatalogCode.Text = "Catalog Code ";
			this.prmLabelCatalogCode.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// prmGroupBox1
			// 
			this.prmGroupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.prmGroupBox1.Controls.Add(this.controlCDSCatalogRules1);
			this.prmGroupBox1.Location = new Point(3, 3);
			this.prmGroupBox1.Name = "prmGroupBox1";
			this.prmGroupBox1.Size = new Size(712, 254);
			this.prmGroupBox1.TabIndex = 18;
			this.prmGroupBox1.TabStop = false;
			this.prmGroupBox1.Text = "CDS Rules (Press View Catalog to Retrieve Rules)";
			// 
			// controlCDSCatalogRules1
			// 
			this.controlCDSCatalogRules1.Dock = DockStyle.Fill;
			this.controlCDSCatalogRules1.Location = new Point(3, 16);
			this.controlCDSCatalogRules1.Name = "controlCDSCatalogRules1";
			this.controlCDSCatalogRules1.Size = new Size(706, 235);
			this.controlCDSCatalogRules1.TabIndex = 0;
			// 
			// prmSplitContainer1
			// 
			this.prmSplitContainer1.AnimationDelay = 20;
			this.prmSplitContainer1.AnimationStep = 20;
			this.prmSplitContainer1.BorderStyle3D = Border3DStyle.Flat;
			this.prmSplitContainer1.Cursor = Cursors.Default;
			this.prmSplitContainer1.Dock = DockStyle.Fill;
			this.prmSplitContainer1.ExpandParentForm = false;
			this.prmSplitContainer1.FixedPanel = FixedPanel.Panel1;
			this.prmSplitContainer1.Location = new Point(0, 43);
			this.prmSplitContainer1.Name = "prmSplitContainer1";
			this.prmSplitContainer1.Orientation = Orientation.Horizontal;
			// 
			// prmSplitContainer1.Panel1
			// 
			this.prmSplitContainer1.Panel1.Controls.Add(this.prmTextBoxNotes);
			this.prmSplitContainer1.Panel1.Controls.Add(this.prmLabel2);
			this.prmSplitContainer1.Panel1.Controls.Add(this.prmCheckBox1);
			this.prmSplitContainer1.Panel1.Controls.Add(this.prmTextBoxCatalogDesc);
			this.prmSplitContainer1.Panel1.Controls.Add(this.controlCDSCatalogViewOptions1);
			this.prmSplitContainer1.Panel1.Controls.Add(this.prmLabelCatalogCode);
			this.prmSplitContainer1.Panel1.Controls.Add(this.prmTextBoxCatalogCode);
			this.prmSplitContainer1.Panel1.Controls.Add(this.prmLabelCatalogName);
			this.prmSplitContainer1.Panel1.Controls.Add(this.prmLabel1);
			this.prmSplitContainer1.Panel1.Controls.Add(this.prmTextBoxCatalogName);
			this.prmSplitContainer1.Panel1MinSize = 0;
			// 
			// prmSplitContainer1.Panel2
			// 
			this.prmSplitContainer1.Panel2.Controls.Add(this.prmGroupBox1);
			this.prmSplitContainer1.Size = new Size(735, 674);
			this.prmSplitContainer1.SplitterDistance = 409;
			this.prmSplitContainer1.SplitterWidth = 8;
			this.prmSplitContainer1.TabIndex = 19;
			this.prmSplitContainer1.UseAnimations = false;
			this.prmSplitContainer1.VisualStyle = PrmSplitter.VisualStyles.Mozilla;
			// 
			// prmTextBoxNotes
			// 
			this.prmTextBoxNotes.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.prmTextBoxNotes.ColumnName = "Notes";
			this.prmTextBoxNotes.ControlContextKey = "Notes";
			this.prmTextBoxNotes.Location = new Point(126, 113);
			this.prmTextBoxNotes.Multiline = true;
			this.prmTextBoxNotes.Name = "prmTextBoxNotes";
			this.prmTextBoxNotes.Size = new Size(520, 37);
			this.prmTextBoxNotes.TabIndex = 20;
			// 
			// prmLabel2
			// 
			this.prmLabel2.AutoSize = true;
			this.prmLabel2.Location = new Point(20, 114);
			this.prmLabel2.Name = "prmLabel2";
			this.prmLabel2.Size = new Size(35, 13);
			this.prmLabel2.TabIndex = 19;
			this.prmLabel2.Text = "Notes";
			this.prmLabel2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// prmCheckBox1
			// 
			this.prmCheckBox1.AutoSize = true;
			this.prmCheckBox1.ColumnName = "Inactive";
			this.prmCheckBox1.ControlContextKey = "Inactive";
			this.prmCheckBox1.FlatStyle = FlatStyle.Standard;
			this.prmCheckBox1.Location = new Point(23, 143);
			this.prmCheckBox1.Name = "prmCheckBox1";
			this.prmCheckBox1.Size = new Size(64, 17);
			this.prmCheckBox1.TabIndex = 18;
			this.prmCheckBox1.Text = "Inactive";
			this.prmCheckBox1.UseVisualStyleBackColor = true;
			// 
			// controlCDSCatalogViewOptions1
			// 
			this.controlCDSCatalogViewOptions1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.controlCDSCatalogViewOptions1.Location = new Point(3, 166);
			this.controlCDSCatalogViewOptions1.Name = "controlCDSCatalogViewOptions1";
			this.controlCDSCatalogViewOptions1.Size = new Size(652, 240);
			this.controlCDSCatalogViewOptions1.TabIndex = 17;
			// 
			// controlWarning
			// 
			this.controlWarning.Dock = DockStyle.Top;
			this.controlWarning.HideWarnings = false;
			this.controlWarning.Location = new Point(0, 0);
			this.controlWarning.Name = "controlWarning";
			this.controlWarning.Size = new Size(735, 43);
			this.controlWarning.TabIndex = 24;
			this.controlWarning.Visible = true;
			// 
			// ControlCDSCatalog
			// 
			this.Controls.Add(this.prmSplitContainer1);
			this.Controls.Add(this.controlWarning);
			this.IsFormResizable = true;
			this.Name = "ControlCDSCatalog";
			this.Size = new Size(735, 717);
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCatalogDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCatalogName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxCatalogCode)).EndInit();
			this.prmGroupBox1.ResumeLayout(false);
			this.prmSplitContainer1.Panel1.ResumeLayout(false);
			this.prmSplitContainer1.Panel1.PerformLayout();
			this.prmSplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).EndInit();
			this.prmSplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNotes)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
	}
	#endregion
}
