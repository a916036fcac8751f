/*
 * A composite search control that pairs a lookup of timespan records (_findTextTimespan) with a
 * start/end date editor (_controlDates) and keeps the two in step. Every selection change runs
 * _findTextTimespan_SelectionChanged. That happens either from the lookup's event or from
 * LoadData, LoadDataString and ClearSelection, which call it directly with null event args. The
 * handler clears the dates, opens CustomDateDialog for the custom-dates entry (only on real
 * events), or asks a processor built from the timespan record for the dates. It then updates the
 * tooltip and raises SelectionChanged. State round-trips through attribute strings in
 * LoadDataString and SaveDataString, and the date getters report empty values while no timespan is
 * selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespanDefinition;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Framework.Xml;


namespace cyviRix.Prm.Client.UI.BaseControls.Find
{
	[System.ComponentModel.DesignTimeVisible(true)]
	public class ControlTimespan : PrmDOUserControl, IRequired
	{
		#region Fields (4) 

		/// <summary>
		/// Tracks the current layout mode so the ShowDates setter resizes the lookup only when the
		/// value actually changes.
		/// </summary>
		private bool _showDates;
		private string _dateColumnName;
		protected bool dateOnly;
		private System.ComponentModel.IContainer components;
		private FindTextControl _findTextTimespan;
		private ControlDates _controlDates;

		#endregion Fields 

		#region Constructors (1) 

		public ControlTimespan()
		{
			InitializeComponent();
 		}

		#endregion Constructors 

		#region Methods (13) 

		// Public Methods (6) 

		public void ClearSelection()
		{
			this._findTextTimespan.SelectedItems.Clear();
			// Null event args mark the call as programmatic; with the selection now empty, the
			// handler clears the dates and still raises SelectionChanged.
			this._findTextTimespan_SelectionChanged(this, null);
		}

		public void CustomDateDialog()
		{
			try
			{
				using (new PrmCursor(this))
				{
					// Location is relative to the parent's client area, so it is converted to
					// screen coordinates; with no parent, (0,0) is passed, which SetLocation
					// treats as a request to centre on the parent.
					Point dialogShowPoint = this.Location;
					if (this.Parent != null)
					{
						dialogShowPoint = this.Parent.PointToScreen(dialogShowPoint);
					}
					else
					{
						dialogShowPoint = new Point(0, 0);
					}
	
					using (CustomDateDialog dateDialog = new CustomDateDialog())
					{
						SetLocation(dateDialog, dialogShowPoint, this.Size);
						dateDialog.Owner = (Form)ParentForm;
						dateDialog.StartDate = _controlDates.StartDate;
						dateDialog.EndDate = _controlDates.EndDate;
						// Only an OK result copies the dialog's dates back; Cancel leaves the
						// current range untouched.
						if (dateDialog.ShowDialog() == DialogResult.OK)
						{
							_controlDates.StartDate = dateDialog.StartDate;
							_controlDates.EndDate = dateDialog.EndDate;
						}
					}
				}
			}
			finally
			{
				// Repaints this control and its children even if the dialog throws, so the date
				// editor shows whatever range it ended up with.
				this.Invalidate(true);
			}
		}

		/// <summary>
		/// Places the dialog just below the control and flips it left or up when it would run past
		/// the primary screen's working area. For example, a control at screen (800,100) sized
		/// 300x25 with a 340-wide dialog and a working-area right edge of 1024 gives Y=125 and,
		/// since 800+340&gt;1024, X=800+300-340=760, which aligns the right edges.
		/// </summary>
		private static void SetLocation(CustomDateDialog dateDialog, Point location, Size size)
		{
			// (0,0) is the value CustomDateDialog passes when there is no parent; a control
			// genuinely at the screen origin is centred the same way.
			if (location.X == 0 && location.Y == 0)
			{
				dateDialog.StartPosition = FormStartPosition.CenterParent;
				return;
			}
			location.Y += size.Height;
			if (location.X + dateDialog.Size.Width > Screen.PrimaryScreen.WorkingArea.Right)
			{
				location.X = location.X + size.Width - dateDialog.Size.Width;
				// A negative X means right-aligning does not fit either, so the dialog falls back
				// to centring on screen.
				if (location.X < 0)
				{
					dateDialog.StartPosition = FormStartPosition.CenterScreen;
				}
			}
			if (location.Y + dateDialog.Size.Height > Screen.PrimaryScreen.WorkingArea.Height)
			{
				// Moves the dialog above the control by undoing the height added earlier and
				// subtracting the dialog's own height.
				location.Y = location.Y - dateDialog.Size.Height - size.Height;
				if (location.Y < 0)
				{
					dateDialog.StartPosition = FormStartPosition.CenterScreen;
				}
			}
			dateDialog.Location = location;
		}

		public virtual void LoadData(System.Guid guid)
		{
			this._findTextTimespan.LoadData(guid);
			// Re-evaluates the dates for the loaded timespan without ever opening the custom-dates
			// dialog, because the event args are null.
			this._findTextTimespan_SelectionChanged(this, null);
		}

		public override void LoadDataString(string strData)
		{
			// The dates are applied before the timespan so that a custom-dates selection keeps
			// them (the handler leaves dates alone for that entry when called with null). Any
			// other timespan overwrites them with the processor's computed range.
			this._controlDates.StartDateText = DOControlUtility.GetXmlAttributeValue(strData, "StartDate");
			this._controlDates.EndDateText = DOControlUtility.GetXmlAttributeValue(strData, "EndDate");

			string tempTimespanUid = DOControlUtility.GetXmlAttributeValue(strData, "Uid");
			if (tempTimespanUid != null)
			{
				this._findTextTimespan.LoadData(new Guid(tempTimespanUid));
				this._findTextTimespan_SelectionChanged(this, null);
			}
			else if (_controlDates.StartDateText != string.Empty || _controlDates.EndDateText != string.Empty)
			{
				// if there are dates and no timespan the timespan defaults to "Custom Dates".
				this._findTextTimespan.LoadData(SystemGuid.ListTimespanCustomDates);
				this._findTextTimespan_SelectionChanged(this, null);
			}
			else
			{
				// if no dates show "No timespan"
				this._findTextTimespan.Clear();
				this._findTextTimespan_SelectionChanged(this, null);
			}
			// Loading is not a user edit, so the modified flag is reset after the handler has run.
			Modified = false;
		}

		public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			// Produces text like StartDate="a" EndDate="b" Uid="g"  description="d". The dates are
			// written empty while nothing is selected. The bypass flag is not consulted and the
			// result is always true.
			strData = string.Format("StartDate=\"{0}\" EndDate=\"{1}\" ",
				this._findTextTimespan.SelectedGuid == Guid.Empty ? "" : this._controlDates.StartDateText,
				this._findTextTimespan.SelectedGuid == Guid.Empty ? "" : this._controlDates.EndDateText);

			if (this._findTextTimespan.SelectedItems.Count == 1)
			{
				SelectedItemWithDictionary row = (SelectedItemWithDictionary)this._findTextTimespan.SelectedItems.Item(0);
				strData = strData + "Uid=\"" + (this._findTextTimespan.SelectedGuid).ToString() + "\" ";

				// A missing DataXml entry becomes an empty description; the value is escaped so it
				// can sit inside the quoted attribute.
				string strDescription = row.EntityObjectDictionary["DataXml"] == null ? "" : (string)row.EntityObjectDictionary["DataXml"];
				strData = strData + " description=\"" + XmlLib.Escape(strDescription) + "\" ";

			}
			return true;
		}

		// Private Methods (7) 

		private static ITimespanControl CreateTimespanControl(ListTimespan ts)
		{
			// The processor type comes from the record's ProcessorAQN and is resolved at run time;
			// the caller owns the returned instance and disposes it.
			ITimespanControl retTimepsanControl = global::Framework.Activation.TypeResolver.CreateInstance(ts.ProcessorAQN) as ITimespanControl;
			retTimepsanControl.SetTimespanBO(ts);

			return retTimepsanControl;
 		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Keeps the lookup filling the whole control, with the date editor anchored over its
			// right side.
			this._findTextTimespan.Size = this.Size;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this._findTextTimespan.Size = this.Size;
		}

		private void _findTextTimespan_SelectionChanged(object sender, EventArgs e)
		{
			if (this._findTextTimespan.SelectedItems.Count == 0)
			{
				this._controlDates.ClearDates();
			}
			else
			{
				SelectedItemWithDictionary row = this._findTextTimespan.SelectedItems.Item(0) as
				SelectedItemWithDictionary;
				if ((Guid)row.EntityObjectDictionary["TimespanUid"] == SystemGuid.ListTimespanCustomDates)
				{
					// Only selection changes raised by the lookup itself (non-null args) open the
					// custom-date dialog; programmatic refreshes keep the dates already loaded.
					if (e != null)
					{
						CustomDateDialog();
					}
				}
				else
				{
					// For preset timespans, the record is fetched in the lookup's object context
					// and its processor computes the range; the using block disposes the processor
					// once the dates are copied.
					ListTimespanFactory plan = new ListTimespanFactory(_findTextTimespan.ObjectContext);
					ListTimespan ts = plan.FindObject((Guid)row.EntityObjectDictionary["TimespanUid"]);
					using (ITimespanControl ctrl = CreateTimespanControl(ts))
					{
						_controlDates.StartDate = (ctrl as ITimespanControl).StartDate;
						_controlDates.EndDate = (ctrl as ITimespanControl).EndDate;
					}
				}
			}

			// The tooltip is refreshed on every path, including the cleared one, so it always
			// mirrors the date editor's current range.
			this._findTextTimespan.ToolTipText = this._controlDates.ToolTipText;
			this.OnSelectionChanged();
		}

		#endregion Methods 

		#region Events (1) 

		public event EventHandler SelectionChanged;

		protected virtual void OnSelectionChanged()
		{
			SelectionChanged?.Invoke(this, EventArgs.Empty);
		}

		#endregion Events 

		#region Properties (20) 

		public FindTextControl FindTextControl
		{
			get { return this._findTextTimespan; }
		}

		[Category(" Dralano")]
		public string DateColumnName
		{
			get { return this._dateColumnName; }
			set { this._dateColumnName = value; }
		}

		[Category(" Dralano")]
		public bool ShowDates
		{
			get { return this._showDates; }
			set
			{
				if (this._showDates == value) return;
				this._showDates = value;

				if (this._showDates)
				{
					// The lookup is narrowed to end where the date editor begins, but only when
					// the editor sits beyond x=200; otherwise the width is left as is.
					if (_controlDates.Location.X > 200)
					{
						this._findTextTimespan.Size = new Size(this._controlDates.Location.X, this._findTextTimespan.Size.Height);
					}
				}
				else
				{
					// Hiding dates only widens the lookup to the full control width; the date
					// editor's visibility is not changed here.
					this._findTextTimespan.Size = new Size(this.Size.Width, this._findTextTimespan.Size.Height);
				}

			}
		}

		[Category(" Dralano")]
		[Description("when true the background color of the control will change so that the user will know which entries are required.")]
		public bool Required
		{
			get { return this._findTextTimespan.Required; }
			set { this._findTextTimespan.Required = value; }
		}

		[Category(" Dralano")]
		public Label Label
		{
			get { return this._findTextTimespan.Label; }
			set { this._findTextTimespan.Label = value; }
		}

		[Category(" Dralano")]
		public string LabelText
		{
			get { return this._findTextTimespan.LabelText; }
			set { this._findTextTimespan.LabelText = value; }
		}

		[Category(" Dralano")]
		public FindControlLabelPosition LabelPosition
		{
			get { return this._findTextTimespan.LabelPosition; }
			set { this._findTextTimespan.LabelPosition = value; }
		}

		[Category(" Dralano"), DefaultValue(0)]
		[Description("Gets or sets the offset value between the label and the text box.  This value is only used when LabelPosition property is \"LabelLeft\".  Returns zero in all other LabelPositions.")]
		public int LeftSideOffset
		{
			get { return this._findTextTimespan.LeftSideOffset; }
			set { this._findTextTimespan.LeftSideOffset = value; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Guid SelectedGuid
		{
			get { return this._findTextTimespan.SelectedGuid; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(null)]
		public DateTime? StartDate
		{
			get
			{
				// Returns null while no timespan is selected; earlier dates are raised to 1
				// January 1800, so 1 March 1753 comes back as 1 January 1800.
				DateTime? dt = this._findTextTimespan.SelectedGuid == Guid.Empty ? null : _controlDates.StartDate;
				if (dt.HasValue && dt.Value < new DateTime(1800, 1, 1))
				{
					dt = new DateTime(1800, 1, 1);
				}
				return dt;
			}
			set
			{
				// Ignored at design time and before the date editor exists, so designer
				// serialisation cannot push values into it.
				if (!this.DesignMode)
				{
					if (_controlDates != null) 
					_controlDates.StartDate = value;
				}
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(null)]
		public DateTime? EndDate
		{
			get
			{
				// Unlike StartDate, this getter returns null outright at design time.
				if (this.DesignMode)
				{
					return null;
				}
				DateTime? dt = this._findTextTimespan.SelectedGuid == Guid.Empty ? null : _controlDates.EndDate;
				if (dt.HasValue && dt.Value < new DateTime(1800, 1, 1))
				{
					dt = new DateTime(1800, 1, 1);
				}
				return dt;
			}
			set
			{
				if (!this.DesignMode)
				{
					if (_controlDates != null)
					_controlDates.EndDate = value;
				}
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(null)]
		public NeoDate StartDateOnly
		{
			get
			{
				// An empty NeoDate stands for "no timespan selected", matching the null returned
				// by StartDate.
				return this._findTextTimespan.SelectedGuid == Guid.Empty ? new NeoDate() : new NeoDate(this._controlDates.StartDate);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(null)]
		public NeoDate EndDateOnly
		{
			get
			{
				return this._findTextTimespan.SelectedGuid == Guid.Empty ? new NeoDate() : new NeoDate(this._controlDates.EndDate);
			}
		}
		[Category(" Dralano"), DefaultValue(false)]
		public bool DateOnly
		{
			get { return this.dateOnly; }
			set { this.dateOnly = value; }
		} 

		#endregion Properties 

		#region Other

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Other 

		#region InitilizeComponent
		private void InitializeComponent()
		{
			this._findTextTimespan = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._controlDates = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespanDefinition.ControlDates();
			((System.ComponentModel.ISupportInitialize)(this._findTextTimespan)).BeginInit();
			this.SuspendLayout();
			// 
			// _findTextTimespan
			// 
			this._findTextTimespan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._findTextTimespan.BackColor = System.Drawing.SystemColors.Control;
			this._findTextTimespan.FindTableName = "ListTimespan";
			this._findTextTimespan.Location = new System.Drawing.Point(0, 0);
			this._findTextTimespan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this._findTextTimespan.Name = "_findTextTimespan";
			this._findTextTimespan.Size = new System.Drawing.Size(596, 25);
			this._findTextTimespan.TabIndex = 0;
			this._findTextTimespan.ToolTipText = "";
			this._findTextTimespan.UseSelectedItemWithDictionary = true;
			this._findTextTimespan.SelectionChanged += new System.EventHandler(this._findTextTimespan_SelectionChanged);
			// 
			// _controlDates
			// 
			this._controlDates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._controlDates.AutoUseParentDataObject = false;
			this._controlDates.EndDateText = "";
			this._controlDates.Location = new System.Drawing.Point(271, 0);
			this._controlDates.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this._controlDates.Name = "_controlDates";
			this._controlDates.Size = new System.Drawing.Size(325, 25);
			this._controlDates.StartDateText = "";
			this._controlDates.TabIndex = 1;
			this._controlDates.ToolTipText = "Dates from (unspecified) to (unspecified)";
			// 
			// ControlTimespan
			// 
			this.Controls.Add(this._findTextTimespan);
			this.Controls.Add(this._controlDates);
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "ControlTimespan";
			this.Size = new System.Drawing.Size(596, 25);
			((System.ComponentModel.ISupportInitialize)(this._findTextTimespan)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


	}
}
