/*
 * Builds a stack of observation entry controls from a stored per-user configuration.
 * LoadCustomControls clears the panel, reads the setting rows ordered by DisplayOrder, and for
 * each row creates a control from a type name. Each control is placed below the ones before it,
 * with an optional dividing line in between. Rows that are review-defined or have no control type
 * only record their item uid. Every new control takes its data object, label, modes and order uid
 * from this container. After each addition, label offsets are aligned to the widest label and the
 * panel is resized to fit. Most properties forward to the inner panel, and hyperlink clicks open a
 * graph for the order's patient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.Activation;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using BusinessObject = cyviRix.Prm.BusinessObject;
using PrmData = cyviRix.Prm.Client.Data;
using Interfaces = cyviRix.Prm.Client.Interfaces;
using PrmUserControls = cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.Observation
{
    /// <summary>
    /// Summary description for ControlCustomObservationEntry.
    /// </summary>
    public class ControlCustomObservationEntry : PrmUserControls.PrmDOUserControl
    {
		/// <summary>
		/// Counts the observation controls created by AddControl; dividing lines are not included.
		/// </summary>
		protected int _observationControlCount = 0;
		/// <summary>
		/// The most recent ControlSpO2 that was added, or null. SetVitals writes to it.
		/// </summary>
		protected ControlSpO2 controlSpO2;
		/// <summary>
		/// Holds the item uid of every loaded setting row, including rows that got no control.
		/// Guid.Empty is recorded when a control is added with no item uid.
		/// </summary>
		protected List<Guid> _listObservationItemUid;
		protected bool includeDividingLine = true;
		private GraphObservation graphObservation;
        private BusinessObject.ObservationOrder observationOrder;
		private PrmPanelObservation panelCustomObservation;
		private System.ComponentModel.IContainer components = null;

		public ControlCustomObservationEntry()
		{
            InitializeComponent();

			_listObservationItemUid = new List<Guid>();
		}

		/// <summary>
		/// Only controls that implement IObservation are configured. An empty label keeps the
		/// control's own label, and Guid.Empty keeps the item uid the control set for itself;
		/// ControlBMI, for example, sets its own uid in its constructor.
		/// </summary>
		private void SetNewControlProperties(System.Windows.Forms.Control newControl, Guid observationItemUid, string labelText)
		{
			Interfaces.IObservation observationControl = newControl as Interfaces.IObservation;
			if (observationControl != null)
			{
				PrmUserControls.PrmDOUserControl doControl = newControl as PrmUserControls.PrmDOUserControl;
				if (doControl != null && DataObject != null)
				{
					doControl.InitDOControl(this.DataObject, false);
				}

				if (!string.IsNullOrEmpty(labelText))
				{
					observationControl.LabelText = labelText;
				}
				observationControl.LabelMode = this.LabelMode;
				observationControl.MetricEntryMode = this.MetricEntryMode;
				observationControl.FindLabelPosition = this.FindLabelPosition;
				observationControl.ObservationOrderUid = this.ObservationOrderUid;
				if (observationItemUid != Guid.Empty)
				{
					observationControl.ObservationItemUid = observationItemUid;
				}
			}
		}

		/// <summary>
		/// Works in two passes: it finds the widest label, then gives that width to every control.
		/// For example, labels 40 and 55 wide both end up with an offset of 55, so the value
		/// columns line up.
		/// </summary>
		private void PositionControlLabel()
		{
			int width = 0;

			foreach (System.Windows.Forms.Control control in panelCustomObservation.Controls)
			{
				Interfaces.IObservation observationControl = control as Interfaces.IObservation;
				if (observationControl != null && observationControl.LabelWidth > width)
				{
					width = observationControl.LabelWidth;
				}
			}

			foreach (System.Windows.Forms.Control control in panelCustomObservation.Controls)
			{
				Interfaces.IObservation observationControl = control as Interfaces.IObservation;
				if (observationControl != null)
				{
					observationControl.LeftSideOffset = width;
				}
			}
		}

		/// <summary>
		/// Width counts only observation controls, while height counts every child, dividing lines
		/// included. For example, bottoms at 30 and 63 give a height of 65 after the 2-pixel
		/// margin.
		/// </summary>
		private void SetPanelSize()
		{
			int width = 0;
			int height = 0;

			foreach (System.Windows.Forms.Control control in panelCustomObservation.Controls)
			{
				Interfaces.IObservation observationControl = control as Interfaces.IObservation;
				if (observationControl != null)
				{
					if (control.Width > width)
					{
						width = control.Width;
					}
				}

				if (control.Top + control.Height > height)
				{
					height = control.Top + control.Height;
				}
			}

			panelCustomObservation.Size = new Size(width + 2, height + 2);
			panelCustomObservation.MinimumSize = new Size(width + 2, height + 2);
		}

		/// <summary>
		/// Dividing lines and generic text controls are stretched to the given width; the other
		/// controls keep their own width.
		/// </summary>
		private void ResizeDividingLineGenericText(int width)
		{
			foreach (System.Windows.Forms.Control control in panelCustomObservation.Controls)
			{
				PrmUserControls.PrmDividingLine dividingLine = control as PrmUserControls.PrmDividingLine;
				if (dividingLine != null)
				{
					dividingLine.Width = width;
				}
				ControlGenericText text = control as ControlGenericText;
				if (text != null)
				{
					control.Width = width;
				}
			}
		}

		/// <summary>
		/// The name takes the current child count so that each line's name is different. The width
		/// of 10 is only temporary, because ResizeDividingLineGenericText sets the real width after
		/// loading.
		/// </summary>
		private void AddDividingLine(int top)
		{
			// Add dividing line
			PrmUserControls.PrmDividingLine dividingline = new BaseControls.PrmDividingLine();
			dividingline.Name = "line" + panelCustomObservation.Controls.Count;
			dividingline.Left = 0;
			dividingline.Width = 10;
			dividingline.Height = 3;
			dividingline.Top = top;
			dividingline.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			panelCustomObservation.Controls.Add(dividingline);
		}

		private void AddControl(string typeName, Guid observationItemUid, string labelText)
		{
            // The type that is resolved must derive from ControlObservationBase, or the cast in
            // the overload below fails.
            Type controlType = TypeResolver.GetTypeWithPartialName(typeName, true);
			AddControl(controlType, observationItemUid, labelText);
		}

		private void AddControl(Type type, Guid observationItemUid, string labelText)
		{
			using (new PrmUserControls.PrmSuspendLayout(this))
			{
                // A new control goes 4 pixels from the top, or below the lowest existing child.
                // The count of children with the same type name produces the name, so the first
                // ControlBMI is named ControlBMI1 and a second one ControlBMI2.
                ControlObservationBase observationControl = (ControlObservationBase)Activator.CreateInstance(type);
				int _top = 4;
				string name = type.Name;
				int nameCount = 1;
				foreach (System.Windows.Forms.Control c in panelCustomObservation.Controls)
				{
					if (c.Bottom > _top)
					{
						_top = c.Bottom;
					}
					if (c.GetType().Name == name)
					{
						nameCount++;
					}
				}

				// When a line is used, it is placed 2 pixels below the previous bottom and the
				// control 5 below it. For example, a previous bottom of 34 puts the line at 36 and
				// the control at 39.
				if (includeDividingLine && panelCustomObservation.Controls.Count > 0)
				{
					AddDividingLine(_top + 2);
					_top += 5;
				}

				if (nameCount > 0)
				{
					name += nameCount.ToString();
				}
				observationControl.Name = name;

				observationControl.Location = new Point(0, _top);
				// The tab index is the number of children before this one is added, lines
				// included, so tab order follows the stacking order.
				observationControl.TabIndex = panelCustomObservation.Controls.Count;
				observationControl.ModifiedChanged += new EventHandler(modifiedChanged);
                observationControl.ObservationHyperLinkClicked += new EventHandler<Interfaces.EventObservationHyperLinkClickedArgs>(observationHyperLinkClicked);

				SetNewControlProperties(observationControl, observationItemUid, labelText);

				if (observationControl is ControlGenericText)
				{
					observationControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
				}

				panelCustomObservation.Controls.Add(observationControl);

				_observationControlCount++;

				// Runs after the control is added because both passes only look at the panel's
				// current children.
				PositionControlLabel();

				SetPanelSize();

				_listObservationItemUid.Add(observationItemUid);
				if (observationControl is ControlSpO2)
				{
					controlSpO2 = observationControl as ControlSpO2;
				}
			}
		}

        #region -- Layout Functions --

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			panelCustomObservation.Width = this.ClientSize.Width;
		}
		#endregion

        #region -- Interface Methods --

        public override void InitDOControl(PrmData.PrmDataObject dataObject, bool bRecurse)
        {
            base.InitDOControl(dataObject, bRecurse);
        }

		/// <summary>
		/// Saving and loading run with MetricEntryMode set to true, and the caller's mode is
		/// restored afterwards.
		/// </summary>
		public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			bool prevEntryMode = MetricEntryMode;
			MetricEntryMode = true;
			bool res = base.SaveDataString(bBypassRequiredCheck, out strData);
			MetricEntryMode = prevEntryMode;

			return res;
		}

		public override void LoadDataString(string strData)
		{
			bool prevEntryMode = MetricEntryMode;
			MetricEntryMode = true;
			base.LoadDataString(strData);
			MetricEntryMode = prevEntryMode;
		}

		/// <summary>
		/// Does nothing until an order has been found, because the graph needs the order's patient.
		/// A single graph object is created once, reused for later clicks and disposed with this
		/// control.
		/// </summary>
		private void observationHyperLinkClicked(object sender, Interfaces.EventObservationHyperLinkClickedArgs e)
		{
			if (observationOrder == null)
			{
				return;
			}

			if (graphObservation == null)
			{
				graphObservation = new GraphObservation();
			}
			graphObservation.ShowObservationGraphForm(observationOrder.PatientUid, e.ObservationItemUid, GraphDisplayModeType.GraphObservation, MetricEntryMode);
		}
        #endregion

		protected void modifiedChanged(object sender, EventArgs e)
		{
			Modified = true;
		}

		public void RemoveObservationControls()
		{
			using (new PrmUserControls.PrmSuspendLayout(this))
			{

				// Children are removed from the end so the indexes of the remaining controls do
				// not shift.
				while (panelCustomObservation.Controls.Count > 0)
				{
					System.Windows.Forms.Control c = panelCustomObservation.Controls[panelCustomObservation.Controls.Count - 1];
					if (c != null)
					{
						c.Dispose();
					}
					panelCustomObservation.Controls.Remove(c);
				}

				_observationControlCount = 0;
                controlSpO2 = null;

				// A new list is assigned instead of clearing the old one, so a caller that still
				// holds the earlier ListObservationItemUid keeps the old contents.
				_listObservationItemUid = new List<Guid>();
			}
		}

		public void LoadCustomControls(Guid observationCustomUserUid, Neo.Core.ObjectContext readOnlyContext)
		{
			using (new PrmUserControls.PrmSuspendLayout(this))
			{
				RemoveObservationControls();
				panelCustomObservation.Size = new Size(this.ClientSize.Width, this.ClientSize.Height);

				if (observationCustomUserUid == Guid.Empty)
				{
					return;
				}

                // When no read-only context is passed, the data object's own context is used.
                ObjectContext context = readOnlyContext ?? DataObject.Context;
				using (new ObjectContextUnloadType(context, typeof(BusinessObject.ViewObservationCustomSetting)))
				{
                    FetchSpecification<BusinessObject.ViewObservationCustomSetting> fs = new FetchSpecification<BusinessObject.ViewObservationCustomSetting>(context);
					fs.Qualifier = Qualifier.Format("ObservationCustomUserUid", observationCustomUserUid);
					fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("DisplayOrder") };
					IEntityObjectList<BusinessObject.ViewObservationCustomSetting> settings = fs.GetObjects(false);

					if (settings.Count > 0)
					{
                        // The dividing-line choice is taken from the first row only and applies to
                        // the whole stack.
                        includeDividingLine = settings[0].IncludeDividingLine;
                        foreach (BusinessObject.ViewObservationCustomSetting row in settings)
						{
							if (!row.ReviewDefined && row.ControlTypeUid != Guid.Empty)
							{
								AddControl(row.RunTimeClass, row.ObservationItemUid, row.LabelText);
							}
							else
							{
								_listObservationItemUid.Add(row.ObservationItemUid);
							}
						}
					}
				}

				panelCustomObservation.Width = this.ClientSize.Width;
				ResizeDividingLineGenericText(this.ClientSize.Width - 10);

				// Setting the mode to its opposite and then back makes the panel's setter run
				// twice while leaving the final value unchanged.
				if ( observationCustomUserUid == BusinessObject.SystemGuid.StandardCustomVitals )
				{
					// Force display of Vital Sign BMI, if MetricEntryMode is false;
					bool priorEntryMode = MetricEntryMode;
					MetricEntryMode = !priorEntryMode;
					MetricEntryMode = priorEntryMode;
				}
			}
		}

		/// <summary>
		/// Does nothing unless the saturation is valid and an SpO2 control was loaded. Modified is
		/// set before the value so that the control treats the assignment as an edit.
		/// </summary>
		public void SetVitals(BusinessObject.VitalInfo vitalInfo)
		{
			if (vitalInfo.ValidSaturation && controlSpO2 != null)
			{
				controlSpO2.Modified = true;
				controlSpO2.NumericValue = vitalInfo.Saturation;
			}
		}

        #region -- Properties --

		[Category(" Dralano")]
		[DefaultValue(false)]
		[Description("Gets or sets ReadOnly.")]
		public bool ReadOnly
		{
			get { return panelCustomObservation.ReadOnly; }
			set { panelCustomObservation.ReadOnly = value; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public List<Guid> ListObservationItemUid
		{
			get { return _listObservationItemUid; }
		}

		public bool HasData
		{
			get { return panelCustomObservation.HasData; }
		}

		public int ObservationControlCount
		{
			get { return _observationControlCount; }
		}

		[Category(" Dralano")]
		[DefaultValue(false)]
		[Description("Gets or sets the entry mode to metric.  Effects can only be seen at runtime.")]
		public bool MetricEntryMode
		{
			get { return panelCustomObservation.MetricEntryMode; }
			set { panelCustomObservation.MetricEntryMode = value; }
		}

		[DefaultValue(Interfaces.ObservationLabelMode.Normal)]
		[Description("Gets or sets shown label mode.  \"NoLabel\", \"HyperLink\" or \"Normal\".  Effects can only be seen at runtime.")]
		public Interfaces.ObservationLabelMode LabelMode
		{
			get { return panelCustomObservation.LabelMode; }
			set { panelCustomObservation.LabelMode = value; }
		}

		[Category(" Dralano")]
		[Description("Gets or sets the FindLabelPosition for the find control. Default is \"LabelInside\".  Effects can only be seen at runtime.")]
		[DefaultValue(Interfaces.ObservationFindLabelPosition.LabelInside)]
		public Interfaces.ObservationFindLabelPosition FindLabelPosition
		{
			get { return panelCustomObservation.FindLabelPosition; }
			set { panelCustomObservation.FindLabelPosition = value; }
		}

		[Category(" Dralano")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Guid ObservationOrderUid
		{
			get { return panelCustomObservation.ObservationOrderUid; }
			// The order is looked up again only when the uid changes. The lookup runs in
			// DataObject.Context, so a data object must already be set, and the order it returns
			// supplies the patient uid for graphs.
			set
			{
				if (ObservationOrderUid != value)
				{
                    BusinessObject.ObservationOrderFactory factory = new BusinessObject.ObservationOrderFactory(DataObject.Context);
                    observationOrder = factory.FindObject(value);

					panelCustomObservation.ObservationOrderUid = value;
				}
			}
		}

        #endregion

		protected override void Dispose(bool disposing)
		{
            // The graph object is disposed whatever the disposing flag says.
            if (graphObservation != null && !graphObservation.IsDisposed)
            {
                graphObservation.Dispose();
            }
            observationOrder = null;

			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panelCustomObservation = new cyviRix.Prm.Client.UI.Observation.PrmPanelObservation();
            this.SuspendLayout();
            // 
            // panelCustomObservation
            // 
            this.panelCustomObservation.ColumnName = "@CustomObservationEntry";
            this.panelCustomObservation.ControlContextKey = "@CustomObservationEntry";
            this.panelCustomObservation.Location = new System.Drawing.Point(0, 0);
            this.panelCustomObservation.Margin = new System.Windows.Forms.Padding(4);
            this.panelCustomObservation.Name = "panelCustomObservation";
            this.panelCustomObservation.Size = new System.Drawing.Size(433, 257);
            this.panelCustomObservation.TabIndex = 0;
            // 
            // ControlCustomObservationEntry
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.panelCustomObservation);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlCustomObservationEntry";
            this.Size = new System.Drawing.Size(437, 261);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
