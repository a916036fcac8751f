/*
 * Turns a typed critical care duration into billing codes and raises SelectedCodeChanged with
 * them. Every change to the minutes box runs CalculateEMCodes, which parses the text, caps it,
 * fills _selectedEMCodes and labelResult, and raises the event whether or not a code was found.
 * Key presses are filtered first, so only digits, '.' and control keys reach the box.
 * TimeInMinutes reads the last parsed value and writes through the box text.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.EM
{
    /// <summary>
    /// Control for the generating adult critical care codes.
    /// </summary>
    public partial class ControlAdultCriticalCare : BaseControls.PrmUserControl
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public ControlAdultCriticalCare()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Returns the generated and selected EM codes.
        /// </summary>
        [Description("Returns the generated and selected EM codes.")]
        public string[] SelectedEMCodes
        {
            // Null when no code applies; otherwise the first entry is 99291, followed by any 99292
            // entries.
            get { return _selectedEMCodes; }
        }


        /// <summary>
        /// Gets or sets the total duration of critical care in minutes.
        /// </summary>
        public int TimeInMinutes
        {
            get
            {
                return _timeInMinutes;
            }
            set
            {
                // Only sets the text; _timeInMinutes changes only when CalculateEMCodes parses
                // that text.
                textBoxMinutes.Text = value.ToString();
            }
        }


        #endregion


        public event EventHandler<SelectedCodeChangedArgs> SelectedCodeChanged;

        protected string[] _selectedEMCodes;

        protected int _timeInMinutes;

        /// <summary>
        /// Cap for parsed minutes; a larger value is reduced to it and written back into the box.
        /// </summary>
        private const int ADULT_CRITICAL_CARE_MAX_MINUTES = 525600;

        protected void OnSelectedCodeChanged()
        {
            if (SelectedCodeChanged != null)
            {
                SelectedCodeChanged(this, new SelectedCodeChangedArgs(_selectedEMCodes));
            }
        }

        #region Events

        /// <summary>
        /// Reacts only to a button becoming checked, so unchecking the previous button raises no
        /// second event; a string Tag becomes the single selected code, any other Tag clears the
        /// codes.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            BaseControls.PrmRadioButton rb = sender as BaseControls.PrmRadioButton;
            if (rb != null && rb.Checked)
            {
                if (rb.Tag != null && rb.Tag is string)
                {
                    _selectedEMCodes = new string[1] { (string)rb.Tag };
                }
                else
                {
                    _selectedEMCodes = null;
                }                

                OnSelectedCodeChanged();
            }
        }

        #endregion

        #region Base Visit Controls

        private void textBoxMinutes_TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // only allow nubmers
            if (!(Char.IsNumber(e.KeyChar) || e.KeyChar == '.') && (e.KeyChar >= 32))
            {
                e.Handled = true;
            }            
        }

        private void textBoxMinutes_TextBoxChanged(object sender, EventArgs e)
        {
            CalculateEMCodes();
        }

        private void CalculateEMCodes()
        {
            using (new BaseControls.PrmSuspendLayout(this))
            {
                _timeInMinutes = 0;

                // Empty text, or text that is not a whole number such as one with '.', fails the
                // parse, so the label and codes are cleared and the event is raised.
                if (Int32.TryParse(textBoxMinutes.Text, out _timeInMinutes))
                {
                    // set minutes to one year mac value
                    if (_timeInMinutes > ADULT_CRITICAL_CARE_MAX_MINUTES)
                    {
                        _timeInMinutes = ADULT_CRITICAL_CARE_MAX_MINUTES;
                        this.TimeInMinutes = _timeInMinutes;
                    }

                    labelResult.Text = "None calculated";
                    _selectedEMCodes = null;

                    // 30 to 74 minutes gives one 99291; fewer than 30 leaves the result at None
                    // calculated.
                    if (_timeInMinutes > 29 && _timeInMinutes < 75)
                    {
                        _selectedEMCodes = new string[1] { "99291" };
                        labelResult.Text = "99291 X 1";
                    }

                    // calculate next portition of critical care code 99292
                    int iMeetingThresholds = (_timeInMinutes - 45) / 30;
                    // Each full 30 minutes past 45 adds one 99292, and from 75 minutes this
                    // replaces the single-code result: 75 gives 30/30 = 1, and 140 gives 95/30 =
                    // 3, so 99291 plus three 99292. Below 75 the integer division gives 0 or -1,
                    // never a positive count.
                    if (iMeetingThresholds > 0)
                    {
                        labelResult.Text = "99291 X 1 and 99292 X " + iMeetingThresholds.ToString();
                        // One slot for 99291 plus one per 99292, so the array length equals the
                        // total code count.
                        _selectedEMCodes = new string[iMeetingThresholds + 1];
                        _selectedEMCodes[0] = "99291";
                        for(int i = 1; i<_selectedEMCodes.Length; i++)
                        {
                            _selectedEMCodes[i] = "99292";
                        }
                    }

                    OnSelectedCodeChanged();
                }
                else
                {
                    labelResult.Text = "None calculated";
                    _selectedEMCodes = null;
                    OnSelectedCodeChanged();
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Carries the same array reference the control holds, not a copy; null means no code applies.
    /// </summary>
    public class SelectedCodeChangedArgs : EventArgs
    {
        public string[] SelectedEMCode;
        public SelectedCodeChangedArgs(string[] selectedEMCode)
        {
            this.SelectedEMCode = selectedEMCode;
        }
    }
}
