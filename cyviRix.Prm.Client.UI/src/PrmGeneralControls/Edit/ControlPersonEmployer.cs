/*
 * Edits a PersonEmployer entity through the controls built in InitializeComponent. LoadData loads
 * the employer lookup and gives the start and end date controls timespan properties built from the
 * entity's StartFuzzyDate and EndFuzzyDate, each carrying the person's birth date. When either
 * date control changes, its handler checks the control's properties, packs the result into a
 * TimeFrame, writes it back to the matching fuzzy-date property and sets Modified. The two
 * handlers differ only in which control, property name and plain date they use.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;

using Neo.Core;

using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPersonEmployer : BaseControls.PrmDOUserControl
    {
        public ControlPersonEmployer()
        {
            this.InitializeComponent();
        }

        #region Overrides

        public override void LoadData()
        {
            base.LoadData();
            PersonEmployer personEmployer = this.DataObject.EO as PersonEmployer;
            // The employer lookup is loaded only when an employer is set; otherwise it keeps
            // whatever it already shows.
            if (personEmployer.Employer != null)
                _findEmployer.LoadData(personEmployer.EmployerUid);

            DateTime d2 = (DateTime)personEmployer.Person.Birthdate;

            // Properties must be assigned before BirthDate is set, because BirthDate is stored on
            // the newly created properties object.
            _dateStart.Properties = TimespanControlProperties
                .CreateTimespanControlProperties(personEmployer.StartFuzzyDate, this.DataObject.Context);
            // Both date controls get the same birth date.
            _dateStart.Properties.DateTimeProperties.BirthDate = d2;
            
            _dateEnd.Properties = TimespanControlProperties
                .CreateTimespanControlProperties(personEmployer.EndFuzzyDate, this.DataObject.Context);
            _dateEnd.Properties.DateTimeProperties.BirthDate = d2;
        }

        private void controlTimeFrameStart_ValueChanged(object sender, EventArgs e)
        {
            var control = sender as BaseControls.TimeFrame.ControlTimeFrame;

            if (control == null)
                return;
            TimespanControlProperties properties = control.Properties;
            // With no properties, the user is told, the text is cleared and focus returns to the
            // control; the entity is left unchanged.
            if (properties == null)
            {
                MessageBox.Show(@"The selected time frame does not result in an actual date. Select a configured time frame that generates a date.", "Invalid Time Frame", MessageBoxButtons.OK);
                if (control.Properties != null)
                    control.Properties.Value = null;
                control.Focus();
                control.LimitedTextBoxValue = string.Empty;
                return;
            }
            // AssignValue is called before CalculatedDateTime, ResultText, Value and TimeFrameUid
            // are read into the TimeFrame.
            control.AssignValue();
            TimeFrame timeframe = new TimeFrame(this.DataObject.EO, "StartFuzzyDate");

            // Only the date part is kept, so any time of day in the calculated value is dropped.
            if (control.Properties.CalculatedDateTime.HasValue)
                timeframe.FuzzyDate = (NeoDate)_dateStart.Properties.CalculatedDateTime.Value.Date;
            else
                timeframe.FuzzyDate = null;

            timeframe.Answer = _dateStart.Properties.ResultText;
            timeframe.Value = _dateStart.Properties.Value;
            timeframe.TimeFrameUid = _dateStart.Properties.TimeFrameUid;

            // When no date results, the plain StartDate is also cleared, not just the fuzzy date.
            if (timeframe.FuzzyDate == null)
                ((PersonEmployer)this.EO).StartDate = (NeoDate)(DateTime?)null;

            // The property is set by name, so the string must match the entity's property.
            this.DataObject.EO.SetProperty("StartFuzzyDate", timeframe);
            this.Modified = true;
        }

        /// <summary>
        /// Mirrors the start handler, but writes EndFuzzyDate and clears EndDate.
        /// </summary>
        private void controlTimeFrameEnd_ValueChanged(object sender, EventArgs e)
        {
            var control = sender as BaseControls.TimeFrame.ControlTimeFrame;

            if (control == null)
                return;

            TimespanControlProperties properties = control.Properties;

            if (properties == null)
            {
                MessageBox.Show(@"The selected time frame does not result in an actual date. Select a configured time frame that generates a date.", "Invalid Time Frame", MessageBoxButtons.OK);
                if (control.Properties != null)
                    control.Properties.Value = null;
                control.Focus();
                control.LimitedTextBoxValue = string.Empty;
                return;
            }

            control.AssignValue();
            TimeFrame timeframe = new TimeFrame(this.DataObject.EO, "EndFuzzyDate");

            if (control.Properties.CalculatedDateTime.HasValue)
                timeframe.FuzzyDate = (NeoDate)_dateEnd.Properties.CalculatedDateTime.Value.Date;
            else
                timeframe.FuzzyDate = null;

            timeframe.Answer = _dateEnd.Properties.ResultText;
            timeframe.Value = _dateEnd.Properties.Value;
            timeframe.TimeFrameUid = _dateEnd.Properties.TimeFrameUid;

            // When no date results, EndDate is cleared along with the fuzzy date.
            if (timeframe.FuzzyDate == null)
                ((PersonEmployer)this.EO).EndDate = (NeoDate)(DateTime?)null;

            this.DataObject.EO.SetProperty("EndFuzzyDate", timeframe);
            this.Modified = true;
        }

        #endregion
    }
}
