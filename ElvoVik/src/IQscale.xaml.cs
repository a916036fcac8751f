/*
 * A dialog that drives a scale on a COM port and lets the user acquire, edit and save a weight.
 * The constructor picks a demo or real scale, connects, and starts a 500 ms timer whose tick
 * reconnects when disconnected and queues ProcStatusUpdate to refresh buttons, spinners and
 * messages. Button handlers send commands and set flags that the status update clears once the
 * scale leaves the matching state, which is also when a measured weight is copied into the text
 * box. Typing a weight sets m_bIgnoreMFCode so scale warnings stop colouring the display; Save
 * closes with DialogResult true only when validation passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Globalization;

namespace ElvoVik
{
    /// <summary>
    /// Interaction logic for IQscale.xaml
    /// </summary>
    internal partial class IQscale : Window
    {
        /// <summary>
        /// Scale driver shared by every handler: a DemoScale in the demo version, otherwise a
        /// MelvoriaScale; it is disconnected when the window closes.
        /// </summary>
        ScaleBase m_Scale;
        /// <summary>
        /// Identifies the held jog button so the repeat timer knows which command to resend; None
        /// makes the tick do nothing.
        /// </summary>
        private enum ButtonIds
        {
            None = 0,
            BtnBaseUp,
            BtnBaseDown,
            BtnBackUp,
            BtnBackDown
        };
        private ButtonIds m_ButtonDown;
        /// <summary>
        /// Set by the first zero-scale click and never cleared, so weighing is allowed only after
        /// the table has been zeroed once in this window.
        /// </summary>
        private bool m_bHasPerformedZeroScale;
        /// <summary>
        /// True from a Weight click until the first status update that finds the scale outside
        /// WeightStatus and WeightLevel; that update shows the weight and clears the flag.
        /// </summary>
        private bool m_bAcquireWtStarted;
        private bool m_bZeroInitStarted;
        private DispatcherTimer m_DisplayUpdateTimer;
        /// <summary>
        /// Resends the held jog command every second; started on mouse down and stopped on mouse
        /// up.
        /// </summary>
        private DispatcherTimer m_CmdMouseDownTimer;
        /// <summary>
        /// Set when the user types in the weight box; while true the display treats the weight as
        /// valid and keeps the status text hidden. Cleared by a Weight click or by acquiring a
        /// positive weight.
        /// </summary>
        private bool m_bIgnoreMFCode;
        private WeightUnits m_WeightUnit = WeightUnits.WeightInLB;

        public IQscale(int comPortNum, WeightUnits wt)
        {
            InitializeComponent();

            // Demo builds show the demo banner and use a simulated scale.
            if (!GenFunc.IsDemoVersion())
            {
                tbDemo.Visibility = System.Windows.Visibility.Hidden;
                m_Scale = new MelvoriaScale();
            }
            else
            {
                tbDemo.Visibility = System.Windows.Visibility.Visible;
                m_Scale = new DemoScale();
            }

            ComPort = comPortNum;
            // Goes through the property so the validation range and unit label follow the unit;
            // this needs InitializeComponent to have run, since the setter reads the binding on
            // txtBoxWt.
            WeightUnit = wt;
            
            // connect to the scale
            m_Scale.Connect(ComPort);

            // If the Connect above throws, the window is never created; later reconnect attempts
            // happen in the tick handler, which catches errors.
            m_DisplayUpdateTimer = new DispatcherTimer();
            m_DisplayUpdateTimer.Tag = "DisplayUpdateTimer";
            m_DisplayUpdateTimer.Interval = TimeSpan.FromMilliseconds(500);
            m_DisplayUpdateTimer.Tick += new EventHandler(m_Timer_Tick);
            m_DisplayUpdateTimer.Start();

            m_CmdMouseDownTimer = new DispatcherTimer();
            // Created stopped; a held jog button sends its first command only after one full
            // second.
            m_CmdMouseDownTimer.Interval = TimeSpan.FromMilliseconds(1000);
            m_CmdMouseDownTimer.Tick += new EventHandler(m_CmdDownTimer_Tick);

            txtBoxWt.Text = "";
            
        }

        int ComPort { get; set; }
        public WeightUnits WeightUnit
        {
            get { return m_WeightUnit; }
            set 
            {
                m_WeightUnit = value;
                // The null check lets the setter run before the controls exist; the unit is stored
                // either way, but range and label are then left unchanged.
                if (txtBoxWtUnit != null)
                {
                    // Change the text validation range depending on weight unit
                    Binding be = BindingOperations.GetBinding(txtBoxWt, TextBox.TextProperty);
                    // Requires the text binding's first validation rule to be a
                    // DecimalValidationRule, otherwise the index or cast throws.
                    DecimalValidationRule customRule = (DecimalValidationRule)be.ValidationRules[0];
                    if (m_WeightUnit == WeightUnits.WeightInKG)
                    {
                        // Kilograms accept 5 to 500, pounds 1 to 1000.
                        customRule.Min = 5;
                        customRule.Max = 500;
                        txtBoxWtUnit.Text = "kg";
                    }
                    else
                    {
                        txtBoxWtUnit.Text = "lbs";
                        customRule.Min = 1;
                        customRule.Max = 1000;
                    }
                }                
            }
        }

        void m_Timer_Tick(object sender, EventArgs e)
        {
            // this timed event gets the scale status and updates the gui accordingly
            if (m_Scale.GetScaleStatus() == EnumScaleStatus.Disconnected)
            {
                // try to connect to the scale
                try
                {
                    m_Scale.Connect(ComPort);
                }
                catch (Exception ex)
                {
                    // The tick carries on after a failure, so each tick that cannot connect shows
                    // another message box.
                    MessageBox.Show(ex.Message);
                }
            }
            // update status
            this.Dispatcher.BeginInvoke(new VoidDelegate(ProcStatusUpdate), DispatcherPriority.Background);
        }

        /// <summary>
        /// After mouse up m_ButtonDown is None, so a tick that still arrives sends nothing.
        /// </summary>
        void m_CmdDownTimer_Tick(object sender, EventArgs e)
        {
            switch (m_ButtonDown)
            {
                case ButtonIds.BtnBackDown:
                    m_Scale.ExecuteCommand(EnumScaleCommand.BackDown);
                    break;
                case ButtonIds.BtnBackUp:
                    m_Scale.ExecuteCommand(EnumScaleCommand.BackUp);
                    break;
                case ButtonIds.BtnBaseDown:
                    m_Scale.ExecuteCommand(EnumScaleCommand.BaseDown);
                    break;
                case ButtonIds.BtnBaseUp:
                    m_Scale.ExecuteCommand(EnumScaleCommand.BaseUp);
                    break;
                default:
                    break;
            }     
        }

        private void ProcStatusUpdate()
        {
            // Status is read again when the queued call runs, so it can differ from what the tick
            // saw.
            if (m_Scale.GetScaleStatus() != EnumScaleStatus.Disconnected)
            {
                ProcStatusUpdateConnected();
            }
            else
            {
                ProcStatusUpdateDisconnected();
            }
        }

        /// <summary>
        /// Scale weights are in pounds: for kilograms the value is divided by 2.2, then formatted
        /// with at most two decimals, e.g. 154 lb gives "70" and 150 lb gives "68.18".
        /// </summary>
        private string WeightToDisplayWeightUnit(float wt)
        {
            float dispWt = wt;
            if (WeightUnit == WeightUnits.WeightInKG)
            {
                dispWt = wt / 2.2f;
            }
            return dispWt.ToString("0.##");
        }

        private void ProcStatusUpdateConnected()
        {
            EnumScaleStatus status = m_Scale.GetScaleStatus();
            EnumWeightStatusCode mfCode = m_Scale.WeightStatusCode;

            // While a weight is being acquired the status text is blanked.
            if (m_bAcquireWtStarted)
            {
                txtblkScaleStatus.Text = "";
            }
            else
            {
                txtblkScaleStatus.Text = m_Scale.GetWeightStatusDescription();
            }


            // A timeout outranks every other condition and shows the timeout message in red.
            if (status == EnumScaleStatus.TimeOut)
            {
                txtBoxWt.Foreground = Brushes.Red;
                txtblkScaleStatus.Foreground = Brushes.Red;
                txtblkWeightMessage.Visibility = System.Windows.Visibility.Visible;
                txtblkScaleStatus.Visibility = System.Windows.Visibility.Hidden;
                txtblkWeightMessage.Text = GenFunc.LoadString("OpTimeOut");
            }
            else if (m_bIgnoreMFCode ||
                     mfCode == EnumWeightStatusCode.Normal ||
                     (!m_Scale.WeightIsOutofRange && m_Scale.WeightIsStable) )  
            {
                // Reached when the weight was typed, the status code is Normal, or the weight is
                // in range and stable; for a typed weight the status text stays hidden as
                // PreviewTextInput left it.
                txtBoxWt.Foreground = Brushes.DarkBlue;
                txtblkScaleStatus.Foreground = Brushes.Green;
                txtblkWeightMessage.Visibility = System.Windows.Visibility.Hidden;
                if (!m_bIgnoreMFCode)
                {
                    txtblkScaleStatus.Visibility = System.Windows.Visibility.Visible;
                }               
            }
            else
            {
                txtBoxWt.Foreground = Brushes.Red;
                txtblkScaleStatus.Foreground = Brushes.Red;
                // Out of range is reported before unstable; if neither holds, the red status
                // description stays visible instead.
                if (!m_bIgnoreMFCode && (m_Scale.WeightIsOutofRange || !m_Scale.WeightIsStable)) // still has previous weight
                {
                    txtblkWeightMessage.Visibility = System.Windows.Visibility.Visible;
                    txtblkScaleStatus.Visibility = System.Windows.Visibility.Hidden;
                    txtblkWeightMessage.Text = GenFunc.LoadString(m_Scale.WeightIsOutofRange ? "OutOfRange" : "Unstable");
                }
                else
                { 
                    txtblkWeightMessage.Visibility = System.Windows.Visibility.Hidden;
                    txtblkScaleStatus.Visibility = System.Windows.Visibility.Visible;
                }
            }

            // Everything is enabled first; the checks below then disable the buttons whose
            // operation is running.
            btnZeroScale.IsEnabled = btnWeight.IsEnabled = btnBackUp.IsEnabled = btnBackDown.IsEnabled = btnBaseUp.IsEnabled = btnBaseDown.IsEnabled = btnHome.IsEnabled = btnQE.IsEnabled = btnEmergencyExit.IsEnabled = true;

            if (status == EnumScaleStatus.WeightStatus || status == EnumScaleStatus.WeightLevel)
            {
                btnWeight.IsEnabled = false;
                btnWeight.Content = "";
                SpinnerWeight.Visibility = System.Windows.Visibility.Visible;
            }
            else if (m_bAcquireWtStarted)
            {
                // The first update after weighing restores the button and copies the result: zero
                // shows "0.0", a positive weight is converted to the display unit and ends manual
                // mode, a negative weight leaves the box unchanged.
                m_bAcquireWtStarted = false;
                btnWeight.IsEnabled = true;
                btnWeight.Content = GenFunc.LoadString("WeightLabel");
                SpinnerWeight.Visibility = System.Windows.Visibility.Hidden;

                if (m_Scale.Weight == 0)
                    txtBoxWt.Text = "0.0";
                else if (m_Scale.Weight > 0)
                {
                    txtBoxWt.Text = WeightToDisplayWeightUnit(m_Scale.Weight);
                    m_bIgnoreMFCode = false;  // Reset the flag
                }
            }

            if (m_bZeroInitStarted && status == EnumScaleStatus.ZeroScale)
            {
                btnZeroScale.IsEnabled = false;
                btnZeroScale.Content = "";
                SpinnerScale.Visibility = System.Windows.Visibility.Visible;
            }
            else if (m_bZeroInitStarted)
            {
                m_bZeroInitStarted = false;
                btnZeroScale.IsEnabled = true;
                btnZeroScale.Content = GenFunc.LoadString("ZeroScaleLabel");
                SpinnerScale.Visibility = System.Windows.Visibility.Hidden;
                // After zeroing, a zero reading empties the weight box.
                if ( m_Scale.Weight == 0 )
                    txtBoxWt.Text = "";
            }

            // QE and Home swap their picture for a spinner and disable their button while the
            // scale reports that state; these run after the enable-all line and override it.
            QEPic.Visibility = status == EnumScaleStatus.QE ? Visibility.Hidden : Visibility.Visible;
            btnQE.IsEnabled = status == EnumScaleStatus.QE ? false : true;
            SpinnerQE.Visibility = status == EnumScaleStatus.QE ? Visibility.Visible : Visibility.Hidden;

            HomePic.Visibility = status == EnumScaleStatus.Home ? Visibility.Hidden : Visibility.Visible;
            btnHome.IsEnabled = status == EnumScaleStatus.Home ? false : true;
            SpinnerHome.Visibility = status == EnumScaleStatus.Home ? Visibility.Visible : Visibility.Hidden;

        }

        private void ProcStatusUpdateDisconnected()
        {
            txtblkScaleStatus.Text = GenFunc.LoadString("ScaleNotConnected");
            txtblkScaleStatus.Visibility = System.Windows.Visibility.Visible;
            txtblkWeightMessage.Visibility = System.Windows.Visibility.Hidden;
            txtblkScaleStatus.Foreground = Brushes.Red;
            // Every command button, emergency stop included, stays disabled until a later tick
            // finds the scale connected.
            btnZeroScale.IsEnabled = btnWeight.IsEnabled = btnBackUp.IsEnabled = btnBackDown.IsEnabled = btnBaseUp.IsEnabled = btnBaseDown.IsEnabled = btnHome.IsEnabled = btnQE.IsEnabled = btnEmergencyExit.IsEnabled = false;
        }


        private void btnQE_Click(object sender, RoutedEventArgs e)
        {
           m_Scale.ExecuteCommand(EnumScaleCommand.QuickExam);
        }

        private void btnHome_Click(object sender, RoutedEventArgs e)
        {
            m_Scale.ExecuteCommand(EnumScaleCommand.Home);
        }

        private void btnZeroScale_Click(object sender, RoutedEventArgs e)
        {
            m_Scale.ExecuteCommand(EnumScaleCommand.ZeroScale);
            // The zero flag drives the spinner in the status update; the other flag permanently
            // unlocks weighing.
            m_bZeroInitStarted = true;
            m_bHasPerformedZeroScale = true;
        }

        private void btnWeight_Click(object sender, RoutedEventArgs e)
        {
            // check for zero table
            if (!m_bHasPerformedZeroScale)
            {
                GenFunc.ShowErrorMessage("ZeroTable");
                return;
            }
            // Leaving manual mode lets the scale's status codes drive the display again for the
            // new reading.
            m_bIgnoreMFCode = false;
            m_Scale.ExecuteCommand(EnumScaleCommand.WeightStatus);
            m_bAcquireWtStarted = true;
        }

        private void btnEmergencyExit_Click(object sender, RoutedEventArgs e)
        {
            m_Scale.ExecuteCommand(EnumScaleCommand.Stop);
        }

        /// <summary>
        /// Shows Save and hides its disabled twin when the box parses as a number that differs from
        /// the scale weight in display units, or equals it while the weight is in range or was
        /// typed.
        /// </summary>
        private void EnableSaveButton()
        {
            bool bWeightChanged = false;
            float weight;
            if (float.TryParse(txtBoxWt.Text, out weight))
            {
                // Round-tripping through the display string compares with the same two-decimal
                // rounding the box shows, e.g. 68.1818 kg compares as 68.18.
                float scaleDispWeight = float.Parse(WeightToDisplayWeightUnit(m_Scale.Weight));
                if (weight != scaleDispWeight || (weight == scaleDispWeight && (!m_Scale.WeightIsOutofRange || m_bIgnoreMFCode)))
                {
                    bWeightChanged = true;
                }
            }
            // The null checks let this run before the Save buttons exist.
            if (btnSave != null)
            {
                btnSave.Visibility = (bWeightChanged) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            }
            if (btnSaveDisable != null)
            {
                btnSaveDisable.Visibility = (bWeightChanged) ? System.Windows.Visibility.Hidden : System.Windows.Visibility.Visible;
            }
        }

        private void txtBoxWt_TextChanged(object sender, TextChangedEventArgs e)
        {
            // enable or disable Save button
            EnableSaveButton();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {            
            StringBuilder str = new StringBuilder();
            // Every validation error on the weight box is gathered into one message; with none,
            // DialogResult true closes the dialog.
            if (Validation.GetHasError(txtBoxWt))
            {
                foreach (ValidationError error in Validation.GetErrors(txtBoxWt))
                {
                    str.Append("  " + error.ErrorContent.ToString());
                    str.Append("\r\n");
                }               
            }

            if (str.ToString() != string.Empty)
            {
                GenFunc.ShowErrorMessage("FixInputError", str.ToString());
                return;
            }

            this.DialogResult = true;
        }

        /// <summary>
        /// Builds the text the keystroke would produce, removing the selection and inserting the
        /// character at the caret, and rejects it unless the character is a digit or '.' and the
        /// result parses with at most two decimals.
        /// </summary>
        private void txtBoxWt_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                // Any keystroke, even a rejected one, switches to manual mode.
                m_bIgnoreMFCode = true; // means the scale is user controlled
                txtblkScaleStatus.Visibility = System.Windows.Visibility.Hidden;
                
                TextBox txtBox = ((TextBox)(e.Source));
                string txt = txtBox.Text;
                if (txtBox.SelectionLength > 0)
                    txt = (txtBox.Text).Remove(txtBox.SelectionStart, txtBox.SelectionLength);

                // Only the first character of the composition is considered.
                txt = txt.Insert(txtBox.CaretIndex, e.Text[0].ToString());

                if (!Char.IsNumber(e.Text[0]) && e.Text[0] != '.')
                {
                    e.Handled = true;
                }
                else
                {
                    float weight;
                    // Parsing with the current culture throws for text that is not a number, and
                    // the catch rejects the character; the value itself is unused.
                    weight = float.Parse(txt, CultureInfo.CurrentCulture);
                    int pos = txt.IndexOf('.');
                    // E.g. "12.34" plus 5 at the end gives "12.345": the point is at 2, below 6 -
                    // 3, so it is rejected.
                    if (pos > 0 && (pos < txt.Length - 3))
                    {
                        e.Handled = true; // two decimal places is enough
                    }
                }
            }
            catch (Exception )
            {
                e.Handled = true;   // can't be parsed? not allow it
            }            
        }

        /// <summary>
        /// Holding a jog button records it and starts the repeat timer; the other three jog buttons
        /// follow the same pattern.
        /// </summary>
        private void btnBackUp_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_ButtonDown = ButtonIds.BtnBackUp;
            m_CmdMouseDownTimer.Start();
        }

        private void btnBackUp_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            m_ButtonDown = ButtonIds.None;
            m_CmdMouseDownTimer.Stop();
        }

        private void btnBackDown_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_ButtonDown = ButtonIds.BtnBackDown;
            m_CmdMouseDownTimer.Start();
        }

        private void btnBackDown_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            m_ButtonDown = ButtonIds.None;
            m_CmdMouseDownTimer.Stop();
        }

        private void btnBaseUp_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_ButtonDown = ButtonIds.BtnBaseUp;
            m_CmdMouseDownTimer.Start();
        }

        private void btnBaseUp_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            m_ButtonDown = ButtonIds.None;
            m_CmdMouseDownTimer.Stop();
        }

        private void btnBaseDown_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_ButtonDown = ButtonIds.BtnBaseDown;
            m_CmdMouseDownTimer.Start();
        }

        private void btnBaseDown_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            m_ButtonDown = ButtonIds.None;
            m_CmdMouseDownTimer.Stop();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            // A pending weight prompts to save; Yes raises Save's click, which closes only when
            // validation passes, while No or no pending weight closes without setting
            // DialogResult.
            if ( (txtBoxWt.Text != string.Empty) && (btnSave.Visibility == System.Windows.Visibility.Visible) )
            {
                MessageBoxResult result = MessageBox.Show(GenFunc.LoadString("SaveWeightData"), GenFunc.LoadString("IQscale"), MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes)
                {
                    btnSave.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
                    return;
                }
            }
            this.Close();
        }

        #region Window Event

        private void Window_Closed(object sender, EventArgs e)
        {
            // Both timers stop before disconnecting so no later tick uses the scale.
            m_DisplayUpdateTimer.Stop();
            m_CmdMouseDownTimer.Stop();
            m_Scale.Disconnect();
        }

        #endregion
    }
}
