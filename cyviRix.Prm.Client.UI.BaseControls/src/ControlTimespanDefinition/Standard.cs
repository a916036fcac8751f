/*
 * Edits a timespan relative to the present: a direction (previous, next or older than), a
 * quantity, a unit picked from a list, and an include-current flag. The settings live as XML in
 * the ListTimespan business object's DataXml, and a TimespanCalculator built from that XML
 * computes the start and end dates shown in the sample labels. LoadData parses the XML into the
 * calculator and copies it into the controls. After that, every control change rebuilds the
 * calculator from the controls, refreshes the include box and sample dates, and raises
 * TimespanDefinitionChanged. InitDOControl must run before LoadData, SaveData or the date getters,
 * since they all use _timespan.
 */
using System;
using System.Windows.Forms;

using System.ComponentModel;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using System.Xml;
using Neo.Core;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.Client.UI.BaseControls.ControlTimespanDefinition
{
	public partial class Standard : PrmDOUserControl, ITimespanControl
	{
		public event EventHandler TimespanDefinitionChanged;

		/// <summary>
		/// True while LoadData assigns stored values to the controls, so the change handlers those
		/// assignments fire do not rebuild the calculator from half-loaded controls.
		/// </summary>
		private bool loading;
		private cyviRix.Prm.BusinessObject.ListTimespan _timespan;
		/// <summary>
		/// Holds the parsed definition and computed dates; it is replaced with a new instance on
		/// every load or control change, never edited in place.
		/// </summary>
		protected TimespanCalculator timespanCalculator;

		public Standard()
		{
			InitializeComponent();

			// Set Control Context to Timespan Unit
			this._findTextUnit.ControlContext.Add("ListType", "DateTimespanUnit");
		}

		/// <summary>
		/// A zero quantity means only the current unit, so direction does not apply: the radios are
		/// disabled, and Older Than is moved to Previous so that a disabled radio does not remain
		/// selected.
		/// </summary>
		private void EnableRadioButtons()
		{
			if (this._spinnerQuantity.Value == 0)
			{
				if (this._radioOlderThan.Checked)
				{
					_radioPrevious.Checked = true;
				}
				this._radioPrevious.Enabled = false;
				this._radioNext.Enabled = false;
				this._radioOlderThan.Enabled = false;
			}
			else
			{
				this._radioPrevious.Enabled = true;
				this._radioNext.Enabled = true;
				this._radioOlderThan.Enabled = true;
			}
		}

		public override void InitDOControl(PrmDataObject dataObject)
		{
			base.InitDOControl(dataObject);

			// The data object's business object must be a ListTimespan, or this cast throws.
			_timespan = (cyviRix.Prm.BusinessObject.ListTimespan)DataObject.GO;
		}

		public override void LoadData()
		{
			this.loading = true;
			base.LoadData();

			LoadDataXml();

			// Change handlers still fire during loading; only SaveDataXml is skipped, so the
			// include box and sample dates are set up from the stored calculator and listeners are
			// notified.
			if (this.DataObject.GO.IsCreated || _timespan.DataXml == null)
			{
				this.checkBoxInclude.Checked = true;
			}
			else
			{
				this._radioPrevious.Checked = timespanCalculator.DataXmlPrevious;
				this._radioNext.Checked = timespanCalculator.DataXmlNext;
				this._radioOlderThan.Checked = timespanCalculator.DataXmlOldThan;
				this._spinnerQuantity.Value = timespanCalculator.DataXmlQuantity;

				this.checkBoxInclude.Checked = timespanCalculator.DataXmlInclude;

				// An empty unit id leaves the unit picker untouched.
				if (timespanCalculator.DataXmlUnitUid != Guid.Empty)
				{
					this._findTextUnit.LoadData(timespanCalculator.DataXmlUnitUid);
				}
			}

			// Called explicitly because assigning an unchanged quantity raises no ValueChanged, so
			// a stored zero would otherwise leave the radios enabled.
			EnableRadioButtons();
			this.loading = false;
		}

		public override bool SaveData(bool bBypassRequiredCheck)
		{
			bool retVal = base.SaveData(bBypassRequiredCheck);

			// The calculator is rebuilt from the controls, and its XML is written into the
			// business object only after base.SaveData has returned.
			SaveDataXml();
			_timespan.DataXml = timespanCalculator.XmlDescription.OuterXml;

			return retVal;
		}

		public void SetTimespanBO(cyviRix.Prm.BusinessObject.ListTimespan ts)
		{
			// Rebinds to another timespan and rebuilds the calculator and sample dates from its
			// XML, without copying its values into the radios, spinner or unit picker.
			this.InitDOControl(new PrmDataObject(ts));
			LoadDataXml();
		}

		private void SetupIncludeCheckBox()
		{
			// Reads the unit from the calculator, so it must run after SaveDataXml has refreshed
			// it; an empty or unrecognised unit disables the box.
			if (timespanCalculator.DataXmlUnitUid == TimespanCalculator.TimespanDay)
			{
				this.checkBoxInclude.Enabled = true;
				this.checkBoxInclude.Text = "Include current day";
			}
			else if (timespanCalculator.DataXmlUnitUid == TimespanCalculator.TimespanWeek)
			{
				this.checkBoxInclude.Enabled = true;
				this.checkBoxInclude.Text = "Include current week";
			}
			else if (timespanCalculator.DataXmlUnitUid == TimespanCalculator.TimespanMonth)
			{
				this.checkBoxInclude.Enabled = true;
				this.checkBoxInclude.Text = "Include current month";
			}
			else if (timespanCalculator.DataXmlUnitUid == TimespanCalculator.TimespanQuarter)
			{
				this.checkBoxInclude.Enabled = true;
				this.checkBoxInclude.Text = "Include current quarter";
			}
			else if (timespanCalculator.DataXmlUnitUid == TimespanCalculator.TimespanYear)
			{
				this.checkBoxInclude.Enabled = true;
				this.checkBoxInclude.Text = "Include current year";
			}
			else
			{
				this.checkBoxInclude.Text = "Include current";
				this.checkBoxInclude.Enabled = false;
			}

			// Don't include current if quantity is 0, since it will show the same results as before
			if (this.timespanCalculator.DataXmlQuantity == 0)
				this.checkBoxInclude.Enabled = false;
		}

		/// <summary>
		/// Example: 23:59:59.999 gives six spaces followed by "23:59:59.999", appended after the
		/// short date.
		/// </summary>
		private string GetTime(DateTime dateTime)
		{
			return "      "
				+ dateTime.Hour.ToString("00")
				+ ":"
				+ dateTime.Minute.ToString("00")
				+ ":"
				+ dateTime.Second.ToString("00")
				+ "."
				+ dateTime.Millisecond.ToString("000");
		}

		private void UpdateSampleTimes()
		{
			// A null date blanks its label instead of keeping the designer's sample text.
			if (timespanCalculator.StartDate != null)
			{
				this.labelStartDateValue.Text = timespanCalculator.StartDate.Value.ToShortDateString()
					+ this.GetTime(timespanCalculator.StartDate.Value);
			}
			else
			{
				this.labelStartDateValue.Text = "";
			}

			if (timespanCalculator.EndDate != null)
			{
				this.labelEndDateValue.Text = timespanCalculator.EndDate.Value.ToShortDateString()
					+ this.GetTime(timespanCalculator.EndDate.Value);
			}
			else
			{
				this.labelEndDateValue.Text = "";
			}
		}

		private void SaveDataXml()
		{
			if (this.loading)
				return;

			// A new calculator with no XML is filled from the controls; with no unit selected,
			// Guid.Empty is stored.
			this.timespanCalculator = new TimespanCalculator();

			this.timespanCalculator.DataXmlPrevious = this._radioPrevious.Checked;
			this.timespanCalculator.DataXmlNext = this._radioNext.Checked;
			this.timespanCalculator.DataXmlOldThan = this._radioOlderThan.Checked;
			this.timespanCalculator.DataXmlQuantity = this._spinnerQuantity.Value;
			this.timespanCalculator.DataXmlUnitUid = this._findTextUnit.SelectedItems.Count == 0 ? Guid.Empty : this._findTextUnit.SelectedGuid;
			this.timespanCalculator.DataXmlInclude = this.checkBoxInclude.Checked;
		}

		private void LoadDataXml()
		{
			XmlDocument dataXml = new XmlDocument();

			// Null, empty and malformed XML all fall back to an empty root element, so the
			// calculator always receives a parseable document.
			if(_timespan.DataXml == null || _timespan.DataXml == "")
				dataXml.LoadXml("<root/>");
			else
			{
				try
				{
					dataXml.LoadXml(_timespan.DataXml);
				}
				catch (XmlException)
				{
					dataXml.LoadXml("<root/>");
				}
			}

			this.timespanCalculator = new TimespanCalculator(dataXml);

			this.UpdateSampleTimes();
		}

		public DateTime? StartDate
		{
			get
			{
				// Builds the calculator from the stored XML on first access when no load has
				// happened yet.
				if (this.timespanCalculator == null)
				{
					this.LoadDataXml();
				}

				return this.timespanCalculator.StartDate;
			}
		}

		public DateTime? EndDate
		{
			get
			{
				if (this.timespanCalculator == null)
				{
					this.LoadDataXml();
				}

				return this.timespanCalculator.EndDate;
			}
		}

		public string TimespanDescription
		{
			get
			{
				if (this._findTextUnit.SelectedItems.Count == 0) //It can not get description if there is no selected items in timespan, cancle its executing and return null.
				{
					return null;
				}

				SelectedItemWithDictionary sel = this._findTextUnit.SelectedItems.Item(0) as SelectedItemWithDictionary;
				// With zero quantity the text names only the current unit, for example "Current
				// week".
				if (this._spinnerQuantity.Value == 0)
				{
					if ((String)sel.EntityObjectDictionary["Val"] == "day") //If it's day, then it will say "Today", otherwise "Current Week"...
					{
						return "Today";
					}
					else
					{
						return "Current " + (String)(sel.EntityObjectDictionary["Val"]);
					}
				}

				// If no radio is checked, the text begins with the quantity.
				string prefix = "";
				if (this._radioPrevious.Checked)
				{
					prefix = "Last/Less Than ";
				}
				else if (this._radioNext.Checked)
				{
					prefix = "Next ";
				}
				else if (this._radioOlderThan.Checked)
				{
					prefix = "Older Than ";
				}

				// Example: Next, 3, week gives "Next 3 weeks"; Previous, 1, month gives "Last/Less
				// Than 1 month".
				return prefix
				 + this._spinnerQuantity.Value.ToString()
				 + " "
				 + (String)(sel.EntityObjectDictionary["Val"])
				 + ((this._spinnerQuantity.Value > 1) ? "s" : "");
			}
		}

		private void OnTimespanDefinitionChanged()
		{
			// The calculator is rebuilt first so that the include box and sample dates read the
			// new values, and listeners are told last.
			SaveDataXml();
			SetupIncludeCheckBox();
			UpdateSampleTimes();

			if (TimespanDefinitionChanged != null)
				TimespanDefinitionChanged(this, EventArgs.Empty);
		}

		private void _spinnerQuantity_ValueChanged(object sender, EventArgs e)
		{
			// When the quantity drops to zero, a forced switch to Previous raises CheckedChanged
			// itself, so listeners may be notified more than once for one edit.
			EnableRadioButtons();
			OnTimespanDefinitionChanged();
		}

		private void DefinitionChanged(object sender, EventArgs e)
		{
			OnTimespanDefinitionChanged();
		}
	}
}
