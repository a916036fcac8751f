/*
 * Provides a WinForms control for entering a blood pressure reading, as two numbers plus a
 * location, position and method picked from lookup lists, and keeps it in sync with an
 * ObservationValue. Typing or selecting fires changed, which runs Calculate to parse the text
 * boxes and copy the numbers and the three modifiers onto the value. AssignValues works the other
 * way, filling the controls from the value. The shared assigningValues flag stops the two from
 * feeding back into each other. GetAnswer and SetAnswer convert to and from a formatted text
 * answer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using FrameworkBO.Util.Observation;

namespace cyviRix.Prm.Client.UI.Observation
{
	public class ControlBloodPressure : ControlObservationBase, IObservation
	{
		/// <summary>
		/// Last parsed readings; they are 0 when a box is empty or unparseable, because
		/// decimal.TryParse sets its out value to 0 on failure.
		/// </summary>
		private decimal systolic = 0;
		private decimal diastolic = 0;
		/// <summary>
		/// Kept so that its RowUpdateComplete handler can be unhooked before another height row is
		/// looked up.
		/// </summary>
		private ObservationValue observationHeight = null;

		public ControlBloodPressure()
		{
			InitializeComponent();

			if (!DesignMode)
			{
				_observationItemUid = SystemGuid.Vital_MetricBloodPressure1;

				// The ListType context entry ties each find control to its own lookup list.
				findLocation.ControlContext.Add("ListType", ListMisc.VitalBP_Location);
				findPosition.ControlContext.Add("ListType", ListMisc.VitalBP_Position);
				findMethod.ControlContext.Add("ListType", ListMisc.VitalBP_Method);
			}
		}

		#region IObservation Members

		/// <summary>
		/// Calculate runs first so the value holds the current text. A zero in either number, from
		/// an empty or unparseable box, deletes the value, and AssignValues then clears the inputs.
		/// Returns true on every path.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			if (this.Modified)
			{
				Calculate();

				if (_observationValue != null && !_observationValue.IsDeleted)
				{
					if (systolic == 0.00M || diastolic == 0.00M)
					{
						_observationValue.Delete();
						AssignValues();
					}
				}

				// Once hasSaved is set, changed() marks the control modified on later edits.
				this.hasSaved = true;
				this.modified = false;
			}

			return true;
		}

		protected override void Calculate()
		{
			// These lines are needed for thread safe access to controls on this form.
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(delegate() { Calculate(); })); 
				return;
			}

			// AssignValues sets assigningValues while it loads the boxes, so their change events
			// must not write the loaded text back.
			if (assigningValues) return;

			systolic = 0;
			diastolic = 0;

			// For example, "120" and "80" give MetricValue1 120 and MetricValue2 80, while "1.2.3"
			// fails to parse and gives 0.
			decimal.TryParse(textBoxSystolic.Text, out systolic);
			decimal.TryParse(textBoxDiastolic.Text, out diastolic);

			// Without a modification the fields are parsed, but nothing is written to the value
			// and no change is raised.
			if (this.Modified)
			{
				CreateObservationValue();

				if (_observationValue != null)
				{
					_observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
					_observationValue.MetricValue1 = this.systolic;
					_observationValue.MetricValue2 = this.diastolic;
					_observationValue.Modifier1Uid = findLocation.SelectedGuid;
					_observationValue.Modifier1Name = findLocation.SelectedName;
					_observationValue.Modifier2Uid = findPosition.SelectedGuid;
					_observationValue.Modifier2Name = findPosition.SelectedName;
					_observationValue.Modifier3Uid = findMethod.SelectedGuid;
					_observationValue.Modifier3Name = findMethod.SelectedName;

					// No ObjectContext created so just save value.
					if (!localObjectContext)
					{
						// Prevents loop from happening.
						assigningValues = true;
						_observationValue.UpdateCompleted(null);
						assigningValues = false;
					}
				}

				this.OnObservationChanged();
			}

		}

		/// <summary>
		/// All five inputs are cleared first, so a null or deleted value leaves the control blank.
		/// modified is reset at the end because loading is not a user edit.
		/// </summary>
		protected override void AssignValues()
		{
			// These lines are needed for thread safe access to controls on this form.
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(delegate() { AssignValues(); }));
				return;
			}

			if (assigningValues) return;

			assigningValues = true;

			textBoxDiastolic.Text = "";
			textBoxSystolic.Text = "";
			findLocation.Clear();
			findPosition.Clear();
			findMethod.Clear();
			
			if (_observationValue != null && !_observationValue.IsDeleted)
			{
				if (_observationValue.MetricValue1Null.HasValue)
				{
					// "#####" shows no decimals and no zero, so 120.6 shows as "121" and 0 shows
					// as an empty box.
					textBoxSystolic.Text = _observationValue.MetricValue1.ToString("#####");
				}

				if (_observationValue.MetricValue2Null.HasValue)
				{
					textBoxDiastolic.Text = _observationValue.MetricValue2.ToString("#####");
				}

				// Guid.Empty means that no modifier was chosen, so that control stays cleared.
				if (_observationValue.Modifier1Uid != Guid.Empty)
				{
					findLocation.LoadData(_observationValue.Modifier1Uid);
				}

				if (_observationValue.Modifier2Uid != Guid.Empty)
				{
					findPosition.LoadData(_observationValue.Modifier2Uid);
				}

				if (_observationValue.Modifier3Uid != Guid.Empty)
				{
					findMethod.LoadData(_observationValue.Modifier3Uid);
				}

			}

			// This will update the BMI and BSA fields.
			if (_observationOrder != null)
			{
				FindHeightValues();
			}

			this.modified = false;
			assigningValues = false;
		}

		/// <summary>
		/// Calculate needs an object to write to, so when there is none a temporary one is made in
		/// a local context. It is formatted and then dropped.
		/// </summary>
		protected override string GetAnswer()
		{
			using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				if (_observationValue == null)
				{
					// Create temp object
					_observationValue = objectContext.CreateObject<ObservationValue>(new Guid[] { Guid.NewGuid() });
					// This flag also makes Calculate skip UpdateCompleted on the temporary object.
					localObjectContext = true;
				}

				Calculate();

				string answer = ObservationFormatter.GetBloodPressure(true, true, _observationValue);

				// Destory temp object
				if (localObjectContext)
				{
					_observationValue = null;
				}
				localObjectContext = false;

				return answer;
			}

		}

		/// <summary>
		/// Parses the formatted answer back into the controls. If a list entry's name appears in
		/// the text, it is selected and cut out. Then " mmHg" is removed and the text is split at
		/// "/". For example, if a Position entry is named "Sitting", "120/80 mmHg Sitting" leaves
		/// "120/80 ", giving 120 and 80.
		/// </summary>
		protected override void SetAnswer(string value)
		{
			findPosition.Clear();
			findLocation.Clear();
			findMethod.Clear();
			textBoxSystolic.Text = "";
			textBoxDiastolic.Text = "";

			if (value.Length > 0)
			{
				int indexOf;

				using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					ListMiscFactory listMiscFactory = new ListMiscFactory(objectContext);
					IEntityObjectList<ListMisc> listMiscs = listMiscFactory.Find("ListType = {0}", ListMisc.VitalBP_Location);
					if (listMiscs != null && listMiscs.Count > 0)
					{
						foreach (ListMisc listMisc in listMiscs)
						{
							// Only the first matching entry in each list is used. Its name is
							// removed so that later lists and the number split do not see it.
							if(!string.IsNullOrEmpty(listMisc.Name) && value.Contains(listMisc.Name))
							{
								findLocation.LoadData(listMisc.MiscUid);
								value = value.Replace(listMisc.Name, "");
								break;
							}
						}
					}

					listMiscs = listMiscFactory.Find("ListType = {0}", ListMisc.VitalBP_Position);
					if (listMiscs != null && listMiscs.Count > 0)
					{
						foreach (ListMisc listMisc in listMiscs)
						{
							if(!string.IsNullOrEmpty(listMisc.Name) && value.Contains(listMisc.Name))
							{
								findPosition.LoadData(listMisc.MiscUid);
								value = value.Replace(listMisc.Name, "");
								break;
							}
						}
					}

					listMiscs = listMiscFactory.Find("ListType = {0}", ListMisc.VitalBP_Method);
					if (listMiscs != null && listMiscs.Count > 0)
					{
						foreach (ListMisc listMisc in listMiscs)
						{
							if(!string.IsNullOrEmpty(listMisc.Name) && value.Contains(listMisc.Name))
							{
								findMethod.LoadData(listMisc.MiscUid);
								value = value.Replace(listMisc.Name, "");
								break;
							}
						}
					}
				}

				value = value.Replace(" mmHg", "");
				indexOf = value.IndexOf("/");

				// A slash is needed with at least one character before it, so "/80" or "120"
				// leaves both boxes empty.
				if (indexOf > 0)
				{
					textBoxSystolic.Text = value.Substring(0, indexOf).Trim();
					textBoxDiastolic.Text = value.Substring(indexOf + 1).Trim();
					Calculate();
				}

			}
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// The old subscription is removed before a new one is added, so the handler never listens
		/// to more than one height row.
		/// </summary>
		private void FindHeightValues()
		{
			// Remove existing event first.
			if (observationHeight != null)
			{
				observationHeight.RowUpdateComplete -= new EventHandler<EntityObjectEventArgs>(observation_RowUpdateComplete);
			}

			ObservationValueFactory observationFactory = new ObservationValueFactory(DataObject.Context);
			observationHeight = observationFactory.FindFirst("ObservationItemUid = {0} AND ObservationOrderUid = {1}",
				SystemGuid.Vital_MetricHeight, _observationOrder.ObservationOrderUid);

			if (observationHeight != null)
			{
				observationHeight.RowUpdateComplete += new EventHandler<EntityObjectEventArgs>(observation_RowUpdateComplete);
			}
		}

		/// <summary>
		/// When the height row updates, the blood pressure value is re-raised. assigningValues is
		/// set so that AssignValues and Calculate return at once if that call reaches them.
		/// </summary>
		private void observation_RowUpdateComplete(object sender, EntityObjectEventArgs e)
		{
			// Update recalculated values.
			if (!localObjectContext && _observationValue != null)
			{
				// Prevents loop from happening.
				assigningValues = true;
				_observationValue.UpdateCompleted(null);
				assigningValues = false;
			}
		}

		#endregion

		#region Event Methods

		protected void changed(object sender, EventArgs e)
		{
			// Prevent change events from happening until we have loaded the data.
			if (hasSaved)
			{
				this.Modified = true;
			}

			// Calculate runs on every change, but it writes to the value only when the control is
			// modified.
			Calculate();
		}

		protected void modifiedChanged(object sender, EventArgs e)
		{
			this.Modified = true;
		}

		#region validation methods
		protected void numbersOnly_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Characters below 32, such as Backspace, pass through. Digits and '.' are accepted,
			// so several dots can be typed, and the text then parses to 0.
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar >= 32)
			{
				e.Handled = true;
			}
		}		
		#endregion
		#endregion


		#region Properties

		/// <summary>
		/// Gets BP Systolic
		/// </summary>
		public decimal Systolic
		{
			get { return this.systolic; }
		}

		/// <summary>
		/// Gets BP Diastolic
		/// </summary>
		public decimal Diastolic
		{
			get { return this.diastolic; }
		}

		#region IControlDecoration Members

		[
		   Category(" Dralano"),
		   Description(@"Returns ""true"" if both systolic and diastolic value are present.")
		]
		public override bool HasData
		{
			get
			{
				// This checks the text rather than the parsed numbers, so a box holding "." counts
				// as data even though it parses to 0.
				return (!string.IsNullOrEmpty(textBoxSystolic.Text) &&
					    !string.IsNullOrEmpty(textBoxDiastolic.Text));
			}
		}


		/// <summary>
		/// Gets and sets the label's text
		/// </summary>
		[
		   Category(" Dralano"),
		   Description(@"Gets or sets the text in the vitals control's label."),
		   DefaultValue("BP")
		]
		public override string LabelText
		{
			get { return base.LabelText; }
			set { base.LabelText = value; }
		}

		[
		   Category(" Dralano"),
		   DefaultValue(true),
		   Description(@"Gets or sets if the control is to be used to collect the vitals.")
		]
		public override bool ShowAsVitals
		{
			// Only findLocation is read, because the setter always sets all three find controls
			// together.
			get { return this.findLocation.Visible; }
			set
			{
				this.findLocation.Visible = value;
				this.findPosition.Visible = value;
				this.findMethod.Visible = value;
			}
		}
		#endregion

		#endregion

		#region IDisposable Members

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Control Generator Methods
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelForwardSlash;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxDiastolic;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findLocation;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPosition;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelmmH;
		private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textBoxSystolic;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findMethod;
		#endregion

		/// <summary>
		/// Wires TextBoxChanged and SelectionChanged to changed, ModifiedChanged to
		/// modifiedChanged, and the text boxes' key presses to numbersOnly_KeyPress.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelForwardSlash = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textBoxDiastolic = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.findLocation = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findPosition = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.labelmmH = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textBoxSystolic = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.findMethod = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.panelMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDiastolic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxSystolic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findMethod)).BeginInit();
			this.SuspendLayout();
			// 
			// labelLink
			// 
			this.labelLink.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelLink.Size = new System.Drawing.Size(21, 13);
			this.labelLink.Text = "BP";
			// 
			// panelMain
			// 
			this.panelMain.Controls.Add(this.findMethod);
			this.panelMain.Controls.Add(this.findPosition);
			this.panelMain.Controls.Add(this.labelmmH);
			this.panelMain.Controls.Add(this.labelForwardSlash);
			this.panelMain.Controls.Add(this.findLocation);
			this.panelMain.Controls.Add(this.textBoxSystolic);
			this.panelMain.Controls.Add(this.textBoxDiastolic);
			this.panelMain.Margin = new System.Windows.Forms.Padding(5);
			this.panelMain.Size = new System.Drawing.Size(606, 30);
			// 
			// labelNormal
			// 
			this.labelNormal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.labelNormal.Size = new System.Drawing.Size(21, 13);
			this.labelNormal.Text = "BP";
			// 
			// labelForwardSlash
			// 
			this.labelForwardSlash.AutoSize = true;
			this.labelForwardSlash.Location = new System.Drawing.Point(64, 6);
			this.labelForwardSlash.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelForwardSlash.Name = "labelForwardSlash";
			this.labelForwardSlash.Size = new System.Drawing.Size(12, 13);
			this.labelForwardSlash.TabIndex = 4;
			this.labelForwardSlash.Text = "/";
			this.labelForwardSlash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxDiastolic
			// 
			this.textBoxDiastolic.ColumnName = null;
			this.textBoxDiastolic.ControlContextKey = null;
			this.textBoxDiastolic.Label = this.labelNormal;
			this.textBoxDiastolic.Location = new System.Drawing.Point(80, 2);
			this.textBoxDiastolic.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxDiastolic.Name = "textBoxDiastolic";
			this.textBoxDiastolic.Size = new System.Drawing.Size(63, 30);
			this.textBoxDiastolic.TabIndex = 5;
			this.textBoxDiastolic.ToolTipText = "Diastolic";
			this.textBoxDiastolic.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
			this.textBoxDiastolic.TextBoxChanged += new System.EventHandler(this.changed);
			this.textBoxDiastolic.TextBoxKeyPress += new KeyPressEventHandler(this.numbersOnly_KeyPress);
			// 
			// findLocation
			// 
			this.findLocation.Actions = null;
			this.findLocation.BackColor = System.Drawing.SystemColors.Control;
			this.findLocation.FindTableName = "ListMisc";
			this.findLocation.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
			this.findLocation.LabelText = "Location";
			this.findLocation.Location = new System.Drawing.Point(196, 2);
			this.findLocation.Margin = new System.Windows.Forms.Padding(4);
			this.findLocation.Name = "findLocation";
			this.findLocation.SearchButtonToolTipText = "Press to search for location.";
			this.findLocation.Size = new System.Drawing.Size(131, 26);
			this.findLocation.TabIndex = 7;
			this.findLocation.ToolTipText = "Location: Left Arm, Right Arm, etc.";
			this.findLocation.SelectionChanged += new System.EventHandler(this.changed);
			this.findLocation.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
			// 
			// findPosition
			// 
			this.findPosition.Actions = null;
			this.findPosition.BackColor = System.Drawing.SystemColors.Control;
			this.findPosition.FindTableName = "ListMisc";
			this.findPosition.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
			this.findPosition.LabelText = "Position";
			this.findPosition.Location = new System.Drawing.Point(333, 2);
			this.findPosition.Margin = new System.Windows.Forms.Padding(4);
			this.findPosition.Name = "findPosition";
			this.findPosition.SearchButtonToolTipText = "Press to search for position.";
			this.findPosition.Size = new System.Drawing.Size(131, 26);
			this.findPosition.TabIndex = 8;
			this.findPosition.ToolTipText = "Position: Sitting, Standing, etc.";
			this.findPosition.SelectionChanged += new System.EventHandler(this.changed);
			this.findPosition.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
			// 
			// labelmmH
			// 
			this.labelmmH.AutoSize = true;
			this.labelmmH.Location = new System.Drawing.Point(143, 6);
			this.labelmmH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelmmH.Name = "labelmmH";
			this.labelmmH.Size = new System.Drawing.Size(37, 13);
			this.labelmmH.TabIndex = 6;
			this.labelmmH.Text = "mmHg";
			this.labelmmH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxSystolic
			// 
			this.textBoxSystolic.ColumnName = null;
			this.textBoxSystolic.ControlContextKey = null;
			this.textBoxSystolic.Label = this.labelNormal;
			this.textBoxSystolic.Location = new System.Drawing.Point(0, 2);
			this.textBoxSystolic.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxSystolic.Name = "textBoxSystolic";
			this.textBoxSystolic.Size = new System.Drawing.Size(63, 30);
			this.textBoxSystolic.TabIndex = 3;
			this.textBoxSystolic.ToolTipText = "Systolic";
			this.textBoxSystolic.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
			this.textBoxSystolic.TextBoxChanged += new System.EventHandler(this.changed);
			this.textBoxSystolic.TextBoxKeyPress += new KeyPressEventHandler(this.numbersOnly_KeyPress);
			// 
			// findMethod
			// 
			this.findMethod.Actions = null;
			this.findMethod.BackColor = System.Drawing.SystemColors.Control;
			this.findMethod.FindTableName = "ListMiscBPMethods";
			this.findMethod.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
			this.findMethod.LabelText = "Method";
			this.findMethod.Location = new System.Drawing.Point(471, 2);
			this.findMethod.Margin = new System.Windows.Forms.Padding(4);
			this.findMethod.Name = "findMethod";
			this.findMethod.SearchButtonToolTipText = "Press to search for method.";
			this.findMethod.Size = new System.Drawing.Size(131, 26);
			this.findMethod.TabIndex = 9;
			this.findMethod.ToolTipText = "Method: manual, electronic, etc.";
			this.findMethod.SelectionChanged += new System.EventHandler(this.changed);
			this.findMethod.ModifiedChanged += new System.EventHandler(this.modifiedChanged);
			// 
			// ControlBloodPressure
			// 
			this.LabelText = "BP";
			this.Size = new System.Drawing.Size(659, 30);
			this.panelMain.ResumeLayout(false);
			this.panelMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textBoxDiastolic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findPosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxSystolic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findMethod)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
