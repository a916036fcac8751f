/*
 * Edits how many upcoming appointments a field shows: either a maximum count (1 to 50, default 5)
 * or everything within a number of future days (1 to 180, default 30). Two radio buttons choose
 * the mode and swap which up-down is visible. Parameters builds a Field element from the current
 * choice and reads one back to restore it, while SetControlParameters only records the field name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Xml.Linq;
using FrameworkBO.Util.DataFormatters.ContentSourceFormatters;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ParameterEditors.DataEditors {

    public partial class ControlParmEditFutureAppointments : PrmDOUserControl, IFieldParameterEditor {
        string currentFieldname;

        public ControlParmEditFutureAppointments() {
            InitializeComponent();
        }


        public XElement Parameters {
            get {
                var currentSetting = new XElement("Field");

                // Defaults used when neither radio button is checked: maximum-count mode with 5.
                var appointmentType = VisitFormatter.NextAppointmentSelectionType.MaximumNextAppointments;
                var number = 5;

                if (MaxAmountRadioButton.Checked) {
                    appointmentType = VisitFormatter.NextAppointmentSelectionType.MaximumNextAppointments;
                    // The up-down value is a decimal; the cast keeps the whole-number part.
                    number = (int)PrmUpDownAmount.Value;
                } else if (FutureDaysRadioButton.Checked) {
                    appointmentType = VisitFormatter.NextAppointmentSelectionType.FutureDays;
                    number = (int)PrmUpDownDays.Value;
                }

                currentSetting.SetAttributeValue(VisitFormatter.NextAppointmentsTypeValue, appointmentType.ToString());
                currentSetting.SetAttributeValue(VisitFormatter.NextAppointmentsNumberValue, number);

                // The id is computed by VisitFormatter from the mode and number chosen above.
                currentSetting.SetAttributeValue(ContentSourceFormatterBase.DynamicId,
                                                 VisitFormatter.CreateNextAppointmentDynamicId(appointmentType, number));

                // AdditionalAttributes holds the names of the three attributes written above,
                // joined into one comma-separated string.
                var list = new List<string> { VisitFormatter.NextAppointmentsTypeValue,
                                              VisitFormatter.NextAppointmentsNumberValue,
                                              ContentSourceFormatterBase.DynamicId };
                currentSetting.SetAttributeValue(ContentSourceFormatterBase.AdditionalAttributes, string.Join(",", list));

                return currentSetting;
            }
            set {
                // A null element, or one without a number, falls back to 5; a non-numeric number
                // string makes Convert.ToInt32 throw a FormatException.
                var typeString = value != null ? value.GetAttributeValue(VisitFormatter.NextAppointmentsTypeValue) : null;
                var numberString = value != null ? value.GetAttributeValue(VisitFormatter.NextAppointmentsNumberValue) : null;
                if (numberString == null) {
                    numberString = "5";
                }
                var number = Convert.ToInt32(numberString);

                // Type strings are compared with the enum member names; an unknown or missing type
                // leaves the radio buttons and up-downs as they were, and the number is not
                // applied.
                if (typeString == VisitFormatter.NextAppointmentSelectionType.MaximumNextAppointments.ToString()) {
                    MaxAmountRadioButton.Checked = true;
                    PrmUpDownDays.Visible = false;
                    PrmUpDownAmount.Visible = true;
                    PrmUpDownAmount.Value = number;
                } else if (typeString == VisitFormatter.NextAppointmentSelectionType.FutureDays.ToString()) {
                    FutureDaysRadioButton.Checked = true;
                    PrmUpDownDays.Visible = true;
                    PrmUpDownAmount.Visible = false;
                    PrmUpDownDays.Value = number;
                }
            }
        }

        public string FieldName {
            get { return currentFieldname; }
        }

        /// <summary>
        /// Only the name is stored; the editor's values come from the Parameters setter, which
        /// callers set separately.
        /// </summary>
        public void SetControlParameters(XElement parms, string fieldName = null, Action<XElement> defintionAction = null) {
            currentFieldname = fieldName ?? parms.GetAttributeValue("Name", string.Empty);
        }

        /// <summary>
        /// Runs both when the button becomes checked and when it becomes unchecked, and sets the
        /// same visibility either way; the Parameters setter sets visibility itself as well.
        /// </summary>
        private void MaxAmountRadioButton_CheckedChanged(object sender, EventArgs e) {
            PrmUpDownDays.Visible = false;
            PrmUpDownAmount.Visible = true;
        }

        private void FutureDaysRadioButton_CheckedChanged(object sender, EventArgs e) {
            PrmUpDownDays.Visible = true;
            PrmUpDownAmount.Visible = false;
        }
    }
}
