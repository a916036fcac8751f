using System;
using FarPoint.Win.Spread.CellType;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UI.BaseControls.TimeFrame;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using cyviRix.Prm.BusinessObject;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
    /// <summary>
    /// Spread cell type whose value is a TimespanControlProperties object, not text. One
    /// ControlTimeFrame instance is created here and reused as the editor for every cell that uses
    /// this type.
    /// </summary>
    public class PrmCellTimeFrame : TextCellType, IDisposable
    {
        private TimespanControlProperties properties; // Properties for the time frame control.
        private ControlTimeFrame controlTimeFrame; // Time frame control.

        public PrmCellTimeFrame()
		{
            controlTimeFrame = new ControlTimeFrame();
            controlTimeFrame.Name = "controlTimeFrame";
            // These handlers keep the cell's properties and events in step with edits made inside
            // the control.
            controlTimeFrame.PropertiesChanged += new EventHandler(controlTimeFrame_PropertiesChanged);
            controlTimeFrame.ValueChanged += new EventHandler(controlTimeFrame_ValueChanged);
		}

        public event EventHandler PropertiesChanged;
        public event EventHandler ValueChanged;

        /// <summary>
        /// Fires the PropertiesChanged event.
        /// </summary>
        private void OnPropertiesChanged()
        {
            if (PropertiesChanged != null)
            {
                PropertiesChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Fires the ValueChanged event.
        /// </summary>
        private void OnValueChanged()
        {
            // AssignValue moves the control's current input into the properties before
            // ValueChanged listeners read them. It is skipped while no properties are assigned.
            if (properties != null)
            {
                controlTimeFrame.AssignValue();
            }

            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
		/// Fires when the controlTimeFrame control properties have been changed.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event args</param>
        private void controlTimeFrame_PropertiesChanged(object sender, EventArgs e)
		{
            // The control's Properties become the cell value, so GetEditorValue and Properties
            // return what the control now holds.
            properties = controlTimeFrame.Properties;
            OnPropertiesChanged();
		}

        /// <summary>
		/// Fires when the controlTimeFrame control value has been changed.
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Event args</param>
        private void controlTimeFrame_ValueChanged(object sender, EventArgs e)
		{
            OnValueChanged();
		}

        /// <summary>
        /// Returns the time frame control as a cell editor.
        /// </summary>
        /// <param name="parent">Parent control.</param>
        /// <param name="appearance">Cell appearance.</param>
        /// <param name="zoomFactor">Control zoom factor.</param>
        public override Control GetEditorControl(Control parent, FarPoint.Win.Spread.Appearance appearance, float zoomFactor)
        {
            controlTimeFrame.BackColor = appearance.BackColor;
            controlTimeFrame.ForeColor=appearance.ForeColor;
            controlTimeFrame.Font=appearance.Font;
            controlTimeFrame.ReadOnly = ReadOnly;

            // Colours, font and ReadOnly are applied before this check, so the control is styled
            // even when no editor is returned for a read-only cell.
            if (ReadOnly)
                return null;

            return controlTimeFrame;
        }

        /// <summary>
        /// Sets the specified value to the cell.
        /// </summary>
        /// <param name="value">TimespanControlProperites.</param>
        public override void SetEditorValue(object value)
        {
            // A value of any other type sets properties to null, which also clears the control.
            properties = value as TimespanControlProperties;
            controlTimeFrame.Properties = properties;
        }

        /// <summary>
        /// Returns the value from the cell.
        /// </summary>
        /// <returns>TimespanControlProperties</returns>
        public override object GetEditorValue()
        {
            // As in OnValueChanged, the pending input is assigned first so the returned object
            // reflects the latest edit.
            if (properties != null)
            {
                controlTimeFrame.AssignValue();
            }

            return properties;
        }

        /// <summary>
        /// Formats an object for representation as text in a cell.
        /// </summary>
        /// <param name="obj">TimespanControlProperties to represent as text.</param>
        /// <returns>ResultText from TimeSpanControlProperties.</returns>
        public override string Format(object obj)
        {
			string text = "<none>";
			TimespanControlProperties tcp = obj as TimespanControlProperties;
			if (tcp != null)
			{
                text = tcp.ResultText;

                // For the default and free-text frames, a ResultText equal to EditText shows an
                // empty cell. For example, if both are "3 weeks", the cell is blank, while "3
                // weeks" against "3w" shows "3 weeks".
                if (tcp.TimeFrameUid == SystemGuid.TimeFrame_Default
                    || tcp.TimeFrameUid == SystemGuid.TimeFrame_FreeText)
                {
                    if (tcp.ResultText == tcp.EditText)
                    {
                        text = "";
                    }
                }
			}
			return text;
        }

        /// <summary>
        /// Determines the value is valid.
        /// </summary>
        /// <param name="value">TimespanControlProperties to check validation.</param>
        /// <returns>true or false</returns>
        public override bool IsValid(object value)
        {
            return base.IsValid(value);
        }

        /// <summary>
        /// Sets the read-only state.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                // The base cell and the shared control must change together, or the editor and the
                // cell disagree about editability.
                base.ReadOnly = value;
                controlTimeFrame.ReadOnly = value;
            }
        }

        /// <summary>
        /// Gets the time frame control properties.
        /// </summary>
        public TimespanControlProperties Properties
        {
            get
            {
                return properties;
            }
        }

        /// <summary>
        /// Time frame control.
        /// </summary>
        public ControlTimeFrame ControlTimeFrame
        {
            get
            {
                return controlTimeFrame;
            }
        }
        public void Dispose()
        {
            // The guard lets Dispose run more than once without disposing the control twice.
            if (controlTimeFrame != null && !controlTimeFrame.IsDisposed)
            {
                controlTimeFrame.Dispose();
                controlTimeFrame = null;
            }

            base.Dispose();
        }
    }
}
