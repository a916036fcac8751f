/*
 * Shows one vaccine row inside a spread, either as column captions or as an editable row bound to
 * a vaccine administration item. Init stores the header flag and the owning spread. InitDOControl
 * then binds the data object, and LoadData switches control visibility and fills the read-only
 * antigen and dose boxes. Choosing a vaccine or closing the schedule dialog reloads those boxes
 * from the database and checks them. A failed check turns the row red and is reported through the
 * owning spread. Callers read the chosen vaccine, inactive flag, dose count and antigen list back
 * through the public getters, and GetAntigens rebuilds entities from the displayed antigen text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls; 
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{ 
    /// <summary>
    /// One row of the vaccine list spread. The same class draws either the column header row or an
    /// editable data row, chosen by drawHeader.
    /// </summary>
    public class ControlVaccineAdminItem : PrmDOUserControl, ISpreadable
	{
		/// <summary>
		/// Set by Init and read by InitDOControl and LoadData. It is a public field, so a later
		/// change only affects visibility after LoadData runs again.
		/// </summary>
		public bool drawHeader;

		#region Member Variables

		/// <summary>
		/// Owning spread stored by Init; ManageError casts it to report errors.
		/// </summary>
		private IUserSpreadControl _userControlSpread; 
		/// <summary>
		/// Entity taken from the data object's EO in InitDOControl, for header rows as well as data
		/// rows.
		/// </summary>
		private cyviRix.Prm.BusinessObject.VaccineAdminItem vaItem;

		private System.ComponentModel.IContainer components;
		private FindTextControl findTextControlVaccine;
		private PrmLabel labelVaccine;
		private PrmCheckBox prmCheckBoxInactive;
		private PrmLabel labelInactive;
		private PrmLabel agegroupLabel;
		private PrmButton prmButtonSchedule;
		private PrmButton prmButtonTOVs;
		private PrmLabel prmLabelTOVComp;
		private PrmTextBox prmTextBoxTOVComp;
		private PrmLabel prmLabelDoses;
		private PrmTextBox prmTextBoxDoses;

		#endregion

		#region ISpreadable Members

		/// <summary>
		/// The ISpreadable members are implemented explicitly and pass straight through to the
		/// Control base properties, so the spread can place and size rows through the interface.
		/// </summary>
		string ISpreadable.Name
		{
			get { return base.Name; }
			set { base.Name = value; }
		}

		System.Drawing.Point ISpreadable.Location
		{
			get { return base.Location; }
			set { base.Location = value; }
		}

		System.Drawing.Size ISpreadable.Size
		{
			get { return base.Size; }
			set { base.Size = value; }
		}

		int ISpreadable.Width
		{
			get { return base.Width; }
			set { base.Width = value; }
		}

		int ISpreadable.Height
		{
			get { return base.Height; }
			set { base.Height = value; }
		}

		int ISpreadable.Top
		{
			get { return base.Top; }
			set { base.Top = value; }
		}

		object ISpreadable.Tag
		{
			get { return base.Tag; }
			set { base.Tag = value; }
		}

		bool ISpreadable.Enabled
		{
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}

		#endregion

		#region Public Events

		/// <summary>
		/// Raised at the end of every pass of the vaccine selection handler, whether or not that
		/// pass flagged an error.
		/// </summary>
		public event EventHandler DataValidated;
		/// <summary>
		/// Raised only by OnRaiseError; ManageError reports through the spread instead.
		/// </summary>
		public event EventHandler RaiseError;

		#endregion

		#region Public Interface

		public ControlVaccineAdminItem()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Modified is reset after UpdateReadOnlyValues so that filling the read-only boxes does
		/// not mark the row as edited.
		/// </summary>
		public override void LoadData()
		{ 
			// Base loading runs first, and UpdateReadOnlyValues below then reads the vaccine
			// finder's SelectedGuid.
			base.LoadData();
			
			// Each control's visibility is set both ways, so captions appear only on the header
			// and inputs only on a data row, even if the flag changed since the last load.
			labelVaccine.Visible = drawHeader;
			labelInactive.Visible = drawHeader;
			prmLabelDoses.Visible = drawHeader;
			prmLabelTOVComp.Visible = drawHeader;

			findTextControlVaccine.Visible = !drawHeader;
			prmCheckBoxInactive.Visible = !drawHeader;
			agegroupLabel.Visible = !drawHeader;
			prmButtonSchedule.Visible = !drawHeader;
			prmTextBoxDoses.Visible = !drawHeader;
			prmTextBoxTOVComp.Visible = !drawHeader;
			prmButtonTOVs.Visible = !drawHeader;

            UpdateReadOnlyValues();
			Modified = false;
		}



		/// <summary>
		/// A header row skips base binding but still caches the item when one is given.
		/// </summary>
		public override void InitDOControl(PrmDataObject dataObject)
		{
			if (!drawHeader)
			{
				base.InitDOControl(dataObject);
			}
		
			if (dataObject != null)
			{
				// The cast throws if EO is not a VaccineAdminItem.
				vaItem = (VaccineAdminItem)dataObject.EO;
			}
		}

		#endregion

		#region Private Helper methods

		/// <summary>
		/// Two fixed uids map to fixed labels, and any other uid, including Guid.Empty, gives an
		/// empty string.
		/// </summary>
		private string GetAgeGroup(Guid uid)
		{
			if (uid != Guid.Empty)
			{
				if (uid.ToString() == "00000000-0000-0000-0000-000000000002")
				{
					return "Pediatric";
				}
				if (uid.ToString() == "00000000-0000-0000-0000-000000000001")
				{
					return "Adult";
				}

			}
			return string.Empty;
		}

		public bool GetInactive
		{
			get { return prmCheckBoxInactive.Checked; }
		}

		public int GetDoses
		{
			// Throws if the box is empty or not a number, e.g. before any vaccine has been loaded.
			get { return int.Parse(prmTextBoxDoses.Text); }
		}

        /// <summary>
        /// Returns null when no vaccine is chosen. Otherwise the lookup goes through
        /// GetVaccineObject, which needs a bound DataObject.
        /// </summary>
        public ListVaccine GetVaccine()
        {
            if (findTextControlVaccine.SelectedGuid != Guid.Empty)
            {
                ListVaccine _la = GetVaccineObject(findTextControlVaccine.SelectedGuid);
                return _la; 
            }
            return null;
        }

		/// <summary>
		/// Rebuilds the antigen list from the displayed text. Each name matches the first active
		/// element of that name, and names with no match are dropped. Empty text gives an empty
		/// list.
		/// </summary>
		public IEntityObjectList<ListTypeofVaccineElement> GetAntigens()
		{
			IEntityObjectList<ListTypeofVaccineElement> _la = ObjectContext.EntityMapFactory.CreateEntityList<ListTypeofVaccineElement>();
			if (!string.IsNullOrEmpty(prmTextBoxTOVComp.Text))
			{
				using (ObjectContext _oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					var _lteFactory = new ListTypeofVaccineElementFactory(_oc);
					// Pieces are looked up exactly as split, with no trimming, so "A; B" searches
					// for " B", and doubled separators produce an empty name.
					var _names = prmTextBoxTOVComp.Text.Split(';');  
					foreach (string _name in _names)
					{
						// A name listed twice is looked up twice, and each match is added.
						var _te = _lteFactory.FindFirst("Name={0} AND Inactive={1}", _name, false);
						if (_te != null)
						{
							_la.Add(_te);
						}						
					}
				}
			} // end outer if
			return _la;
		}

		/// <summary>
		/// Must run before InitDOControl and LoadData, since both read drawHeader.
		/// </summary>
		public void Init(bool header, IUserSpreadControl spread, object dataObject)
		{
			// The dataObject argument is not stored here; binding happens in InitDOControl.
			drawHeader = header;
			_userControlSpread = spread;
		}

		/// <summary>
		/// Null for a row with no data object, such as the header.
		/// </summary>
		public object SpreadDataObject
		{
			get
			{
				if (DataObject != null)
				{
					return DataObject.GO;
				}
				return null;
			}
		}

		/// <summary>
		/// Returns true for every row, including the header.
		/// </summary>
		public bool AllowDelete
		{
			get { return true; }
		}

		#endregion

		#region Private Methods

        private void UpdateReadOnlyValues()
        {
            // With no vaccine selected, neither box is touched, so both keep their previous text.
            if (findTextControlVaccine.SelectedGuid != Guid.Empty)
            {
                using (ObjectContext _oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    var vFactory = new ListVaccineFactory(_oc);
                    ListVaccine _vaccine = vFactory.FindObject(findTextControlVaccine.SelectedGuid);

                    // load all antigens into text box
                    System.Text.StringBuilder _sb = new System.Text.StringBuilder();
                    // Antigen names are joined in DisplayOrder with ';' as separator, e.g. "A;B;"
                    // trimmed to "A;B". GetAntigens splits on the same character.
                    IEntityObjectList<RelTypeofVaccineTypeofVaccineElement> _rles = _vaccine.RelTypeofVaccineTypeofVaccineElementVaccine.GetSortedList("DisplayOrder", SortDirection.Ascending);
                    // When the vaccine has no antigen links, the antigen box is not written at
                    // all.
                    if (_rles.Count > 0)
                    {
                        foreach (RelTypeofVaccineTypeofVaccineElement _rle in _rles)
                        {
                            // Links without an antigen are skipped. A vaccine whose links all lack
                            // one therefore yields an empty string, which the selection handler
                            // treats as missing antigens.
                            if (_rle.TypeofVaccineElement == null)
                            {
                                continue;
                            }
                            _sb.Append(_rle.TypeofVaccineElement.Name);
                            _sb.Append(';');
                        }
                        
                        if (_sb.Length > 0 && _sb[_sb.Length - 1] == ';')
                        {
                            _sb.Remove(_sb.Length - 1, 1);  // dump last one	
                        }

                        prmTextBoxTOVComp.Text = _sb.ToString();
                    }

                    // load routine dose column value 
                    if (findTextControlVaccine.SelectedGuid != Guid.Empty)
                    {
                        // Doses come from the row's own DataObject context, not from _oc.
                        ListVaccine _la = GetVaccineObject(findTextControlVaccine.SelectedGuid);
                        // GetDoses parses this text back into an int.
                        prmTextBoxDoses.Text = _la.RoutineDoses.ToString();
                    }
                }
            }
        }

        private ListVaccine GetVaccineObject(Guid uid)
        {
            // Reads DataObject.Context, so the row must have a bound data object.
            var _vFactory = new ListVaccineFactory(DataObject.Context);
            ListVaccine _la = _vFactory.FindObject(uid);
            return _la;
        }

        /// <summary>
        /// Wraps the message and type in ErrorEventArgs for subscribers.
        /// </summary>
        private void OnRaiseError(string errMsg, string errType)
        {
            // With no subscriber, the error is not reported.
            if (RaiseError != null)
            {
                ErrorEventArgs _e = new ErrorEventArgs(errMsg, errType); 
                RaiseError(this, _e);
            }
        }

		private void OnDataValidated()
		{
			if (DataValidated != null)
			{
				DataValidated(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// The red background doubles as the row's error flag, which IsError reads back. Clearing
		/// only resets a row that is currently red. Raising an error requires the spread given to
		/// Init to be a ControlVaccineAdminUserSpread, or the cast throws.
		/// </summary>
		private void ManageError(bool bError, string msg, string title)
		{
			if (!bError && this.BackColor == System.Drawing.Color.Red)
			{
				this.BackColor = System.Drawing.SystemColors.Control;
			}
			if (bError)
			{
				this.BackColor = System.Drawing.Color.Red;
				((ControlVaccineAdminUserSpread)_userControlSpread).OnRaiseError(msg, title);
			}

		}
		private bool IsError()
		{
			if (this.BackColor == System.Drawing.Color.Red)
			{
				return true; 
			}
			return false; 
		}

		#endregion

		#region The Event Handlers

		/// <summary>
		/// raise event to monitor changes in the spread 
		/// </summary>
		private void findTextControlVaccine_SelectionChanged(object sender, EventArgs e)
		{
			// With no vaccine selected, the inactive check is skipped. The box is then cleared,
			// UpdateReadOnlyValues does nothing, and the empty text raises "Antigen Required".
			if (findTextControlVaccine.SelectedGuid != Guid.Empty)
			{
				using (ObjectContext _oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					var vFactory = new ListVaccineFactory(_oc);
					ListVaccine _vaccine = vFactory.FindObject(findTextControlVaccine.SelectedGuid);

					// An inactive vaccine returns before the antigen and dose boxes are refreshed,
					// so they still show the previous values.
					if (_vaccine != null && _vaccine.Inactive)
					{
						this.ManageError(true, "" + findTextControlVaccine.SelectedName + " must be active!", "Vaccine Inactive");
						this.OnDataValidated();
						return;
					}
				}
			}
            // Clear first, because UpdateReadOnlyValues leaves the antigen box untouched when the
            // vaccine has no antigen links. Without this, the previous vaccine's antigens would
            // remain and the antigen check below would pass.
            prmTextBoxTOVComp.Text = string.Empty;
            UpdateReadOnlyValues();

			// check antigens 
			if (prmTextBoxTOVComp.Text.Length == 0)
			{
				this.ManageError(true, "" + findTextControlVaccine.SelectedName + " requires a vaccine antigen specification!", "Antigen Required");
				this.OnDataValidated();
				return;
			}
           
			// Reached only when both checks pass; it clears the red state, and OnDataValidated
			// fires in all three outcomes.
			ManageError(false, string.Empty, string.Empty);
			OnDataValidated();
		}

		/// <summary>
		/// launch a find form mapped to the vaccine schedule which launches the mapping form 
		/// do not allow the user to finish without at least the dosage filled in.
		/// </summary>
		private void prmButtonSchedule_Click(object sender, EventArgs e)
		{
			// The schedule form edits in a child context, which is saved only when the dialog
			// returns OK. The row is then refreshed to pick up the new dose count.
			if (findTextControlVaccine.SelectedGuid != Guid.Empty)
			{
				using (ObjectContext _oc = base.ParentDOForm.GetChildObjectContext())
				{
					ListVaccine _la = new ListVaccineFactory(_oc).FindObject(findTextControlVaccine.SelectedGuid);
					using (FormEdit _feAge = new FormEdit("Vaccine Schedule", new PrmDataObject(_la), new ControlVaccineSchedule()))
					{
						_feAge.IsResizable = true;
						if (_feAge.ShowDialog() == DialogResult.OK)
						{
							_oc.SaveChanges();
							this.Modified = true;
						}
					}
				}

                // Runs whatever the dialog returned. Antigens come from a fresh default context
                // and doses from the row's DataObject context.
                UpdateReadOnlyValues();
				// This compares the displayed text, so it depends on RoutineDoses being written
				// with ToString. Unlike the selection handler, this path does not raise
				// DataValidated.
				if (prmTextBoxDoses.Text == "0")
				{
					// Modified stays as set above, so a saved schedule with zero doses still marks
					// the row edited.
					this.ManageError(true, "The routine dose for this vaccine must be at least 1 or more or must be recurring!", "Dose");
					return; 
				}

				ManageError(false, string.Empty, string.Empty);
			}
		}

		private void prmButtonTOVs_Click(object sender, EventArgs e)
		{ 
			// Edits made in the find form stay in this child context, which is saved only on OK,
			// and the row is then marked modified. The antigen box is not reloaded here; it
			// refreshes on the next selection change, schedule dialog or LoadData.
			using (ObjectContext _oc = base.ParentDOForm.GetChildObjectContext()) 
			{
				using (FormFind _ff = new FormFind(_oc, "ListTypeofVaccine"))
				{
					// The context is cleared first, so the uid filter added below is the only one
					// applied.
					_ff.ControlContext.Clear();

					using (ObjectContext _gOc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
					{
						// Links are read through a separate default context, not the child context
						// the form edits.
						var _fRLEtove = new RelTypeofVaccineTypeofVaccineElementFactory(_gOc);
						// Only links with an antigen are used. With none, the find form opens
						// without this filter.
						var _rles = _fRLEtove.Find("TypeofVaccineElementUid != null AND VaccineUid={0}", findTextControlVaccine.SelectedGuid); 
						if (_rles.Count > 0)
						{
							// One uid is taken per link, with duplicates kept, so three links give
							// a three-element array.
							Guid[] _uids = new Guid[_rles.Count];
							for (int i = 0; i < _uids.Length; i++)
							{
								_uids[i] = _rles[i].TypeofVaccineElementUid;
							}
							_ff.ControlFind.ControlContext.Add("TypeofVaccineElementUid", _uids, true, false);
						}

						_ff.ControlFind.IgnorePrepopulate = true;
						DialogResult _dr = _ff.ShowDialog(this);

						if (_dr == DialogResult.OK)
						{
							_oc.SaveChanges();
							Modified = true;
						}
					}
				}

			}
		} 
		#endregion 

		#region Component Designer generated code

		/// <summary>
		/// The container owns the two buttons built with it and is disposed before the base
		/// control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Caption and input controls share the same row, and some overlap, such as the vaccine
		/// caption at x 95 over the finder at x 47. LoadData's visibility switch keeps only one set
		/// shown. labelVaccine is attached as the finder's Label.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.findTextControlVaccine = new FindTextControl();
			this.labelVaccine = new PrmLabel();
			this.prmCheckBoxInactive = new PrmCheckBox();
			this.labelInactive = new PrmLabel();
			this.agegroupLabel = new PrmLabel();
			this.prmButtonSchedule = new PrmButton(this.components);
			this.prmButtonTOVs = new PrmButton(this.components);
			this.prmLabelTOVComp = new PrmLabel();
			this.prmTextBoxTOVComp = new PrmTextBox();
			this.prmLabelDoses = new PrmLabel();
			this.prmTextBoxDoses = new PrmTextBox();
			((System.ComponentModel.ISupportInitialize)(this.findTextControlVaccine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxTOVComp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDoses)).BeginInit();
			this.SuspendLayout();
			// 
			// findTextControlVaccine
			// 
			this.findTextControlVaccine.BackColor = System.Drawing.Color.White;
			this.findTextControlVaccine.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.findTextControlVaccine.ColumnName = "VaccineUid";
			this.findTextControlVaccine.ControlContextKey = "VaccineUid";
			this.findTextControlVaccine.DisplayOrderColumn = null;
			this.findTextControlVaccine.FindTableName = "ViewFindVaccine";
			this.findTextControlVaccine.Label = this.labelVaccine;
			this.findTextControlVaccine.Location = new System.Drawing.Point(47, 5);
			this.findTextControlVaccine.Name = "findTextControlVaccine";
			this.findTextControlVaccine.NameColumnName = "Vaccine.Name";
			this.findTextControlVaccine.Required = true;
			this.findTextControlVaccine.Size = new System.Drawing.Size(173, 23);
			this.findTextControlVaccine.TabIndex = 1;
			this.findTextControlVaccine.ToolTipText = "";
			this.findTextControlVaccine.SelectionChanged += new System.EventHandler(this.findTextControlVaccine_SelectionChanged);
			// 
			// labelVaccine
			// 
			this.labelVaccine.AutoSize = true;
			this.labelVaccine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelVaccine.Location = new System.Drawing.Point(95, 6);
			this.labelVaccine.Name = "labelVaccine";
			this.labelVaccine.Size = new System.Drawing.Size(46, 13);
			this.labelVaccine.TabIndex = 17;
			this.labelVaccine.Text = "Vaccine";
			this.labelVaccine.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelVaccine.Visible = false;
			// 
			// prmCheckBoxInactive
			// 
			this.prmCheckBoxInactive.Actions = null;
			this.prmCheckBoxInactive.AutoSize = true;
			this.prmCheckBoxInactive.ColumnName = "Inactive";
			this.prmCheckBoxInactive.ControlContextKey = "Inactive";
			this.prmCheckBoxInactive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.prmCheckBoxInactive.Location = new System.Drawing.Point(11, 5);
			this.prmCheckBoxInactive.Name = "prmCheckBoxInactive";
			this.prmCheckBoxInactive.Size = new System.Drawing.Size(26, 17);
			this.prmCheckBoxInactive.TabIndex = 0;
			this.prmCheckBoxInactive.Text = " ";
			this.prmCheckBoxInactive.ToolTipText = "Set vacccine active/inactive";
			this.prmCheckBoxInactive.UseVisualStyleBackColor = true;
			// 
			// labelInactive
			// 
			this.labelInactive.AutoSize = true;
			this.labelInactive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelInactive.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelInactive.Location = new System.Drawing.Point(0, 6);
			this.labelInactive.Name = "labelInactive";
			this.labelInactive.Size = new System.Drawing.Size(45, 13);
			this.labelInactive.TabIndex = 20;
			this.labelInactive.Text = "Inactive";
			this.labelInactive.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// agegroupLabel
			// 
			this.agegroupLabel.AutoSize = true;
			this.agegroupLabel.Location = new System.Drawing.Point(358, 5);
			this.agegroupLabel.Name = "agegroupLabel";
			this.agegroupLabel.Size = new System.Drawing.Size(10, 13);
			this.agegroupLabel.TabIndex = 22;
			this.agegroupLabel.Text = " ";
			this.agegroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmButtonSchedule
			// 
			this.prmButtonSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
			this.prmButtonSchedule.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.prmButtonSchedule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.prmButtonSchedule.Image = null;
			this.prmButtonSchedule.Location = new System.Drawing.Point(563, 4);
			this.prmButtonSchedule.Name = "prmButtonSchedule";
			this.prmButtonSchedule.Size = new System.Drawing.Size(72, 23);
			this.prmButtonSchedule.TabIndex = 5;
			this.prmButtonSchedule.Text = "Schedule";
			this.prmButtonSchedule.ToolTipText = "Vaccine Schedule";
			this.prmButtonSchedule.UseVisualStyleBackColor = true;
			this.prmButtonSchedule.Click += new System.EventHandler(this.prmButtonSchedule_Click);
			// 
			// prmButtonTOVs
			// 
			this.prmButtonTOVs.Cursor = System.Windows.Forms.Cursors.Hand;
			this.prmButtonTOVs.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.prmButtonTOVs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.prmButtonTOVs.Image = null;
			this.prmButtonTOVs.Location = new System.Drawing.Point(383, 5);
			this.prmButtonTOVs.Name = "prmButtonTOVs";
			this.prmButtonTOVs.Size = new System.Drawing.Size(103, 23);
			this.prmButtonTOVs.TabIndex = 3;
			this.prmButtonTOVs.Text = "Type of Vaccines";
			this.prmButtonTOVs.ToolTipText = "Related type of vaccines";
			this.prmButtonTOVs.UseVisualStyleBackColor = true;
			this.prmButtonTOVs.Click += new System.EventHandler(this.prmButtonTOVs_Click);
			// 
			// prmLabelTOVComp
			// 
			this.prmLabelTOVComp.AutoSize = true;
			this.prmLabelTOVComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.prmLabelTOVComp.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.prmLabelTOVComp.Location = new System.Drawing.Point(225, 5);
			this.prmLabelTOVComp.Name = "prmLabelTOVComp";
			this.prmLabelTOVComp.Size = new System.Drawing.Size(48, 13);
			this.prmLabelTOVComp.TabIndex = 103;
			this.prmLabelTOVComp.Text = "Antigens";
			this.prmLabelTOVComp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// prmTextBoxTOVComp
			// 
			this.prmTextBoxTOVComp.AutoSize = false;
			this.prmTextBoxTOVComp.Enabled = false;
			this.prmTextBoxTOVComp.Location = new System.Drawing.Point(222, 5);
			this.prmTextBoxTOVComp.MaximumSize = new System.Drawing.Size(32000, 22);
			this.prmTextBoxTOVComp.Name = "prmTextBoxTOVComp";
			this.prmTextBoxTOVComp.Padding = new System.Windows.Forms.Padding(4);
			this.prmTextBoxTOVComp.Size = new System.Drawing.Size(157, 22);
			this.prmTextBoxTOVComp.TabIndex = 2;
			// 
			// prmLabelDoses
			// 
			this.prmLabelDoses.AutoSize = true;
			this.prmLabelDoses.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.prmLabelDoses.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.prmLabelDoses.Location = new System.Drawing.Point(510, 5);
			this.prmLabelDoses.Name = "prmLabelDoses";
			this.prmLabelDoses.Size = new System.Drawing.Size(37, 13);
			this.prmLabelDoses.TabIndex = 101;
			this.prmLabelDoses.Text = "Doses";
			this.prmLabelDoses.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// prmTextBoxDoses
			// 
			this.prmTextBoxDoses.Enabled = false;
			this.prmTextBoxDoses.Location = new System.Drawing.Point(492, 5);
			this.prmTextBoxDoses.MaximumSize = new System.Drawing.Size(32000, 22);
			this.prmTextBoxDoses.Name = "prmTextBoxDoses";
			this.prmTextBoxDoses.Padding = new System.Windows.Forms.Padding(4);
			this.prmTextBoxDoses.Size = new System.Drawing.Size(65, 22);
			this.prmTextBoxDoses.TabIndex = 4;
			// 
			// ControlVaccineAdminItem
			// 
			this.AutoSize = true;
			this.Controls.Add(this.prmLabelTOVComp);
			this.Controls.Add(this.prmTextBoxTOVComp);
			this.Controls.Add(this.prmLabelDoses);
			this.Controls.Add(this.prmTextBoxDoses);
			this.Controls.Add(this.prmButtonSchedule);
			this.Controls.Add(this.labelInactive);
			this.Controls.Add(this.prmCheckBoxInactive);
			this.Controls.Add(this.labelVaccine);
			this.Controls.Add(this.findTextControlVaccine);
			this.Controls.Add(this.agegroupLabel);
			this.Controls.Add(this.prmButtonTOVs);
			this.Name = "ControlVaccineAdminItem";
			this.Size = new System.Drawing.Size(647, 36);
			((System.ComponentModel.ISupportInitialize)(this.findTextControlVaccine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxTOVComp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.prmTextBoxDoses)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
