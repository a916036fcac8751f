/*
 * Typing in the text box drives Calculate, which writes the trimmed text into the observation
 * value once the control counts as modified. AssignValues reads the stored value back, and
 * Populate shows it. The assigningValues flag is held during programmatic fills and during the
 * value's UpdateCompleted. This keeps those changes from re-entering Calculate or AssignValues.
 * SaveData deletes the stored value when the text has been emptied.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Observation
{
    /// <summary>
    /// An observation answered with free text, stored as the value's ObservationValue text.
    /// </summary>
    public class ControlGenericText : ControlObservationBase, IObservation
    {
        private readonly PrmTextBox textBoxValue = new PrmTextBox();

        public ControlGenericText()
        {
            this.textBoxValue.Dock = DockStyle.Fill;
            this.textBoxValue.TextBoxChanged += (s, e) =>
            {
                if (assigningValues) return;
                // Once a save has happened, every text change marks the control modified. Before
                // that, only the box's ModifiedChanged does.
                if (hasSaved) this.Modified = true;
                Calculate();
            };
            this.textBoxValue.ModifiedChanged += (s, e) => this.Modified = true;
            this.panelMain.Controls.Add(this.textBoxValue);
        }

        protected override void Calculate()
        {
            if (this.InvokeRequired)
            {
                // Calls from other threads are queued to the UI thread and return before the
                // calculation runs.
                this.BeginInvoke(new MethodInvoker(this.Calculate));
                return;
            }

            if (assigningValues)
                return;

            // The text is trimmed on every call, modified or not; for example, "  abc " becomes
            // "abc".
            _stringValue = textBoxValue.Text.Trim();
            if (this.Modified)
            {
                CreateObservationValue();
                if (_observationValue != null)
                {
                    _observationValue.EnteredByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                    _observationValue.ObservationValue = _stringValue;
                    assigningValues = true;
                    _observationValue.UpdateCompleted();
                    assigningValues = false;
                }

                OnObservationChanged();
            }
        }

        protected override void Populate()
        {
            // Setting the box text can raise ModifiedChanged, which has no assigningValues guard.
            // Restoring the saved flag undoes that.
            bool wasModified = modified;
            assigningValues = true;
            textBoxValue.Text = _stringValue;
            assigningValues = false;
            modified = wasModified;
        }

        protected override void AssignValues()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.AssignValues));
                return;
            }

            if (assigningValues)
                return;

            // A deleted value or a DB-null value shows as empty text.
            _stringValue = _observationValue != null && !_observationValue.IsDeleted && !_observationValue.IsDBNullValue("ObservationValue")
                ? _observationValue.ObservationValue : string.Empty;
            Populate();
            modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (this.Modified)
            {
                // Calculating first brings _stringValue up to date with the box before HasData is
                // checked.
                Calculate();
                // Emptied text deletes the stored value.
                if (_observationValue != null && !_observationValue.IsDeleted && !HasData)
                {
                    _observationValue.Delete();
                    // Reloading from the deleted value empties the text and clears modified.
                    AssignValues();
                }

                hasSaved = true;
                modified = false;
            }

            // Returns true in every case.
            return true;
        }

        protected override string GetAnswer()
        {
            return _stringValue;
        }

        protected override void SetAnswer(string value)
        {
            // Null is stored as empty, so HasData reports false.
            _stringValue = value ?? string.Empty;
            Populate();
        }

        public override bool HasData
        {
            get { return !string.IsNullOrEmpty(_stringValue); }
        }

        public override string StringValue
        {
            get { return _stringValue; }
            set { _stringValue = value ?? string.Empty; Populate(); }
        }
    }
}
