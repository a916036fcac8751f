/*
 * Offers the four schedule types as radio buttons in a panel that fills the control, and keeps the
 * chosen type in a field. Each button carries its type in Tag. When the user clicks a button, the
 * CheckedChanged handler stores that type and raises RadioButtonChanged. Setting ScheduleType from
 * code stores the type first, so the handler returns early and no event is raised.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    /// <summary>
    /// Picks what a new appointment is: a patient visit, an event, a blocking event or a group visit.
    /// </summary>
    public class ControlScheduleType : PrmUserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
        private readonly PrmRadioButton[] radioButtons;
        /// <summary>
        /// Matches the button checked in the constructor, so checking that button there raises
        /// nothing.
        /// </summary>
        private Appointment.ScheduleTypes scheduleType = Appointment.ScheduleTypes.PatientVisit;

        public ControlScheduleType()
        {
            radioButtons = new[]
            {
                NewRadioButton("Patient Visit", Appointment.ScheduleTypes.PatientVisit),
                NewRadioButton("Event", Appointment.ScheduleTypes.Event),
                NewRadioButton("Blocking Event", Appointment.ScheduleTypes.BlockingEvent),
                NewRadioButton("Group Visit", Appointment.ScheduleTypes.GroupVisit)
            };
            radioButtons[0].Checked = true;
            panel.Controls.AddRange(radioButtons);
            Controls.Add(panel);
        }

        public event EventHandler RadioButtonChanged;

        public Appointment.ScheduleTypes ScheduleType
        {
            get { return scheduleType; }
            set
            {
                scheduleType = value;
                // A value with no matching button leaves every button unchecked, while the field
                // still holds that value.
                foreach (PrmRadioButton radioButton in radioButtons)
                    radioButton.Checked = (Appointment.ScheduleTypes)radioButton.Tag == value;
            }
        }

        private PrmRadioButton NewRadioButton(string text, Appointment.ScheduleTypes value)
        {
            PrmRadioButton radioButton = new PrmRadioButton { Text = text, Tag = value, AutoSize = true };
            radioButton.CheckedChanged += (sender, e) =>
            {
                // Skips the button being unchecked, and skips a change the ScheduleType setter has
                // already stored.
                if (!radioButton.Checked || scheduleType == value)
                    return;
                scheduleType = value;
                RadioButtonChanged?.Invoke(this, EventArgs.Empty);
            };
            return radioButton;
        }
    }
}
