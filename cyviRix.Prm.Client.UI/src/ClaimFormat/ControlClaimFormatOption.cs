using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.ClaimFormat
{
    /// <summary>
    /// One claim format option in a row: its value type, its fixed (default) value and the procedure codes
    /// it applies to. Edits stay in the control until UpdateClaimFormatOption writes them to the option.
    /// </summary>
    public class ControlClaimFormatOption : PrmUserControl
    {
        private readonly FindTextControl findValueType = new FindTextControl();
        private readonly TextBox textFixedValue = new TextBox();
        private readonly TextBox textCodes = new TextBox();
        private ClaimFormatOption claimFormatOption;

        /// <summary>Raised when the value type, fixed value or codes change.</summary>
        public event EventHandler FormatOptionChanged;

        public ControlClaimFormatOption()
        {
            findValueType.FindTableName = "ListClaimFormatValueType";
            findValueType.SetBounds(0, 2, 200, 25);
            textFixedValue.SetBounds(206, 3, 180, 22);
            textCodes.SetBounds(392, 3, 195, 22);
            findValueType.SelectionChanged += (s, e) => OnFormatOptionChanged();
            textFixedValue.TextChanged += (s, e) => OnFormatOptionChanged();
            textCodes.TextChanged += (s, e) => OnFormatOptionChanged();
            Controls.Add(findValueType);
            Controls.Add(textFixedValue);
            Controls.Add(textCodes);
        }

        /// <summary>Whether the codes may be built here; stored for the host.</summary>
        public bool ShowBuildButton { get; set; }

        public ClaimFormatOption ClaimFormatOption
        {
            get { return claimFormatOption; }
        }

        public string FixedValue
        {
            get { return textFixedValue.Text; }
        }

        public string Codes
        {
            get { return textCodes.Text.Trim(); }
        }

        public ListClaimFormatValueType SelectedClaimFormatValueType
        {
            get { return findValueType.SelectedEntityObject as ListClaimFormatValueType; }
        }

        /// <summary>Shows the option's values; readOnly locks them.</summary>
        public void SetClaimFormatOption(ClaimFormatOption option, bool readOnly)
        {
            claimFormatOption = option;
            textFixedValue.Text = option == null ? string.Empty : option.FixedValue;
            textCodes.Text = option == null ? string.Empty : option.Codes;
            if (option == null || option.ClaimFormatValueTypeUid == Guid.Empty)
            {
                findValueType.Clear(false);
            }
            else
            {
                findValueType.LoadData(option.ClaimFormatValueTypeUid);
            }
            findValueType.Enabled = textFixedValue.Enabled = textCodes.Enabled = !readOnly;
        }

        /// <summary>Writes the shown values back to the option.</summary>
        public void UpdateClaimFormatOption()
        {
            if (claimFormatOption == null)
            {
                return;
            }
            claimFormatOption.FixedValue = textFixedValue.Text;
            claimFormatOption.Codes = Codes;
            claimFormatOption.ClaimFormatValueTypeUid = findValueType.SelectedGuid;
        }

        protected virtual void OnFormatOptionChanged()
        {
            if (FormatOptionChanged != null)
            {
                FormatOptionChanged(this, EventArgs.Empty);
            }
        }
    }
}
